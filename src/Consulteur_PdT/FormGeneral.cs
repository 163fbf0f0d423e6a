/*
 * Runs the main window: a fixed menu on the left and a main area that shows one view at a time.
 * The constructor loads the settings file from the common application data folder, fills in
 * missing paths, starts the data, specialty, reader-kit and loader layers, and runs the first-use
 * wizard when the database is not flagged as set up. ChangeVue swaps user controls in the main
 * area, offers to save pending settings edits first, and reloads settings from file each time the
 * beneficiaries view opens. The static appConfig is shared by all of these and is replaced by
 * LoadAppConfig results and by SaveAppConfig. If configOK stays false, the form hides itself and
 * Load ends the application.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using Consulteur_PdT.BDD;
using Consulteur_PdT.Validation;
using Consulteur_PdT.IHM;
using Consulteur_PdT.IHM.Assistant_Installation;
using Consulteur_PdT.IHM.Assistant_Configuration_Initiale;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;
using Consulteur_PdT.IHM.Caisses;
using Consulteur_PdT.IHM.Médecins;
using Consulteur_PdT.IHM.Mutuelles;

namespace Consulteur_PdT
{
	public class FormGeneral : System.Windows.Forms.Form, IMessageFilter
	{
		#region Variable Locale
		#region Config
		/// <summary>
		/// The regular font marks an inactive menu button; PoliceGras marks the button of the view
		/// on show.
		/// </summary>
		public System.Drawing.Font PoliceNormale = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		public System.Drawing.Font PoliceGras = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		/// <summary>
		/// Shared settings object. The constructor, the wizard and the beneficiaries view replace
		/// it with LoadAppConfig results, and SaveAppConfig replaces it with the object it saves.
		/// </summary>
		private static AppConfig appConfig = new AppConfig();
		/// <summary>
		/// These are relative names. The config file is joined to the common application data
		/// folder, and the unloader and specialty list to the current directory.
		/// </summary>
		private static string m_rfpConfigFile = "ConsulteurPdT.exe.config";
		private static string m_adpCommonApplicationData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sybeno\\Consulteur_PDT");
		private static string m_rdpDonneesDefaut = "Données";
		private static string m_rdpTemp = "Temp";
		private static string m_rfpDechargeur = "DechargeurCPLUS.exe";
		private static string m_rfpListeSpecialite = "ListeDesSpecialites.xml";
		
		public static string rfpConfigFile { get { return m_rfpConfigFile; } }
		public static string adpCommonApplicationData { get { return m_adpCommonApplicationData; } }
		public static string rdpDonneesDefaut { get { return m_rdpDonneesDefaut; } }
		public static string rdpTemp { get { return m_rdpTemp; } }
		public static string rfpDechargeur { get { return m_rfpDechargeur; } }
		public static string rfpListeSpecialite { get { return m_rfpListeSpecialite; } }
		
		public static AppConfig AppConfig { get { return appConfig; } }
		
		private string titreCommun = string.Empty;
		#endregion
		
		/// <summary>
		/// Set only at the end of a successful ChangeVue, so a cancelled or failed switch leaves
		/// the previous view current.
		/// </summary>
		private Vue vueCourante;
		/// <summary>
		/// Stays false when settings could not be loaded or the wizard was aborted. Load,
		/// FormClosed and FormClosing all test it.
		/// </summary>
		private bool configOK;
		/// <summary>
		/// Set by the wizard at step 3. Together with configOK it lets the wizard skip the reader
		/// update page.
		/// </summary>
		private bool versionLecteurOK;
		/// <summary>
		/// Raised when leaving the settings view with resetBenefs set. It is passed once to the
		/// beneficiaries view, then cleared.
		/// </summary>
		private bool bRAZ;
		
		#region UserControl
		/// <summary>
		/// Each of these controls is created once and re-added on every visit, so its state
		/// persists between views.
		/// </summary>
		private Consulteur_PdT.IHM.Caisses.UserControlCaisses UCCaisses = new Consulteur_PdT.IHM.Caisses.UserControlCaisses();
		private UserControlConsultationBeneficiaires UCConsultationBeneficiaires = new UserControlConsultationBeneficiaires();
		private Consulteur_PdT.IHM.Médecins.UserControlMedecins UCMedecins = new Consulteur_PdT.IHM.Médecins.UserControlMedecins();
		private Consulteur_PdT.IHM.Mutuelles.UserControlMutuelles UCMutuelles = new Consulteur_PdT.IHM.Mutuelles.UserControlMutuelles();
		#endregion 
		#endregion
		
		#region Designer
		private System.ComponentModel.IContainer components = null;
		private GroupBox groupBoxMenu;
		private PictureBox pictureBoxLecteur;
		private PictureBox pictureBoxLogo;
		private Button buttonQuitter;
		private Button buttonAPropos;
		private Button buttonParametrage;
		private Button buttonCaisses;
		private Button buttonMutuelles;
		private Button buttonMedecins;
		private Button buttonConsultationBeneficiaires;
		private GroupBox groupBoxPrincipale;
		private GroupBox groupBoxBidon;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The menu has a fixed size. The main area is anchored on all four sides with a minimum of
		/// 796x692, so it grows with the maximised window while the menu stays put.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGeneral));
			this.groupBoxMenu = new System.Windows.Forms.GroupBox();
			this.buttonQuitter = new System.Windows.Forms.Button();
			this.buttonAPropos = new System.Windows.Forms.Button();
			this.buttonParametrage = new System.Windows.Forms.Button();
			this.buttonCaisses = new System.Windows.Forms.Button();
			this.buttonMutuelles = new System.Windows.Forms.Button();
			this.buttonMedecins = new System.Windows.Forms.Button();
			this.buttonConsultationBeneficiaires = new System.Windows.Forms.Button();
			this.pictureBoxLecteur = new System.Windows.Forms.PictureBox();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.groupBoxPrincipale = new System.Windows.Forms.GroupBox();
			this.groupBoxBidon = new System.Windows.Forms.GroupBox();
			this.groupBoxMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLecteur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxMenu
			// 
			this.groupBoxMenu.Controls.Add(this.buttonQuitter);
			this.groupBoxMenu.Controls.Add(this.buttonAPropos);
			this.groupBoxMenu.Controls.Add(this.buttonParametrage);
			this.groupBoxMenu.Controls.Add(this.buttonCaisses);
			this.groupBoxMenu.Controls.Add(this.buttonMutuelles);
			this.groupBoxMenu.Controls.Add(this.buttonMedecins);
			this.groupBoxMenu.Controls.Add(this.buttonConsultationBeneficiaires);
			this.groupBoxMenu.Controls.Add(this.pictureBoxLecteur);
			this.groupBoxMenu.Controls.Add(this.pictureBoxLogo);
			this.groupBoxMenu.Location = new System.Drawing.Point(11, 4);
			this.groupBoxMenu.Name = "groupBoxMenu";
			this.groupBoxMenu.Size = new System.Drawing.Size(186, 692);
			this.groupBoxMenu.TabIndex = 1;
			this.groupBoxMenu.TabStop = false;
			// 
			// buttonQuitter
			// 
			this.buttonQuitter.Location = new System.Drawing.Point(36, 645);
			this.buttonQuitter.Name = "buttonQuitter";
			this.buttonQuitter.Size = new System.Drawing.Size(112, 31);
			this.buttonQuitter.TabIndex = 8;
			this.buttonQuitter.Text = "Quitter";
			this.buttonQuitter.UseVisualStyleBackColor = true;
			this.buttonQuitter.Click += new System.EventHandler(this.buttonQuitter_Click);
			// 
			// buttonAPropos
			// 
			this.buttonAPropos.Location = new System.Drawing.Point(36, 338);
			this.buttonAPropos.Name = "buttonAPropos";
			this.buttonAPropos.Size = new System.Drawing.Size(112, 31);
			this.buttonAPropos.TabIndex = 7;
			this.buttonAPropos.Text = "A propos de ...";
			this.buttonAPropos.UseVisualStyleBackColor = true;
			this.buttonAPropos.Click += new System.EventHandler(this.buttonAPropos_Click);
			// 
			// buttonParametrage
			// 
			this.buttonParametrage.Location = new System.Drawing.Point(36, 301);
			this.buttonParametrage.Name = "buttonParametrage";
			this.buttonParametrage.Size = new System.Drawing.Size(112, 31);
			this.buttonParametrage.TabIndex = 6;
			this.buttonParametrage.Text = "Paramétrage";
			this.buttonParametrage.UseVisualStyleBackColor = true;
			this.buttonParametrage.Click += new System.EventHandler(this.buttonParametrage_Click);
			// 
			// buttonCaisses
			// 
			this.buttonCaisses.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCaisses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCaisses.Location = new System.Drawing.Point(36, 264);
			this.buttonCaisses.Name = "buttonCaisses";
			this.buttonCaisses.Size = new System.Drawing.Size(112, 31);
			this.buttonCaisses.TabIndex = 5;
			this.buttonCaisses.Text = "Caisses";
			this.buttonCaisses.UseVisualStyleBackColor = true;
			this.buttonCaisses.Click += new System.EventHandler(this.buttonCaisses_Click);
			// 
			// buttonMutuelles
			// 
			this.buttonMutuelles.Location = new System.Drawing.Point(36, 227);
			this.buttonMutuelles.Name = "buttonMutuelles";
			this.buttonMutuelles.Size = new System.Drawing.Size(112, 31);
			this.buttonMutuelles.TabIndex = 4;
			this.buttonMutuelles.Text = "Mutuelles";
			this.buttonMutuelles.UseVisualStyleBackColor = true;
			this.buttonMutuelles.Click += new System.EventHandler(this.buttonMutuelles_Click);
			// 
			// buttonMedecins
			// 
			this.buttonMedecins.Location = new System.Drawing.Point(36, 190);
			this.buttonMedecins.Name = "buttonMedecins";
			this.buttonMedecins.Size = new System.Drawing.Size(112, 31);
			this.buttonMedecins.TabIndex = 3;
			this.buttonMedecins.Text = "Médecins";
			this.buttonMedecins.UseVisualStyleBackColor = true;
			this.buttonMedecins.Click += new System.EventHandler(this.buttonMedecins_Click);
			// 
			// buttonConsultationBeneficiaires
			// 
			this.buttonConsultationBeneficiaires.Location = new System.Drawing.Point(36, 147);
			this.buttonConsultationBeneficiaires.Name = "buttonConsultationBeneficiaires";
			this.buttonConsultationBeneficiaires.Size = new System.Drawing.Size(112, 37);
			this.buttonConsultationBeneficiaires.TabIndex = 2;
			this.buttonConsultationBeneficiaires.Text = "Consultation des bénéficiaires";
			this.buttonConsultationBeneficiaires.UseVisualStyleBackColor = true;
			this.buttonConsultationBeneficiaires.Click += new System.EventHandler(this.buttonConsultationBeneficiaires_Click);
			// 
			// pictureBoxLecteur
			// 
			this.pictureBoxLecteur.Image = Consulteur_PdT.Properties.Resources.ihc_200_droit;
			this.pictureBoxLecteur.InitialImage = null;
			this.pictureBoxLecteur.Location = new System.Drawing.Point(18, 407);
			this.pictureBoxLecteur.Name = "pictureBoxLecteur";
			this.pictureBoxLecteur.Size = new System.Drawing.Size(150, 217);
			this.pictureBoxLecteur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxLecteur.TabIndex = 1;
			this.pictureBoxLecteur.TabStop = false;
			// 
			// pictureBoxLogo
			// 
			this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBoxLogo.Image = Consulteur_PdT.Properties.Resources.logo_ing_q;
			this.pictureBoxLogo.ImageLocation = "";
			this.pictureBoxLogo.Location = new System.Drawing.Point(18, 17);
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.Size = new System.Drawing.Size(150, 105);
			this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxLogo.TabIndex = 0;
			this.pictureBoxLogo.TabStop = false;
			// 
			// groupBoxPrincipale
			// 
			this.groupBoxPrincipale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxPrincipale.Location = new System.Drawing.Point(210, 4);
			this.groupBoxPrincipale.MinimumSize = new System.Drawing.Size(796, 692);
			this.groupBoxPrincipale.Name = "groupBoxPrincipale";
			this.groupBoxPrincipale.Size = new System.Drawing.Size(796, 692);
			this.groupBoxPrincipale.TabIndex = 2;
			this.groupBoxPrincipale.TabStop = false;
			// 
			// groupBoxBidon
			// 
			this.groupBoxBidon.Location = new System.Drawing.Point(0, -3);
			this.groupBoxBidon.Name = "groupBoxBidon";
			this.groupBoxBidon.Size = new System.Drawing.Size(1007, 5);
			this.groupBoxBidon.TabIndex = 3;
			this.groupBoxBidon.TabStop = false;
			// 
			// FormGeneral
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1016, 706);
			this.Controls.Add(this.groupBoxBidon);
			this.Controls.Add(this.groupBoxPrincipale);
			this.Controls.Add(this.groupBoxMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "FormGeneral";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ConsulteurPdT v3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FormGeneral_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGeneral_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGeneral_FormClosing);
			this.groupBoxMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLecteur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		#region Initialisation
		public FormGeneral()
		{
			InitializeComponent();
			
			// Any leftover folder under the local application data path is deleted with all its
			// contents before settings are read.
			var tmpDechargementDossier = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Sybeno");
			if (Directory.Exists(tmpDechargementDossier)) {
				Directory.Delete(tmpDechargementDossier, true);
			}
			
			// Config
			appConfig = LoadAppConfig();
			// LoadAppConfig has already shown the warning, hidden the form and cleared configOK.
			// The early return leaves views and the message filter unset, and Load then exits.
			if (appConfig == null) { return; }
				
			// If the configured reader-kit file does not exist, the path falls back to the
			// unloader in the current directory and is saved at once.
			if (!File.Exists(appConfig.Lecteur_KitIntegrateur)) {
				appConfig.Lecteur_KitIntegrateur = Path.Combine(System.Environment.CurrentDirectory, rfpDechargeur);
				SaveAppConfig(appConfig);
			}
			// An empty data folder defaults to
			// CommonApplicationData\Sybeno\Consulteur_PDT\Données and is persisted before
			// AccesBDD.Init uses it.
			if (appConfig.Lecteur_RepertoireDeDonnees == string.Empty) {
				appConfig.Lecteur_RepertoireDeDonnees = Path.Combine(adpCommonApplicationData, rdpDonneesDefaut);
				SaveAppConfig(appConfig);
			}
			
			// Initialisation accesBDD
			AccesBDD.Init(appConfig.Lecteur_RepertoireDeDonnees);
			// These layers are started in this order after the data folder is known. The wizard
			// below relies on AccesBDD being ready.
			ListeSpecialites.Init(Path.Combine(Environment.CurrentDirectory, rfpListeSpecialite));
			AccesKitInteg.InitFirstTime(appConfig);
			AccesSLoader.Init();
			
			// Vérification BDD
			if (!AccesBDD.BDD_FLAG_BASE_INIT) {
				// With no stored port the wizard starts at step 0, the welcome page. With a stored
				// port it starts at step 2, port selection, and skips welcome and import.
				if (appConfig.Lecteur_NumeroDePort == string.Empty) {
					configOK = AssistantPremiereUtilisation(0);
				} else {
					configOK = AssistantPremiereUtilisation(2);
				}
			} else {
				configOK = true;
			}
			
			// An aborted wizard hides the form and stops the constructor, so no view is built.
			if (!configOK) { Visible = false; return; }
			
			// UserControl
			UCCaisses.Dock = DockStyle.Fill;
			UCCaisses.InitializeView();
			
			UCConsultationBeneficiaires.Dock = DockStyle.Fill;
			UCConsultationBeneficiaires.InitializeView(appConfig);
			
			UCMedecins.Dock = DockStyle.Fill;
			UCMedecins.InitializeView();
			
			UCMutuelles.Dock = DockStyle.Fill;
			UCMutuelles.InitializeView();

			// Captured after InitializeComponent, so each view can append " - name" to the same
			// base title.
			titreCommun = Text;
			
			// Changement de vue
			ChangeVue(Consulteur_PdT.Vue.ConsultBeneficiaires);
			
			// Ajout du IMessageFilter
			Application.AddMessageFilter(this);
		}
		
		/// <summary>
		/// Walks four pages by index. OK moves forward, Cancel moves back but never below 0, and
		/// Abort returns false. Any other result shows the same page again. For example, starting
		/// at 2: OK saves the port and moves to 3. If ConfigOK and VersionLecteurOK are both true,
		/// the next pass breaks before the update page. FormTermine is shown and true is returned.
		/// </summary>
		private bool AssistantPremiereUtilisation(int etape)
		{
			// All pages are built up front, so going back shows the same instances with their
			// entered state.
			Form[] formeList = new Form[4];
			formeList[0] = new FormBienvenue();
			formeList[1] = new FormImportBase();
			formeList[2] = new FormSelectionPortCom(appConfig);
			formeList[3] = new FormMiseAJourLecteur(appConfig);

			while (etape < 4) {
				if (etape == 3 && configOK && versionLecteurOK) { break; }
				
				switch (formeList[etape].ShowDialog()) {
					case DialogResult.OK:
						etape++;
						break;
						
					case DialogResult.Cancel:
						if (etape > 0) { etape--; }
						break;
						
					case DialogResult.Abort:
						return false;
				}
				
				// Each time step 2 is reached, the port page is preselected with the port read by
				// the import page.
				if (etape == 2) {
					// Passage par ce biais pour avoir accès à la méthode
					(formeList[2] as FormSelectionPortCom).SelectThisCOMPort((formeList[1] as FormImportBase).portCOMv1);
				}
				
				// Runs each time step 3 is reached. The chosen port is saved, then reloaded so
				// appConfig matches the file, and the update page is given that new appConfig. The
				// base flag is persisted so the next launch skips the wizard when ConfigOK was set.
				if (etape == 3) {
					versionLecteurOK = (formeList[2] as FormSelectionPortCom).VersionLecteurOK;
					appConfig.Lecteur_NumeroDePort = (formeList[2] as FormSelectionPortCom).PortCOM;
					SaveAppConfig(appConfig);
					appConfig = LoadAppConfig();
					formeList[3] = new FormMiseAJourLecteur(appConfig);
					
					configOK = (formeList[2] as FormSelectionPortCom).ConfigOK;
					AccesBDD.BDD_FLAG_BASE_INIT = configOK;
					AccesBDD.Save();
				}
			}
			
			// Reached after the loop ends without Abort, even when ConfigOK was false. Whether
			// setup succeeded is carried by configOK and AccesBDD.BDD_FLAG_BASE_INIT, not by the
			// return value.
			FormTermine formTermine = new FormTermine();
			formTermine.ShowDialog();

			return true;
		}
		#endregion
	
		#region Fonctions
		
		/// <summary>
		/// Handles a left click while the form itself lacks focus. If the click lands on the form
		/// or any control it contains, every owned form is minimised. Returning false lets the
		/// message reach its target as usual.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg == 0x201 && ! Focused) //WM_LBUTTONDOWN
			{
				if (m.HWnd == Handle || Contains(Control.FromHandle(m.HWnd)))
					foreach (Form f in OwnedForms) {
					f.WindowState = FormWindowState.Minimized;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Reads the settings from the mapped file in the common application data folder into a new
		/// AppConfig. The local variable hides the static field, so callers must assign the result.
		/// A missing key, an unparsable value, a Performance_NDerniersJours outside 0 to 255, or an
		/// empty settings section all land in the catch, which returns null.
		/// </summary>
		private AppConfig LoadAppConfig()
		{
			try {
				ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();

				fileMap.ExeConfigFilename = Path.Combine(adpCommonApplicationData, rfpConfigFile);
				Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
				AppConfig appConfig = new AppConfig();

				if (configuration.AppSettings.Settings.Count > 0) {
					appConfig.Performance_NDerniersJours = byte.Parse(configuration.AppSettings.Settings["Performance_NDerniersJours"].Value);
					appConfig.Performance_SaisieDynamique = bool.Parse(configuration.AppSettings.Settings["Performance_SaisieDynamique"].Value);
					
					appConfig.Avertissement_LectureCarteVitale = bool.Parse(configuration.AppSettings.Settings["Avertissement_LectureCarteVitale"].Value);
					appConfig.Avertissement_RetourDeVisite = bool.Parse(configuration.AppSettings.Settings["Avertissement_RetourDeVisite"].Value);

					appConfig.Lecteur_RepertoireDeDonnees = configuration.AppSettings.Settings["Lecteur_RepertoireDeDonnees"].Value;
					appConfig.Lecteur_NumeroDePort = configuration.AppSettings.Settings["Lecteur_NumeroDePort"].Value;
					appConfig.Lecteur_KitIntegrateur = configuration.AppSettings.Settings["Lecteur_KitIntegrateur"].Value;

					appConfig.Impr_EnTeteBool = bool.Parse(configuration.AppSettings.Settings["Impr_EnTeteBool"].Value);
					appConfig.Impr_EnTete = configuration.AppSettings.Settings["Impr_EnTete"].Value;
					appConfig.Impr_AccidentsDuTravail = bool.Parse(configuration.AppSettings.Settings["Impr_AccidentsDuTravail"].Value);
					appConfig.Impr_Assure = bool.Parse(configuration.AppSettings.Settings["Impr_Assure"].Value);
					appConfig.Impr_AttestationPapierMutuelle = bool.Parse(configuration.AppSettings.Settings["Impr_AttestationPapierMutuelle"].Value);
					appConfig.Impr_Beneficiaire = bool.Parse(configuration.AppSettings.Settings["Impr_Beneficiaire"].Value);
					appConfig.Impr_Caisse = bool.Parse(configuration.AppSettings.Settings["Impr_Caisse"].Value);
					appConfig.Impr_Commentaires = bool.Parse(configuration.AppSettings.Settings["Impr_Commentaires"].Value);
					appConfig.Impr_CoordonneesBeneficiaireCarte = bool.Parse(configuration.AppSettings.Settings["Impr_CoordonneesBeneficiaireCarte"].Value);
					appConfig.Impr_CoordonneesBeneficiaireSaisies = bool.Parse(configuration.AppSettings.Settings["Impr_CoordonneesBeneficiaireSaisies"].Value);
					appConfig.Impr_CoordonneesMutuelleCarte = bool.Parse(configuration.AppSettings.Settings["Impr_CoordonneesMutuelleCarte"].Value);
					appConfig.Impr_CoordonneesMutuellePapier = bool.Parse(configuration.AppSettings.Settings["Impr_CoordonneesMutuellePapier"].Value);
					appConfig.Impr_DonneesAdministratives = bool.Parse(configuration.AppSettings.Settings["Impr_DonneesAdministratives"].Value);
					appConfig.Impr_DonneesETM = bool.Parse(configuration.AppSettings.Settings["Impr_DonneesETM"].Value);
					appConfig.Impr_ExpBeneficiaire = bool.Parse(configuration.AppSettings.Settings["Impr_ExpBeneficiaire"].Value);
					appConfig.Impr_ExpEuro = bool.Parse(configuration.AppSettings.Settings["Impr_ExpEuro"].Value);
					appConfig.Impr_ExpFamille = bool.Parse(configuration.AppSettings.Settings["Impr_ExpFamille"].Value);
					appConfig.Impr_Medecin = bool.Parse(configuration.AppSettings.Settings["Impr_Medecin"].Value);
					appConfig.Impr_MutuelleCarte = bool.Parse(configuration.AppSettings.Settings["Impr_MutuelleCarte"].Value);
				} else {
					// An empty section is treated like a corrupt file, so the catch below shows
					// the same warning.
					throw new Exception("Pas de params !");
				}

				return appConfig;
			} catch {
				MessageBox.Show("Le fichier de configuration est corrompu ou inexistant, les paramètres n'ont pas pu être chargés.\nVeuillez relancer l'application.\n\nSi le problème persiste, veuillez contacter votre revendeur.", "ConsulteurPdT - Chargement du fichier de configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Hides the form and clears configOK. During construction this makes Load end the
				// application.
				Visible = false;
				configOK = false;
				return null;
			}
		}
		
		/// <summary>
		/// Writes every setting back to the mapped file. Each key must already exist there, because
		/// the indexer is used without a check. With ConfigurationSaveMode.Modified only changed
		/// entries are written.
		/// </summary>
		public static void SaveAppConfig(AppConfig configASauver)
		{
			ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();

			fileMap.ExeConfigFilename = Path.Combine(adpCommonApplicationData, rfpConfigFile);
			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

			configuration.AppSettings.Settings["Performance_NDerniersJours"].Value = configASauver.Performance_NDerniersJours.ToString();
			configuration.AppSettings.Settings["Performance_SaisieDynamique"].Value = configASauver.Performance_SaisieDynamique.ToString();
			
			configuration.AppSettings.Settings["Lecteur_RepertoireDeDonnees"].Value = configASauver.Lecteur_RepertoireDeDonnees;
			configuration.AppSettings.Settings["Lecteur_KitIntegrateur"].Value = configASauver.Lecteur_KitIntegrateur;
			configuration.AppSettings.Settings["Lecteur_NumeroDePort"].Value = configASauver.Lecteur_NumeroDePort;
			
			configuration.AppSettings.Settings["Avertissement_LectureCarteVitale"].Value = appConfig.Avertissement_LectureCarteVitale.ToString();
			configuration.AppSettings.Settings["Avertissement_RetourDeVisite"].Value = appConfig.Avertissement_RetourDeVisite.ToString();
			configuration.AppSettings.Settings["Impr_EnTeteBool"].Value = configASauver.Impr_EnTeteBool.ToString();
			configuration.AppSettings.Settings["Impr_EnTete"].Value = configASauver.Impr_EnTete;
			configuration.AppSettings.Settings["Impr_AccidentsDuTravail"].Value = configASauver.Impr_AccidentsDuTravail.ToString();
			configuration.AppSettings.Settings["Impr_Assure"].Value = configASauver.Impr_Assure.ToString();
			configuration.AppSettings.Settings["Impr_AttestationPapierMutuelle"].Value = configASauver.Impr_AttestationPapierMutuelle.ToString();
			configuration.AppSettings.Settings["Impr_Beneficiaire"].Value = configASauver.Impr_Beneficiaire.ToString();
			configuration.AppSettings.Settings["Impr_Caisse"].Value = configASauver.Impr_Caisse.ToString();
			configuration.AppSettings.Settings["Impr_Commentaires"].Value = configASauver.Impr_Commentaires.ToString();
			configuration.AppSettings.Settings["Impr_CoordonneesBeneficiaireCarte"].Value = configASauver.Impr_CoordonneesBeneficiaireCarte.ToString();
			configuration.AppSettings.Settings["Impr_CoordonneesBeneficiaireSaisies"].Value = configASauver.Impr_CoordonneesBeneficiaireSaisies.ToString();
			configuration.AppSettings.Settings["Impr_CoordonneesMutuelleCarte"].Value = configASauver.Impr_CoordonneesMutuelleCarte.ToString();
			configuration.AppSettings.Settings["Impr_CoordonneesMutuellePapier"].Value = configASauver.Impr_CoordonneesMutuellePapier.ToString();
			configuration.AppSettings.Settings["Impr_DonneesAdministratives"].Value = configASauver.Impr_DonneesAdministratives.ToString();
			configuration.AppSettings.Settings["Impr_DonneesETM"].Value = configASauver.Impr_DonneesETM.ToString();
			configuration.AppSettings.Settings["Impr_ExpBeneficiaire"].Value = configASauver.Impr_ExpBeneficiaire.ToString();
			configuration.AppSettings.Settings["Impr_ExpEuro"].Value = configASauver.Impr_ExpEuro.ToString();
			configuration.AppSettings.Settings["Impr_ExpFamille"].Value = configASauver.Impr_ExpFamille.ToString();
			configuration.AppSettings.Settings["Impr_Medecin"].Value = configASauver.Impr_Medecin.ToString();
			configuration.AppSettings.Settings["Impr_MutuelleCarte"].Value = configASauver.Impr_MutuelleCarte.ToString();
			configuration.Save(ConfigurationSaveMode.Modified);
			
			// The two warning fields are copied from the current shared object onto the saved one
			// before it becomes the shared appConfig. This keeps them equal to what was just
			// written.
			configASauver.Avertissement_LectureCarteVitale = appConfig.Avertissement_LectureCarteVitale;
			configASauver.Avertissement_RetourDeVisite = appConfig.Avertissement_RetourDeVisite;
			appConfig = configASauver;
		}
		
		/// <summary>
		/// Does nothing when the requested view is already current. Otherwise it handles unsaved
		/// settings, restores the old button's font, clears the main area, then adds the new
		/// control and updates the titles and bold button.
		/// </summary>
		private void ChangeVue(Vue vueAAfficher)
		{
			if (vueAAfficher == vueCourante) { return; }
			
			// Quitte la vue Paramétrage, sauvegarde à la demande de l'utilisateur
			if (vueCourante == Vue.Parametrage && (groupBoxPrincipale.Controls["UserControlParametres"] as UserControlParametres).IsModified) {
				switch (MessageBox.Show("Voulez vous enregistrer les modifications ?", "ConsulteurPdT - Enregistrer modifications", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3)) {
					case DialogResult.No:
						break;
					case DialogResult.Yes:
						(groupBoxPrincipale.Controls["UserControlParametres"] as UserControlParametres).Sauver(ref appConfig);
						SaveAppConfig(appConfig);
						break;
					case DialogResult.Cancel:
						// Cancel abandons the switch entirely. The settings view stays shown and
						// vueCourante is unchanged.
						return;
				}
			}
			
			// Changement des polices
			switch (vueCourante) {
				case Vue.Aucune:
					break;
				
				case Vue.Caisses:
					buttonCaisses.Font = PoliceNormale;
					break;
					
				case Vue.ConsultBeneficiaires:
					buttonConsultationBeneficiaires.Font = PoliceNormale;
					break;
					
				case Vue.Medecins:
					buttonMedecins.Font = PoliceNormale;
					break;
					
				case Vue.Mutuelles:
					buttonMutuelles.Font = PoliceNormale;
					break;
					
				case Vue.Parametrage:
					// Read before Controls.Clear removes the settings control. It is kept until the
					// beneficiaries view is next shown; the other lists are reloaded now.
					if ((groupBoxPrincipale.Controls["UserControlParametres"] as UserControlParametres).resetBenefs) {
						bRAZ = true;
						UCCaisses.InitializeView();
						UCMedecins.InitializeView();
						UCMutuelles.InitializeView();
					}
					buttonParametrage.Font = PoliceNormale;
					break;
					
				default:
					// Any view value without a case here stops the switch before anything is
					// cleared.
					throw new Exception("ERREUR - Vue courante inconnue : " + vueCourante);
			}
			
			// Changement de la vue
			groupBoxPrincipale.Controls.Clear();
			
			switch (vueAAfficher) {
				case Vue.Caisses:
					groupBoxPrincipale.Controls.Add(UCCaisses);
					groupBoxPrincipale.Text = "Caisses";
					Text = titreCommun + " - Caisses";
					buttonCaisses.Font = PoliceGras;
					break;
					
				case Vue.ConsultBeneficiaires:
					// Reloads from file on every visit, so settings saved elsewhere reach this
					// view.
					appConfig = LoadAppConfig();
					UCConsultationBeneficiaires.UpdateView(appConfig, bRAZ);
					// Cleared once passed, so a later visit does not reset the beneficiaries
					// again.
					bRAZ = false;
					groupBoxPrincipale.Controls.Add(UCConsultationBeneficiaires);
					groupBoxPrincipale.Text = "Consultation des bénéficiaires";
					Text = titreCommun + " - Consultation des bénéficiaires";
					buttonConsultationBeneficiaires.Font = PoliceGras;
					break;
					
				case Vue.Medecins:
					groupBoxPrincipale.Controls.Add(UCMedecins);
					groupBoxPrincipale.Text = "Médecins";
					Text = titreCommun + " - Médecins";
					buttonMedecins.Font = PoliceGras;
					break;
					
				case Vue.Mutuelles:
					groupBoxPrincipale.Controls.Add(UCMutuelles);
					groupBoxPrincipale.Text = "Mutuelles";
					Text = titreCommun + " - Mutuelles";
					buttonMutuelles.Font = PoliceGras;
					break;
					
				case Vue.Parametrage:
					UserControlParametres UCParametrage = new UserControlParametres();
					UCParametrage.Dock = DockStyle.Fill;
					UCParametrage.InitializeView(appConfig);
					groupBoxPrincipale.Controls.Add(UCParametrage);
					groupBoxPrincipale.Text = "Paramétrage";
					Text = titreCommun + " - Paramétrage";
					buttonParametrage.Font = PoliceGras;
					break;
					
				default:
					throw new Exception("ERREUR - Vue à afficher inconnue : " + vueAAfficher);
			}

			// Mise à jour de la vue affichée
			vueCourante = vueAAfficher;
		}
		#endregion
		
		#region Events
		private void buttonQuitter_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void buttonParametrage_Click(object sender, EventArgs e)
		{
			ChangeVue(Vue.Parametrage);
		}
		
		private void buttonConsultationBeneficiaires_Click(object sender, EventArgs e)
		{
			ChangeVue(Vue.ConsultBeneficiaires);
		}
		
		private void buttonMedecins_Click(object sender, EventArgs e)
		{
			ChangeVue(Vue.Medecins);
		}
		
		private void buttonMutuelles_Click(object sender, EventArgs e)
		{
			ChangeVue(Vue.Mutuelles);
		}

		private void buttonCaisses_Click(object sender, EventArgs e)
		{
			ChangeVue(Vue.Caisses);
		}
		
		private void buttonAPropos_Click(object sender, EventArgs e)
		{
			FormAPropos formAPropos = new FormAPropos();
			formAPropos.ShowDialog();
		}
		
		/// <summary>
		/// Load runs when the form is first shown. Closing here covers a failed settings load or an
		/// aborted wizard in the constructor.
		/// </summary>
		private void FormGeneral_Load(object sender, EventArgs e)
		{
			if (!configOK) {
				Application.Exit();
			}
		}
		
		private void FormGeneral_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The database is saved only when setup completed, so a failed start never writes it.
			if (configOK) {
				AccesBDD.Sauvegarde();
			}
		}
		
		/// <summary>
		/// Runs on every close, including the Quitter button. It first offers to save a modified
		/// settings view, with Yes or No only, then asks to confirm quitting. No is the default,
		/// and choosing it cancels the close. A save done at the first prompt is kept even when the
		/// user stays.
		/// </summary>
		private void FormGeneral_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (configOK) {
				if (vueCourante == Vue.Parametrage && (groupBoxPrincipale.Controls["UserControlParametres"] as UserControlParametres).IsModified) { // Sauvegarde avant de quitter la vue Paramétrage
					if (MessageBox.Show("Voulez vous enregistrer les modifications ?", "ConsulteurPdT - Paramétrage", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
						(groupBoxPrincipale.Controls["UserControlParametres"] as UserControlParametres).Sauver(ref appConfig);
						SaveAppConfig(appConfig);
					}
				}
				if (MessageBox.Show("Voulez-vous quitter l'application ConsulteurPdT ?", "ConsulteurPdT - Quitter", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
					e.Cancel = true;
				}
			}
		}
		#endregion
	}
}
