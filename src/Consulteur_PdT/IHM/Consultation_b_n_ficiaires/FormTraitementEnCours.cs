using System;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires
{
    /// <summary>
    /// Fenêtre d'attente réutilisée pour chaque lecture : son titre est donné par l'appelant et
    /// elle est fermée par la fin du traitement du lecteur.
    /// </summary>
    public partial class FormTraitementEnCours : Form
    {
        private bool modeProgressif;
        private DateTime debut;

        public FormTraitementEnCours()
        {
            InitializeComponent();
        }

        public bool ModeProgressif
        {
            get { return modeProgressif; }
        }

        /// <summary>
        /// Durée inconnue (lecture de carte) : la barre défile sans fin.
        /// </summary>
        public void SetMarqueeMode()
        {
            modeProgressif = false;
            progressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Retour de visite : la barre avance sur la durée attendue du déchargement, soit
        /// msParEnregistrement pour chacun des nbEnregistrements. Elle reste pleine au-delà.
        /// </summary>
        public void SetProgressMode(byte nbEnregistrements, int msParEnregistrement)
        {
            modeProgressif = true;
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Value = 0;
            progressBar.Maximum = nbEnregistrements * msParEnregistrement;
        }

        private void FormTraitementEnCours_VisibleChanged(object sender, EventArgs e)
        {
            // La fenêtre est réaffichée à chaque lecture : le chrono repart à chaque affichage.
            if (Visible && modeProgressif)
            {
                debut = DateTime.Now;
                timerProgression.Start();
            }
            else
            {
                timerProgression.Stop();
            }
        }

        private void timerProgression_Tick(object sender, EventArgs e)
        {
            progressBar.Value = (int)Math.Min(progressBar.Maximum, (DateTime.Now - debut).TotalMilliseconds);
        }
    }
}
