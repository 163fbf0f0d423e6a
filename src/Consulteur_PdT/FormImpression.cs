using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Consulteur_PdT.Données;

namespace Consulteur_PdT
{
    /// <summary>
    /// Aperçu et impression de la fiche d'un bénéficiaire. Les pages viennent de Impression, qui
    /// applique les options Impr_ de la configuration.
    /// </summary>
    public partial class FormImpression : Form
    {
        private AppConfig currentConfig;
        private Beneficiaire currentBeneficiaire;
        private Impression impression;
        private int nbPages;

        public FormImpression()
        {
            InitializeComponent();
        }

        public void InitializeView(AppConfig config, Beneficiaire beneficiaire)
        {
            currentConfig = config;
            currentBeneficiaire = beneficiaire;
            printDocument.DocumentName = beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN + " "
                + beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN + " - Fiche administrative";
            // L'aperçu est calculé à l'affichage.
            printPreviewControl.Document = printDocument;
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Chaque passage (aperçu ou impression) repart de la première page.
            impression = new Impression(currentConfig, currentBeneficiaire);
            nbPages = 0;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            nbPages++;
            // Sous Mono, l'impression réelle (pas l'aperçu) place et dimensionne le texte comme si
            // l'unité était le point : on dessine donc en points, les 1/100 de pouce ramenés à 0,72
            // (la même surface sert à toutes les pages).
            if ((Type.GetType("Mono.Runtime") != null) && !printDocument.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            }
            e.HasMorePages = impression.PrintNextPage(e);
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            numericUpDownPage.Maximum = Math.Max(1, nbPages);
            labelNbPages.Text = "sur " + nbPages;
        }

        private void numericUpDownPage_ValueChanged(object sender, EventArgs e)
        {
            printPreviewControl.StartPage = (int)numericUpDownPage.Value - 1;
        }

        private void buttonImprimer_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // Sous Mono, l'aperçu laisse son contrôleur sur le document.
                printDocument.PrintController = new StandardPrintController();
                printDocument.Print();
                Close();
            }
        }

        private void buttonFermer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
