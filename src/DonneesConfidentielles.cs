using System.Xml.Serialization;
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DonneesConfidentielles {
    private string fLAG_DON_COMPField;
    private string gAR_EFF_1Field;
    private string gAR_EFF_2Field;
    private string gAR_EFF_3Field;
    private string gAR_EFF_4Field;
    private string gAR_EFF_5Field;
    private string gAR_EFF_6Field;
    private string gAR_EFF_7Field;
    private string gAR_EFF_8Field;
    private string iND_TRTField;
    private string tYP_SERField;
    private string sER_ASSField;
    private string iND_STSField;
    private string rOU_FLXField;
    private string iDT_HOTField;
    private string nOM_DOMField;
    public DonneesConfidentielles() {
        this.fLAG_DON_COMPField = System.String.Empty;
        this.gAR_EFF_1Field = System.String.Empty;
        this.gAR_EFF_2Field = System.String.Empty;
        this.gAR_EFF_3Field = System.String.Empty;
        this.gAR_EFF_4Field = System.String.Empty;
        this.gAR_EFF_5Field = System.String.Empty;
        this.gAR_EFF_6Field = System.String.Empty;
        this.gAR_EFF_7Field = System.String.Empty;
        this.gAR_EFF_8Field = System.String.Empty;
        this.iND_TRTField = System.String.Empty;
        this.tYP_SERField = System.String.Empty;
        this.sER_ASSField = System.String.Empty;
        this.iND_STSField = System.String.Empty;
        this.rOU_FLXField = System.String.Empty;
        this.iDT_HOTField = System.String.Empty;
        this.nOM_DOMField = System.String.Empty;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_DON_COMP {
        get {
            return this.fLAG_DON_COMPField;
        }
        set {
            this.fLAG_DON_COMPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_1 {
        get {
            return this.gAR_EFF_1Field;
        }
        set {
            this.gAR_EFF_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_2 {
        get {
            return this.gAR_EFF_2Field;
        }
        set {
            this.gAR_EFF_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_3 {
        get {
            return this.gAR_EFF_3Field;
        }
        set {
            this.gAR_EFF_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_4 {
        get {
            return this.gAR_EFF_4Field;
        }
        set {
            this.gAR_EFF_4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_5 {
        get {
            return this.gAR_EFF_5Field;
        }
        set {
            this.gAR_EFF_5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_6 {
        get {
            return this.gAR_EFF_6Field;
        }
        set {
            this.gAR_EFF_6Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_7 {
        get {
            return this.gAR_EFF_7Field;
        }
        set {
            this.gAR_EFF_7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GAR_EFF_8 {
        get {
            return this.gAR_EFF_8Field;
        }
        set {
            this.gAR_EFF_8Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IND_TRT {
        get {
            return this.iND_TRTField;
        }
        set {
            this.iND_TRTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TYP_SER {
        get {
            return this.tYP_SERField;
        }
        set {
            this.tYP_SERField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SER_ASS {
        get {
            return this.sER_ASSField;
        }
        set {
            this.sER_ASSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IND_STS {
        get {
            return this.iND_STSField;
        }
        set {
            this.iND_STSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ROU_FLX {
        get {
            return this.rOU_FLXField;
        }
        set {
            this.rOU_FLXField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IDT_HOT {
        get {
            return this.iDT_HOTField;
        }
        set {
            this.iDT_HOTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NOM_DOM {
        get {
            return this.nOM_DOMField;
        }
        set {
            this.nOM_DOMField = value;
        }
    }
}
