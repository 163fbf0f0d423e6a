using System;
using System.Collections;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT.KitIntegrateur;

namespace Consulteur_PdT
{
    /// <summary>
    /// Présente les conflits entre les fiches enregistrées et la carte lue. Chaque conflit est
    /// rangé dans la liste des fiches conservées ou dans celle des remplacements, que
    /// AccesBDD.AjouterBeneficiaires applique ensuite.
    /// </summary>
    public partial class FormMiseAJourConflictuelle : Form
    {
        private ArrayList listConserver;
        private ArrayList listRemplacements;

        public FormMiseAJourConflictuelle()
        {
            InitializeComponent();
        }

        public void InitializeView(ArrayList listMAJ, ref ArrayList listConserver, ref ArrayList listRemplacements)
        {
            this.listConserver = listConserver;
            this.listRemplacements = listRemplacements;

            foreach (MiseAJourConflictuelle MAJ in listMAJ)
            {
                Beneficiaire benefLecteur = MAJ.objetLecteur as Beneficiaire;
                int index = dataGridViewConflits.Rows.Add(benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN,
                                                          benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN,
                                                          benefLecteur.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN,
                                                          Decrire(MAJ.objetBase as Beneficiaire), Decrire(benefLecteur), false);
                dataGridViewConflits.Rows[index].Tag = MAJ;
            }
        }

        /// <summary>
        /// Date de mise à jour de la carte et présence des données protégées, ce qui fait le conflit.
        /// </summary>
        private static string Decrire(Beneficiaire benef)
        {
            return AccesKitInteg.GetPrintableDate(benef.DonneesFamille.DonneesCarteVitale.DAT_OP)
                + ((benef.DonneesProtegees.DonneesETM.NB_PER_CC != string.Empty) ? " - avec données protégées" : " - sans données protégées");
        }

        /// <summary>
        /// Range chaque conflit selon sa case "Remplacer", ou le conserve si selonChoix est faux.
        /// Les lignes rangées sont retirées, un second appel ne fait donc rien.
        /// </summary>
        private void Repartir(bool selonChoix)
        {
            foreach (DataGridViewRow row in dataGridViewConflits.Rows)
            {
                if (selonChoix && (bool)row.Cells[columnRemplacer.Name].Value)
                    listRemplacements.Add(row.Tag);
                else
                    listConserver.Add(row.Tag);
            }
            dataGridViewConflits.Rows.Clear();
        }

        private void buttonValider_Click(object sender, EventArgs e)
        {
            dataGridViewConflits.EndEdit();
            Repartir(true);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FormMiseAJourConflictuelle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fermée sans valider : les fiches enregistrées sont toutes conservées.
            Repartir(false);
        }
    }
}
