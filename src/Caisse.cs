using System.Xml.Serialization;
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Caisse {
    
    private string idField;
    
    private string bDD_RGG_CODField;
    
    private string bDD_RTT_CAIField;
    
    private string bDD_RTT_UGEField;
    
    private string bDD_RGG_NOMField;
    
    private string bDD_NOM_CAISSEField;
    
    private string bDD_ADR1_CAISSEField;
    
    private string bDD_CP_CAISSEField;
    
    private string bDD_VILLE_CAISSEField;
    
    private string bDD_CEDEX_CAISSEField;
    
    private string bDD_TEL_CAISSEField;
    
    private string bDD_FAX_CAISSEField;

    private string bDD_COMMENT_CAISSEField;

    public Caisse() {
        this.idField = System.String.Empty;
        this.bDD_RGG_CODField = System.String.Empty;
        this.bDD_RTT_CAIField = System.String.Empty;
        this.bDD_RTT_UGEField = System.String.Empty;
        this.bDD_RGG_NOMField = System.String.Empty;
        this.bDD_NOM_CAISSEField = System.String.Empty;
        this.bDD_ADR1_CAISSEField = System.String.Empty;
        this.bDD_CP_CAISSEField = System.String.Empty;
        this.bDD_VILLE_CAISSEField = System.String.Empty;
        this.bDD_CEDEX_CAISSEField = System.String.Empty;
        this.bDD_TEL_CAISSEField = System.String.Empty;
        this.bDD_FAX_CAISSEField = System.String.Empty;
        this.bDD_COMMENT_CAISSEField = System.String.Empty;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_RGG_COD {
        get {
            return this.bDD_RGG_CODField;
        }
        set {
            this.bDD_RGG_CODField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_RTT_CAI {
        get {
            return this.bDD_RTT_CAIField;
        }
        set {
            this.bDD_RTT_CAIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_RTT_UGE {
        get {
            return this.bDD_RTT_UGEField;
        }
        set {
            this.bDD_RTT_UGEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_RGG_NOM {
        get {
            return this.bDD_RGG_NOMField;
        }
        set {
            this.bDD_RGG_NOMField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_NOM_CAISSE {
        get {
            return this.bDD_NOM_CAISSEField;
        }
        set {
            this.bDD_NOM_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_ADR1_CAISSE {
        get {
            return this.bDD_ADR1_CAISSEField;
        }
        set {
            this.bDD_ADR1_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_CP_CAISSE {
        get {
            return this.bDD_CP_CAISSEField;
        }
        set {
            this.bDD_CP_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_VILLE_CAISSE {
        get {
            return this.bDD_VILLE_CAISSEField;
        }
        set {
            this.bDD_VILLE_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_CEDEX_CAISSE {
        get {
            return this.bDD_CEDEX_CAISSEField;
        }
        set {
            this.bDD_CEDEX_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_TEL_CAISSE {
        get {
            return this.bDD_TEL_CAISSEField;
        }
        set {
            this.bDD_TEL_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_FAX_CAISSE {
        get {
            return this.bDD_FAX_CAISSEField;
        }
        set {
            this.bDD_FAX_CAISSEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_COMMENT_CAISSE {
        get {
            return this.bDD_COMMENT_CAISSEField;
        }
        set {
            this.bDD_COMMENT_CAISSEField = value;
        }
    }
}
