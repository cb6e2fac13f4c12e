using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ModuleDechets
{
    public class frmFinalisePrecatHorsSpectre : Form
    {
        private System.Data.DataTable vc_dtInventairePhysique;
        private System.Data.DataTable vc_dtLignesAPrecat;
        private Dictionary<int, frmGestionInventairesPhysiques._TYPE_PRECAT_TO_DO> vc_dicPrecatToDo;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdDonnees;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpToto;
        private TableLayoutPanel tlpControles;
        private Button cmdOK;
        private Dictionary<int, string> vc_dicInfosPrecat;
        private Label lblTitre;
        private TableLayoutPanel tlpEntete;
        private Label label1;
        private Label label2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewDonnees;
        private RadioButton rdbTFA;
        private RadioButton rdbFMA_VC;
        private RadioButton rdbFA_VL;
        private RadioButton rdbMA_VL;
        private TextBox txtJustification;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnApply;

        public frmFinalisePrecatHorsSpectre(System.Data.DataTable va_I_dtInventairePhysique, int va_I_IdSite, Dictionary<int, frmGestionInventairesPhysiques._TYPE_PRECAT_TO_DO> va_I_dicPrecatToDo)
        {
            this.InitializeComponent();
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, "");

            IHM_Communs.OutilsIHM.AfficheControles(this.Controls);
            IHM_Communs.OutilsIHM.AfficheControles(this.tlpControles.Controls);

            clsUtilsInventairePhysique.ChargerColonnesFichiersEntreeDIM();
            clsUtilsInventairePhysique.ConfigurerGrid(grdDonnees, va_I_IdSite);

            vc_dtInventairePhysique = va_I_dtInventairePhysique;
            vc_dicPrecatToDo = va_I_dicPrecatToDo;
            vc_dicInfosPrecat = new Dictionary<int, string>();

            vc_dtLignesAPrecat = va_I_dtInventairePhysique.Clone();

            // on remonte toutes les lignes à précat
            foreach (int id_ligne in va_I_dicPrecatToDo.Keys)
            {
                System.Data.DataRow[] l_dr = va_I_dtInventairePhysique.Select("id=" + id_ligne.ToString());
                if (l_dr.Length == 1)
                {
                    System.Data.DataRow l_drCopie = vc_dtLignesAPrecat.Rows.Add(l_dr[0].ItemArray);

                    // on supprime la valeur par défaut
                    l_drCopie[DIMCol.CYRETOR_id_precat] = DBNull.Value;
                    vc_dicInfosPrecat.Add(id_ligne, l_dr[0][DIMCol.CYRETOR_infos_precat].ToString());
                    l_drCopie[DIMCol.CYRETOR_infos_precat] = DBNull.Value;
                }
            }
            grdDonnees.DataSource = vc_dtLignesAPrecat;
            bandedGridViewDonnees.IndicatorWidth = 50;
            bandedGridViewDonnees.BestFitColumns();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // les colonnes à précat sont toutes renseignées ?
                System.Data.DataRow[] l_dr = vc_dtLignesAPrecat.Select(DIMCol.CYRETOR_id_precat + " IS null");
                List<DataRow> l_drInfosManquantes = new List<DataRow>();
                foreach (DataRow l_dataRow in vc_dtLignesAPrecat.Rows)
                {
                    if (l_dataRow[DIMCol.CYRETOR_infos_precat] == DBNull.Value ||
                        l_dataRow[DIMCol.CYRETOR_infos_precat].ToString().Contains(clsUtilsInventairePhysique.GetChaineJustification()))
                    {
                        l_drInfosManquantes.Add(l_dataRow);
                    }
                }
                if (l_dr.Length != 0 || l_drInfosManquantes.Count > 0)
                {
                    MessageBox.Show("L'ensemble des lignes doivent être caractérisées avec justification.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // on souhaite que les modifs soient répercutées dans la table d'entrée :
                    foreach (System.Data.DataRow drLigneOrigine in vc_dtLignesAPrecat.Rows)
                    {
                        System.Data.DataRow[] l_dr2 = vc_dtInventairePhysique.Select("id=" + drLigneOrigine["id"]);
                        if (l_dr2.Length == 1)
                        {
                            l_dr2[0][DIMCol.CYRETOR_id_precat] = drLigneOrigine[DIMCol.CYRETOR_id_precat];
                            l_dr2[0][DIMCol.CYRETOR_infos_precat] = drLigneOrigine[DIMCol.CYRETOR_infos_precat];
                        }
                    }
                    this.DialogResult = DialogResult.Yes;
                }
            }
            catch (Exception a_e)
            {
                IHM_Communs.OutilsIHM.TraiteException(a_e, "", true);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            int l_idPrecat = -1;

            if (rdbTFA.Checked)
            {
                l_idPrecat = 1;
            }
            else if (rdbFMA_VC.Checked)
            {
                l_idPrecat = 2;
            }
            else if (rdbMA_VL.Checked)
            {
                l_idPrecat = 4;
            }
            else if (rdbFA_VL.Checked)
            {
                l_idPrecat = 5;
            }

            bool l_showMessage = false;

            int[] l_mySelectedRows = bandedGridViewDonnees.GetSelectedRows();
            foreach (int i in l_mySelectedRows)
            {
                int l_id = (int)bandedGridViewDonnees.GetRowCellValue(i, "id");
                DataRow[] l_dr = vc_dtLignesAPrecat.Select("id=" + l_id);
                if (l_dr.Length == 1)
                {
                    if (vc_dicPrecatToDo.ContainsKey(l_id))
                    {
                        if (l_idPrecat != -1 && (vc_dicPrecatToDo[l_id] != frmGestionInventairesPhysiques._TYPE_PRECAT_TO_DO.E_NO_SPECTRE ||
                            l_idPrecat == 1 || l_idPrecat == 2))
                        {
                            l_dr[0][DIMCol.CYRETOR_id_precat] = l_idPrecat;
                        }
                        else if (l_idPrecat != -1)
                        {
                            l_showMessage = true;
                        }
                        if (txtJustification.Text != string.Empty)
                        {
                            l_dr[0][DIMCol.CYRETOR_infos_precat] = txtJustification.Text + " " + vc_dicInfosPrecat[l_id].Replace(clsUtilsInventairePhysique.GetChaineJustification(), "");
                        }
                    }
                }
            }

            if (l_showMessage)
            {
                MessageBox.Show("Seules les catégories TFA et FMA-VC peuvent être attribuées aux lignes où l'IRAS ne peut être calculé ou appartenant à un local NP fonctionnellement contaminé", "Valeur non autorisée", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bandedGridViewDonnees_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (bandedGridViewDonnees.IsRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = bandedGridViewDonnees.Appearance.FocusedRow.BackColor;
            }
        }

        private void bandedGridViewDonnees_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView l_gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            if (l_gridView.IsValidRowHandle(e.RowHandle))
            {
                int l_id = (int)l_gridView.GetRowCellValue(e.RowHandle, "id");

                if (vc_dicPrecatToDo.ContainsKey(l_id) && e.Info.IsRowIndicator)
                {
                    Color l_color = Color.White;
                    if (vc_dicPrecatToDo[l_id] == frmGestionInventairesPhysiques._TYPE_PRECAT_TO_DO.E_NO_SPECTRE)
                    {
                        l_color = Color.Thistle; // Valeur hexa = #D8BFD8 ; RGB = Thistle
                    }
                    else if (vc_dicPrecatToDo[l_id] == frmGestionInventairesPhysiques._TYPE_PRECAT_TO_DO.E_IRAS_INF_10)
                    {
                        l_color = Color.PeachPuff; // Valeur hexa = #FFDAB9 ; RGB = PeachPuff
                    }
                    e.Appearance.BackColor = l_color;
                    e.Appearance.FillRectangle(e.Cache, new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, (e.Bounds.Width - 4), (e.Bounds.Height - 4)));
                    if (e.Info.ImageIndex >= 0)
                    {
                        Image img = (e.Info.ImageCollection as DevExpress.Utils.ImageCollection).Images[e.Info.ImageIndex];
                        e.Cache.DrawImage(img, new Rectangle(e.Bounds.X + 20, e.Bounds.Y + 6, img.Width, img.Height));
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinalisePrecatHorsSpectre));
            grdDonnees = new DevExpress.XtraGrid.GridControl();
            bandedGridViewDonnees = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            repositoryItemLookUpToto = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tlpControles = new TableLayoutPanel();
            label1 = new Label();
            tlpEntete = new TableLayoutPanel();
            label2 = new Label();
            lblTitre = new Label();
            cmdOK = new Button();
            groupBox1 = new GroupBox();
            btnApply = new DevExpress.XtraEditors.SimpleButton();
            rdbMA_VL = new RadioButton();
            txtJustification = new TextBox();
            rdbFA_VL = new RadioButton();
            rdbFMA_VC = new RadioButton();
            rdbTFA = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)grdDonnees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bandedGridViewDonnees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpToto).BeginInit();
            tlpControles.SuspendLayout();
            tlpEntete.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // grdDonnees
            // 
            grdDonnees.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDonnees.Location = new Point(3, 93);
            grdDonnees.MainView = bandedGridViewDonnees;
            grdDonnees.Name = "grdDonnees";
            grdDonnees.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpToto });
            grdDonnees.Size = new Size(1114, 283);
            grdDonnees.TabIndex = 51;
            grdDonnees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { bandedGridViewDonnees });
            // 
            // bandedGridViewDonnees
            // 
            bandedGridViewDonnees.GridControl = grdDonnees;
            bandedGridViewDonnees.Name = "bandedGridViewDonnees";
            bandedGridViewDonnees.OptionsSelection.MultiSelect = true;
            bandedGridViewDonnees.OptionsView.ColumnAutoWidth = false;
            bandedGridViewDonnees.OptionsView.ShowGroupPanel = false;
            bandedGridViewDonnees.CustomDrawRowIndicator += bandedGridViewDonnees_CustomDrawRowIndicator;
            bandedGridViewDonnees.RowCellStyle += bandedGridViewDonnees_RowCellStyle;
            // 
            // repositoryItemLookUpToto
            // 
            repositoryItemLookUpToto.AutoHeight = false;
            repositoryItemLookUpToto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpToto.Name = "repositoryItemLookUpToto";
            repositoryItemLookUpToto.NullText = "";
            // 
            // tlpControles
            // 
            tlpControles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpControles.ColumnCount = 1;
            tlpControles.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpControles.Controls.Add(label1, 0, 0);
            tlpControles.Controls.Add(tlpEntete, 0, 1);
            tlpControles.Controls.Add(cmdOK, 0, 4);
            tlpControles.Controls.Add(grdDonnees, 0, 2);
            tlpControles.Controls.Add(groupBox1, 0, 3);
            tlpControles.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tlpControles.Location = new Point(12, 12);
            tlpControles.Name = "tlpControles";
            tlpControles.RowCount = 5;
            tlpControles.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpControles.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlpControles.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpControles.RowStyles.Add(new RowStyle(SizeType.Absolute, 218F));
            tlpControles.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlpControles.Size = new Size(1120, 647);
            tlpControles.TabIndex = 57;
            tlpControles.Tag = "Titre";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(3, 5);
            label1.Name = "label1";
            label1.Size = new Size(163, 19);
            label1.TabIndex = 59;
            label1.Text = "Liste des équipements :";
            // 
            // tlpEntete
            // 
            tlpEntete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpEntete.ColumnCount = 2;
            tlpEntete.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpEntete.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpEntete.Controls.Add(label2, 1, 0);
            tlpEntete.Controls.Add(lblTitre, 0, 0);
            tlpEntete.Location = new Point(3, 33);
            tlpEntete.Name = "tlpEntete";
            tlpEntete.RowCount = 1;
            tlpEntete.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpEntete.Size = new Size(1114, 54);
            tlpEntete.TabIndex = 59;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left;
            label2.AutoSize = true;
            label2.ForeColor = Color.Chocolate;
            label2.Location = new Point(560, 17);
            label2.Name = "label2";
            label2.Size = new Size(332, 19);
            label2.TabIndex = 59;
            label2.Text = "     - pour lesquels l'IRAS est compris entre 1 et 10";
            // 
            // lblTitre
            // 
            lblTitre.Anchor = AnchorStyles.Left;
            lblTitre.AutoSize = true;
            lblTitre.ForeColor = Color.DarkOrchid;
            lblTitre.Location = new Point(3, 8);
            lblTitre.Name = "lblTitre";
            lblTitre.Size = new Size(400, 38);
            lblTitre.TabIndex = 58;
            lblTitre.Text = "     - pour lesquels le calcul de l'IRAS n'est pas possible,\r\n     - appartenant à un local NP fonctionnellement contaminé";
            // 
            // cmdOK
            // 
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.Cursor = Cursors.Arrow;
            cmdOK.FlatStyle = FlatStyle.Popup;
            cmdOK.Image = (Image)resources.GetObject("cmdOK.Image");
            cmdOK.ImeMode = ImeMode.NoControl;
            cmdOK.Location = new Point(1056, 600);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(61, 44);
            cmdOK.TabIndex = 57;
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += cmdOK_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.None;
            groupBox1.Controls.Add(btnApply);
            groupBox1.Controls.Add(rdbMA_VL);
            groupBox1.Controls.Add(txtJustification);
            groupBox1.Controls.Add(rdbFA_VL);
            groupBox1.Controls.Add(rdbFMA_VC);
            groupBox1.Controls.Add(rdbTFA);
            groupBox1.Location = new Point(318, 382);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(483, 212);
            groupBox1.TabIndex = 58;
            groupBox1.TabStop = false;
            groupBox1.Text = "Choix catégorie + justification : ";
            // 
            // btnApply
            // 
            btnApply.Anchor = AnchorStyles.Bottom;
            btnApply.Appearance.BackColor = Color.LightGreen;
            btnApply.Appearance.Font = new Font("Tahoma", 9F);
            btnApply.Appearance.Options.UseBackColor = true;
            btnApply.Appearance.Options.UseFont = true;
            btnApply.Location = new Point(92, 176);
            btnApply.Name = "btnApply";
            btnApply.Size = new Size(300, 30);
            btnApply.TabIndex = 57;
            btnApply.Text = "Appliquer aux lignes sélectionnées";
            btnApply.Click += btnApply_Click;
            // 
            // rdbMA_VL
            // 
            rdbMA_VL.Anchor = AnchorStyles.Top;
            rdbMA_VL.AutoSize = true;
            rdbMA_VL.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdbMA_VL.Location = new Point(233, 33);
            rdbMA_VL.Name = "rdbMA_VL";
            rdbMA_VL.Size = new Size(72, 23);
            rdbMA_VL.TabIndex = 54;
            rdbMA_VL.Text = "MA-VL";
            rdbMA_VL.UseVisualStyleBackColor = true;
            // 
            // txtJustification
            // 
            txtJustification.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtJustification.Location = new Point(6, 62);
            txtJustification.Multiline = true;
            txtJustification.Name = "txtJustification";
            txtJustification.Size = new Size(471, 108);
            txtJustification.TabIndex = 56;
            // 
            // rdbFA_VL
            // 
            rdbFA_VL.Anchor = AnchorStyles.Top;
            rdbFA_VL.AutoSize = true;
            rdbFA_VL.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdbFA_VL.Location = new Point(311, 33);
            rdbFA_VL.Name = "rdbFA_VL";
            rdbFA_VL.Size = new Size(64, 23);
            rdbFA_VL.TabIndex = 56;
            rdbFA_VL.Text = "FA-VL";
            rdbFA_VL.UseVisualStyleBackColor = true;
            // 
            // rdbFMA_VC
            // 
            rdbFMA_VC.Anchor = AnchorStyles.Top;
            rdbFMA_VC.AutoSize = true;
            rdbFMA_VC.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdbFMA_VC.Location = new Point(147, 33);
            rdbFMA_VC.Name = "rdbFMA_VC";
            rdbFMA_VC.Size = new Size(80, 23);
            rdbFMA_VC.TabIndex = 55;
            rdbFMA_VC.Text = "FMA-VC";
            rdbFMA_VC.UseVisualStyleBackColor = true;
            // 
            // rdbTFA
            // 
            rdbTFA.Anchor = AnchorStyles.Top;
            rdbTFA.AutoSize = true;
            rdbTFA.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rdbTFA.Location = new Point(90, 33);
            rdbTFA.Name = "rdbTFA";
            rdbTFA.Size = new Size(51, 23);
            rdbTFA.TabIndex = 53;
            rdbTFA.Text = "TFA";
            rdbTFA.UseVisualStyleBackColor = true;
            // 
            // frmFinalisePrecatHorsSpectre
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1144, 671);
            Controls.Add(tlpControles);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "frmFinalisePrecatHorsSpectre";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Caractérisation des cas particuliers";
            ((System.ComponentModel.ISupportInitialize)grdDonnees).EndInit();
            ((System.ComponentModel.ISupportInitialize)bandedGridViewDonnees).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpToto).EndInit();
            tlpControles.ResumeLayout(false);
            tlpControles.PerformLayout();
            tlpEntete.ResumeLayout(false);
            tlpEntete.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
