using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DonneesCarteVitale {
    
    private string nUM_CVField = "";
    
    private string tYP_CVField = "";
    
    private string fLAG_FDV_CRTField = "";
    
    private string fDV_CRTField = "";
    
    private string dAT_OPField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NUM_CV {
        get {
            return this.nUM_CVField;
        }
        set {
            this.nUM_CVField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TYP_CV {
        get {
            return this.tYP_CVField;
        }
        set {
            this.tYP_CVField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_FDV_CRT {
        get {
            return this.fLAG_FDV_CRTField;
        }
        set {
            this.fLAG_FDV_CRTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FDV_CRT {
        get {
            return this.fDV_CRTField;
        }
        set {
            this.fDV_CRTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAT_OP {
        get {
            return this.dAT_OPField;
        }
        set {
            this.dAT_OPField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ServiceAMOFamille {
    
    private string fLAG_SEFField = "";
    
    private string lIB_COD_SEFField = "";
    
    private string fLAG_DATE_SEFField = "";
    
    private string dEB_SEFField = "";
    
    private string fIN_SEFField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_SEF {
        get {
            return this.fLAG_SEFField;
        }
        set {
            this.fLAG_SEFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LIB_COD_SEF {
        get {
            return this.lIB_COD_SEFField;
        }
        set {
            this.lIB_COD_SEFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_DATE_SEF {
        get {
            return this.fLAG_DATE_SEFField;
        }
        set {
            this.fLAG_DATE_SEFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DEB_SEF {
        get {
            return this.dEB_SEFField;
        }
        set {
            this.dEB_SEFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FIN_SEF {
        get {
            return this.fIN_SEFField;
        }
        set {
            this.fIN_SEFField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DonneesExperimentationsEuropeennesFamille {
    
    private string fLAG_EXP_FField = "";
    
    private string fORM_NUM_EXP_FField = "";
    
    private string tYPE_EXP_FField = "";
    
    private string fORM_DAT_EXP_FField = "";
    
    private string rGE_ART_EXP_FField = "";
    
    private string vAL_DEB_EXP_FField = "";
    
    private string vAL_FIN_EXP_FField = "";
    
    private string aSS_ACT_EXP_FField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_EXP_F {
        get {
            return this.fLAG_EXP_FField;
        }
        set {
            this.fLAG_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FORM_NUM_EXP_F {
        get {
            return this.fORM_NUM_EXP_FField;
        }
        set {
            this.fORM_NUM_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TYPE_EXP_F {
        get {
            return this.tYPE_EXP_FField;
        }
        set {
            this.tYPE_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FORM_DAT_EXP_F {
        get {
            return this.fORM_DAT_EXP_FField;
        }
        set {
            this.fORM_DAT_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RGE_ART_EXP_F {
        get {
            return this.rGE_ART_EXP_FField;
        }
        set {
            this.rGE_ART_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VAL_DEB_EXP_F {
        get {
            return this.vAL_DEB_EXP_FField;
        }
        set {
            this.vAL_DEB_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VAL_FIN_EXP_F {
        get {
            return this.vAL_FIN_EXP_FField;
        }
        set {
            this.vAL_FIN_EXP_FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ASS_ACT_EXP_F {
        get {
            return this.aSS_ACT_EXP_FField;
        }
        set {
            this.aSS_ACT_EXP_FField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DonnesAssure {
    
    private string fLAG_DON_ASSField = "";
    
    private string nOM_USG_ASSField = "";
    
    private string pRM_USG_ASSField = "";
    
    private string nAIS_ASSField = "";
    
    private string fLAG_SIE_ASSField = "";
    
    private string rNG_ASSField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_DON_ASS {
        get {
            return this.fLAG_DON_ASSField;
        }
        set {
            this.fLAG_DON_ASSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NOM_USG_ASS {
        get {
            return this.nOM_USG_ASSField;
        }
        set {
            this.nOM_USG_ASSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PRM_USG_ASS {
        get {
            return this.pRM_USG_ASSField;
        }
        set {
            this.pRM_USG_ASSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NAIS_ASS {
        get {
            return this.nAIS_ASSField;
        }
        set {
            this.nAIS_ASSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_SIE_ASS {
        get {
            return this.fLAG_SIE_ASSField;
        }
        set {
            this.fLAG_SIE_ASSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RNG_ASS {
        get {
            return this.rNG_ASSField;
        }
        set {
            this.rNG_ASSField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DonneesBeneficiaire {
    
    private InformationsBeneficiaire informationsBeneficiaireField = new InformationsBeneficiaire();
    
    private DonnesComplementaires donnesComplementairesField = new DonnesComplementaires();
    
    private NIRCertifie nIRCertifieField = new NIRCertifie();
    
    private MedecinTraitant medecinTraitantField = new MedecinTraitant();
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InformationsBeneficiaire InformationsBeneficiaire {
        get {
            return this.informationsBeneficiaireField;
        }
        set {
            this.informationsBeneficiaireField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DonnesComplementaires DonnesComplementaires {
        get {
            return this.donnesComplementairesField;
        }
        set {
            this.donnesComplementairesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NIRCertifie NIRCertifie {
        get {
            return this.nIRCertifieField;
        }
        set {
            this.nIRCertifieField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MedecinTraitant MedecinTraitant {
        get {
            return this.medecinTraitantField;
        }
        set {
            this.medecinTraitantField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class InformationsBeneficiaire {
    
    private string nOM_USG_BENField = "";
    
    private string pRM_USG_BENField = "";
    
    private string nAIS_BENField = "";
    
    private string fLAG_SIE_BENField = "";
    
    private string bEN_RNGField = "";
    
    private string bEN_QLTField = "";
    
    private string fLAG_ZONEField = "";
    
    private string zONE_SPEC_REGField = "";
    
    private string nB_DRT_AMOField = "";
    
    private string dAMO_DEB_1Field = "";
    
    private string dAMO_FIN_1Field = "";
    
    private string dAMO_DEB_2Field = "";
    
    private string dAMO_FIN_2Field = "";
    
    private string dAMO_DEB_3Field = "";
    
    private string dAMO_FIN_3Field = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NOM_USG_BEN {
        get {
            return this.nOM_USG_BENField;
        }
        set {
            this.nOM_USG_BENField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PRM_USG_BEN {
        get {
            return this.pRM_USG_BENField;
        }
        set {
            this.pRM_USG_BENField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NAIS_BEN {
        get {
            return this.nAIS_BENField;
        }
        set {
            this.nAIS_BENField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_SIE_BEN {
        get {
            return this.fLAG_SIE_BENField;
        }
        set {
            this.fLAG_SIE_BENField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BEN_RNG {
        get {
            return this.bEN_RNGField;
        }
        set {
            this.bEN_RNGField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BEN_QLT {
        get {
            return this.bEN_QLTField;
        }
        set {
            this.bEN_QLTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_ZONE {
        get {
            return this.fLAG_ZONEField;
        }
        set {
            this.fLAG_ZONEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ZONE_SPEC_REG {
        get {
            return this.zONE_SPEC_REGField;
        }
        set {
            this.zONE_SPEC_REGField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NB_DRT_AMO {
        get {
            return this.nB_DRT_AMOField;
        }
        set {
            this.nB_DRT_AMOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMO_DEB_1 {
        get {
            return this.dAMO_DEB_1Field;
        }
        set {
            this.dAMO_DEB_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMO_FIN_1 {
        get {
            return this.dAMO_FIN_1Field;
        }
        set {
            this.dAMO_FIN_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMO_DEB_2 {
        get {
            return this.dAMO_DEB_2Field;
        }
        set {
            this.dAMO_DEB_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMO_FIN_2 {
        get {
            return this.dAMO_FIN_2Field;
        }
        set {
            this.dAMO_FIN_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMO_DEB_3 {
        get {
            return this.dAMO_DEB_3Field;
        }
        set {
            this.dAMO_DEB_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMO_FIN_3 {
        get {
            return this.dAMO_FIN_3Field;
        }
        set {
            this.dAMO_FIN_3Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DonnesComplementaires {
    
    private string tYP_COMPField = "";
    
    private string nUM_AMC_MUTField = "";
    
    private string fLAG_CMUField = "";
    
    private string lIB_CMUField = "";
    
    private string nB_DRT_CMUField = "";
    
    private string dCMU_DEB_1Field = "";
    
    private string dCMU_FIN_1Field = "";
    
    private string dCMU_DEB_2Field = "";
    
    private string dCMU_FIN_2Field = "";
    
    private string dCMU_DEB_3Field = "";
    
    private string dCMU_FIN_3Field = "";
    
    private string nB_DRT_AMCField = "";
    
    private string dAMC_DEB_1Field = "";
    
    private string dAMC_FIN_1Field = "";
    
    private string dAMC_DEB_2Field = "";
    
    private string dAMC_FIN_2Field = "";
    
    private string dAMC_DEB_3Field = "";
    
    private string dAMC_FIN_3Field = "";
    
    private string aDH_NUMField = "";
    
    private string fLAG_EDI_TYPE1Field = "";
    
    private string eDI_CONV0Field = "";
    
    private string eDI_CRIT0Field = "";
    
    private string fLAG_EDI_TYPE2Field = "";
    
    private string eDI_CONV1Field = "";
    
    private string eDI_CONV2Field = "";
    
    private string eDI_CRIT1Field = "";
    
    private string eDI_CRIT2Field = "";
    
    private string eDI_CRIT3Field = "";
    
    private string eDI_CRIT4Field = "";
    
    private string fLAG_EDI_TYPE_AUTREField = "";
    
    private string cPL_EDIField = "";
    
    private string eDI_TYPField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TYP_COMP {
        get {
            return this.tYP_COMPField;
        }
        set {
            this.tYP_COMPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NUM_AMC_MUT {
        get {
            return this.nUM_AMC_MUTField;
        }
        set {
            this.nUM_AMC_MUTField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_CMU {
        get {
            return this.fLAG_CMUField;
        }
        set {
            this.fLAG_CMUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LIB_CMU {
        get {
            return this.lIB_CMUField;
        }
        set {
            this.lIB_CMUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NB_DRT_CMU {
        get {
            return this.nB_DRT_CMUField;
        }
        set {
            this.nB_DRT_CMUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DCMU_DEB_1 {
        get {
            return this.dCMU_DEB_1Field;
        }
        set {
            this.dCMU_DEB_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DCMU_FIN_1 {
        get {
            return this.dCMU_FIN_1Field;
        }
        set {
            this.dCMU_FIN_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DCMU_DEB_2 {
        get {
            return this.dCMU_DEB_2Field;
        }
        set {
            this.dCMU_DEB_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DCMU_FIN_2 {
        get {
            return this.dCMU_FIN_2Field;
        }
        set {
            this.dCMU_FIN_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DCMU_DEB_3 {
        get {
            return this.dCMU_DEB_3Field;
        }
        set {
            this.dCMU_DEB_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DCMU_FIN_3 {
        get {
            return this.dCMU_FIN_3Field;
        }
        set {
            this.dCMU_FIN_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NB_DRT_AMC {
        get {
            return this.nB_DRT_AMCField;
        }
        set {
            this.nB_DRT_AMCField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMC_DEB_1 {
        get {
            return this.dAMC_DEB_1Field;
        }
        set {
            this.dAMC_DEB_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMC_FIN_1 {
        get {
            return this.dAMC_FIN_1Field;
        }
        set {
            this.dAMC_FIN_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMC_DEB_2 {
        get {
            return this.dAMC_DEB_2Field;
        }
        set {
            this.dAMC_DEB_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMC_FIN_2 {
        get {
            return this.dAMC_FIN_2Field;
        }
        set {
            this.dAMC_FIN_2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMC_DEB_3 {
        get {
            return this.dAMC_DEB_3Field;
        }
        set {
            this.dAMC_DEB_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAMC_FIN_3 {
        get {
            return this.dAMC_FIN_3Field;
        }
        set {
            this.dAMC_FIN_3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ADH_NUM {
        get {
            return this.aDH_NUMField;
        }
        set {
            this.aDH_NUMField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_EDI_TYPE1 {
        get {
            return this.fLAG_EDI_TYPE1Field;
        }
        set {
            this.fLAG_EDI_TYPE1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CONV0 {
        get {
            return this.eDI_CONV0Field;
        }
        set {
            this.eDI_CONV0Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CRIT0 {
        get {
            return this.eDI_CRIT0Field;
        }
        set {
            this.eDI_CRIT0Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_EDI_TYPE2 {
        get {
            return this.fLAG_EDI_TYPE2Field;
        }
        set {
            this.fLAG_EDI_TYPE2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CONV1 {
        get {
            return this.eDI_CONV1Field;
        }
        set {
            this.eDI_CONV1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CONV2 {
        get {
            return this.eDI_CONV2Field;
        }
        set {
            this.eDI_CONV2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CRIT1 {
        get {
            return this.eDI_CRIT1Field;
        }
        set {
            this.eDI_CRIT1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CRIT2 {
        get {
            return this.eDI_CRIT2Field;
        }
        set {
            this.eDI_CRIT2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CRIT3 {
        get {
            return this.eDI_CRIT3Field;
        }
        set {
            this.eDI_CRIT3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_CRIT4 {
        get {
            return this.eDI_CRIT4Field;
        }
        set {
            this.eDI_CRIT4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_EDI_TYPE_AUTRE {
        get {
            return this.fLAG_EDI_TYPE_AUTREField;
        }
        set {
            this.fLAG_EDI_TYPE_AUTREField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CPL_EDI {
        get {
            return this.cPL_EDIField;
        }
        set {
            this.cPL_EDIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EDI_TYP {
        get {
            return this.eDI_TYPField;
        }
        set {
            this.eDI_TYPField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class NIRCertifie {
    
    private string fLAG_NIR_CERField = "";
    
    private string nIR_CERField = "";
    
    private string cLE_CERField = "";
    
    private string fLAG_DAT_CERField = "";
    
    private string dAT_CERField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_NIR_CER {
        get {
            return this.fLAG_NIR_CERField;
        }
        set {
            this.fLAG_NIR_CERField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NIR_CER {
        get {
            return this.nIR_CERField;
        }
        set {
            this.nIR_CERField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CLE_CER {
        get {
            return this.cLE_CERField;
        }
        set {
            this.cLE_CERField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FLAG_DAT_CER {
        get {
            return this.fLAG_DAT_CERField;
        }
        set {
            this.fLAG_DAT_CERField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DAT_CER {
        get {
            return this.dAT_CERField;
        }
        set {
            this.dAT_CERField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class MedecinTraitant {
    
    private string tRA_DECField = "";
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TRA_DEC {
        get {
            return this.tRA_DECField;
        }
        set {
            this.tRA_DECField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DonneesProtegees {
    
    private DonneesETM donneesETMField = new DonneesETM();
    
    private DonneesConfidentielles donneesConfidentiellesField = new DonneesConfidentielles();
    
    private DonneesExperimentationsEuropeennesBeneficiaire donneesExperimentationsEuropeennesBeneficiaireField = new DonneesExperimentationsEuropeennesBeneficiaire();

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DonneesETM DonneesETM {
        get {
            return this.donneesETMField;
        }
        set {
            this.donneesETMField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DonneesConfidentielles DonneesConfidentielles {
        get {
            return this.donneesConfidentiellesField;
        }
        set {
            this.donneesConfidentiellesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DonneesExperimentationsEuropeennesBeneficiaire DonneesExperimentationsEuropeennesBeneficiaire {
        get {
            return this.donneesExperimentationsEuropeennesBeneficiaireField;
        }
        set {
            this.donneesExperimentationsEuropeennesBeneficiaireField = value;
        }
    }
}
