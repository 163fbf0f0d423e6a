/*
 * Keeps the whole base as one XML document in memory, loaded from a CNS file in a data folder, and
 * maps its beneficiary, doctor, fund and mutual tables to objects through XmlSerializer. Init must
 * run first: it loads the file, or restores it from a backup copy or the template, upgrades old
 * versions and builds the shared writer objects. Adds and edits change only the in-memory
 * document: a new record is appended as a freshly serialized element, and a changed one replaces
 * its old element by a delete and an append. Save writes the document back to the data folder, and
 * Sauvegarde then copies that file to the backup folder that Init restores from. Beneficiaries
 * read from a card or imported from another base pass a duplicate check that decides, record by
 * record, whether to add, keep, replace or ask the user.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using Consulteur_PdT.KitIntegrateur;

namespace Consulteur_PdT.BDD
{
    /// <summary>
    /// Outcome of the duplicate check for one beneficiary. Aucune means nothing stored matches,
    /// Conserver keeps the stored record, Remplacer overwrites it with the incoming one, and
    /// Demander lets the user choose in the conflict form. AjouterBeneficiaires sorts incoming
    /// records into lists by this value.
    /// </summary>
    enum TypeAction {Aucune, Conserver, Remplacer, Demander}

    #region BDD

    /// <summary>
    /// A static class, so the loaded document and every helper field below are shared by the whole
    /// process and only one base is open at a time. Switching folders goes through ReInit, which
    /// clears that state before loading.
    /// </summary>
    static class AccesBDD
    {


        #region Variables locales
        /// <summary>
        /// Name of the base file inside the data folder. The same name is used for the copy kept in
        /// the backup folder and for a V2 base found by ImportBase.
        /// </summary>
        const string rfpFichierCNS = @"CnsPlusIndex.cns";
        /// <summary>
        /// Name of the empty base copied when no data exists. CreerBaseVierge looks for it in the
        /// current directory, and Init passes it as a relative path, which also resolves against
        /// the current directory.
        /// </summary>
        const string rfpTemplateCNS = @"Template.cns";

        /// <summary>
        /// Becomes true only at the end of a successful Init and false again in DeInit. The
        /// readers, searches, deletion, purge and the beneficiary add check it and return null or
        /// false while it is false.
        /// </summary>
        private static bool initOK = false;        
        /// <summary>
        /// True after a successful load or Save and false after a failed Save. Sauvegarde copies
        /// the file to the backup folder only while it is true, so a failed write does not replace
        /// the last backup.
        /// </summary>
        private static bool SaveOK = false;
        /// <summary>
        /// The whole base held in memory; every query and edit below works on this document, and
        /// the file only changes when Save writes it out.
        /// </summary>
        private static XmlDocument BDD = new XmlDocument();
        /// <summary>
        /// Data folder that Save writes to. Init sets it, and DeplacerBase changes it after a
        /// successful move.
        /// </summary>
        private static string adpRepDonnees = string.Empty;
        /// <summary>
        /// Backup folder under the user's personal documents folder. Init creates it when missing
        /// and reads the restore copy from it.
        /// </summary>
        private static string adpRepSauvegarde = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), @"Sauvegarde ConsulteurPdT");
        /// <summary>
        /// Built by Init. Omitting the XML declaration makes each serialized object a bare element
        /// that can be appended into the document.
        /// </summary>
        private static XmlWriterSettings settings = null;
        /// <summary>
        /// With an empty prefix mapped to an empty namespace, XmlSerializer writes no xmlns:xsi or
        /// xmlns:xsd declarations on each stored element.
        /// </summary>
        private static XmlSerializerNamespaces ns = null;
        /// <summary>
        /// Output buffer for the shared writer. Each Enregistrer method replaces both with new ones
        /// before serializing, so the buffer holds only the object being written.
        /// </summary>
        private static StringBuilder resultat = null;
        private static XmlWriter writer = null;
        /// <summary>
        /// One serializer per stored type, used to turn an element's OuterXml back into an object.
        /// The Enregistrer methods and DeInit replace them with new instances.
        /// </summary>
        private static XmlSerializer serialiseurBeneficiaires = new XmlSerializer(typeof(Beneficiaire)); 
        private static XmlSerializer serialiseurMedecins = new XmlSerializer(typeof(Medecin)); 
        private static XmlSerializer serialiseurCaisses = new XmlSerializer(typeof(Caisse));
        private static XmlSerializer serialiseurMutuelles = new XmlSerializer(typeof(Mutuelle));

        /// <summary>
        /// XPath of the root element, which carries the version, the init flag and the four id
        /// counters as attributes. The Table paths below are where new elements are appended.
        /// </summary>
        const string BaseConsulteurPlus = @"//BaseConsulteurPlus";
        const string TableBeneficiaires = @"//BaseConsulteurPlus/Table_Beneficiaires";
        const string TableMedecins = @"//BaseConsulteurPlus/Table_Medecins";
        const string TableCaisses = @"//BaseConsulteurPlus/Table_Caisses";
        const string TableMutuelles = @"//BaseConsulteurPlus/Table_Mutuelles";

        #endregion

        #region Accesseurs

        /// <summary>
        /// Reads the init flag attribute on the root element, true only when it equals
        /// AccesKitInteg.TRUE. With no root element the getter gives false; the attribute itself is
        /// expected to exist on the root.
        /// </summary>
        public static bool BDD_FLAG_BASE_INIT
        {
            get
            {
                if (BDD != null)
                {
                    XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
                    if (node != null)
                    {
                        return node.Attributes["BDD_FLAG_BASE_INIT"].Value == AccesKitInteg.TRUE;
                    }
                }
                else
                {
                    return false;
                }
                return false;
            }
            // The setter writes the flag and calls Save at once, so the change reaches the file
            // even if nothing else is saved. It does nothing when the root element is missing.
            set
            {
                if (BDD != null)
                {
                    XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
                    if (node != null)
                    {
                        node.Attributes["BDD_FLAG_BASE_INIT"].Value = value ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                        Save();
                    }
                }
            }
        }
        /// <summary>
        /// Read-only view of initOK for callers that must know whether Init succeeded.
        /// </summary>
        public static bool InitOK
        {
            get { return initOK; }
        }

        #endregion
                
        #region Opérations globales sur la BDD

        /// <summary>
        /// Moves the base file to another folder and makes later saves go there. Any exception from
        /// the file steps gives false without a message.
        /// </summary>
        public static bool DeplacerBase(string _adpRepDestination)
        {
            try
            {
                Save();
                // The base is saved first so the moved file holds the in-memory changes. If the
                // move fails, adpRepDonnees keeps the old folder.
                // A base already in the destination is replaced, as the user is told. Going through
                // a temporary name keeps the base when the destination is the same folder.
                string fpDestination = Path.Combine(_adpRepDestination, rfpFichierCNS);
                File.Move(Path.Combine(adpRepDonnees, rfpFichierCNS), fpDestination + ".tmp");
                File.Delete(fpDestination);
                File.Move(fpDestination + ".tmp", fpDestination);
                adpRepDonnees = _adpRepDestination;
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Prepares a data folder by copying the template from the current directory under the base
        /// file name, unless a base file is already there; DonneesDejaPresentes tells the caller
        /// which case it was. It neither loads the file nor touches the in-memory document. A copy
        /// error, such as a missing folder or template, gives false.
        /// </summary>
        public static bool CreerBaseVierge(string _adpRepDonnees, ref bool DonneesDejaPresentes)
        {
            try
            {
                if (!File.Exists(Path.Combine(_adpRepDonnees, rfpFichierCNS)))
                {
                    File.Copy(Path.Combine(Environment.CurrentDirectory, rfpTemplateCNS), Path.Combine(_adpRepDonnees, rfpFichierCNS));
                    // File.Copy carries the source file's attributes, so they are reset to Normal;
                    // a read-only template would otherwise leave a base file that Save cannot
                    // overwrite.
                    File.SetAttributes(Path.Combine(_adpRepDonnees, rfpFichierCNS), FileAttributes.Normal);
                    DonneesDejaPresentes = false;
                }
                else
                {
                    DonneesDejaPresentes = true;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Puts every shared field back to its starting state so the next Init loads from scratch,
        /// and does nothing while no base is loaded. The document is replaced, not saved, so
        /// unsaved edits are dropped.
        /// </summary>
        public static void DeInit()
        {
            if (initOK == true)
            {
                BDD = new XmlDocument();
                adpRepDonnees = string.Empty;
                settings = null;
                ns = null;
                resultat = null;
                writer = null;
                serialiseurBeneficiaires = new XmlSerializer(typeof(Beneficiaire));
                serialiseurMedecins = new XmlSerializer(typeof(Medecin));
                serialiseurCaisses = new XmlSerializer(typeof(Caisse));
                serialiseurMutuelles = new XmlSerializer(typeof(Mutuelle));
                initOK = false;
            }
        }
        /// <summary>
        /// Init returns true at once while initOK is set, so DeInit must run first for the new
        /// folder to be loaded. Init's result is not passed on, so InitOK is what tells whether the
        /// reload worked.
        /// </summary>
        public static void ReInit(string _adpRepDonnees)
        {
            if (initOK == true)
            {
                DeInit();
            }
            Init(_adpRepDonnees);
        }

        /// <summary>
        /// Opens the base in the given folder along one of three paths. It loads the existing file;
        /// or, when loading fails, it restores from the backup copy if the user agrees; or, when no
        /// file exists, it restores the backup or starts from the template. Only when a path ends
        /// with a loaded document are the shared writer objects built and initOK set; failures
        /// return false.
        /// </summary>
        public static bool Init(string _adpRepDonnees)
        {
            // Created on every call, even when a base is already loaded, so that Sauvegarde always
            // has a folder to copy into.
            if (Directory.Exists(adpRepSauvegarde) == false)
            {
                Directory.CreateDirectory(adpRepSauvegarde);
            }

            adpRepDonnees = _adpRepDonnees;
            string fpFichierCNS = Path.Combine(adpRepDonnees, rfpFichierCNS);

            // An already loaded base is kept as it is and reported as success; ReInit is the way
            // to load another one.
            if (initOK == false)
            {
                try
                {
                    // On vérifie l'existence d'une base dans le répertoire de données
                    if (File.Exists(fpFichierCNS))
                    {
                        // Dans le cas d'une V2 déja existante
                        try
                        {
                            // The file is loaded before its attributes are reset, so a file that
                            // fails to parse goes to the restore path below untouched. The upgrade
                            // then runs on the in-memory document and, for an old version, saves
                            // it.
                            BDD.Load(fpFichierCNS);
                            File.SetAttributes(fpFichierCNS, FileAttributes.Normal);
                            UpgradeBDDVersion();
                            // Marks the loaded file as one Sauvegarde may copy to the backup
                            // folder.
                            SaveOK = true;
                        }
                        catch(Exception ex)
                        {
                            // Reached when the file cannot be loaded or an exception leaves the
                            // upgrade. The user is shown the exception and, if a backup copy
                            // exists, asked whether to restore from it.
                            MessageBox.Show(ex.ToString());
                            // Dans le cas d'un fichier CNS endommagé
                            if(File.Exists(Path.Combine(adpRepSauvegarde, rfpFichierCNS)))
                            {
                                if(MessageBox.Show("Une copie de sauvegarde de la base a été trouvée:" + Path.Combine(adpRepSauvegarde, rfpFichierCNS) + ".\nVoulez-vous tenter la restauration à partir de cette copie ?",
                                                   "ConsulteurPdT - Base endommagée", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The damaged file is overwritten by the backup copy, and
                                        // the same load, attribute reset and upgrade steps run
                                        // again; a second failure gives up with false.
                                        File.Copy(Path.Combine(adpRepSauvegarde, rfpFichierCNS), fpFichierCNS, true);
                                        BDD.Load(fpFichierCNS);
                                        File.SetAttributes(fpFichierCNS, FileAttributes.Normal);
                                        UpgradeBDDVersion();
                                        SaveOK = true;
                                    }
                                    catch (Exception ex_restauration)
                                    {
                                        MessageBox.Show(ex_restauration.ToString());
                                        initOK = false;
                                        return false;
                                    }
                                }
                                else
                                {
                                    // Declining the restore returns false with initOK still false,
                                    // so no base counts as loaded.
                                    return false;
                                }
                            }
                            else
                            {
                                initOK = false;
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // On vérifie l'existence du repertoire cible
                        if (Directory.Exists(Path.GetDirectoryName(fpFichierCNS)) == false)
                        {
                            // The data folder itself may be missing; the copies below need it to
                            // exist.
                            Directory.CreateDirectory(Path.GetDirectoryName(fpFichierCNS));
                        }
                        // On vérifie l'existence d'une sauvegarde
                        MessageBox.Show("Aucune donnée trouvée, tentative de récuperation du dernier état de la base ...", "ConsulteurPdT - Pas de base trouvée", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        if (File.Exists(Path.Combine(adpRepSauvegarde, rfpFichierCNS)))
                        {
                            // Restores the last backup into the data folder and loads it; unlike
                            // the damaged-file path, the user is not asked first.
                            File.Copy(Path.Combine(adpRepSauvegarde, rfpFichierCNS), fpFichierCNS, true);
                            BDD.Load(fpFichierCNS);
                            File.SetAttributes(fpFichierCNS, FileAttributes.Normal);
                            UpgradeBDDVersion();
                        }
                        else
                        {
                            MessageBox.Show("Impossible de restaurer le dernier état de la base. Vous allez démarrer à partir d'une base vide.", "ConsulteurPdT - Base vide", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Last resort: the empty template becomes the base, and it is loaded
                            // without the version upgrade.
                            File.Copy(rfpTemplateCNS, fpFichierCNS, true);
                            BDD.Load(fpFichierCNS);
                        }
                    }
                    
                    
                    // Built only after a document is loaded; the Enregistrer methods reuse these
                    // settings for every object they write.
                    settings = new XmlWriterSettings
                    {
                        OmitXmlDeclaration = true,
                        Indent = true
                    };
                    ns = new XmlSerializerNamespaces();
                    ns.Add("", "");
                    // Initial buffer and writer. Each Enregistrer method replaces them, so these
                    // first ones are used only until the first write.
                    resultat = new StringBuilder(5120);
                    writer = XmlWriter.Create(resultat, settings);

                    // Set only here, once a document is loaded and the writer objects exist, which
                    // is what the initOK checks elsewhere rely on.
                    initOK = true;
                    return true;
                }
                catch (Exception ex)
                {
                    // Catches errors outside the load attempts above, such as a failed copy from
                    // the backup folder or the template, and leaves initOK false.
                    MessageBox.Show(ex.ToString());
                    initOK = false;
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reads BDD_NUM_VER on the root and decides what to do. 2.0 or 2.00 run the upgrade to
        /// 2.10, and 2.1 or 2.10 need nothing. Any other value, or a missing root element, shows a
        /// message and gives false. The root is expected to carry the version attribute.
        /// </summary>
        static bool UpgradeBDDVersion()
        {
            if (BDD != null)
            {
                XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
                if (node != null)
                {
                    string numVer = node.Attributes["BDD_NUM_VER"].Value;
                    switch (numVer)
                    {
                        case "2.00":    // Erreur de version fixée à 2.0
                        case "2.0":    // si le premier export CNS est incomplet.
                            return UpgradeBDDv2_00();

                        case "2.1":     // Une mise à jour de maintenance n'entraine pas de changement de version
                        case "2.10":
                            return true;

                        default:
                            MessageBox.Show("La version de la base de données n'est pas supportée par ce logiciel.\n\nVeuillez contacter votre revendeur.",
                                            "ConsulteurPdT - Version de base inconnue", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                    }
                }
                else
                {
                    MessageBox.Show("Le fichier CNS spécifié ne contient aucune donnée ConsulteurPdT ou celles-ci ont été corrompues.\n\nVeuillez contacter votre revendeur.",
                                    "ConsulteurPdT - Base introuvable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Upgrades a 2.0 base: the fund table element is renamed, the version becomes 2.10 and the
        /// file is saved. The finally block looks for Table_Caisses whatever happened, but an
        /// exception from the rename still leaves the method once the finally has run, and reaches
        /// the caller's handler.
        /// </summary>
        static bool UpgradeBDDv2_00()
        {
            // Mise à niveau de la structure de la BDD :
            // Table_Caisse -> Table_Caisses
            
            XmlNode TableCaisses = null;

            MessageBox.Show("Une mise à jour de votre base de données est nécessaire. L'opération peut prendre quelques minutes, veuillez patienter.", 
                            "ConsulteurPdT - Mise à jour de la base de données", MessageBoxButtons.OK, MessageBoxIcon.Information);

            try
            {
                XPathNavigator navRoot = BDD.CreateNavigator();
                // Renames the old Table_Caisse element by replacing it with a Table_Caisses
                // element that holds the same Caisse children.
                XPathNodeIterator nodeIt = navRoot.Select("//Table_Caisse");
                // The first Table_Caisse match is taken, and its children are copied through
                // InnerXml into the new element.
                nodeIt.MoveNext();
                nodeIt.Current.ReplaceSelf("<Table_Caisses>" + nodeIt.Current.InnerXml + "</Table_Caisses>");
            }
            finally
            {
                // Success is judged by finding the new table rather than by the rename step
                // itself.
                TableCaisses = BDD.SelectSingleNode("//Table_Caisses");
            }

            if (TableCaisses != null)
            {
                XmlNode noeudBase = BDD.SelectSingleNode(BaseConsulteurPlus);
                if (noeudBase != null)
                {
                    // Writing 2.10, which UpgradeBDDVersion treats as current, keeps the upgrade
                    // from running again on the next load; Save writes it out at once.
                    noeudBase.Attributes["BDD_NUM_VER"].Value = "2.10";
                    Save();
                    MessageBox.Show("Mise à jour effectuée.", "ConsulteurPdT - Mise à jour de la base de données", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            MessageBox.Show("Impossible d'effectuer la mise à jour.\n\nVeuillez contacter votre revendeur.", 
                            "ConsulteurPdT - Mise à jour de la base de données", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Writes the whole in-memory document over the base file in the data folder and records
        /// the outcome in SaveOK; an error is shown and gives false. Edits made since the last call
        /// stay only in memory until this runs.
        /// </summary>
        public static bool Save()
        {
                try
                {
                    string fpFichierCNS = Path.Combine(adpRepDonnees, rfpFichierCNS);
                    BDD.Save(fpFichierCNS);
                    SaveOK = true;
                    return true;
                }
                catch (Exception ex)
                {
                    SaveOK = false;
                    MessageBox.Show(ex.ToString());
                    return false;
                }
        }

        /// <summary>
        /// Copies the base file as it is on disk, not the in-memory document, to the backup folder,
        /// replacing the previous copy; Save must run first for recent edits to be included.
        /// Skipping the copy because SaveOK is false still returns true; only a failed copy returns
        /// false.
        /// </summary>
        public static bool Sauvegarde()
        {
            try
            {
                if(SaveOK)
                {
                    string fpFichierCNS = Path.Combine(adpRepDonnees, rfpFichierCNS);
                    File.Copy(fpFichierCNS, Path.Combine(adpRepSauvegarde, rfpFichierCNS), true);
                }
                return true;
            }
            catch
            {
                MessageBox.Show("La création de la copie de sauvegarde a échoué.\n\nVeuillez contacter votre revendeur.",
                                "ConsulteurPdT - Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

        }

        /// <summary>
        /// Removes every beneficiary whose DATE_ENREG falls before the given day. It searches the
        /// whole base, deletes matches one by one in memory and adds one to the caller's counter
        /// for each; nothing is saved here.
        /// </summary>
        public static bool Epuration(DateTime effacerAvantLe, ref ulong nbBenefsSupprimes)
        {
            if (initOK == true)
            {
                // Suppression des entrées antérieures à la date spécifiée
                try
                {
                    // The time of day is dropped, so a cutoff of 15 March 14:30 becomes 15 March
                    // 00:00. With GetDate yielding dates without a time part, records of the 14th
                    // are removed and those of the 15th kept.
                    effacerAvantLe = new DateTime(effacerAvantLe.Year, effacerAvantLe.Month, effacerAvantLe.Day, 0, 0, 0);
                    Beneficiaire[] benefsDansBase = RechercherBeneficiaires(ModeRecherche.Tous, string.Empty);
                    for (int i = 0; i < benefsDansBase.Length; i++)
                    {
                        if (AccesKitInteg.GetDate(benefsDansBase[i].DonneesConsultation.DATE_ENREG) < effacerAvantLe)
                        {
                            SupprimerElementBDD(TypeObjetBDD.Beneficiaire, benefsDansBase[i].id);
                            // The counter is incremented, never reset, so the caller starts it at
                            // zero; it grows by one for each record found before the cutoff.
                            nbBenefsSupprimes++;
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return false;
                }
            }
            return false;
        }

        #endregion

        #region Sérialisation/Désérialisation XML => C#        
        
        #region Import d'une base de données
        
        /// <summary>
        /// Looks up the folder of an older installation from the InstallLocation value of its
        /// uninstall key under HKEY_LOCAL_MACHINE. A missing key or any registry error gives an
        /// empty string. A key without that value gives null, since GetValue returns null and the
        /// cast keeps it.
        /// </summary>
        public static string GetPathV1()
        {
            string installLocation = string.Empty;
            RegistryKey HKLM = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                RegistryKey clef = HKLM.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\Consulteur 32_is1");
                if (clef == null)
                {
                    return string.Empty;
                }
                installLocation = (string)clef.GetValue("InstallLocation");
                clef.Close();
                return installLocation;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // Runs on every exit path, including the early return for a missing key.
                HKLM.Close();
            }
        }
                
        public static string GetParamV1(TypeParamV1 type, string afpImportSource)
        {
            string rfpFichier = @"CnsPlusParam.ini";
            string[] cle;
            try
            {
                // A missing settings file or an unreadable folder also lands in the catch and
                // gives an empty string.
                cle = File.ReadAllLines(Path.Combine(afpImportSource, rfpFichier));
                switch (type)
                {
                    // The V1 settings file is read by line position: line 1 holds
                    // the COM port and line 2 the data folder. A shorter file makes the
                    // method return an empty string.
                    case TypeParamV1.COM: return cle[0];
                    case TypeParamV1.RepertoireDonnees: return cle[1];
                    default: return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Imports beneficiaries from another folder, checking in order for a V2 base file there, a
        /// V2 base file in the default data subfolder, and then a V1 index file; the first one
        /// found decides the format. The records are then merged through AjouterBeneficiaires with
        /// the same duplicate handling as card reads. The in-memory base is changed but not saved.
        /// </summary>
        public static bool ImportBase(string afpImportSource)
        {
            Beneficiaire[] benefsLecteur = null;

            // Si on trouve des données V2
            if (File.Exists(Path.Combine(afpImportSource, rfpFichierCNS)) == true)
            {
                benefsLecteur = ImportBaseV2(Path.Combine(afpImportSource, rfpFichierCNS));
            }
            // Si l'on trouve un chemin pour des données V2 dans le sous-repertoire par défaut des V1
            else if (File.Exists(Path.Combine(Path.Combine(afpImportSource, FormGeneral.rdpDonneesDefaut), rfpFichierCNS)) == true)
            {
                benefsLecteur = ImportBaseV2(Path.Combine(Path.Combine(afpImportSource, FormGeneral.rdpDonneesDefaut), rfpFichierCNS));
            }
            // Si on trouve des données V1
            else if (File.Exists(Path.Combine(afpImportSource, @"CnsPlusIndex.txt")) == true)
            {
                // The index file only marks the folder as V1; the records themselves come from the
                // CnsPlusData*.txt files read by ImportBaseV1.
                benefsLecteur = ImportBaseV1(afpImportSource);
            }

            // Si l'on n'a trouvé aucune donnée à importer
            else
            {
                MessageBox.Show("Aucune donnée trouvée à l'emplacement spécifié ('" + afpImportSource + "')." + System.Environment.NewLine + 
                                       @"Veuillez vérifier le chemin d'accès puis réessayez.",
                                       "ConsulteurPdT - Import de données", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Null means the reader could not parse the source; an empty array counts as success
            // and adds nothing.
            if (benefsLecteur != null)
            {
                // Si l'ajout des données dans la base s'est bien passé
                if (AjouterBeneficiaires(ref benefsLecteur) == true)
                {
                    MessageBox.Show("Import de données effectué !", "ConsulteurPdT - Import de données", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                // Sinon
                else
                {
                    MessageBox.Show("Impossible d'écrire les données dans la base.\nVeuillez relancer l'application puis réessayer.\n\n" +
                                           "Si le problème persiste, veuillez contacter votre revendeur.",
                                           "ConsulteurPdT - Import de données", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Impossible d'importer les données présentes à cet emplacement.\n\nVeuillez contacter votre revendeur.",
                                   "ConsulteurPdT - Import de données", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads every CnsPlusData*.txt file with the V1 parser and joins the results into one
        /// array, in the order the directory listing returns them. One file failing to parse aborts
        /// the whole import with null.
        /// </summary>
        static Beneficiaire[] ImportBaseV1(string pathFolder)
        {
            string[] files = Directory.GetFileSystemEntries(pathFolder, "CnsPlusData*.txt");
            Beneficiaire[] result = null;

            ArrayList listOfArray = new ArrayList();
            long totalLength = 0;
            foreach (string file in files)
            {
                Beneficiaire[] temp = AccesKitInteg.ParseCSP_V1(file);
                if (temp == null) { return null; }
                listOfArray.Add(temp);
                totalLength += temp.Length;
            }

            // Example: three files with 10, 0 and 5 records give an array of 15, filled at offsets
            // 0, 10 and 10. No matching files give an empty array.
            result = new Beneficiaire[totalLength];
            long index = 0;
            foreach (Beneficiaire[] sourceArray in listOfArray)
            {
                sourceArray.CopyTo(result, index);
                index += sourceArray.Length;
            }

            return result;
        }

        /// <summary>
        /// Loads the other base into its own document and reads all its beneficiaries with the same
        /// search code used for the open base. It therefore needs a loaded base, since without one
        /// the search returns null. Load errors are not caught here and reach ImportBase's caller.
        /// </summary>
        static Beneficiaire[] ImportBaseV2(string pathCNSFile)
        {
            XmlDocument importFile = new XmlDocument();
            importFile.Load(pathCNSFile);
            // The records keep the ids of their source base; AjouterBeneficiaires gives a new id
            // to each one that matches nothing stored.
            return (RechercherBeneficiaires(importFile, ModeRecherche.Tous, string.Empty));
        }

        #endregion

        #region Opérations de mise a jour de la BDD

        // -- Construction d'un littéral XPath représentant la valeur telle quelle
        private static string LitteralXPath(string valeur)
        {
            // XPath 1.0 string literals have no escape character. A value without double quotes is
            // wrapped in them, one with only double quotes goes in single quotes, and one with
            // both is split into a concat call; for example, a"b'c gives concat("a",'"',"b'c").
            // Null is treated as an empty string. Every query below builds its values through this
            // method.
            if (valeur == null) { valeur = string.Empty; }
            if (!valeur.Contains("\"")) { return "\"" + valeur + "\""; }
            if (!valeur.Contains("'")) { return "'" + valeur + "'"; }
            return "concat(\"" + valeur.Replace("\"", "\",'\"',\"") + "\")";
        }

        public static bool SupprimerElementBDD(TypeObjetBDD type, string id)
        {
            if (initOK == true)
            {
                try
                {
                    // On recupere le noeud à supprimer
                    XPathNavigator navIndex = BDD.CreateNavigator();
                    XPathNodeIterator nodeIterator = navIndex.Select("//" + Enum.GetName(typeof(TypeObjetBDD), type) + "[@id=" + LitteralXPath(id) + "]");
                    nodeIterator.MoveNext();
                    nodeIterator.Current.DeleteSelf();
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        // -- Gestion d'un identifiant primaire
        static ulong GetUniqueIdBeneficiaire()
        {
            // Each kind keeps its last used id as a root attribute, which is read, increased and
            // written back: an attribute holding 41 yields 42 and then stores 42. Ids therefore
            // only grow and are not reused after deletion, and the counter reaches disk with the
            // next Save. ulong.Parse throws when the attribute is not a number.
            XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
            string id = node.Attributes["idBeneficiaire"].Value;
            ulong result = ulong.Parse(id);
            result++;
            node.Attributes["idBeneficiaire"].Value = result.ToString();
            return result;
        }

        // -- Traitements conditionnels sur un objet Beneficiaire
        private static string GetDateNaisAlternative(Beneficiaire benef)
        {
            // Gives the birth date in the other form the base may hold, for use in the duplicate
            // search; the child flag comes from BEN_QLT being "Enfant".
            string result = AccesKitInteg.GetFullDate(benef.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN,
                                                      benef.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT == "Enfant");

            // Si il ne manque pas de caractères à la date de naissance
            if (result == benef.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN)
            {
                // When GetFullDate changes nothing, the date is taken as already complete and the
                // short form is returned instead, by removing the two characters at index 6; a
                // value written 12/05/1980 gives 12/05/80.
                return benef.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN.Remove(6, 2);
            }

            // Otherwise the completed date is used only if GetDate accepts it, which GetDate
            // signals by not returning DateTime.MinValue.
            DateTime test = AccesKitInteg.GetDate(result);
            if (test != DateTime.MinValue)
            {
                return result;
            }

            // An empty result tells ControleDesDonneesBeneficiaire to search on the stored birth
            // date alone.
            return string.Empty;
        }

        /// <summary>
        /// Looks for a stored beneficiary with the same name, first name, birth date in either
        /// form, rank, NIR, key and origin. No match returns true, with a new id on the incoming
        /// record and action Aucune. A match returns false, hands back the stored record and sets
        /// action by comparing the card dates DAT_OP and whether NB_PER_CC is filled on each side.
        /// </summary>
        public static bool ControleDesDonneesBeneficiaire(ref Beneficiaire benefLecteur, ref Beneficiaire benefBase, ref TypeAction action)
        {
            string naisBenef = GetDateNaisAlternative(benefLecteur);
            if (naisBenef != string.Empty)
            {
                // The stored birth date may be in either the full form or the short form returned
                // by GetDateNaisAlternative, so both are accepted in an OR group. That group is
                // closed by the ")and" further down, so the leading "or" is required here.
                naisBenef = @"or DonneesBeneficiaire/InformationsBeneficiaire/@NAIS_BEN=" + LitteralXPath(naisBenef);
            }
            
            string requete = @"//Beneficiaire[DonneesBeneficiaire/InformationsBeneficiaire/@NOM_USG_BEN=" +
                                        LitteralXPath(benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN) +
                                        @" and DonneesBeneficiaire/InformationsBeneficiaire/@PRM_USG_BEN=" +
                                        LitteralXPath(benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN) +
                                        @" and (DonneesBeneficiaire/InformationsBeneficiaire/@NAIS_BEN=" +
                                        LitteralXPath(benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN) +
                            naisBenef +
                            @")and DonneesBeneficiaire/InformationsBeneficiaire/@BEN_RNG=" +
                                        LitteralXPath(benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG) +
				   @" and DonneesFamille/InformationsFamille/@NIR_ASS=" +
                                        LitteralXPath(benefLecteur.DonneesFamille.InformationsFamille.NIR_ASS) +
                                        @" and DonneesFamille/InformationsFamille/@CLE_ASS=" +
                                        LitteralXPath(benefLecteur.DonneesFamille.InformationsFamille.CLE_ASS) +
                                        @" and @BDD_ORIG_ENREG=" + LitteralXPath(benefLecteur.BDD_ORIG_ENREG) + @"]";

            // SelectSingleNode returns the first match, so if several stored elements share this
            // key only the first is compared.
            XmlNode result = BDD.SelectSingleNode(requete);

            if (result == null)
            {
                // The id is drawn from the counter here, before the record is stored, so new
                // records already carry their final id when EnregistrerBeneficiaire writes them.
                benefLecteur.id = GetUniqueIdBeneficiaire().ToString();
                benefBase = null;
                action = TypeAction.Aucune;
                return true;
            }
            TextReader reader = new StringReader(result.OuterXml);
            benefBase = serialiseurBeneficiaires.Deserialize(reader) as Beneficiaire;

            // The two DAT_OP values decide which side is newer; NB_PER_CC being empty or filled on
            // each side can turn the decision into a question for the user.
            DateTime dateBase = AccesKitInteg.GetDate(benefBase.DonneesFamille.DonneesCarteVitale.DAT_OP);
            DateTime dateLecteur = AccesKitInteg.GetDate(benefLecteur.DonneesFamille.DonneesCarteVitale.DAT_OP);

            string nbPCC_Result = benefBase.DonneesProtegees.DonneesETM.NB_PER_CC;
            string nbPCC_Ceps = benefLecteur.DonneesProtegees.DonneesETM.NB_PER_CC;

            // S'il y a conflit ...
            action = TypeAction.Conserver;
            // Stored older than incoming means Remplacer, unless only the stored side has
            // NB_PER_CC, then Demander. Stored newer means Conserver, unless only the incoming
            // side has NB_PER_CC, then Demander. Same date means Conserver, unless only the
            // incoming side has NB_PER_CC, then Remplacer. Example: stored 01/02 with NB_PER_CC
            // "2" and incoming 01/03 with it empty give Demander.
            if (dateBase < dateLecteur)
            {
                if (nbPCC_Result != string.Empty && nbPCC_Ceps == string.Empty)
                {
                    action = TypeAction.Demander;
                }
                else
                {   // Mise a jour
                    action = TypeAction.Remplacer;
                }
            }
            else if (dateBase > dateLecteur)
            {
                if (nbPCC_Result == string.Empty && nbPCC_Ceps != string.Empty)
                {
                    action = TypeAction.Demander;
                }
            }
            else if (dateBase == dateLecteur && nbPCC_Result == string.Empty && nbPCC_Ceps != string.Empty)
            {   // Mise a jour
                    action = TypeAction.Remplacer;
            }
            // False here means a stored match exists, not that the check failed;
            // AjouterBeneficiaires reads action only in this case.
            return false;
        }     

        /// <summary>
        /// Appends one beneficiary to the end of Table_Beneficiaires without checking for
        /// duplicates, so callers that update delete the old element first. The passed object is
        /// changed in place: character 16 becomes a line break in LIB_ETM and a '0' in the four
        /// GST_COD fields, which therefore must not be null.
        /// </summary>
        static void EnregistrerBeneficiaire(Beneficiaire benef)
        {
            // On reconstitue le caractere saut de ligne
            benef.DonneesProtegees.DonneesETM.LIB_ETM = benef.DonneesProtegees.DonneesETM.LIB_ETM.Replace(new string((char)16, 1), Environment.NewLine);
            // On remet les 0
            benef.DonneesFamille.InformationsFamille.GST_COD = benef.DonneesFamille.InformationsFamille.GST_COD.Replace((char)16, '0');
            benef.DonneesFamille.AccidentsTravail.GST_COD_AT1 = benef.DonneesFamille.AccidentsTravail.GST_COD_AT1.Replace((char)16, '0');
            benef.DonneesFamille.AccidentsTravail.GST_COD_AT2 = benef.DonneesFamille.AccidentsTravail.GST_COD_AT2.Replace((char)16, '0');
            benef.DonneesFamille.AccidentsTravail.GST_COD_AT3 = benef.DonneesFamille.AccidentsTravail.GST_COD_AT3.Replace((char)16, '0');

            // On recreer les objets nous permettant d'ecrire dans le XML
            resultat = new StringBuilder(5120);
            writer = XmlWriter.Create(resultat, settings);
            serialiseurBeneficiaires = new XmlSerializer(typeof(Beneficiaire));
            serialiseurBeneficiaires.Serialize(writer, benef, ns);
            // XPathNavigator.AppendChild with a string parses it as XML, which is why the
            // serializer output must be a single element without a declaration.
            XPathNavigator navRoot = BDD.CreateNavigator();
            XPathNodeIterator nodeIt = navRoot.Select(TableBeneficiaires);
            nodeIt.MoveNext();
            nodeIt.Current.AppendChild(resultat.ToString());
        }

        /// <summary>
        /// Adds one beneficiary through the batch path. Changes made to the passed object itself,
        /// such as the id set by the duplicate check, reach the caller; a record swapped into the
        /// array slot does not.
        /// </summary>
        public static bool AjouterBeneficiaire(ref Beneficiaire beneficiaire)
        {
            Beneficiaire[] benefs = new Beneficiaire[1];
            benefs[0] = beneficiaire;

            return AjouterBeneficiaires(ref benefs);
        }

        /// <summary>
        /// Merges incoming beneficiaries into the base in memory. Each one is checked against the
        /// stored records and sorted into new, keep, replace or ask. New ones are written at once
        /// and the ask list goes to the conflict form; then the slots of kept and replaced records
        /// are updated to what the base holds. Any exception is shown and gives false.
        /// </summary>
        public static bool AjouterBeneficiaires(ref Beneficiaire[] benefsLecteur)
        {
            if (initOK == true)
            {
                try
                {
                    // listMAJ gathers records needing the user's choice, listRemplacements and
                    // listConserver those already decided, and listForcerAjout those with no
                    // stored match.
                    ArrayList listMAJ, listRemplacements, listConserver, listForcerAjout;
                    listMAJ = new ArrayList();
                    listRemplacements = new ArrayList();
                    listConserver = new ArrayList();
                    listForcerAjout = new ArrayList();

                    for (int i = 0; i < benefsLecteur.Length; i++)
                    {
                        Beneficiaire benefBase = null;
                        TypeAction action = TypeAction.Aucune;
                        if (ControleDesDonneesBeneficiaire(ref benefsLecteur[i], ref benefBase, ref action) == false)
                        {
                            switch (action)
                            {
                                case TypeAction.Conserver:
                                    {
                                        MiseAJourConflictuelle MAJ_ObjetsConserves = new MiseAJourConflictuelle();
                                        MAJ_ObjetsConserves.objetBase = benefBase;
                                        MAJ_ObjetsConserves.objetLecteur = benefsLecteur[i];
                                        MAJ_ObjetsConserves.indexBenefsLecteur = i;
                                        listConserver.Add(MAJ_ObjetsConserves);
                                    }
                                    break;
                                case TypeAction.Demander:
                                    {
                                        MiseAJourConflictuelle MAJ_ObjetsADemander = new MiseAJourConflictuelle();
                                        MAJ_ObjetsADemander.objetBase = benefBase;
                                        MAJ_ObjetsADemander.objetLecteur = benefsLecteur[i];
                                        MAJ_ObjetsADemander.indexBenefsLecteur = i;
                                        listMAJ.Add(MAJ_ObjetsADemander);
                                    }
                                    break;
                                case TypeAction.Remplacer:
                                    {
                                        MiseAJourConflictuelle MAJ_ObjetsRemplacement = new MiseAJourConflictuelle();
                                        MAJ_ObjetsRemplacement.objetBase = benefBase;
                                        MAJ_ObjetsRemplacement.objetLecteur = benefsLecteur[i];
                                        MAJ_ObjetsRemplacement.indexBenefsLecteur = i;
                                        listRemplacements.Add(MAJ_ObjetsRemplacement);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A true result means nothing matched, and the record already carries
                            // a fresh id from the check.
                            listForcerAjout.Add(benefsLecteur[i]);
                        }
                    }

                    // New records are stored before the dialog opens, so they are in the base
                    // whatever the user chooses below.
                    foreach (Beneficiaire benef in listForcerAjout)
                    {
                        EnregistrerBeneficiaire(benef);
                    }

                    // The form receives the undecided list together with the keep and replace
                    // lists by reference, and the two loops below read those lists after the
                    // dialog closes.
                    if (listMAJ.Count > 0)
                    {
                        FormMiseAJourConflictuelle formMAJC = new FormMiseAJourConflictuelle();
                        formMAJC.InitializeView(listMAJ, ref listConserver, ref listRemplacements);
                        formMAJC.ShowDialog();
                    }
                    // For a kept record the caller's slot gets the stored version, so the caller
                    // works with what the base holds rather than what was read.
                    foreach (MiseAJourConflictuelle MAJ in listConserver)
                    {
                        benefsLecteur[MAJ.indexBenefsLecteur] = MAJ.objetBase as Beneficiaire;
                    }

                    // A replacement takes over the stored record's id; the old element is then
                    // deleted and the incoming one appended, so the record keeps the same id in
                    // the base.
                    foreach (MiseAJourConflictuelle MAJ in listRemplacements)
                    {
                        (MAJ.objetLecteur as Beneficiaire).id = (MAJ.objetBase as Beneficiaire).id;
                        SupprimerElementBDD(TypeObjetBDD.Beneficiaire, (MAJ.objetBase as Beneficiaire).id);
                        EnregistrerBeneficiaire(MAJ.objetLecteur as Beneficiaire);
                        benefsLecteur[MAJ.indexBenefsLecteur] = MAJ.objetLecteur as Beneficiaire;
                    }
                    // Returns true without saving; the caller must call Save to keep the merge.
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds a beneficiary by id in Table_Beneficiaires. An empty id or an unloaded base gives
        /// null. An id with no element fails on the missing node inside the try, which shows the
        /// exception and returns null.
        /// </summary>
        public static Beneficiaire LireBeneficiaire(string id)
        {
            if (initOK == true)
            {
                if (id == string.Empty)
                {
                    return null;
                }
                try
                {
                    XmlNode result = BDD.SelectSingleNode(TableBeneficiaires + @"/Beneficiaire[@id=" + LitteralXPath(id) + @"]");
                    TextReader reader = new StringReader(result.OuterXml);
                    return (serialiseurBeneficiaires.Deserialize(reader) as Beneficiaire);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Replaces a stored beneficiary found by the same key as the duplicate check, but matches
        /// the birth date only in the form given. No match returns false and changes nothing. It
        /// does not check initOK and does not save.
        /// </summary>
        public static bool ModifierBeneficiaire(Beneficiaire beneficiaire)
        {
            string requete = @"//Beneficiaire[DonneesBeneficiaire/InformationsBeneficiaire/@NOM_USG_BEN=" +
                        LitteralXPath(beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN) +
                                        @" and DonneesBeneficiaire/InformationsBeneficiaire/@PRM_USG_BEN=" +
                        LitteralXPath(beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN) +
                                        @" and DonneesBeneficiaire/InformationsBeneficiaire/@NAIS_BEN=" +
                        LitteralXPath(beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN) +
                                        @" and DonneesBeneficiaire/InformationsBeneficiaire/@BEN_RNG=" +
                        LitteralXPath(beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG) +
                                        @" and DonneesFamille/InformationsFamille/@NIR_ASS=" +
                        LitteralXPath(beneficiaire.DonneesFamille.InformationsFamille.NIR_ASS) +
                                        @" and DonneesFamille/InformationsFamille/@CLE_ASS=" +
                        LitteralXPath(beneficiaire.DonneesFamille.InformationsFamille.CLE_ASS) +
                                        @" and @BDD_ORIG_ENREG=" + LitteralXPath(beneficiaire.BDD_ORIG_ENREG) + @"]";
            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                return false;
            }
            // The lookup key has the same BDD_ORIG_ENREG term as the add check, so a manual copy
            // and the card record it was duplicated from are each replaced only by their own save.
            // The record keeps its id.
            beneficiaire.id = result.Attributes["id"].Value;

            SupprimerElementBDD(TypeObjetBDD.Beneficiaire, result.Attributes["id"].Value);
            EnregistrerBeneficiaire(beneficiaire);
            return true;
        }

        /// <summary>
        /// Searches the given document, which may be the open base or one loaded for import, but
        /// still needs the open base loaded, since otherwise it returns null. Name and NIR searches
        /// are upper-cased prefix matches, and Tous returns every beneficiary.
        /// </summary>
        public static Beneficiaire[] RechercherBeneficiaires(XmlDocument fichierBDD, ModeRecherche modeRecherche, string NOMouNIRouNJours)
        {
            if (initOK == true)
            {
                string requete = string.Empty;
                switch (modeRecherche)
                {
                    case ModeRecherche.Numero:
                        {
                            // starts-with is case sensitive, so upper-casing the input finds only
                            // values stored in upper case.
                            requete = @"//Beneficiaire[starts-with(DonneesFamille/InformationsFamille/@NIR_ASS," + 
                                                        LitteralXPath(NOMouNIRouNJours.ToUpper()) + @")]";
                        }
                        break;

                    case ModeRecherche.Nom:
                        {
                            requete = @"//Beneficiaire[starts-with(DonneesBeneficiaire/InformationsBeneficiaire/@NOM_USG_BEN," + 
                                LitteralXPath(NOMouNIRouNJours.ToUpper()) + @")]";
                        }
                        break;
                    case ModeRecherche.Tous:
                        {
                            requete = "//Beneficiaire";
                        }
                        break;
                    // Builds one equality test on DATE_ENREG per day, joined by or. For example, 3
                    // on 10 March gives tests for 10, 9 and 8 March, each in the current culture's
                    // short date format, so only records stored in that format match.
                    case ModeRecherche.NDerniersJours:
                        {
                            string condition = null;
                            // byte.Parse accepts 0 to 255. Text outside that range, or not a
                            // number, throws here, before the try, and the exception reaches the
                            // caller. Zero returns an empty array.
                            byte jours = byte.Parse(NOMouNIRouNJours);
                            if (jours == 0) { return new Beneficiaire[0] ;}

                            for (int i = 0; i < jours; i++)
                            {
                                TimeSpan temp = new TimeSpan(i, 0, 0, 0);
                                condition += @"DonneesConsultation/@DATE_ENREG=""" + DateTime.Now.Subtract(temp).ToShortDateString() + @"""";
                                if (i != (jours - 1)) { condition += " or "; }
                            }
                            requete = "//Beneficiaire[" + condition + @"]";
                        }
                        break;
                }
                try
                {
                    // Each match is deserialized on its own from its OuterXml, and the result
                    // array keeps document order.
                    XmlNodeList result = fichierBDD.SelectNodes(requete);
                    Beneficiaire[] beneficiaires = new Beneficiaire[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        TextReader reader = new StringReader(result[i].OuterXml);
                        beneficiaires[i] = serialiseurBeneficiaires.Deserialize(reader) as Beneficiaire;
                    }

                    return beneficiaires;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Same search, run on the open base.
        /// </summary>
        public static Beneficiaire[] RechercherBeneficiaires(ModeRecherche modeRecherche, string NOMouNIR)
        {
            return RechercherBeneficiaires(BDD, modeRecherche, NOMouNIR);
        }

        // Getter
        public static Mutuelle LireMutuelle(string id)
        {
            // Finds a mutual by id with the same rules as LireBeneficiaire: an empty id or no
            // loaded base gives null, and an unknown id ends in the catch with the exception
            // shown.
            if (initOK == true)
            {
                if (id == string.Empty)
                {
                    return null;
                }
                try
                {
                    XmlNode result = BDD.SelectSingleNode(TableMutuelles + @"/Mutuelle[@id=" + LitteralXPath(id) + @"]");
                    TextReader reader = new StringReader(result.OuterXml);
                    return (serialiseurMutuelles.Deserialize(reader) as Mutuelle);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        // -- Gestion d'un identifiant primaire
        static ulong GetUniqueIdMutuelle()
        {
            // Same counter scheme as the beneficiaries, on the idMutuelle attribute.
            XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
            string id = node.Attributes["idMutuelle"].Value;
            ulong result = ulong.Parse(id);
            result++;
            node.Attributes["idMutuelle"].Value = result.ToString();
            return result;
        }

        // Setter
        public static bool AjouterMutuelle(ref Mutuelle mutuelle)
        {
            // On teste si la celle-ci existe déjà
            string requete = @"//Mutuelle[@BDD_NUM_MUT=" + LitteralXPath(mutuelle.BDD_NUM_MUT) + @"]";

            // A mutual is identified by BDD_NUM_MUT alone. With no match it gets a new id, is
            // appended and returns true. With a match the user is asked, with No as the default
            // button. Yes replaces the stored one under its old id and returns true, No puts the
            // stored version into the ref parameter and returns false, and any other answer sets
            // it to null.
            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                mutuelle.id = (GetUniqueIdMutuelle()).ToString();   // On optient un identifiant unique pour le mettre dans le document
                EnregistrerMutuelle(mutuelle);              // On ajoute la Mutuelle a la fin du document XML
                return true;
            }
            else
            {
                MessageBoxButtons jeuxBoutons = MessageBoxButtons.YesNo;
                MessageBoxIcon icone = MessageBoxIcon.Warning;
                MessageBoxDefaultButton boutonParDefaut = MessageBoxDefaultButton.Button2;
                DialogResult res = MessageBox.Show("La mutuelle '" + mutuelle.BDD_NOM_MUT + "' (" + mutuelle.BDD_NUM_MUT +
                                    ") est déjà enregistrée dans la base.\n\nVoulez-vous la remplacer ?",
                                    "ConsulteurPdT - Mise à jour conflictuelle", jeuxBoutons, icone, boutonParDefaut);
                switch (res)
                {
                    case DialogResult.Yes:
                        mutuelle.id = result.Attributes["id"].Value;
                        SupprimerElementBDD(TypeObjetBDD.Mutuelle, (result.Attributes["id"].Value));
                        EnregistrerMutuelle(mutuelle);
                            return true;

                    case DialogResult.No:
                        mutuelle = LireMutuelle((result.Attributes["id"].Value));
                        return false;

                    case DialogResult.Cancel:
                    default:
                        mutuelle = null;
                        return false;
                }
            }
        }
        /// <summary>
        /// Appends a mutual to Table_Mutuelles the same way EnregistrerBeneficiaire does, without a
        /// duplicate check; callers delete the old element first when replacing. An exception is
        /// shown and gives false.
        /// </summary>
        private static bool EnregistrerMutuelle(Mutuelle mutuelle)
        {
            try
            {                
                // On recreer les objets nous permettant d'ecrire dans le XML
                resultat = new StringBuilder(5120);
                writer = XmlWriter.Create(resultat, settings);
                serialiseurMutuelles = new XmlSerializer(typeof(Mutuelle));
                serialiseurMutuelles.Serialize(writer, mutuelle, ns);

                // et on fait la sauvegarde...
                XPathNavigator navRoot = BDD.CreateNavigator();
                XPathNodeIterator nodeIt = navRoot.Select(TableMutuelles);
                nodeIt.MoveNext();
                nodeIt.Current.AppendChild(resultat.ToString());

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Replaces the mutual with the same BDD_NUM_MUT and keeps its id; false when none matches.
        /// Nothing is saved.
        /// </summary>
        public static bool ModifierMutuelle(Mutuelle mutuelle)
        {
            // Si elle n'existe pas, on ne fait rien. Sinon on la supprime et on en recree une identique avec les bons attributs
            string requete = @"//Mutuelle[@BDD_NUM_MUT=" + LitteralXPath(mutuelle.BDD_NUM_MUT) + @"]";

            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                return false;
            }
            mutuelle.id = result.Attributes["id"].Value;

            SupprimerElementBDD(TypeObjetBDD.Mutuelle, (result.Attributes["id"].Value));
            EnregistrerMutuelle(mutuelle);
            return true;
        }

        /// <summary>
        /// Number searches use the text as given, while name searches upper-case it first; since
        /// starts-with is case sensitive, names match only when stored in upper case.
        /// </summary>
        public static Mutuelle[] RechercherMutuelles(ModeRecherche modeRecherche, string NomOUNumero)
        {
            if (initOK == true)
            {
                string requete = string.Empty;
                switch (modeRecherche)
                {

                    case ModeRecherche.Numero:
                        {
                            requete = "//Mutuelle[starts-with(@BDD_NUM_MUT," + LitteralXPath(NomOUNumero) + ")]";
                        }
                        break;

                    case ModeRecherche.Nom:
                        {
                            requete = "//Mutuelle[starts-with(@BDD_NOM_MUT," + LitteralXPath(NomOUNumero.ToUpper()) + ")]";
                        }
                        break;
                    
                    case ModeRecherche.Tous:
                        {
                            requete = "//Mutuelle";
                        }
                        break;
                }
                try
                {
                    XmlNodeList result = BDD.SelectNodes(requete);
                    Mutuelle[] mutuelles = new Mutuelle[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        TextReader reader = new StringReader(result[i].OuterXml);
                        mutuelles[i] = serialiseurMutuelles.Deserialize(reader) as Mutuelle;
                    }
                    return mutuelles;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }

            return null;
        }

        // Getter
        public static Caisse LireCaisse(string id)
        {
            // Same lookup rules as LireMutuelle, in Table_Caisses.
            if (initOK == true)
            {
                if (id == string.Empty)
                {
                    return null;
                }
                try
                {
                    XmlNode result = BDD.SelectSingleNode(TableCaisses + @"/Caisse[@id=" + LitteralXPath(id) + @"]");
                    TextReader reader = new StringReader(result.OuterXml);
                    return (serialiseurCaisses.Deserialize(reader) as Caisse);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        // -- Gestion d'un identifiant primaire
        static ulong GetUniqueIdCaisse()
        {
            // Same counter scheme, on the idCaisse attribute.
            XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
            string id = node.Attributes["idCaisse"].Value;
            ulong result = ulong.Parse(id);
            result++;
            node.Attributes["idCaisse"].Value = result.ToString();
            return result;
        }

        // Setter
        public static bool AjouterCaisse(ref Caisse caisse)
        {
            // On teste si la celle-ci existe déjà
            string requete = @"//Caisse[@BDD_RGG_COD=" + LitteralXPath(caisse.BDD_RGG_COD) + @" and @" +
                                            @"BDD_RTT_CAI=" + LitteralXPath(caisse.BDD_RTT_CAI) + @" and @" +
                                            @"BDD_RTT_UGE=" + LitteralXPath(caisse.BDD_RTT_UGE) + @"]";

            // A fund is identified by its regime, fund and centre codes together; the add and the
            // user's choice follow the same rules as AjouterMutuelle.
            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                caisse.id = (GetUniqueIdCaisse()).ToString();   // On optient un identifiant unique pour le mettre dans le document
                EnregistrerCaisse(caisse);              // On ajoute la Caisse a la fin du document XML
                return true;
            }
            else
            {
                MessageBoxButtons jeuxBoutons = MessageBoxButtons.YesNo;
                MessageBoxIcon icone = MessageBoxIcon.Warning;
                MessageBoxDefaultButton boutonParDefaut = MessageBoxDefaultButton.Button2;
                DialogResult res = MessageBox.Show("La caisse '" + caisse.BDD_RGG_COD + " - " + caisse.BDD_RTT_CAI + " - " + caisse.BDD_RTT_UGE +
                                    "' est déjà enregistrée dans la base.\n\nVoulez-vous la remplacer ?",
                                    "ConsulteurPdT - Mise à jour conflictuelle", jeuxBoutons, icone, boutonParDefaut);
                switch (res)
                {
                    case DialogResult.Yes:
                        caisse.id = result.Attributes["id"].Value;
                        SupprimerElementBDD(TypeObjetBDD.Caisse, (result.Attributes["id"].Value));
                        EnregistrerCaisse(caisse);
                        return true;

                    case DialogResult.No:
                        caisse = LireCaisse((result.Attributes["id"].Value));
                        return false;

                    case DialogResult.Cancel:
                    default:
                        caisse = null;
                        return false;
                }
            }
        }
        /// <summary>
        /// Appends to Table_Caisses, the element name the 2.0 upgrade introduces, which is why a
        /// 2.0 base has its Table_Caisse renamed at load.
        /// </summary>
        private static bool EnregistrerCaisse(Caisse caisse)
        {
            try
            {
                // On recreer les objets nous permettant d'ecrire dans le XML
                resultat = new StringBuilder(5120);
                writer = XmlWriter.Create(resultat, settings);
                serialiseurCaisses = new XmlSerializer(typeof(Caisse));
                serialiseurCaisses.Serialize(writer, caisse, ns);

                // et on fait la sauvegarde...
                XPathNavigator navRoot = BDD.CreateNavigator();
                XPathNodeIterator nodeIt = navRoot.Select(TableCaisses);
                nodeIt.MoveNext();
                nodeIt.Current.AppendChild(resultat.ToString());

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Replaces the fund with the same three codes and keeps its id; false when none matches.
        /// </summary>
        public static bool ModifierCaisse(Caisse caisse)
        {
            // Si elle n'existe pas, on ne fait rien. Sinon on la supprime et on en recree une identique avec les bons attributs
            string requete = @"//Caisse[@BDD_RGG_COD=" + LitteralXPath(caisse.BDD_RGG_COD) + @" and @" +
                                @"BDD_RTT_CAI=" + LitteralXPath(caisse.BDD_RTT_CAI) + @" and @" +
                                @"BDD_RTT_UGE=" + LitteralXPath(caisse.BDD_RTT_UGE) + @"]";

            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                return false;
            }
            caisse.id = result.Attributes["id"].Value;

            SupprimerElementBDD(TypeObjetBDD.Caisse, (result.Attributes["id"].Value));
            EnregistrerCaisse(caisse);
            return true;
        }

        /// <summary>
        /// Lists each regime code once, for auto-completion. A Caisse is kept only when no earlier
        /// sibling has the same code, so codes 01, 01, 02 in that order give 01 and 02, ordered by
        /// the first occurrence of each.
        /// </summary>
        public static AutoCompleteStringCollection RechercherCaissesRegimes()
        {
            AutoCompleteStringCollection result = new AutoCompleteStringCollection();
            string requete = "//Table_Caisses/Caisse[not(@BDD_RGG_COD=preceding-sibling::Caisse/@BDD_RGG_COD)]/@BDD_RGG_COD";
            try
            {
                XmlNodeList list = BDD.SelectNodes(requete);
                for (int i = 0; i < list.Count; i++)
                {
                    result.Add(list[i].Value);
                }
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Number searches match all three codes as prefixes, and an empty prefix matches anything,
        /// so regime 01 with empty fund and centre codes lists every fund of regime 01. Only the
        /// centre code is upper-cased, and it must not be null in this mode, since ToUpper runs
        /// before the try.
        /// </summary>
        public static Caisse[] RechercherCaisses(ModeRecherche modeRecherche, string NomOUCodeRegime, string CodeCaisse, string CodeCentre)
        {
            if (initOK == true)
            {
                string requete = string.Empty;
                switch (modeRecherche)
                {

                    case ModeRecherche.Numero:
                        {
                            requete = @"//Caisse[starts-with(@BDD_RGG_COD," + LitteralXPath(NomOUCodeRegime) + @") and starts-with(@" +
                                                        @"BDD_RTT_CAI," + LitteralXPath(CodeCaisse) + @") and starts-with(@" +
                                                        @"BDD_RTT_UGE," + LitteralXPath(CodeCentre.ToUpper()) + @")]";
                        }
                        break;

                    case ModeRecherche.Nom:
                        {
                            // Name searches look at BDD_NOM_CAISSE with the upper-cased text.
                            requete = @"//Caisse[starts-with(@BDD_NOM_CAISSE," + LitteralXPath(NomOUCodeRegime.ToUpper()) + @")]";
                        }
                        break;

                    case ModeRecherche.Tous:
                        {
                            requete = "//Caisse";
                        }
                        break;
                }
                try
                {
                    XmlNodeList result = BDD.SelectNodes(requete);
                    Caisse[] caisses = new Caisse[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        TextReader reader = new StringReader(result[i].OuterXml);
                        caisses[i] = serialiseurCaisses.Deserialize(reader) as Caisse;
                    }
                    return caisses;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }

            return null;
        }

        // Setter
        static bool EnregistrerMedecin(Medecin medecin)
        {
            // Appends a doctor to Table_Medecins like the other Enregistrer methods; callers
            // delete any old element first when replacing.
            try
            {
                // On recreer les objets nous permettant d'ecrire dans le XML
                resultat = new StringBuilder(5120);
                writer = XmlWriter.Create(resultat, settings);
                serialiseurMedecins = new XmlSerializer(typeof(Medecin));
                serialiseurMedecins.Serialize(writer, medecin, ns);

                // et on fait la sauvegarde...
                XPathNavigator navRoot = BDD.CreateNavigator();
                XPathNodeIterator nodeIt = navRoot.Select(TableMedecins);
                nodeIt.MoveNext();
                nodeIt.Current.AppendChild(resultat.ToString());

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        // Getter
        public static Medecin LireMedecin(string id)
        {
            // Unlike the other readers, an unknown id returns null without showing anything,
            // because the missing node is checked before deserializing.
            if (initOK == true)
            {
                if (id == string.Empty)
                {
                    return null;
                }
                try
                {
                    XmlNode result = BDD.SelectSingleNode(TableMedecins + @"/Medecin[@id=" + LitteralXPath(id) + @"]");
                    if (result != null)
                    {
                        TextReader reader = new StringReader(result.OuterXml);
                        return (serialiseurMedecins.Deserialize(reader) as Medecin);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        // -- Gestion d'un identifiant primaire
        static ulong GetUniqueIdMedecin()
        {
            // Same counter scheme, on the idMedecin attribute.
            XmlNode node = BDD.SelectSingleNode(BaseConsulteurPlus);
            string id = node.Attributes["idMedecin"].Value;
            ulong result = ulong.Parse(id);
            result++;
            node.Attributes["idMedecin"].Value = result.ToString();
            return result;
        }

        // Setter
        public static bool AjouterMedecin(ref Medecin medecin)
        {
            // On teste si celui-ci existe déjà
            string requete = @"//Medecin[@BDD_NOM_MED=" + LitteralXPath(medecin.BDD_NOM_MED) + @" and @" +
                                            @"BDD_PRN_MED=" + LitteralXPath(medecin.BDD_PRN_MED) + @"]";

            // A doctor is identified by last and first name together, so a second doctor with the
            // same names is treated as the same one and leads to the replace question; the add and
            // the user's choice follow the same rules as AjouterMutuelle.
            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                medecin.id = (GetUniqueIdMedecin()).ToString();   // On optient un identifiant unique pour le mettre dans le document
                EnregistrerMedecin(medecin);              // On ajoute le Medecin a la fin du document XML
                return true;
            }
            else
            {
                MessageBoxButtons jeuxBoutons = MessageBoxButtons.YesNo;
                MessageBoxIcon icone = MessageBoxIcon.Warning;
                MessageBoxDefaultButton boutonParDefaut = MessageBoxDefaultButton.Button2;
                DialogResult res = MessageBox.Show("Le médecin '" + medecin.BDD_NOM_MED + " " + medecin.BDD_PRN_MED + "' est déjà présent dans la base.\n\nVoulez-vous le remplacer ?",
                                    "ConsulteurPdT - Mise à jour conflictuelle", jeuxBoutons, icone, boutonParDefaut);
                switch (res)
                {
                    case DialogResult.Yes:
                        medecin.id = result.Attributes["id"].Value;
                        SupprimerElementBDD(TypeObjetBDD.Medecin, (result.Attributes["id"].Value));
                        EnregistrerMedecin(medecin);
                        return true;

                    case DialogResult.No:
                        medecin = LireMedecin((result.Attributes["id"].Value));
                        return false;

                    case DialogResult.Cancel:
                    default:
                        medecin = null;
                        return false;
                }
            }
        }

        /// <summary>
        /// Replaces the doctor with the same last and first names and keeps its id; false when none
        /// matches.
        /// </summary>
        public static bool ModifierMedecin(Medecin medecin)
        {
            // S'il n'existe pas, on ne fait rien. Sinon on le supprime et on en recree un identique avec les bons attributs
            string requete = @"//Medecin[@BDD_NOM_MED=" + LitteralXPath(medecin.BDD_NOM_MED) + @" and @" +
                                @"BDD_PRN_MED=" + LitteralXPath(medecin.BDD_PRN_MED) + @"]";
            XmlNode result = BDD.SelectSingleNode(requete);
            if (result == null)
            {
                return false;
            }
            medecin.id = result.Attributes["id"].Value;

            SupprimerElementBDD(TypeObjetBDD.Medecin, (result.Attributes["id"].Value));
            EnregistrerMedecin(medecin);
            return true;
        }

        public static Medecin[] RechercherMedecins(ModeRecherche modeRecherche, string Nom)
        {
            if (initOK == true)
            {
                string requete = string.Empty;
                switch (modeRecherche)
                {

                    case ModeRecherche.Numero:
                        {
                            // Doctors have no number search, so this mode returns null, the same
                            // value an unloaded base gives.
                            return null;
                        }

                    case ModeRecherche.Nom:
                        {
                            requete = @"//Medecin[starts-with(@BDD_NOM_MED," + LitteralXPath(Nom.ToUpper()) + @")]";
                        }
                        break;

                    case ModeRecherche.Specialite:
                        {
                            // Specialty searches match the upper-cased text as a prefix of
                            // BDD_SPE_MED.
                            requete = @"//Medecin[starts-with(@BDD_SPE_MED," + LitteralXPath(Nom.ToUpper()) + @")]";
                        }
                        break;
                    case ModeRecherche.Tous:
                        {
                            requete = "//Medecin";
                        }
                        break;
                }
                try
                {
                    XmlNodeList result = BDD.SelectNodes(requete);
                    Medecin[] medecins = new Medecin[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        TextReader reader = new StringReader(result[i].OuterXml);
                        medecins[i] = serialiseurMedecins.Deserialize(reader) as Medecin;
                    }
                    return medecins;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }

            return null;
        }
        #endregion

        #endregion
    }
    #endregion
}
