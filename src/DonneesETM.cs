using System.Xml.Serialization;
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class DonneesETM {
    private string nB_PER_CCField;
    private string cC_DEB_1Field;
    private string cC_FIN_1Field;
    private string cOD_ALD_1Field;
    private string cOD_SITU_1Field;
    private string cC_DEB_2Field;
    private string cC_FIN_2Field;
    private string cOD_ALD_2Field;
    private string cOD_SITU_2Field;
    private string cC_DEB_3Field;
    private string cC_FIN_3Field;
    private string cOD_ALD_3Field;
    private string cOD_SITU_3Field;
    private string cC_DEB_4Field;
    private string cC_FIN_4Field;
    private string cOD_ALD_4Field;
    private string cOD_SITU_4Field;
    private string cC_DEB_5Field;
    private string cC_FIN_5Field;
    private string cOD_ALD_5Field;
    private string cOD_SITU_5Field;
    private string cC_DEB_6Field;
    private string cC_FIN_6Field;
    private string cOD_ALD_6Field;
    private string cOD_SITU_6Field;
    private string cC_DEB_7Field;
    private string cC_FIN_7Field;
    private string cOD_ALD_7Field;
    private string cOD_SITU_7Field;
    private string lIB_ETMField;
    public DonneesETM() {
        this.nB_PER_CCField = System.String.Empty;
        this.cC_DEB_1Field = System.String.Empty;
        this.cC_FIN_1Field = System.String.Empty;
        this.cOD_ALD_1Field = System.String.Empty;
        this.cOD_SITU_1Field = System.String.Empty;
        this.cC_DEB_2Field = System.String.Empty;
        this.cC_FIN_2Field = System.String.Empty;
        this.cOD_ALD_2Field = System.String.Empty;
        this.cOD_SITU_2Field = System.String.Empty;
        this.cC_DEB_3Field = System.String.Empty;
        this.cC_FIN_3Field = System.String.Empty;
        this.cOD_ALD_3Field = System.String.Empty;
        this.cOD_SITU_3Field = System.String.Empty;
        this.cC_DEB_4Field = System.String.Empty;
        this.cC_FIN_4Field = System.String.Empty;
        this.cOD_ALD_4Field = System.String.Empty;
        this.cOD_SITU_4Field = System.String.Empty;
        this.cC_DEB_5Field = System.String.Empty;
        this.cC_FIN_5Field = System.String.Empty;
        this.cOD_ALD_5Field = System.String.Empty;
        this.cOD_SITU_5Field = System.String.Empty;
        this.cC_DEB_6Field = System.String.Empty;
        this.cC_FIN_6Field = System.String.Empty;
        this.cOD_ALD_6Field = System.String.Empty;
        this.cOD_SITU_6Field = System.String.Empty;
        this.cC_DEB_7Field = System.String.Empty;
        this.cC_FIN_7Field = System.String.Empty;
        this.cOD_ALD_7Field = System.String.Empty;
        this.cOD_SITU_7Field = System.String.Empty;
        this.lIB_ETMField = System.String.Empty;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NB_PER_CC {
        get {
            return this.nB_PER_CCField;
        }
        set {
            this.nB_PER_CCField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_1 {
        get {
            return this.cC_DEB_1Field;
        }
        set {
            this.cC_DEB_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_1 {
        get {
            return this.cC_FIN_1Field;
        }
        set {
            this.cC_FIN_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_1 {
        get {
            return this.cOD_ALD_1Field;
        }
        set {
            this.cOD_ALD_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_1 {
        get {
            return this.cOD_SITU_1Field;
        }
        set {
            this.cOD_SITU_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_2 {
        get {
            return this.cC_DEB_2Field;
        }
        set {
            this.cC_DEB_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_2 {
        get {
            return this.cC_FIN_2Field;
        }
        set {
            this.cC_FIN_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_2 {
        get {
            return this.cOD_ALD_2Field;
        }
        set {
            this.cOD_ALD_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_2 {
        get {
            return this.cOD_SITU_2Field;
        }
        set {
            this.cOD_SITU_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_3 {
        get {
            return this.cC_DEB_3Field;
        }
        set {
            this.cC_DEB_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_3 {
        get {
            return this.cC_FIN_3Field;
        }
        set {
            this.cC_FIN_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_3 {
        get {
            return this.cOD_ALD_3Field;
        }
        set {
            this.cOD_ALD_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_3 {
        get {
            return this.cOD_SITU_3Field;
        }
        set {
            this.cOD_SITU_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_4 {
        get {
            return this.cC_DEB_4Field;
        }
        set {
            this.cC_DEB_4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_4 {
        get {
            return this.cC_FIN_4Field;
        }
        set {
            this.cC_FIN_4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_4 {
        get {
            return this.cOD_ALD_4Field;
        }
        set {
            this.cOD_ALD_4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_4 {
        get {
            return this.cOD_SITU_4Field;
        }
        set {
            this.cOD_SITU_4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_5 {
        get {
            return this.cC_DEB_5Field;
        }
        set {
            this.cC_DEB_5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_5 {
        get {
            return this.cC_FIN_5Field;
        }
        set {
            this.cC_FIN_5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_5 {
        get {
            return this.cOD_ALD_5Field;
        }
        set {
            this.cOD_ALD_5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_5 {
        get {
            return this.cOD_SITU_5Field;
        }
        set {
            this.cOD_SITU_5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_6 {
        get {
            return this.cC_DEB_6Field;
        }
        set {
            this.cC_DEB_6Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_6 {
        get {
            return this.cC_FIN_6Field;
        }
        set {
            this.cC_FIN_6Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_6 {
        get {
            return this.cOD_ALD_6Field;
        }
        set {
            this.cOD_ALD_6Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_6 {
        get {
            return this.cOD_SITU_6Field;
        }
        set {
            this.cOD_SITU_6Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_DEB_7 {
        get {
            return this.cC_DEB_7Field;
        }
        set {
            this.cC_DEB_7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CC_FIN_7 {
        get {
            return this.cC_FIN_7Field;
        }
        set {
            this.cC_FIN_7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_ALD_7 {
        get {
            return this.cOD_ALD_7Field;
        }
        set {
            this.cOD_ALD_7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string COD_SITU_7 {
        get {
            return this.cOD_SITU_7Field;
        }
        set {
            this.cOD_SITU_7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LIB_ETM {
        get {
            return this.lIB_ETMField;
        }
        set {
            this.lIB_ETMField = value;
        }
    }
}
