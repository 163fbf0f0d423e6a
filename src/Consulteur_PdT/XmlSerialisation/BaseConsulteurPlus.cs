    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class BaseConsulteurPlus
    {

        private Beneficiaire[] table_BeneficiairesField;

        private Caisse[] table_CaisseField;

        private Mutuelle[] table_MutuellesField;

        private Medecin[] table_MedecinsField;

        private string idbeneficiaireField = string.Empty;

        private string idmedecinField = string.Empty;

        private string idmutuelleField = string.Empty;

        private string idcaisseField = string.Empty;

        private string bDD_NUM_VERField = string.Empty;

        private string bDD_FLAG_BASE_INITField = string.Empty;

        public BaseConsulteurPlus()
        {
            this.table_MedecinsField = new Medecin[0];
            this.table_MutuellesField = new Mutuelle[0];
            this.table_CaisseField = new Caisse[0];
            this.table_BeneficiairesField = new Beneficiaire[0];
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Beneficiaire", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public Beneficiaire[] Table_Beneficiaires
        {
            get
            {
                return this.table_BeneficiairesField;
            }
            set
            {
                this.table_BeneficiairesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Caisse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public Caisse[] Table_Caisse
        {
            get
            {
                return this.table_CaisseField;
            }
            set
            {
                this.table_CaisseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Mutuelle", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public Mutuelle[] Table_Mutuelles
        {
            get
            {
                return this.table_MutuellesField;
            }
            set
            {
                this.table_MutuellesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Medecin", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public Medecin[] Table_Medecins
        {
            get
            {
                return this.table_MedecinsField;
            }
            set
            {
                this.table_MedecinsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idBeneficiaire
        {
            get
            {
                return this.idbeneficiaireField;
            }
            set
            {
                this.idbeneficiaireField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idMedecin
        {
            get
            {
                return this.idmedecinField;
            }
            set
            {
                this.idmedecinField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idMutuelle
        {
            get
            {
                return this.idmutuelleField;
            }
            set
            {
                this.idmutuelleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idCaisse
        {
            get
            {
                return this.idcaisseField;
            }
            set
            {
                this.idcaisseField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_NUM_VER
        {
            get
            {
                return this.bDD_NUM_VERField;
            }
            set
            {
                this.bDD_NUM_VERField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_FLAG_BASE_INIT
        {
            get
            {
                return this.bDD_FLAG_BASE_INITField;
            }
            set
            {
                this.bDD_FLAG_BASE_INITField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Beneficiaire
    {

        private DonneesConsultation donneesConsultationField = new DonneesConsultation();

        private DonneesFamille donneesFamilleField = new DonneesFamille();

        private DonneesExperimentationsEuropeennesFamille donneesExperimentationsEuropeennesFamilleField = new DonneesExperimentationsEuropeennesFamille();

        private DonnesAssure donnesAssureField = new DonnesAssure();

        private DonneesBeneficiaire donneesBeneficiaireField = new DonneesBeneficiaire();

        private DonneesProtegees donneesProtegeesField = new DonneesProtegees();

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonneesConsultation DonneesConsultation
        {
            get
            {
                return this.donneesConsultationField;
            }
            set
            {
                this.donneesConsultationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonneesFamille DonneesFamille
        {
            get
            {
                return this.donneesFamilleField;
            }
            set
            {
                this.donneesFamilleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonneesExperimentationsEuropeennesFamille DonneesExperimentationsEuropeennesFamille
        {
            get
            {
                return this.donneesExperimentationsEuropeennesFamilleField;
            }
            set
            {
                this.donneesExperimentationsEuropeennesFamilleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonnesAssure DonnesAssure
        {
            get
            {
                return this.donnesAssureField;
            }
            set
            {
                this.donnesAssureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonneesBeneficiaire DonneesBeneficiaire
        {
            get
            {
                return this.donneesBeneficiaireField;
            }
            set
            {
                this.donneesBeneficiaireField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonneesProtegees DonneesProtegees
        {
            get
            {
                return this.donneesProtegeesField;
            }
            set
            {
                this.donneesProtegeesField = value;
            }
        }

        private string idField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        private string idMedecinField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idMedecin
        {
            get
            {
                return this.idMedecinField;
            }
            set
            {
                this.idMedecinField = value;
            }
        }

        private string bDD_ORIG_ENREGField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_ORIG_ENREG
        {
            get
            {
                return this.bDD_ORIG_ENREGField;
            }
            set
            {
                this.bDD_ORIG_ENREGField = value;
            }
        }

        private string bDD_ADR_BENField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_ADR_BEN
        {
            get
            {
                return this.bDD_ADR_BENField;
            }
            set
            {
                this.bDD_ADR_BENField = value;
            }
        }

        private string bDD_CP_BENField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_CP_BEN
        {
            get
            {
                return this.bDD_CP_BENField;
            }
            set
            {
                this.bDD_CP_BENField = value;
            }
        }

        private string bDD_VILLE_BENField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_VILLE_BEN
        {
            get
            {
                return this.bDD_VILLE_BENField;
            }
            set
            {
                this.bDD_VILLE_BENField = value;
            }
        }

        private string bDD_TEL1_BENField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TEL1_BEN
        {
            get
            {
                return this.bDD_TEL1_BENField;
            }
            set
            {
                this.bDD_TEL1_BENField = value;
            }
        }

        private string bDD_TEL2_BENField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TEL2_BEN
        {
            get
            {
                return this.bDD_TEL2_BENField;
            }
            set
            {
                this.bDD_TEL2_BENField = value;
            }
        }

        private string bDD_COMMENT_BENField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_COMMENT_BEN
        {
            get
            {
                return this.bDD_COMMENT_BENField;
            }
            set
            {
                this.bDD_COMMENT_BENField = value;
            }
        }

        private string bDD_NUM_AMC_MUTField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_NUM_AMC_MUT
        {
            get
            {
                return this.bDD_NUM_AMC_MUTField;
            }
            set
            {
                this.bDD_NUM_AMC_MUTField = value;
            }
        }

        private string bDD_DAMC_DEB_1Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_DAMC_DEB_1
        {
            get
            {
                return this.bDD_DAMC_DEB_1Field;
            }
            set
            {
                this.bDD_DAMC_DEB_1Field = value;
            }
        }

        private string bDD_DAMC_FIN_1Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_DAMC_FIN_1
        {
            get
            {
                return this.bDD_DAMC_FIN_1Field;
            }
            set
            {
                this.bDD_DAMC_FIN_1Field = value;
            }
        }

        private string bDD_GAR_EFF_1Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_1
        {
            get
            {
                return this.bDD_GAR_EFF_1Field;
            }
            set
            {
                this.bDD_GAR_EFF_1Field = value;
            }
        }

        private string bDD_GAR_EFF_2Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_2
        {
            get
            {
                return this.bDD_GAR_EFF_2Field;
            }
            set
            {
                this.bDD_GAR_EFF_2Field = value;
            }
        }

        private string bDD_GAR_EFF_3Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_3
        {
            get
            {
                return this.bDD_GAR_EFF_3Field;
            }
            set
            {
                this.bDD_GAR_EFF_3Field = value;
            }
        }

        private string bDD_GAR_EFF_4Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_4
        {
            get
            {
                return this.bDD_GAR_EFF_4Field;
            }
            set
            {
                this.bDD_GAR_EFF_4Field = value;
            }
        }

        private string bDD_GAR_EFF_5Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_5
        {
            get
            {
                return this.bDD_GAR_EFF_5Field;
            }
            set
            {
                this.bDD_GAR_EFF_5Field = value;
            }
        }
        private string bDD_GAR_EFF_6Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_6
        {
            get
            {
                return this.bDD_GAR_EFF_6Field;
            }
            set
            {
                this.bDD_GAR_EFF_6Field = value;
            }
        }

        private string bDD_GAR_EFF_7Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_7
        {
            get
            {
                return this.bDD_GAR_EFF_7Field;
            }
            set
            {
                this.bDD_GAR_EFF_7Field = value;
            }
        }

        private string bDD_GAR_EFF_8Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_GAR_EFF_8
        {
            get
            {
                return this.bDD_GAR_EFF_8Field;
            }
            set
            {
                this.bDD_GAR_EFF_8Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_1Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_1
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_1Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_1Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_2Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_2
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_2Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_2Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_3Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_3
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_3Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_3Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_4Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_4
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_4Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_4Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_5Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_5
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_5Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_5Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_6Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_6
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_6Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_6Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_7Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_7
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_7Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_7Field = value;
            }
        }

        private string bDD_TAUX_GAR_EFF_8Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TAUX_GAR_EFF_8
        {
            get
            {
                return this.bDD_TAUX_GAR_EFF_8Field;
            }
            set
            {
                this.bDD_TAUX_GAR_EFF_8Field = value;
            }
        }

        private string bDD_TYP_ATTESField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TYP_ATTES
        {
            get
            {
                return this.bDD_TYP_ATTESField;
            }
            set
            {
                this.bDD_TYP_ATTESField = value;
            }
        }

        private string bDD_IND_STSField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_IND_STS
        {
            get
            {
                return this.bDD_IND_STSField;
            }
            set
            {
                this.bDD_IND_STSField = value;
            }
        }

        private string bDD_TYP_SERField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_TYP_SER
        {
            get
            {
                return this.bDD_TYP_SERField;
            }
            set
            {
                this.bDD_TYP_SERField = value;
            }
        }
        private string bDD_SER_ASSField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_SER_ASS
        {
            get
            {
                return this.bDD_SER_ASSField;
            }
            set
            {
                this.bDD_SER_ASSField = value;
            }
        }

        private string bDD_IND_TRTField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_IND_TRT
        {
            get
            {
                return this.bDD_IND_TRTField;
            }
            set
            {
                this.bDD_IND_TRTField = value;
            }
        }

        private string bDD_CPL_EDIField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_CPL_EDI
        {
            get
            {
                return this.bDD_CPL_EDIField;
            }
            set
            {
                this.bDD_CPL_EDIField = value;
            }
        }

        private string bDD_ADH_NUMField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_ADH_NUM
        {
            get
            {
                return this.bDD_ADH_NUMField;
            }
            set
            {
                this.bDD_ADH_NUMField = value;
            }
        }

        private string bDD_ROU_FLXField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_ROU_FLX
        {
            get
            {
                return this.bDD_ROU_FLXField;
            }
            set
            {
                this.bDD_ROU_FLXField = value;
            }
        }

        private string bDD_IDT_HOTField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_IDT_HOT
        {
            get
            {
                return this.bDD_IDT_HOTField;
            }
            set
            {
                this.bDD_IDT_HOTField = value;
            }
        }

        private string bDD_NOM_DOMField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BDD_NOM_DOM
        {
            get
            {
                return this.bDD_NOM_DOMField;
            }
            set
            {
                this.bDD_NOM_DOMField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DonneesConsultation
    {

        private string dATE_ENREGField = string.Empty;

        private string hEURE_ENREGField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DATE_ENREG
        {
            get
            {
                return this.dATE_ENREGField;
            }
            set
            {
                this.dATE_ENREGField = value;
            }
        }


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HEURE_ENREG
        {
            get
            {
                return this.hEURE_ENREGField;
            }
            set
            {
                this.hEURE_ENREGField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DonneesFamille
    {

        private InformationsFamille informationsFamilleField = new InformationsFamille();

        private NomPatronymique nomPatronymiqueField = new NomPatronymique();

        private Adresse adresseField = new Adresse();

        private AccidentsTravail accidentsTravailField = new AccidentsTravail();

        private DonneesCarteVitale donneesCarteVitaleField = new DonneesCarteVitale();

        private ServiceAMOFamille serviceAMOFamilleField = new ServiceAMOFamille();

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InformationsFamille InformationsFamille
        {
            get
            {
                return this.informationsFamilleField;
            }
            set
            {
                this.informationsFamilleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NomPatronymique NomPatronymique
        {
            get
            {
                return this.nomPatronymiqueField;
            }
            set
            {
                this.nomPatronymiqueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Adresse Adresse
        {
            get
            {
                return this.adresseField;
            }
            set
            {
                this.adresseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccidentsTravail AccidentsTravail
        {
            get
            {
                return this.accidentsTravailField;
            }
            set
            {
                this.accidentsTravailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DonneesCarteVitale DonneesCarteVitale
        {
            get
            {
                return this.donneesCarteVitaleField;
            }
            set
            {
                this.donneesCarteVitaleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceAMOFamille ServiceAMOFamille
        {
            get
            {
                return this.serviceAMOFamilleField;
            }
            set
            {
                this.serviceAMOFamilleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class InformationsFamille
    {

        private string rGG_CODField = string.Empty;

        private string rGG_LIBField = string.Empty;

        private string nIR_ASSField = string.Empty;

        private string cLE_ASSField = string.Empty;

        private string gST_CODField = string.Empty;

        private string rTT_CAIField = string.Empty;

        private string rTT_UGEField = string.Empty;

        private string fLAG_LIB_MIGField = string.Empty;

        private string lIB_MIGField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RGG_COD
        {
            get
            {
                return this.rGG_CODField;
            }
            set
            {
                this.rGG_CODField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RGG_LIB
        {
            get
            {
                return this.rGG_LIBField;
            }
            set
            {
                this.rGG_LIBField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIR_ASS
        {
            get
            {
                return this.nIR_ASSField;
            }
            set
            {
                this.nIR_ASSField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CLE_ASS
        {
            get
            {
                return this.cLE_ASSField;
            }
            set
            {
                this.cLE_ASSField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GST_COD
        {
            get
            {
                return this.gST_CODField;
            }
            set
            {
                this.gST_CODField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RTT_CAI
        {
            get
            {
                return this.rTT_CAIField;
            }
            set
            {
                this.rTT_CAIField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RTT_UGE
        {
            get
            {
                return this.rTT_UGEField;
            }
            set
            {
                this.rTT_UGEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_LIB_MIG
        {
            get
            {
                return this.fLAG_LIB_MIGField;
            }
            set
            {
                this.fLAG_LIB_MIGField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LIB_MIG
        {
            get
            {
                return this.lIB_MIGField;
            }
            set
            {
                this.lIB_MIGField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NomPatronymique
    {

        private string fLAG_NOM_PATField = string.Empty;

        private string nOM_PATField = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_NOM_PAT
        {
            get
            {
                return this.fLAG_NOM_PATField;
            }
            set
            {
                this.fLAG_NOM_PATField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NOM_PAT
        {
            get
            {
                return this.nOM_PATField;
            }
            set
            {
                this.nOM_PATField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Adresse
    {

        private string fLAG_ADR_LN1Field = string.Empty;

        private string aDR_LN1Field = string.Empty;

        private string fLAG_ADR_LN2Field = string.Empty;

        private string aDR_LN2Field = string.Empty;

        private string fLAG_ADR_LN3Field = string.Empty;

        private string aDR_LN3Field = string.Empty;

        private string fLAG_ADR_LN4Field = string.Empty;

        private string aDR_LN4Field = string.Empty;

        private string fLAG_ADR_LN5Field = string.Empty;

        private string aDR_LN5Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_ADR_LN1
        {
            get
            {
                return this.fLAG_ADR_LN1Field;
            }
            set
            {
                this.fLAG_ADR_LN1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ADR_LN1
        {
            get
            {
                return this.aDR_LN1Field;
            }
            set
            {
                this.aDR_LN1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_ADR_LN2
        {
            get
            {
                return this.fLAG_ADR_LN2Field;
            }
            set
            {
                this.fLAG_ADR_LN2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ADR_LN2
        {
            get
            {
                return this.aDR_LN2Field;
            }
            set
            {
                this.aDR_LN2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_ADR_LN3
        {
            get
            {
                return this.fLAG_ADR_LN3Field;
            }
            set
            {
                this.fLAG_ADR_LN3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ADR_LN3
        {
            get
            {
                return this.aDR_LN3Field;
            }
            set
            {
                this.aDR_LN3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_ADR_LN4
        {
            get
            {
                return this.fLAG_ADR_LN4Field;
            }
            set
            {
                this.fLAG_ADR_LN4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ADR_LN4
        {
            get
            {
                return this.aDR_LN4Field;
            }
            set
            {
                this.aDR_LN4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_ADR_LN5
        {
            get
            {
                return this.fLAG_ADR_LN5Field;
            }
            set
            {
                this.fLAG_ADR_LN5Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ADR_LN5
        {
            get
            {
                return this.aDR_LN5Field;
            }
            set
            {
                this.aDR_LN5Field = value;
            }
        }

        public override string ToString()
        {
            return (FLAG_ADR_LN1 == Consulteur_PdT.KitIntegrateur.AccesKitInteg.TRUE ? ADR_LN1 + System.Environment.NewLine : string.Empty)
                + (FLAG_ADR_LN2 == Consulteur_PdT.KitIntegrateur.AccesKitInteg.TRUE ? ADR_LN2 + System.Environment.NewLine : string.Empty)
                 + (FLAG_ADR_LN3 == Consulteur_PdT.KitIntegrateur.AccesKitInteg.TRUE ? ADR_LN3 + System.Environment.NewLine : string.Empty)
                   + (FLAG_ADR_LN4 == Consulteur_PdT.KitIntegrateur.AccesKitInteg.TRUE ? ADR_LN4 + System.Environment.NewLine : string.Empty)
                   + (FLAG_ADR_LN5 == Consulteur_PdT.KitIntegrateur.AccesKitInteg.TRUE ? ADR_LN5 : string.Empty);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AccidentsTravail
    {

        private string fLAG_AT1Field = string.Empty;

        private string oRG_GE1Field = string.Empty;

        private string gST_COD_AT1Field = string.Empty;

        private string iDT_AT1Field = string.Empty;

        private string fLAG_AT2Field = string.Empty;

        private string oRG_GE2Field = string.Empty;

        private string gST_COD_AT2Field = string.Empty;

        private string iDT_AT2Field = string.Empty;

        private string fLAG_AT3Field = string.Empty;

        private string oRG_GE3Field = string.Empty;

        private string gST_COD_AT3Field = string.Empty;

        private string iDT_AT3Field = string.Empty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_AT1
        {
            get
            {
                return this.fLAG_AT1Field;
            }
            set
            {
                this.fLAG_AT1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ORG_GE1
        {
            get
            {
                return this.oRG_GE1Field;
            }
            set
            {
                this.oRG_GE1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GST_COD_AT1
        {
            get
            {
                return this.gST_COD_AT1Field;
            }
            set
            {
                this.gST_COD_AT1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IDT_AT1
        {
            get
            {
                return this.iDT_AT1Field;
            }
            set
            {
                this.iDT_AT1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_AT2
        {
            get
            {
                return this.fLAG_AT2Field;
            }
            set
            {
                this.fLAG_AT2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ORG_GE2
        {
            get
            {
                return this.oRG_GE2Field;
            }
            set
            {
                this.oRG_GE2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GST_COD_AT2
        {
            get
            {
                return this.gST_COD_AT2Field;
            }
            set
            {
                this.gST_COD_AT2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IDT_AT2
        {
            get
            {
                return this.iDT_AT2Field;
            }
            set
            {
                this.iDT_AT2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FLAG_AT3
        {
            get
            {
                return this.fLAG_AT3Field;
            }
            set
            {
                this.fLAG_AT3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ORG_GE3
        {
            get
            {
                return this.oRG_GE3Field;
            }
            set
            {
                this.oRG_GE3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GST_COD_AT3
        {
            get
            {
                return this.gST_COD_AT3Field;
            }
            set
            {
                this.gST_COD_AT3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IDT_AT3
        {
            get
            {
                return this.iDT_AT3Field;
            }
            set
            {
                this.iDT_AT3Field = value;
            }
        }
    }
