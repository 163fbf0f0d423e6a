using System.Xml.Serialization;
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
public class Medecin {
    
    private string idField;
    
    private string bDD_NOM_MEDField;
    
    private string bDD_PRN_MEDField;
    
    private string bDD_ADELI_MEDField;
    
    private string bDD_ADR_MEDField;
    
    private string bDD_CP_MEDField;
    
    private string bDD_VILLE_MEDField;
    
    private string bDD_TEL_MEDField;

    private string bDD_SPE_MEDField;

    public Medecin() {
        this.idField = System.String.Empty;
        this.bDD_NOM_MEDField = System.String.Empty;
        this.bDD_PRN_MEDField = System.String.Empty;
        this.bDD_ADELI_MEDField = System.String.Empty;
        this.bDD_ADR_MEDField = System.String.Empty;
        this.bDD_CP_MEDField = System.String.Empty;
        this.bDD_VILLE_MEDField = System.String.Empty;
        this.bDD_TEL_MEDField = System.String.Empty;
        this.bDD_SPE_MEDField = System.String.Empty;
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
    public string BDD_NOM_MED {
        get {
            return this.bDD_NOM_MEDField;
        }
        set {
            this.bDD_NOM_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_PRN_MED {
        get {
            return this.bDD_PRN_MEDField;
        }
        set {
            this.bDD_PRN_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_ADELI_MED {
        get {
            return this.bDD_ADELI_MEDField;
        }
        set {
            this.bDD_ADELI_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_ADR_MED {
        get {
            return this.bDD_ADR_MEDField;
        }
        set {
            this.bDD_ADR_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_CP_MED {
        get {
            return this.bDD_CP_MEDField;
        }
        set {
            this.bDD_CP_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_VILLE_MED {
        get {
            return this.bDD_VILLE_MEDField;
        }
        set {
            this.bDD_VILLE_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_TEL_MED {
        get {
            return this.bDD_TEL_MEDField;
        }
        set {
            this.bDD_TEL_MEDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BDD_SPE_MED {
        get {
            return this.bDD_SPE_MEDField;
        }
        set {
            this.bDD_SPE_MEDField = value;
        }
    }
}
