/*
 * Lets the user enter custom labels for the controls of the screen named in
 * Global.vg_EcranEdition, in the current language. Each time the form becomes visible, the
 * screen's XML translation file is read again: one row per control, showing its file text and any
 * custom label already stored in Global.vg_dtLibelleCusto. Only the label column is editable.
 * Saving writes each modified row to the database and reloads the global custom-label table.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Communs;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    /// <summary>
    /// Éditeur des libellés personnalisés (F12) : pour l'écran Global.vg_EcranEdition et la langue courante, liste les
    /// contrôles de son fichier de traduction avec leur texte et leur libellé personnalisé, que l'utilisateur saisit ;
    /// l'enregistrement les écrit en base (un libellé vidé est supprimé) et recharge Global.vg_dtLibelleCusto.
    /// L'écran montre ses nouveaux libellés à sa prochaine ouverture.
    /// </summary>
    public class frmEditionLibelles : Form
    {
        private readonly DataTable vc_dtLibelles = new DataTable();
        private readonly DataGridView grdLibelles = new DataGridView { Name = "grdLibelles", Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private readonly Button cmdEnregistrer = new Button { Name = "cmdEnregistrer", Text = "Enregistrer", Width = 100 };
        private readonly Button cmdFermer = new Button { Name = "cmdFermer", Text = "Fermer", Width = 100, DialogResult = DialogResult.Cancel };

        public frmEditionLibelles()
        {
            Name = "frmEditionLibelles";
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterScreen;
            foreach (var (vl_Colonne, vl_Titre) in new[] { ("nom_ctrl", "Contrôle"), ("propriete", "Propriété"), ("texte", "Texte du fichier"), ("libelle", "Libellé personnalisé") })
                vc_dtLibelles.Columns.Add(vl_Colonne, typeof(string)).Caption = vl_Titre;
            grdLibelles.DataSource = vc_dtLibelles;
            // Runs after every rebinding, so the headers and read-only flags are reapplied each
            // time; only "libelle" can be edited.
            grdLibelles.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn vl_Colonne in grdLibelles.Columns)
                {
                    vl_Colonne.HeaderText = vc_dtLibelles.Columns[vl_Colonne.DataPropertyName].Caption;
                    vl_Colonne.ReadOnly = vl_Colonne.DataPropertyName != "libelle";
                }
            };
            var vl_Boutons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            // With right-to-left flow, Fermer comes first and sits at the far right.
            vl_Boutons.Controls.AddRange(new Control[] { cmdFermer, cmdEnregistrer });
            Controls.Add(grdLibelles);
            Controls.Add(vl_Boutons);
            // Escape or Fermer closes the form with Cancel, and nothing is saved.
            CancelButton = cmdFermer;
            cmdEnregistrer.Click += cmdEnregistrer_Click;
        }

        /// <summary>Chaque ouverture relit le fichier de traduction de l'écran édité et ses libellés personnalisés.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                ChargerLibelles();
        }

        private void ChargerLibelles()
        {
            Text = "Libellés de " + Global.vg_EcranEdition + " (" + Global.vg_LangueCourante + ")";
            // Clearing first keeps each reopening from appending the same controls again.
            vc_dtLibelles.Clear();
            clsBravanixResx vl_BravanixResx;
            using (StreamReader vl_Lecteur = new StreamReader(Global.vg_RepTradXML + "/" + Global.vg_EcranEdition + "_" + Global.vg_LangueCourante + ".xml", Encoding.Default))
                vl_BravanixResx = (clsBravanixResx)new XmlSerializer(typeof(clsBravanixResx)).Deserialize(vl_Lecteur);
            // Un libellé personnalisé remplace le texte de la première entrée du contrôle (InitialiseEcranCustom).
            foreach (Data vl_Data in vl_BravanixResx.Infos.Where(d => d.Ctrl != string.Empty).GroupBy(d => d.Ctrl).Select(g => g.First()))
            {
                // A stored label matches on screen, language and control name together. If the
                // global table is null, every row starts with an empty label.
                DataRow vl_Custo = Global.vg_dtLibelleCusto?.Rows.Cast<DataRow>().FirstOrDefault(r => r["nom_ecran"].ToString() == Global.vg_EcranEdition
                                                                                                 && r["langue"].ToString() == Global.vg_LangueCourante
                                                                                                 && r["nom_ctrl"].ToString() == vl_Data.Ctrl);
                vc_dtLibelles.Rows.Add(vl_Data.Ctrl, vl_Data.Property, vl_Data.Text._value, vl_Custo?["libelle"].ToString() ?? string.Empty);
            }
            // Marks the loaded rows Unchanged, so at save time only rows the user edited are
            // Modified.
            vc_dtLibelles.AcceptChanges();
        }

        private void cmdEnregistrer_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; otherwise its value would not count as a
            // modification.
            grdLibelles.EndEdit();
            // Labels are trimmed, so a label holding only spaces is sent as empty.
            foreach (DataRow vl_Ligne in vc_dtLibelles.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Modified))
                clsRequetesConfig.EnregistrerLibelleCusto(Global.vg_EcranEdition, Global.vg_LangueCourante, vl_Ligne["nom_ctrl"].ToString(), vl_Ligne["libelle"].ToString().Trim());
            // Reloads the global table from the database, so the next screen opening and the next
            // ChargerLibelles use the saved labels.
            Global.vg_dtLibelleCusto = clsRequetesConfig.ChargerLibellesCusto();
            DialogResult = DialogResult.OK;
        }
    }
}
