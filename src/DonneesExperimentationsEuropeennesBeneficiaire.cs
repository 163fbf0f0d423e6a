using System.Xml.Serialization;
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class DonneesExperimentationsEuropeennesBeneficiaire {
    
    private string fLAG_EXP_BField;
    
    private string fORM_NUM_EXP_BField;
    
    private string tYPE_EXP_BField;
    
    private string fORM_DAT_EXP_BField;
    
    private string rGE_ART_EXP_BField;
    
    private string vAL_DEB_EXP_BField;
    
    private string vAL_FIN_EXP_BField;

    private string aSS_ACT_EXP_BField;

    public DonneesExperimentationsEuropeennesBeneficiaire() {
        this.fLAG_EXP_BField = System.String.Empty;
        this.fORM_NUM_EXP_BField = System.String.Empty;
        this.tYPE_EXP_BField = System.String.Empty;
        this.fORM_DAT_EXP_BField = System.String.Empty;
        this.rGE_ART_EXP_BField = System.String.Empty;
        this.vAL_DEB_EXP_BField = System.String.Empty;
        this.vAL_FIN_EXP_BField = System.String.Empty;
        this.aSS_ACT_EXP_BField = System.String.Empty;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_EXP_B {
        get {
            return this.fLAG_EXP_BField;
        }
        set {
            this.fLAG_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FORM_NUM_EXP_B {
        get {
            return this.fORM_NUM_EXP_BField;
        }
        set {
            this.fORM_NUM_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TYPE_EXP_B {
        get {
            return this.tYPE_EXP_BField;
        }
        set {
            this.tYPE_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FORM_DAT_EXP_B {
        get {
            return this.fORM_DAT_EXP_BField;
        }
        set {
            this.fORM_DAT_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RGE_ART_EXP_B {
        get {
            return this.rGE_ART_EXP_BField;
        }
        set {
            this.rGE_ART_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VAL_DEB_EXP_B {
        get {
            return this.vAL_DEB_EXP_BField;
        }
        set {
            this.vAL_DEB_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VAL_FIN_EXP_B {
        get {
            return this.vAL_FIN_EXP_BField;
        }
        set {
            this.vAL_FIN_EXP_BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ASS_ACT_EXP_B {
        get {
            return this.aSS_ACT_EXP_BField;
        }
        set {
            this.aSS_ACT_EXP_BField = value;
        }
    }
}
