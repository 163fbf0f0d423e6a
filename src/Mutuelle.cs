using System.Xml.Serialization;
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public class Mutuelle {
    private string idField;
    private string bDD_NUM_MUTField;
    private string bDD_NOM_MUTField;
    private string bDD_ADR_MUTField;
    private string bDD_CP_MUTField;
    private string bDD_VILLE_MUTField;
    private string bDD_CEDEX_MUTField;
    private string bDD_TEL_MUTField;
    public Mutuelle() {
        this.idField = System.String.Empty;
        this.bDD_NUM_MUTField = System.String.Empty;
        this.bDD_NOM_MUTField = System.String.Empty;
        this.bDD_ADR_MUTField = System.String.Empty;
        this.bDD_CP_MUTField = System.String.Empty;
        this.bDD_VILLE_MUTField = System.String.Empty;
        this.bDD_CEDEX_MUTField = System.String.Empty;
        this.bDD_TEL_MUTField = System.String.Empty;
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
    public string BDD_NUM_MUT {
        get {
            return this.bDD_NUM_MUTField;
        }
        set {
            this.bDD_NUM_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_NOM_MUT {
        get {
            return this.bDD_NOM_MUTField;
        }
        set {
            this.bDD_NOM_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_ADR_MUT {
        get {
            return this.bDD_ADR_MUTField;
        }
        set {
            this.bDD_ADR_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_CP_MUT {
        get {
            return this.bDD_CP_MUTField;
        }
        set {
            this.bDD_CP_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_VILLE_MUT {
        get {
            return this.bDD_VILLE_MUTField;
        }
        set {
            this.bDD_VILLE_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_CEDEX_MUT {
        get {
            return this.bDD_CEDEX_MUTField;
        }
        set {
            this.bDD_CEDEX_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_TEL_MUT {
        get {
            return this.bDD_TEL_MUTField;
        }
        set {
            this.bDD_TEL_MUTField = value;
        }
    }
}
