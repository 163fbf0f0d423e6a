/*
 * Runs an external reader executable as a child process and turns the fixed-width files it leaves
 * in a temp folder into Beneficiaire and ConfigCarteVitale objects. InitFirstTime records the
 * executable path and port and hooks backgroundWorker_DoWork onto the shared BackgroundWorker.
 * Init then sets initOK, which LireCarteVitale and RetourDeVisite check before starting the
 * worker. The worker resolves the port through GetCurrentCOM and runs the executable, then retries
 * or stops according to its exit code; on success it parses the temp file with ParseCSP_V2 and
 * deletes it. LireConfiguration does the same synchronously for the reader's configuration record,
 * and the date helpers turn "dd/MM/yyyy" strings, including two sentinels, into DateTime values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Consulteur_PdT.KitIntegrateur
{
    /// <summary>
    /// Every member is static, so the process has one reader configuration, one worker and one temp
    /// file path, shared by all callers until DeInit resets them.
    /// </summary>
    internal static class AccesKitInteg
    {
        /// <summary>
        /// Set only by Init and cleared by DeInit; while it is false, LireCarteVitale,
        /// RetourDeVisite and DeInit do nothing and return false.
        /// </summary>
        private static bool initOK = false;
        /// <summary>
        /// The single worker used for card operations; its DoWork handler is attached in
        /// InitFirstTime and detached in DeInit.
        /// </summary>
        private static BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Path of the external executable, taken from the configuration in InitFirstTime; both the
        /// worker and LireConfiguration check File.Exists on it before each launch.
        /// </summary>
        private static string afpExecutable = string.Empty;
        /// <summary>
        /// Folder that receives the temp file; computed once when the class is first used and
        /// emptied by DeInit.
        /// </summary>
        private static string adpTemp = Path.Combine(FormGeneral.adpCommonApplicationData, FormGeneral.rdpTemp);
        /// <summary>
        /// Port name from the configuration or from Init; GetCurrentCOM matches it against the
        /// ports detected on the machine.
        /// </summary>
        private static string portName = string.Empty;
        /// <summary>
        /// Sentinel strings in "dd/MM/yyyy" shape; GetDate maps them to DateTime.MinValue and
        /// DateTime.MaxValue, and GetPrintableDate replaces either with dateExtremum for display.
        /// </summary>
        private const string dateMin = "00/00/0000";
        private const string dateMax = "99/99/9999";
        private const string dateExtremum = "...";
        /// <summary>
        /// Flag characters compared against one-character fields read from the files; ParseCSP_V1
        /// also writes them into flags that its layout does not carry.
        /// </summary>
        private const string tRUE = "O";
        private const string fALSE = "N";
        /// <summary>
        /// One file name shared by every operation: the executable writes it in adpTemp, the
        /// parsers read it, and SupprimerFichierTemp deletes it after a successful read.
        /// </summary>
        private static string rfpTempFileName = "TempFile.csp";
        /// <summary>
        /// Exposed through TDechBenef and TDechBenefAvecPS; nothing in this class reads these
        /// values itself.
        /// </summary>
        private const int tDechBenef = 2500;
        private const int tDechBenefAvecPS = 4000;
        /// <summary>
        /// Native export that writes the list of available ports into the caller's buffer, limited
        /// to i_StringMaxSize characters; LPStr marshals the StringBuilder as an ANSI string.
        /// GetPortsCOM wraps the call in a try/catch, so a missing or failing library leaves it
        /// with the registry alone.
        /// </summary>
        [DllImport("./SLoader/ActiveComPorts.dll", EntryPoint = "getPortComAvailable2", SetLastError = true)]
        private static extern bool getPortComAvailable2([MarshalAs(UnmanagedType.LPStr)] StringBuilder i_ComStrings, int i_StringMaxSize);

        #region Propriétés

        /// <summary>
        /// Read-only accessors for the constants and shared fields above, so other classes compare
        /// against the same sentinel dates and flag characters instead of repeating the literals.
        /// </summary>
        public static int TDechBenef
        {
            get { return AccesKitInteg.tDechBenef; }
        }

        public static int TDechBenefAvecPS
        {
            get { return AccesKitInteg.tDechBenefAvecPS; }
        }

        public static string FALSE
        {
            get { return AccesKitInteg.fALSE; }
        }

        public static string TRUE
        {
            get { return AccesKitInteg.tRUE; }
        }

        public static string DateMax
        {
            get { return AccesKitInteg.dateMax; }
        }

        public static string DateMin
        {
            get { return AccesKitInteg.dateMin; }
        }

        public static string DateExtremum
        {
            get { return AccesKitInteg.dateExtremum; }
        }

        /// <summary>
        /// Exposes the shared worker; the Beneficiaire array, or null, that backgroundWorker_DoWork
        /// stores in e.Result arrives through this worker's RunWorkerCompleted event.
        /// </summary>
        public static BackgroundWorker BackgroundWorker
        {
            get { return AccesKitInteg.backgroundWorker; }
        }

        /// <summary>
        /// True from a call to Init until the next DeInit.
        /// </summary>
        public static bool InitOK
        {
            get { return initOK; }
        }

        #endregion

        #region Méthodes utilitaires

        /// <summary>
        /// Expands a "dd/MM/yy" date into "dd/MM/yyyy" by choosing a century. A 10-character date
        /// is returned unchanged and an empty one stays empty, while a string shorter than 8
        /// characters makes Substring throw. The enfant flag decides whether the two-digit year may
        /// stay in the 2000s.
        /// </summary>
        public static string GetFullDate(string date, bool enfant)
        {
            if (date == string.Empty)
                return string.Empty;
            if (date.Length == 10)
                return date;
           
            // Tries the 2000s first: year digits "85" give "2085".
            string yyyy = "20" + date.Substring(6, 2);

            // A century that puts the date at or after the current moment is rejected and the year
            // falls back to the 1900s, so "2085" becomes "1985". An unparsable date gives
            // DateTime.MinValue from GetDate, which never passes this test.
            if (GetDate(date.Substring(0, 6) + yyyy) >= DateTime.Now)
            {
                yyyy = "19" + yyyy.Remove(0, 2);
                // For a non-child date, a 1900s year no more than 16 years before the current year
                // is pushed back to the 1800s. With "85", 1985 is kept once the current year is
                // more than 16 past it.
                if ((DateTime.Now.Year - int.Parse(yyyy)) <= 16 && !enfant)
                   yyyy = "18" + yyyy.Remove(0, 2);
            }
            else if (!enfant)
                yyyy = "19" + yyyy.Remove(0, 2);
          
            // When 20yy already lies in the past, a non-child date is still moved to 19yy, so only
            // enfant dates can end in the 2000s; day and month are kept from the first six
            // characters.
            return date.Substring(0, 6) + yyyy;
        }

        /// <summary>
        /// Display form of a date: either sentinel becomes dateExtremum, and anything else,
        /// including an empty string, is returned as it is.
        /// </summary>
        public static string GetPrintableDate(string date)
        {
            if (date == AccesKitInteg.DateMin
                || date == AccesKitInteg.DateMax)
            {
                return dateExtremum;
            }
            return date;
        }

        /// <summary>
        /// Converts "dd/MM/yyyy" into a DateTime by character position, not by culture parsing, so
        /// the separators are never checked.
        /// </summary>
        public static DateTime GetDate(string date)
        {
            // Special values are handled before parsing: the max sentinel gives DateTime.MaxValue,
            // the min sentinel DateTime.MinValue, and an empty string the current moment.
            switch (date)
            {
                case AccesKitInteg.dateMax:
                    return DateTime.MaxValue;
                case AccesKitInteg.dateMin:
                    return DateTime.MinValue;
                case "":
                    return DateTime.Now;
            }

            // Year from characters 6 to 9, month from 3 to 4 and day from 0 to 1.
            try
            {
                return new DateTime(int.Parse(date.Substring(6, 4)),
                                    int.Parse(date.Substring(3, 2)),
                                    int.Parse(date.Substring(0, 2)));
            }
            catch
            {
                // Any failure returns DateTime.MinValue, the same value as the min sentinel: null
                // input, a short string, non-digits, or an impossible day such as the 31st of a
                // 30-day month.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Same positional parse as GetDate, with hours from characters 0 to 1 and minutes from 3
        /// to 4 of heure; seconds are always 0. There are no sentinels here, and empty or malformed
        /// input in either argument returns DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTime(string date, string heure)
        {
            try
            {
                return new DateTime(int.Parse(date.Substring(6, 4)),
                                    int.Parse(date.Substring(3, 2)),
                                    int.Parse(date.Substring(0, 2)),
                                    int.Parse(heure.Substring(0, 2)),
                                    int.Parse(heure.Substring(3, 2)),
                                    0);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        #endregion

        #region Méthodes KitIntegrateur
        /// <summary>
        /// Prépare les données nécessaires au bon fonctionnement du lecteur
        /// </summary>
        public static void InitFirstTime(AppConfig appConfig)
        {
            // Only reads configuration values; initOK stays false, so Init must still be called
            // before a read can start.
            afpExecutable = appConfig.Lecteur_KitIntegrateur;
            portName = appConfig.Lecteur_NumeroDePort;
            // Hooks the worker's handler; DeInit removes it again.
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
        }


        /// <summary>
        /// Replaces the configured port and marks the reader ready. It does not check the port and
        /// always returns true; the port is only checked when GetCurrentCOM runs at the start of
        /// each operation.
        /// </summary>
        public static bool Init(string _portName)
        {
            portName = _portName;
            initOK = true;
            return true;
        }

        /// <summary>
        /// Runs on the worker thread, and e.Argument selects the reader operation. The loop
        /// relaunches the executable each time the user chooses to retry. Every exit path either
        /// stores a Beneficiaire array in e.Result or leaves it null.
        /// </summary>
        private static void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            TypeOperation enumOperation = (TypeOperation)e.Argument;
            int iRess;
            Process p;

            while (true)
            {
                // A new Process is built on each pass, because the previous one is closed once its
                // exit code has been read.
                p = new Process();

                p.StartInfo.FileName = afpExecutable;

                // Checked inside the loop, so a file removed between retries also ends the
                // operation with a message.
                if (!File.Exists(afpExecutable))
                {
                    MessageBox.Show("Impossible de trouver l'executable de déchargement." +
                    "\nVeuillez relancer l'application puis réessayer." +
                    "\n\nSi le problème persiste, veuillez contacter votre revendeur.",
                    "ConsulteurPdT - Erreur déchargement", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Resolved again on each pass, so a reader unplugged during a retry ends the loop
                // with the port message instead of launching the executable.
                string strCom = GetCurrentCOM();

                if (strCom == string.Empty)
                {
                    MessageBox.Show("Le port '" + portName
                    + "' n'existe plus. Veuillez reconfigurer votre lecteur depuis l'écran de paramétrage.", "ConsulteurPdT - Port inexistant");
                    e.Result = null;
                    return;
                }

                // Command line: the port, the quoted temp file path (the quotes keep spaces in
                // adpTemp together), and the string forms of the operation and of the silent mode,
                // separated by spaces.
                p.StartInfo.Arguments = strCom + " " + '\"' + Path.Combine(adpTemp, rfpTempFileName) + "\" " + enumOperation + " " + ModeOperation.SILENT;

                // WaitForExit blocks the worker thread until the executable ends; ExitCode has to
                // be read before Close releases the process.
                p.Start();
                p.WaitForExit();
                iRess = p.ExitCode;

                p.Close();

                switch (iRess)
                {
                    // Both success codes lead to parsing the temp file into e.Result and then
                    // deleting it. If parsing fails, ParseCSP_V2 shows the exception and returns
                    // null, and the file is deleted all the same.
                    case CodesRetour.OPERATION_OK:
                    case CodesRetour.OPERATION_WARNING:
                        e.Result = ParseCSP_V2(Path.Combine(adpTemp, rfpTempFileName));
                        SupprimerFichierTemp();
                        return;

                    // Exit code 6 leads to a retry prompt whose wording depends on the operation.
                    // For ENREGISTREMENT_DECHARGEMENT_V2 only a Yes continues the loop; for
                    // DECHARGEMENT_V2 only a No stops it. Any other operation reaches the continue
                    // below without a prompt.
                    case 6:

                        if (enumOperation == TypeOperation.ENREGISTREMENT_DECHARGEMENT_V2)
                        {
                            //Pas de carte insérée
                            if (MessageBox.Show("Aucune réponse du lecteur. Assurez-vous que votre lecteur est bien connecté," +
                            "\n insérez la carte Vitale et vérifiez que les données de la carte sont affichées." +
                            "\n\nVoulez-vous réessayer ?", "ConsulteurPdT - Pas de réponse du lecteur", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) != DialogResult.No)
                            {
                                continue;
                            }
                            e.Result = null;
                            return;
                        }
                        else if (enumOperation == TypeOperation.DECHARGEMENT_V2)
                        {
                            //Pas de fichier
                            if (MessageBox.Show("Aucune réponse du lecteur. Assurez-vous que votre lecteur est bien connecté et vérifiez que le lecteur affiche 'ATTENTE ORDRE'.",
                            "ConsulteurPdT - Pas de réponse du lecteur", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                            {
                                e.Result = null;
                                return;
                            }
                        }

                        continue;

                    // Exit code 64 asks the user to check the card; Yes relaunches the executable,
                    // and No ends with a null result.
                    case 64:
                        if (MessageBox.Show("Vérifiez que la carte Vitale est bien insérée dans le lecteur." +
                        "\n\nVoulez-vous réessayer ?", "ConsulteurPdT - Pas de carte Vitale", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) != DialogResult.No)
                        {
                            continue;
                        }
                        e.Result = null;
                        return;

                    // Exit code 80 ends without a retry, with a message saying the reader holds no
                    // data.
                    case 80:
                        MessageBox.Show("Votre lecteur ne contient aucune donnée à décharger.",
                        "ConsulteurPdT - Aucune donnée à décharger", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        e.Result = null;
                        return;

                    // Reported by the executable itself, after GetCurrentCOM had already accepted
                    // the port.
                    case CodesRetour.OPEN_PORT_ERROR:
                        MessageBox.Show("Le port '" + strCom +
                        "' n'existe pas. Veuillez reconfigurer votre lecteur depuis l'écran de paramétrage.", "ConsulteurPdT - Port inexistant");
                        e.Result = null;
                        return;

                    case CodesRetour.OLD_SOFTVERSION:
                        // Version du lecteur incompatible avec l'application.
                        MessageBox.Show("Version du lecteur incompatible avec l'application." +
                           "\n\nVous devez mettre à jour votre lecteur depuis l'écran de paramétrage.",
                           "ConsulteurPdT - Incompatibilité lecteur", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        e.Result = null;
                        return;

                    // Any unlisted exit code is shown as a number and ends the operation with a
                    // null result.
                    default:
                        MessageBox.Show("ERREUR #" + iRess);
                        e.Result = null;
                        return;
                }
            }

        }

        /// <summary>
        /// Reads the temp file as consecutive 2877-byte records and builds one Beneficiaire per
        /// record by cutting fields at fixed character offsets. The last field, ASS_ACT_EXP_B at
        /// offset 2866 with length 11, ends exactly at 2877. If opening, reading or slicing fails,
        /// the exception is shown and null is returned.
        /// </summary>
        private static Beneficiaire[] ParseCSP_V2(string pathFichier)
        {
            // Fields are padded with spaces or NUL characters, so both are trimmed from each end
            // of every slice.
            char[] trimC = new char[2] { ' ', '\0' };
            ushort tailleFichier = 0;

            try
            {
                // FileShare.None keeps other readers and writers out while parsing; the buffer
                // size equals one record.
                FileStream fs = new FileStream(pathFichier, FileMode.Open, FileAccess.Read, FileShare.None, 2877, FileOptions.SequentialScan);
                
                // Integer division: a 5800-byte file gives 2 records and the remaining 46 bytes
                // are ignored, while an empty file gives an empty array.
                tailleFichier = (ushort)(fs.Length / 2877);
                Beneficiaire[] bens = new Beneficiaire[tailleFichier];
                string s = null;
                byte[] b =  new byte[2877];
               
                for (int i = 0; i < tailleFichier; i++)
                {
                    s = null;
                    bens[i] = new Beneficiaire();

                    // Reads the next record into the reused buffer. The Substring offsets below
                    // are character positions, which match byte positions only when
                    // Encoding.Default decodes one byte per character.
                    fs.Read(b, 0, 2877);
                    
                    s = Encoding.Default.GetString(b);
                    
                    // Each record starts with the 10-character recording date at 0 and the
                    // 5-character time at 10; the family block begins at 15.
                    bens[i].DonneesConsultation.DATE_ENREG = s.Substring(0, 10).Trim(trimC);
                    bens[i].DonneesConsultation.HEURE_ENREG = s.Substring(10, 5).Trim(trimC);

                    bens[i].DonneesFamille.InformationsFamille.RGG_COD = s.Substring(15, 2).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.RGG_LIB = s.Substring(17, 83).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.NIR_ASS = s.Substring(100, 13).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.CLE_ASS = s.Substring(113, 2).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.GST_COD = s.Substring(115, 2).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.RTT_CAI = s.Substring(117, 3).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.RTT_UGE = s.Substring(120, 4).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.FLAG_LIB_MIG = s.Substring(124, 1).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.LIB_MIG = s.Substring(125, 60).Trim(trimC);

                    bens[i].DonneesFamille.NomPatronymique.FLAG_NOM_PAT = s.Substring(185, 1).Trim(trimC);
                    bens[i].DonneesFamille.NomPatronymique.NOM_PAT = s.Substring(186, 27).Trim(trimC);


                    // Five address lines, each a 1-character flag followed by 32 characters, so
                    // each line starts 33 after the previous one: 213, 246, 279, 312, 345.
                    bens[i].DonneesFamille.Adresse.FLAG_ADR_LN1 = s.Substring(213, 1).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.ADR_LN1 = s.Substring(214, 32).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.FLAG_ADR_LN2 = s.Substring(246, 1).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.ADR_LN2 = s.Substring(247, 32).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.FLAG_ADR_LN3 = s.Substring(279, 1).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.ADR_LN3 = s.Substring(280, 32).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.FLAG_ADR_LN4 = s.Substring(312, 1).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.ADR_LN4 = s.Substring(313, 32).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.FLAG_ADR_LN5 = s.Substring(345, 1).Trim(trimC);
                    bens[i].DonneesFamille.Adresse.ADR_LN5 = s.Substring(346, 32).Trim(trimC);

                    // Three entries of 21 characters each (flag 1, ORG_GE 9, GST_COD 2, IDT 9),
                    // starting at 378, 399 and 420.
                    bens[i].DonneesFamille.AccidentsTravail.FLAG_AT1 = s.Substring(378, 1).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.ORG_GE1 = s.Substring(379, 9).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.GST_COD_AT1 = s.Substring(388, 2).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.IDT_AT1 = s.Substring(390, 9).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.FLAG_AT2 = s.Substring(399, 1).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.ORG_GE2 = s.Substring(400, 9).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.GST_COD_AT2 = s.Substring(409, 2).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.IDT_AT2 = s.Substring(411, 9).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.FLAG_AT3 = s.Substring(420, 1).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.ORG_GE3 = s.Substring(421, 9).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.GST_COD_AT3 = s.Substring(430, 2).Trim(trimC);
                    bens[i].DonneesFamille.AccidentsTravail.IDT_AT3 = s.Substring(432, 9).Trim(trimC);

                    bens[i].DonneesFamille.DonneesCarteVitale.NUM_CV = s.Substring(441, 9).Trim(trimC);
                    bens[i].DonneesFamille.DonneesCarteVitale.TYP_CV = s.Substring(450, 8).Trim(trimC);
                    bens[i].DonneesFamille.DonneesCarteVitale.FLAG_FDV_CRT = s.Substring(458, 1).Trim(trimC);
                    bens[i].DonneesFamille.DonneesCarteVitale.FDV_CRT = s.Substring(459, 10).Trim(trimC);
                    bens[i].DonneesFamille.DonneesCarteVitale.DAT_OP = s.Substring(469, 10).Trim(trimC);

                    bens[i].DonneesFamille.ServiceAMOFamille.FLAG_SEF = s.Substring(479, 1).Trim(trimC);
                    bens[i].DonneesFamille.ServiceAMOFamille.LIB_COD_SEF = s.Substring(480, 21).Trim(trimC);
                    bens[i].DonneesFamille.ServiceAMOFamille.FLAG_DATE_SEF = s.Substring(501, 1).Trim(trimC);
                    bens[i].DonneesFamille.ServiceAMOFamille.DEB_SEF = s.Substring(502, 10).Trim(trimC);
                    bens[i].DonneesFamille.ServiceAMOFamille.FIN_SEF = s.Substring(512, 10).Trim(trimC);

                    bens[i].DonneesExperimentationsEuropeennesFamille.FLAG_EXP_F = s.Substring(522, 1).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F = s.Substring(523, 4).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F = s.Substring(527, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F = s.Substring(537, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F = s.Substring(547, 3).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F = s.Substring(550, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F = s.Substring(560, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F = s.Substring(570, 11).Trim(trimC);

                    // The family European block before this spans 59 characters (522 to 580), so
                    // the insured block starts at 581.
                    bens[i].DonnesAssure.FLAG_DON_ASS = s.Substring(581, 1).Trim(trimC);
                    bens[i].DonnesAssure.NOM_USG_ASS = s.Substring(582, 25).Trim(trimC);
                    bens[i].DonnesAssure.PRM_USG_ASS = s.Substring(607, 15).Trim(trimC);
                    bens[i].DonnesAssure.NAIS_ASS = s.Substring(622, 10).Trim(trimC);
                    bens[i].DonnesAssure.FLAG_SIE_ASS = s.Substring(632, 1).Trim(trimC);
                    bens[i].DonnesAssure.RNG_ASS = s.Substring(633, 1).Trim(trimC);

                    // Beneficiary block; the three DAMO date pairs start 20 apart (780, 800, 820),
                    // each a 10-character start followed by a 10-character end.
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = s.Substring(634, 25).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = s.Substring(659, 15).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = s.Substring(674, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.FLAG_SIE_BEN = s.Substring(684, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG = s.Substring(685, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT = s.Substring(686, 45).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.FLAG_ZONE = s.Substring(731, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG = s.Substring(732, 47).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO = s.Substring(779, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 = s.Substring(780, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 = s.Substring(790, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 = s.Substring(800, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2 = s.Substring(810, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 = s.Substring(820, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3 = s.Substring(830, 10).Trim(trimC);

                    // The DCMU and DAMC groups are each a 1-character count followed by three
                    // start and end pairs of 10 characters, 61 characters per group (924 to 984
                    // and 985 to 1045); ADH_NUM follows at 1046.
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = s.Substring(840, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT = s.Substring(841, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.FLAG_CMU = s.Substring(851, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.LIB_CMU = s.Substring(852, 72).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.NB_DRT_CMU = s.Substring(924, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 = s.Substring(925, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 = s.Substring(935, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 = s.Substring(945, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2 = s.Substring(955, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 = s.Substring(965, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3 = s.Substring(975, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.NB_DRT_AMC = s.Substring(985, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 = s.Substring(986, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 = s.Substring(996, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 = s.Substring(1006, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 = s.Substring(1016, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 = s.Substring(1026, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3 = s.Substring(1036, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.ADH_NUM = s.Substring(1046, 8).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE1 = s.Substring(1054, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CONV0 = s.Substring(1055, 2).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT0 = s.Substring(1057, 3).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE2 = s.Substring(1060, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CONV1 = s.Substring(1061, 2).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CONV2 = s.Substring(1063, 2).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT1 = s.Substring(1065, 3).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT2 = s.Substring(1068, 3).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT3 = s.Substring(1071, 3).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT4 = s.Substring(1074, 3).Trim(trimC); 
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE_AUTRE = s.Substring(1077, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.CPL_EDI = s.Substring(1078, 17).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.EDI_TYP = s.Substring(1095, 1).Trim(trimC); 


                    bens[i].DonneesBeneficiaire.NIRCertifie.FLAG_NIR_CER = s.Substring(1096, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.NIRCertifie.NIR_CER = s.Substring(1097, 13).Trim(trimC);
                    bens[i].DonneesBeneficiaire.NIRCertifie.CLE_CER = s.Substring(1110, 2).Trim(trimC);
                    bens[i].DonneesBeneficiaire.NIRCertifie.FLAG_DAT_CER = s.Substring(1112, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.NIRCertifie.DAT_CER = s.Substring(1113, 10).Trim(trimC);
                    
                    bens[i].DonneesBeneficiaire.MedecinTraitant.TRA_DEC = s.Substring(1123, 53).Trim(trimC);

                    // Seven ETM periods of 25 characters each (start 10, end 10, COD_ALD 1,
                    // COD_SITU 4) run from 1177 to 1351, followed by the 1200-character LIB_ETM up
                    // to 2551.
                    bens[i].DonneesProtegees.DonneesETM.NB_PER_CC = s.Substring(1176, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_1 = s.Substring(1177, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_1 = s.Substring(1187, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_1 = s.Substring(1197, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_1 = s.Substring(1198, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_2 = s.Substring(1202, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_2 = s.Substring(1212, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_2 = s.Substring(1222, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_2 = s.Substring(1223, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_3 = s.Substring(1227, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_3 = s.Substring(1237, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_3 = s.Substring(1247, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_3 = s.Substring(1248, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_4 = s.Substring(1252, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_4 = s.Substring(1262, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_4 = s.Substring(1272, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_4 = s.Substring(1273, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_5 = s.Substring(1277, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_5 = s.Substring(1287, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_5 = s.Substring(1297, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_5 = s.Substring(1298, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_6 = s.Substring(1302, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_6 = s.Substring(1312, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_6 = s.Substring(1322, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_6 = s.Substring(1323, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_7 = s.Substring(1327, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_7 = s.Substring(1337, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_7 = s.Substring(1347, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_7 = s.Substring(1348, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.LIB_ETM = s.Substring(1352, 1200).Trim(trimC);

                    // Eight 1-character GAR_EFF flags occupy 2553 to 2560, between FLAG_DON_COMP
                    // at 2552 and IND_TRT at 2561.
                    bens[i].DonneesProtegees.DonneesConfidentielles.FLAG_DON_COMP = s.Substring(2552, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 = s.Substring(2553, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 = s.Substring(2554, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 = s.Substring(2555, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 = s.Substring(2556, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 = s.Substring(2557, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 = s.Substring(2558, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 = s.Substring(2559, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 = s.Substring(2560, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.IND_TRT = s.Substring(2561, 112).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.TYP_SER = s.Substring(2673, 36).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.SER_ASS = s.Substring(2709, 17).Trim(trimC);   
                    bens[i].DonneesProtegees.DonneesConfidentielles.IND_STS = s.Substring(2726, 25).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.ROU_FLX = s.Substring(2751, 44).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.IDT_HOT = s.Substring(2795, 3).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.NOM_DOM = s.Substring(2798, 20).Trim(trimC);

                    // Final block; its last field ends at 2877, the record length used above.
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FLAG_EXP_B = s.Substring(2818, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B = s.Substring(2819, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B = s.Substring(2823, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B = s.Substring(2833, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B = s.Substring(2843, 3).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B = s.Substring(2846, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B = s.Substring(2856, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B = s.Substring(2866, 11).Trim(trimC);
                }
                fs.Close();
                return bens;
            }
            catch (Exception e)
            {
                // Any error shows the full exception text and returns null, so the caller never
                // gets a partly filled array.
                MessageBox.Show(e.ToString());
                return null;
            }
        }


        /// <summary>
        /// Older layout of 2761 bytes per record, read into the same Beneficiaire shape. Fields
        /// this layout lacks get constants or values derived from other fields, and extra address
        /// and phone fields go into the BDD_ properties. Its last field, the third phone slot at
        /// 2751 with length 10, ends at 2761.
        /// </summary>
        public static Beneficiaire[] ParseCSP_V1(string pathFichier)
        {
            char[] trimC = new char[2] { ' ', '\0' };
            ushort tailleFichier = 0;

            try
            {
                FileStream fs = new FileStream(pathFichier, FileMode.Open, FileAccess.Read, FileShare.None, 2761, FileOptions.SequentialScan);
                // Same truncating record count as ParseCSP_V2, with 2761 as the divisor.
                tailleFichier = (ushort)(fs.Length / 2761);
                Beneficiaire[] bens = new Beneficiaire[tailleFichier];
                string s = null;
                byte[] b = new byte[2761];

                for (int i = 0; i < tailleFichier; i++)
                {
                    s = null;
                    bens[i] = new Beneficiaire();

                    fs.Read(b, 0, 2761);

                    s = Encoding.Default.GetString(b);

                    // The first 96 characters of each record are skipped; the recording date
                    // starts at 96.
                    bens[i].DonneesConsultation.DATE_ENREG = s.Substring(96, 10).Trim(trimC);
                    bens[i].DonneesConsultation.HEURE_ENREG = s.Substring(106, 5).Trim(trimC);

                    bens[i].DonneesFamille.InformationsFamille.RGG_COD = s.Substring(111, 2).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.RGG_LIB = s.Substring(113, 83).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.NIR_ASS = s.Substring(196, 13).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.CLE_ASS = s.Substring(209, 2).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.GST_COD = s.Substring(211, 2).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.RTT_CAI = s.Substring(213, 3).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.RTT_UGE = s.Substring(216, 4).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.FLAG_LIB_MIG = s.Substring(220, 1).Trim(trimC);
                    bens[i].DonneesFamille.InformationsFamille.LIB_MIG = s.Substring(221, 53).Trim(trimC);

                    // When FLAG_EXP_F equals TRUE, the form number becomes the fixed "E112"
                    // instead of the 3 characters read at 275, and the type is always a fixed
                    // text.
                    bens[i].DonneesExperimentationsEuropeennesFamille.FLAG_EXP_F = s.Substring(274, 1).Trim(trimC);  
                    bens[i].DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F = bens[i].DonneesExperimentationsEuropeennesFamille.FLAG_EXP_F == AccesKitInteg.TRUE ? "E112" : s.Substring(275, 3).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F = "TRANSCARDS";
                    bens[i].DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F = s.Substring(278, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F = s.Substring(288, 3).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F = s.Substring(291, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F = s.Substring(301, 10).Trim(trimC);
                    bens[i].DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F = s.Substring(311, 11).Trim(trimC);
      
                    
                    // No flag is read for the insured or beneficiary blocks, so FLAG_DON_ASS,
                    // FLAG_SIE_ASS and FLAG_SIE_BEN are always set to TRUE.
                    bens[i].DonnesAssure.FLAG_DON_ASS = AccesKitInteg.TRUE;
                    bens[i].DonnesAssure.NOM_USG_ASS = s.Substring(322, 25).Trim(trimC);
                    bens[i].DonnesAssure.PRM_USG_ASS = s.Substring(347, 15).Trim(trimC);
                    bens[i].DonnesAssure.NAIS_ASS = s.Substring(362, 10).Trim(trimC);
                    bens[i].DonnesAssure.FLAG_SIE_ASS = AccesKitInteg.TRUE;
                    bens[i].DonnesAssure.RNG_ASS = s.Substring(372, 1).Trim(trimC);

                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = s.Substring(373, 25).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = s.Substring(398, 15).Trim(trimC);
                    // After trimming, Remove(6, 2) drops the characters at positions 6 and 7,
                    // turning "dd/MM/19yy" into "dd/MM/yy", the short form that GetFullDate
                    // expands. A blank birth date trims to an empty string; Remove then throws and
                    // the whole parse returns null.
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = s.Substring(413, 10).Trim(trimC).Remove(6,2);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.FLAG_SIE_BEN = AccesKitInteg.TRUE;
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG = s.Substring(423, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT = s.Substring(424, 45).Trim(trimC);

                    // NUM_AMC_MUT is 8 characters here, against 10 in ParseCSP_V2; whether it is
                    // empty later decides TYP_COMP.
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT = s.Substring(469, 8).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.FLAG_CMU = s.Substring(477, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.LIB_CMU = s.Substring(478, 86).Trim(trimC);

                    // Fields come in a different order from ParseCSP_V2: the guarantee flags come
                    // before the zone and AMO rights, and the European block comes before the ETM
                    // data.
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 = s.Substring(564, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 = s.Substring(565, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 = s.Substring(566, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 = s.Substring(567, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 = s.Substring(568, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 = s.Substring(569, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 = s.Substring(570, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 = s.Substring(571, 1).Trim(trimC);

                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.FLAG_ZONE = s.Substring(572, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG = s.Substring(573, 47).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO = s.Substring(620, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 = s.Substring(621, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 = s.Substring(631, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 = s.Substring(641, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2 = s.Substring(651, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 = s.Substring(661, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3 = s.Substring(671, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.NB_DRT_AMC = s.Substring(681, 1).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 = s.Substring(682, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 = s.Substring(692, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 = s.Substring(702, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 = s.Substring(712, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 = s.Substring(722, 10).Trim(trimC);
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3 = s.Substring(732, 10).Trim(trimC);

                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FLAG_EXP_B = s.Substring(742, 1).Trim(trimC);
                    // Same substitution as in the family block: a TRUE flag gives "E112", and the
                    // type is fixed.
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B = bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FLAG_EXP_B == AccesKitInteg.TRUE ? "E112"  :s.Substring(743, 3).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B = "NETLINK";
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B = s.Substring(746, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B = s.Substring(756, 3).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B = s.Substring(759, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B = s.Substring(769, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B = s.Substring(779, 11).Trim(trimC);

                    // Only five ETM periods of 25 characters (791 to 915) exist in this layout;
                    // periods 6 and 7 are left unset.
                    bens[i].DonneesProtegees.DonneesETM.NB_PER_CC = s.Substring(790, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_1 = s.Substring(791, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_1 = s.Substring(801, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_1 = s.Substring(811, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_1 = s.Substring(812, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_2 = s.Substring(816, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_2 = s.Substring(826, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_2 = s.Substring(836, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_2 = s.Substring(837, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_3 = s.Substring(841, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_3 = s.Substring(851, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_3 = s.Substring(861, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_3 = s.Substring(862, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_4 = s.Substring(866, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_4 = s.Substring(876, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_4 = s.Substring(886, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_4 = s.Substring(887, 4).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_DEB_5 = s.Substring(891, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.CC_FIN_5 = s.Substring(901, 10).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_ALD_5 = s.Substring(911, 1).Trim(trimC);
                    bens[i].DonneesProtegees.DonneesETM.COD_SITU_5 = s.Substring(912, 4).Trim(trimC);
                    // LIB_ETM is read with 1700 characters here, 500 more than ParseCSP_V2 reads.
                    bens[i].DonneesProtegees.DonneesETM.LIB_ETM = s.Substring(916, 1700).Trim(trimC);

                    // A text longer than 1200 characters after trimming is replaced by a fixed
                    // notice, so the stored text fits the 1200 characters of the newer layout;
                    // texts of 1200 characters or fewer are kept.
                    if (bens[i].DonneesProtegees.DonneesETM.LIB_ETM.Length > 1200)
                    {
                        bens[i].DonneesProtegees.DonneesETM.LIB_ETM = "Libellé supprimé suite à la migration de votre base de données !" + Environment.NewLine +
                                                                    "Vous devez relire la carte pour récuperer de nouveau cette donnée.";
                    }

                    // Two 40-character address lines are joined with a newline; when both are
                    // blank the value is Environment.NewLine, not an empty string.
                    bens[i].BDD_ADR_BEN = s.Substring(2616, 40).Trim(trimC) + Environment.NewLine + s.Substring(2656, 40).Trim(trimC);
                    bens[i].BDD_CP_BEN = s.Substring(2696, 5).Trim(trimC);
                    bens[i].BDD_VILLE_BEN = s.Substring(2701, 30).Trim(trimC);
                    
                    // Three 10-character phone slots at 2731, 2741 and 2751; the last ends at
                    // 2761, the record length.
                    string tmpTel1 =  s.Substring(2731, 10).Trim(trimC);
                    string tmpTel2 = s.Substring(2741, 10).Trim(trimC);
                    string tmpTel3 = s.Substring(2751, 10).Trim(trimC);

                    // Blank slots are skipped, so the first two non-blank numbers fill TEL1 and
                    // TEL2. For example, slots ("", "A", "B") and ("A", "", "B") both give TEL1
                    // "A" and TEL2 "B". When all three are filled the third is dropped, and when
                    // only the third is filled it lands in TEL2 with TEL1 empty.
                    if (tmpTel1 != string.Empty)
                    {
                        bens[i].BDD_TEL1_BEN = tmpTel1;
                        if (tmpTel2 != string.Empty)
                        {
                            bens[i].BDD_TEL2_BEN = tmpTel2;
                        }
                        else
                        {
                            bens[i].BDD_TEL2_BEN = tmpTel3;
                        }
                    }
                    else
                    {
                        bens[i].BDD_TEL1_BEN = tmpTel2;
                        bens[i].BDD_TEL2_BEN = tmpTel3;
                    }

                    //V1 sans CDT
                    bens[i].DonneesBeneficiaire.DonnesComplementaires.NB_DRT_CMU = "0";
                    // TRA_DEC gets a fixed text because no field is read for it in this layout.
                    bens[i].DonneesBeneficiaire.MedecinTraitant.TRA_DEC = "Information inconnue";

                    // The complementary type is derived from whether a mutual number was read:
                    // empty gives TYP_COMP "0" with FLAG_DON_COMP TRUE, and any value gives "1"
                    // with FALSE.
                    if (bens[i].DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT == string.Empty)
                    {
                        bens[i].DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = "0";
                        bens[i].DonneesProtegees.DonneesConfidentielles.FLAG_DON_COMP = AccesKitInteg.TRUE;
                    }
                    else
                    {
                        bens[i].DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = "1";
                        bens[i].DonneesProtegees.DonneesConfidentielles.FLAG_DON_COMP = AccesKitInteg.FALSE;
                    }

                    // The card type is fixed, and DAT_OP copies the recording date read at offset
                    // 96.
                    bens[i].DonneesFamille.DonneesCarteVitale.TYP_CV = "Vitale 1";
                    bens[i].DonneesFamille.DonneesCarteVitale.DAT_OP = bens[i].DonneesConsultation.DATE_ENREG;

                }
                fs.Close();

                return bens;

            }
            catch (Exception e)
            {
                // As in ParseCSP_V2, the exception is shown and null is returned.
                MessageBox.Show(e.ToString());
                return null;
            }

           
        }
       
       
        /// <summary>
        /// Returns false without changing anything if Init was never called. Otherwise it detaches
        /// the worker handler, empties afpExecutable, adpTemp and portName, and clears initOK, so
        /// the read methods return false again.
        /// </summary>
        public static bool DeInit()
        {
            if (initOK)
            {
                // Removing a new delegate instance works because delegates compare by target and
                // method, so this unhooks the one added in InitFirstTime.
                backgroundWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
                afpExecutable = string.Empty;
                adpTemp = string.Empty;
                portName = string.Empty;
                initOK = false; 
                return true;
            }
            return false; 
        }
                     
        /// <summary>
        /// Lit une carte vitale en inspectant le port correspondant.
        /// </summary>
        public static bool LireCarteVitale()
        {
            // Starts the asynchronous card read and returns at once, so true only means the worker
            // was started. RunWorkerAsync throws InvalidOperationException if the worker is still
            // busy with a previous operation.
            if (initOK)
            {
                backgroundWorker.RunWorkerAsync(TypeOperation.ENREGISTREMENT_DECHARGEMENT_V2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as LireCarteVitale but starts DECHARGEMENT_V2, for which exit code 6 prompts about
        /// the reader's state instead of the card.
        /// </summary>
        public static bool RetourDeVisite()
        {
            if (initOK)
            {
                backgroundWorker.RunWorkerAsync(TypeOperation.DECHARGEMENT_V2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the shared temp file. File.Delete does not throw when the file is absent, so
        /// true is returned then too; false comes only when deletion throws.
        /// </summary>
        private static bool SupprimerFichierTemp()
        {
            try
            {
                File.Delete(Path.Combine(adpTemp, rfpTempFileName));
                return true;
            }
            catch 
            { 
                return false;
            }
        }
        
        /// <summary>
        /// Resolves the current port and warns on a version mismatch by default.
        /// </summary>
        public static ConfigCarteVitale LireConfiguration()
        {
            return LireConfiguration(GetCurrentCOM(), true);
        }

        public static ConfigCarteVitale LireConfiguration(bool warnIfDifferentVersion)
        {
            return LireConfiguration(GetCurrentCOM(), warnIfDifferentVersion);
        }

        /// <summary>
        /// Runs the executable synchronously on the calling thread with CONFIGURATION_V2 and parses
        /// its fixed-width reply. After a message it returns null on any failure. An incompatible
        /// reader version instead yields a non-null object whose NUM_VER_APP is "0000" and whose
        /// other fields are unset.
        /// </summary>
        public static ConfigCarteVitale LireConfiguration(string COM, bool warnIfDifferentVersion)
        {

            Process p = new Process();
            p.StartInfo.FileName = afpExecutable;

            if (!File.Exists(afpExecutable))
            {
                MessageBox.Show("Impossible de trouver l'executable de déchargement." +
                "\nVeuillez relancer l'application puis réessayer." +
                "\n\nSi le problème persiste, veuillez contacter votre revendeur.",
                "ConsulteurPdT - Erreur déchargement", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
          
            // An empty port is what GetCurrentCOM returns when the configured port is not among
            // the detected ones.
            if (COM == string.Empty)
            {
                MessageBox.Show("Le port '" + COM
                + "' n'existe plus. Veuillez reconfigurer votre lecteur depuis l'écran de paramétrage.", "ConsulteurPdT - Port inexistant");
                return null;
            }
        
            p.StartInfo.Arguments = COM + " " + '\"' + Path.Combine(adpTemp, rfpTempFileName) + "\" " + TypeOperation.CONFIGURATION_V2 + " " + ModeOperation.SILENT;

            p.Start();
            p.WaitForExit();
            int iRess = p.ExitCode;

            p.Close();
                    
            switch (iRess)
            {
                // warnIfDifferentVersion only controls the message; the "0000" object is returned
                // either way.
                case CodesRetour.OLD_SOFTVERSION:
                    // Version du lecteur incompatible avec l'application.
                    if (warnIfDifferentVersion)
                    {
                        MessageBox.Show("Version du lecteur incompatible avec l'application." +
                        "\n\nVous devez mettre à jour votre lecteur depuis l'écran de paramétrage.",
                        "ConsulteurPdT - Incompatibilité lecteur", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    ConfigCarteVitale ccvT = new ConfigCarteVitale();
                    ccvT.NUM_VER_APP = "0000";
                    return ccvT;
                
                case CodesRetour.OPEN_PORT_ERROR:
                    MessageBox.Show("Le port '" + COM
                    + "' n'existe pas. Veuillez reconfigurer votre lecteur depuis l'écran de paramétrage.", "ConsulteurPdT - Port inexistant");
                    return null;

                // Exit code 83 ends the call with a message and no retry, unlike the prompting
                // loop in backgroundWorker_DoWork.
                case 83:
                    MessageBox.Show("Aucune réponse du lecteur. Assurez-vous que votre lecteur est bien connecté et vérifiez que le lecteur affiche 'ATTENTE ORDRE'.", "ConsulteurPdT - Pas de réponse du lecteur", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;

                case CodesRetour.OPERATION_OK:
                case CodesRetour.OPERATION_WARNING:
                    // OPERATION_OK
                    StreamReader sr = null;

                    string strPathFichierTemp = Path.Combine(adpTemp, rfpTempFileName);

                    ConfigCarteVitale ccv = new ConfigCarteVitale();

                    try
                    {
                        // A success code with no temp file still fails: the user gets a message
                        // and the caller gets null.
                        if (!File.Exists(strPathFichierTemp))
                        {
                            MessageBox.Show("L'opération a échoué : impossible de lire le fichier temporaire de configuration.\n\nVeuillez contacter votre revendeur.");
                            return null;
                        }

                        sr = new StreamReader(strPathFichierTemp);

                        string Retour_Configuration = sr.ReadToEnd();

                        // Fixed-width layout whose trailing comments give each field's end offset;
                        // the last field, PRM_PS, ends at 166. A shorter file makes Substring
                        // throw, and the catch below turns that into a null result.
                        ccv.NOM_APP = Retour_Configuration.Substring(0, 32).Trim(); // 32
                        ccv.NUM_VER_OS = Retour_Configuration.Substring(32, 4).Trim(); // 36
                        ccv.NUM_VER_APP = Retour_Configuration.Substring(36, 4).Trim(); // 40
                        ccv.CRC_APP = Retour_Configuration.Substring(40, 4).Trim(); // 44
                        ccv.DATE_APP = Retour_Configuration.Substring(44, 8).Trim(); // 52
                        ccv.HEURE_APP = Retour_Configuration.Substring(52, 4).Trim(); // 56
                        ccv.NUM_SER_LECT = Retour_Configuration.Substring(56, 10).Trim(); // 66
                        ccv.NBR_ENR = Retour_Configuration.Substring(66, 3).Trim(); // 69
                        ccv.FLAG_PS = Retour_Configuration.Substring(69, 1).Trim(); // 70
                        ccv.ID_NAT = Retour_Configuration.Substring(70, 30).Trim(); //100
                        ccv.CIV_PS = Retour_Configuration.Substring(100, 12).Trim(); //112
                        ccv.NOM_PS = Retour_Configuration.Substring(112, 27).Trim(); //139
                        ccv.PRM_PS = Retour_Configuration.Substring(139, 27).Trim(); //166

                        sr.Close();
                        SupprimerFichierTemp();
                        return ccv;

                    }
                    catch (Exception e)
                    {
                        // Anomalie lors du transfert des données
                        MessageBox.Show(e.ToString());
                        // The temp file is deleted here only if the reader had been opened; a
                        // failure before that point leaves it in place.
                        if (sr != null)
                        {
                            sr.Close();
                            SupprimerFichierTemp();
                        }
                        return null;

                    }

                // Other codes are shown with a CONFIG prefix, which sets them apart from the
                // worker's "ERREUR #" messages.
                default: // ERREUR #   
                    MessageBox.Show("CONFIG ERREUR #" + iRess);
                    return null;
            }
        }
            
        /// <summary>
        /// Reads up to taille characters from the reader's current position and returns them with
        /// whitespace trimmed; index is given to ReadBlock as the offset within the buffer, not
        /// within the file.
        /// </summary>
        internal static string LireChamp(StreamReader fichier, int index, int taille)
        {
            char[] buffer = new char[taille];
            fichier.ReadBlock(buffer, index, taille);
            return new string(buffer).Trim();
        }
        #endregion

        #region Méthodes divers
        /// <summary>
        /// Returns the configured port only if it appears among the detected ports, and an empty
        /// string otherwise. When detection finds no ports at all, the configured port is returned
        /// unchecked, and the executable's own exit code then reports whether it opens. Entries can
        /// be null, hence the null test.
        /// </summary>
        public static string GetCurrentCOM()
        {
            StrCOM[] comList = GetPortsCOM();
            if (comList.Length == 0)
            {
                return portName;
            }
            foreach (StrCOM com in comList)
            {
                if (com != null && com.sPort == portName)
                {
                    return com.sPort;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the port list from two sources: pairs returned by the native DLL and the usbser
        /// driver's device list in the registry. The array is sized for both sources together and
        /// duplicates are not counted, so trailing slots can stay null. Returns an empty array when
        /// neither source is available or when any step throws.
        /// </summary>
        public static StrCOM[] GetPortsCOM()
        {
            try
            {
                ushort nbreComPorts = 0;
                StringBuilder portsDll = new StringBuilder(1024);
                bool portsDllOK = false;
                bool doublon = false;

                try
                {
                    // The DLL fills portsDll as "description|number|description|number…". If the
                    // call fails, portsDllOK stays false and only the registry is used.
                    portsDllOK = getPortComAvailable2(portsDll, portsDll.Capacity);
                }
                catch { }

                // Opened whether or not the DLL call worked; a null key means no usbser devices
                // are listed.
                RegistryKey cleUsbser = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\usbser\Enum");
                string[] sComList = portsDll.ToString().Split('|');

                // Size is the number of DLL pairs plus the registry Count. For example, "X|3|Y|4"
                // splits into 4 parts, or 2 pairs, so with a Count of 1 the array has 3 slots. An
                // empty DLL string splits into one part and gives 0 pairs.
                StrCOM[] strCom = new StrCOM[((sComList.Length / 2) + (cleUsbser == null ? 0 : System.Convert.ToInt32(cleUsbser.GetValue("Count"))))];//Taille du tableau des ports 
                if (portsDllOK)
                {
                    for (int i = 0; i < (sComList.Length / 2); ++i)//Recherches :      
                    {
                        //Recherche des COM coté USB - appel du DLL
                        strCom[nbreComPorts] = new StrCOM();
                        // Even positions hold descriptions and odd positions port numbers, which
                        // get the "COM" prefix: ("X", "3") becomes port "COM3".
                        strCom[nbreComPorts].sDescription = sComList[2 * i];
                        strCom[nbreComPorts].sPort = "COM" + sComList[2 * i + 1];
                        //Condition ou l'on verifie si des ports ne se repete pas
                        for (ushort j = 0; j < nbreComPorts; ++j)
                        {
                            if (strCom[nbreComPorts].sPort == strCom[j].sPort)
                            { doublon = true; }
                        }
                        // A duplicate leaves nbreComPorts unchanged, so the next entry reuses the
                        // same slot.
                        if (!doublon)
                        {
                            nbreComPorts++;
                        }
                        else
                        { doublon = false; }
                    }
                    // Without the registry key, the DLL results are returned directly, with any
                    // unused slots null.
                    if (cleUsbser == null)
                    { return strCom; }
                }
                if (cleUsbser != null)
                {
                    cleUsbser.GetValueNames();
                    // The key stores device paths under value names "0", "1" and so on, up to
                    // Count minus 1.
                    string[] sComListSupp = new string[Convert.ToInt32(cleUsbser.GetValue("Count"))];
                    string sFriendly = null;
                    // The loop runs Count times, since the array length minus the DLL pairs is
                    // exactly the registry Count.
                    for (int i = 0; i < strCom.Length - (sComList.Length / 2); ++i)//Recherche des autres COM PCI, PCI2, USB-USB
                    {
                        int cpt = 0;
                        string s = null;
                        sComListSupp[i] = (string)cleUsbser.GetValue((i).ToString());
                        // Each device path leads to its Enum key; a missing key or FriendlyName
                        // makes the following lines throw, and the outer catch then returns an
                        // empty array.
                        RegistryKey registry = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\" + sComListSupp[i]);
                        strCom[nbreComPorts] = new StrCOM();
                        // FriendlyName is split around parentheses: "Serial (COM5)" gives the
                        // description "Serial " with its trailing space kept, and the port "COM5".
                        // A name without parentheses throws IndexOutOfRangeException, which ends
                        // in the empty array.
                        sFriendly = (string)registry.GetValue("FriendlyName");
                        //Récupérer les caractère pour obtenir la DESCRIPTION
                        while ('(' != sFriendly[cpt])
                        {
                            s += sFriendly[cpt];
                            ++cpt;
                        }
                        strCom[nbreComPorts].sDescription = s;
                        // Steps past the '(' before collecting the port characters.
                        cpt++;
                        s = null;
                        //Récupérer les caractère pour obtenir le numero du port 
                        while (')' != sFriendly[cpt])
                        {
                            s += sFriendly[cpt];
                            ++cpt;
                        }
                        strCom[nbreComPorts].sPort = s;
                        //Condition ou l'on verifie si des ports ne se repete pas
                        for (ushort j = 0; j < nbreComPorts; ++j)
                        {
                            if (string.Equals(strCom[nbreComPorts].sPort, strCom[j].sPort))
                            { doublon = true; }
                        }
                        // In this pass a duplicate's slot is also set to null before the next
                        // device reuses it, so a duplicate in the last position leaves a null
                        // slot.
                        if (!doublon)
                        {
                            nbreComPorts++;
                        }
                        else
                        {
                            doublon = false;
                            strCom[nbreComPorts] = null;
                        }
                    }
                    return strCom;
                }
                else
                {
                    // Reached only when the DLL call failed and the registry key is absent. The
                    // user sees a message and gets an empty array, which GetCurrentCOM treats as
                    // no ports detected.
                    MessageBox.Show("Impossible de lire la configuration des ports série.\n\nVeuillez contacter votre revendeur.",
                    "ConsulteurPdT - Erreur", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return new StrCOM[0];
                }
            }
            catch
            {
                // Any exception, including a malformed registry entry, gives an empty array
                // without a message.
                return new StrCOM[0];
            }
        }

        #endregion

    }
}
