using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking2010.Views;
using System.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Spreadsheet;
using Donnees;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace ModuleDechets 
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Unlock, copy and delete buttons, study name and data filters start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem29 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem30 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem31 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem32 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem33 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem34 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem35 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem36 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem37 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem38 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem39 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem40 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem41 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem42 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem43 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem44 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem45 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem46 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem47 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem48 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem49 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem50 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem51 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem52 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem53 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem54 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem55 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem56 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem57 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem58 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem59 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem60 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem61 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem62 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem63 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem64 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem65 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem66 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem67 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem68 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem69 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem70 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem71 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup11 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem72 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem73 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem74 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem75 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem76 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup12 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem77 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem78 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem79 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem80 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup13 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem81 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem82 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem83 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem84 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup14 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem85 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem86 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem87 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem88 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem89 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem90 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem91 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem92 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            tlpControl = new System.Windows.Forms.TableLayoutPanel();
            cmdModifierStatut = new DevExpress.XtraEditors.SimpleButton();
            cmdUnlockIDT = new DevExpress.XtraEditors.SimpleButton();
            cmdExportExcel = new DevExpress.XtraEditors.SimpleButton();
            lblNomEtude = new System.Windows.Forms.Label();
            cmdDeleteEtude = new DevExpress.XtraEditors.SimpleButton();
            cmdRecalculEtude = new DevExpress.XtraEditors.SimpleButton();
            cmdCopy = new DevExpress.XtraEditors.SimpleButton();
            pctIcone = new System.Windows.Forms.PictureBox();
            lblTitre = new System.Windows.Forms.Label();
            xtraTabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageProduction = new DevExpress.XtraTab.XtraTabPage();
            ucChroniqueProduction = new DevExpress.XtraEditors.XtraUserControl();
            xtraTabPageChroniqueEvac = new DevExpress.XtraTab.XtraTabPage();
            ucChroniqueEvacuation = new DevExpress.XtraEditors.XtraUserControl();
            xtraTabPageIDT = new DevExpress.XtraTab.XtraTabPage();
            ucOccupationIDT = new DevExpress.XtraEditors.XtraUserControl();
            xtraTabPagePlanning = new DevExpress.XtraTab.XtraTabPage();
            tlpPlanning = new System.Windows.Forms.TableLayoutPanel();
            chartPlanning = new DevExpress.XtraCharts.ChartControl();
            chkListFiltre = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            lblFiltre = new System.Windows.Forms.Label();
            panOptions = new System.Windows.Forms.Panel();
            optEvac = new System.Windows.Forms.RadioButton();
            optProd = new System.Windows.Forms.RadioButton();
            optProdEvac = new System.Windows.Forms.RadioButton();
            xtraTabPageDonnees = new DevExpress.XtraTab.XtraTabPage();
            grbFiltre = new System.Windows.Forms.GroupBox();
            optEcartExutoires = new System.Windows.Forms.RadioButton();
            optEcartIDT = new System.Windows.Forms.RadioButton();
            optEcartNbColis = new System.Windows.Forms.RadioButton();
            optEcartTypeColis = new System.Windows.Forms.RadioButton();
            optTous = new System.Windows.Forms.RadioButton();
            spcData = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            cmdFermer = new System.Windows.Forms.Button();
            cmdSave = new DevExpress.XtraEditors.SimpleButton();
            button1 = new System.Windows.Forms.Button();
            spbStatut = new DevExpress.XtraEditors.StepProgressBar();
            stepEnCours = new DevExpress.XtraEditors.StepProgressBarItem();
            stepAValider = new DevExpress.XtraEditors.StepProgressBarItem();
            stepDeReference = new DevExpress.XtraEditors.StepProgressBarItem();
            stepAncien = new DevExpress.XtraEditors.StepProgressBarItem();
            commandBarGalleryDropDown1 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown2 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown3 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown4 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown5 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown6 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown7 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown8 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown9 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown10 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown11 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            commandBarGalleryDropDown12 = new DevExpress.XtraBars.Commands.CommandBarGalleryDropDown(components);
            dmChroniqueProduction = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            wvChroniqueProduction = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(components);
            dmChroniqueEvacuation = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            wvChroniqueEvacuation = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(components);
            dmOccupationIDT = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            wvOccupationIDT = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(components);
            tlpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctIcone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabPrincipal).BeginInit();
            xtraTabPrincipal.SuspendLayout();
            xtraTabPageProduction.SuspendLayout();
            xtraTabPageChroniqueEvac.SuspendLayout();
            xtraTabPageIDT.SuspendLayout();
            xtraTabPagePlanning.SuspendLayout();
            tlpPlanning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartPlanning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkListFiltre.Properties).BeginInit();
            panOptions.SuspendLayout();
            xtraTabPageDonnees.SuspendLayout();
            grbFiltre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spbStatut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dmChroniqueProduction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)wvChroniqueProduction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dmChroniqueEvacuation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)wvChroniqueEvacuation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dmOccupationIDT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)wvOccupationIDT).BeginInit();
            SuspendLayout();
            // 
            // tlpControl
            // 
            tlpControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpControl.ColumnCount = 14;
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            tlpControl.Controls.Add(cmdModifierStatut, 10, 0);
            tlpControl.Controls.Add(cmdUnlockIDT, 5, 0);
            tlpControl.Controls.Add(cmdExportExcel, 7, 0);
            tlpControl.Controls.Add(lblNomEtude, 2, 0);
            tlpControl.Controls.Add(cmdDeleteEtude, 11, 0);
            tlpControl.Controls.Add(cmdRecalculEtude, 6, 0);
            tlpControl.Controls.Add(cmdCopy, 9, 0);
            tlpControl.Controls.Add(pctIcone, 0, 0);
            tlpControl.Controls.Add(lblTitre, 1, 0);
            tlpControl.Controls.Add(xtraTabPrincipal, 0, 1);
            tlpControl.Controls.Add(cmdFermer, 13, 0);
            tlpControl.Controls.Add(cmdSave, 8, 0);
            tlpControl.Controls.Add(button1, 3, 0);
            tlpControl.Controls.Add(spbStatut, 4, 0);
            tlpControl.Location = new System.Drawing.Point(5, 2);
            tlpControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpControl.Name = "tlpControl";
            tlpControl.RowCount = 2;
            tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpControl.Size = new System.Drawing.Size(1609, 1067);
            tlpControl.TabIndex = 42;
            // 
            // cmdModifierStatut
            // 
            cmdModifierStatut.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdModifierStatut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdModifierStatut.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("cmdModifierStatut.ImageOptions.SvgImage");
            cmdModifierStatut.Location = new System.Drawing.Point(1351, 9);
            cmdModifierStatut.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdModifierStatut.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdModifierStatut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdModifierStatut.Name = "cmdModifierStatut";
            cmdModifierStatut.Size = new System.Drawing.Size(61, 51);
            cmdModifierStatut.TabIndex = 61;
            cmdModifierStatut.ToolTip = "Modifier le statut de l'étude";
            cmdModifierStatut.Click += cmdModifierStatut_Click;
            // 
            // cmdUnlockIDT
            // 
            cmdUnlockIDT.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdUnlockIDT.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdUnlockIDT.ImageOptions.Image");
            cmdUnlockIDT.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdUnlockIDT.Location = new System.Drawing.Point(991, 9);
            cmdUnlockIDT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdUnlockIDT.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdUnlockIDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdUnlockIDT.Name = "cmdUnlockIDT";
            cmdUnlockIDT.Size = new System.Drawing.Size(61, 51);
            cmdUnlockIDT.TabIndex = 56;
            cmdUnlockIDT.ToolTip = "Déverrouiller les IDT";
            cmdUnlockIDT.Visible = false;
            cmdUnlockIDT.Click += cmdUnlockIDT_Click;
            // 
            // cmdExportExcel
            // 
            cmdExportExcel.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdExportExcel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdExportExcel.ImageOptions.Image");
            cmdExportExcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdExportExcel.Location = new System.Drawing.Point(1135, 9);
            cmdExportExcel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdExportExcel.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdExportExcel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdExportExcel.Name = "cmdExportExcel";
            cmdExportExcel.Size = new System.Drawing.Size(61, 51);
            cmdExportExcel.TabIndex = 55;
            cmdExportExcel.ToolTip = "Export vers Excel";
            cmdExportExcel.Click += cmdExportExcel_Click;
            // 
            // lblNomEtude
            // 
            lblNomEtude.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblNomEtude.AutoSize = true;
            lblNomEtude.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNomEtude.Location = new System.Drawing.Point(414, 0);
            lblNomEtude.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblNomEtude.Name = "lblNomEtude";
            lblNomEtude.Size = new System.Drawing.Size(121, 69);
            lblNomEtude.TabIndex = 54;
            lblNomEtude.Tag = "Titre";
            lblNomEtude.Text = "-- Nom --";
            lblNomEtude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNomEtude.Visible = false;
            // 
            // cmdDeleteEtude
            // 
            cmdDeleteEtude.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdDeleteEtude.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdDeleteEtude.ImageOptions.Image");
            cmdDeleteEtude.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdDeleteEtude.Location = new System.Drawing.Point(1423, 9);
            cmdDeleteEtude.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdDeleteEtude.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdDeleteEtude.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdDeleteEtude.Name = "cmdDeleteEtude";
            cmdDeleteEtude.Size = new System.Drawing.Size(61, 51);
            cmdDeleteEtude.TabIndex = 53;
            cmdDeleteEtude.ToolTip = "Supprimer l'étude";
            cmdDeleteEtude.Visible = false;
            cmdDeleteEtude.Click += cmdDeleteEtude_Click;
            // 
            // cmdRecalculEtude
            // 
            cmdRecalculEtude.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdRecalculEtude.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdRecalculEtude.ImageOptions.Image");
            cmdRecalculEtude.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdRecalculEtude.Location = new System.Drawing.Point(1063, 9);
            cmdRecalculEtude.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdRecalculEtude.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdRecalculEtude.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdRecalculEtude.Name = "cmdRecalculEtude";
            cmdRecalculEtude.Size = new System.Drawing.Size(61, 51);
            cmdRecalculEtude.TabIndex = 52;
            cmdRecalculEtude.ToolTip = "Recalculer les chroniques";
            cmdRecalculEtude.Click += cmdRecalculEtude_Click;
            // 
            // cmdCopy
            // 
            cmdCopy.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdCopy.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdCopy.ImageOptions.Image");
            cmdCopy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdCopy.Location = new System.Drawing.Point(1279, 9);
            cmdCopy.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdCopy.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdCopy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdCopy.Name = "cmdCopy";
            cmdCopy.Size = new System.Drawing.Size(61, 51);
            cmdCopy.TabIndex = 51;
            cmdCopy.ToolTip = "Copier l'étude";
            cmdCopy.Visible = false;
            cmdCopy.Click += cmdCopy_Click;
            // 
            // pctIcone
            //    
            pctIcone.BackgroundImage = (System.Drawing.Image)resources.GetObject("pctIcone.BackgroundImage");
            pctIcone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pctIcone.Dock = System.Windows.Forms.DockStyle.Fill;
            pctIcone.Location = new System.Drawing.Point(4, 3);
            pctIcone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pctIcone.Name = "pctIcone";
            pctIcone.Size = new System.Drawing.Size(52, 63);
            pctIcone.TabIndex = 45;
            pctIcone.TabStop = false;
            // 
            // lblTitre
            // 
            lblTitre.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblTitre.AutoSize = true;
            lblTitre.Font = new System.Drawing.Font("Calibri", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitre.Location = new System.Drawing.Point(64, 15);
            lblTitre.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTitre.Name = "lblTitre";
            lblTitre.Size = new System.Drawing.Size(277, 38);
            lblTitre.TabIndex = 46;
            lblTitre.Tag = "Titre";
            lblTitre.Text = "Chroniques Déchets";
            // 
            // xtraTabPrincipal
            // 
            xtraTabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtraTabPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Calibri", 12F);
            xtraTabPrincipal.AppearancePage.Header.Options.UseFont = true;
            tlpControl.SetColumnSpan(xtraTabPrincipal, 14);
            xtraTabPrincipal.Location = new System.Drawing.Point(4, 72);
            xtraTabPrincipal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPrincipal.Name = "xtraTabPrincipal";
            xtraTabPrincipal.SelectedTabPage = xtraTabPageProduction;
            xtraTabPrincipal.Size = new System.Drawing.Size(1601, 992);
            xtraTabPrincipal.TabIndex = 48;
            xtraTabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageProduction, xtraTabPageChroniqueEvac, xtraTabPageIDT, xtraTabPagePlanning, xtraTabPageDonnees });
            xtraTabPrincipal.SelectedPageChanged += xtraTabPrincipal_SelectedPageChanged;
            // 
            // xtraTabPageProduction
            // 
            xtraTabPageProduction.Controls.Add(ucChroniqueProduction);
            xtraTabPageProduction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPageProduction.Name = "xtraTabPageProduction";
            xtraTabPageProduction.Size = new System.Drawing.Size(1599, 961);
            xtraTabPageProduction.Text = "Chronique de production";
            // 
            // ucChroniqueProduction
            // 
            ucChroniqueProduction.Dock = System.Windows.Forms.DockStyle.Fill;
            ucChroniqueProduction.Location = new System.Drawing.Point(0, 0);
            ucChroniqueProduction.Name = "ucChroniqueProduction";
            ucChroniqueProduction.Size = new System.Drawing.Size(1599, 961);
            ucChroniqueProduction.TabIndex = 0;
            // 
            // xtraTabPageChroniqueEvac
            // 
            xtraTabPageChroniqueEvac.Controls.Add(ucChroniqueEvacuation);
            xtraTabPageChroniqueEvac.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPageChroniqueEvac.Name = "xtraTabPageChroniqueEvac";
            xtraTabPageChroniqueEvac.Size = new System.Drawing.Size(1599, 961);
            xtraTabPageChroniqueEvac.Text = "Chronique d'évacuation";
            // 
            // ucChroniqueEvacuation
            // 
            ucChroniqueEvacuation.Dock = System.Windows.Forms.DockStyle.Fill;
            ucChroniqueEvacuation.Location = new System.Drawing.Point(0, 0);
            ucChroniqueEvacuation.Name = "ucChroniqueEvacuation";
            ucChroniqueEvacuation.Size = new System.Drawing.Size(1599, 961);
            ucChroniqueEvacuation.TabIndex = 0;
            // 
            // xtraTabPageIDT
            // 
            xtraTabPageIDT.Controls.Add(ucOccupationIDT);
            xtraTabPageIDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPageIDT.Name = "xtraTabPageIDT";
            xtraTabPageIDT.Size = new System.Drawing.Size(1599, 961);
            xtraTabPageIDT.Text = "Occupation des IDT";
            // 
            // ucOccupationIDT
            // 
            ucOccupationIDT.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOccupationIDT.Location = new System.Drawing.Point(0, 0);
            ucOccupationIDT.Name = "ucOccupationIDT";
            ucOccupationIDT.Size = new System.Drawing.Size(1599, 961);
            ucOccupationIDT.TabIndex = 0;
            // 
            // xtraTabPagePlanning
            // 
            xtraTabPagePlanning.Controls.Add(tlpPlanning);
            xtraTabPagePlanning.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPagePlanning.Name = "xtraTabPagePlanning";
            xtraTabPagePlanning.Size = new System.Drawing.Size(1599, 961);
            xtraTabPagePlanning.Text = "Planning";
            // 
            // tlpPlanning
            // 
            tlpPlanning.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPlanning.ColumnCount = 3;
            tlpPlanning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPlanning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            tlpPlanning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 467F));
            tlpPlanning.Controls.Add(chartPlanning, 0, 1);
            tlpPlanning.Controls.Add(chkListFiltre, 2, 0);
            tlpPlanning.Controls.Add(lblFiltre, 1, 0);
            tlpPlanning.Controls.Add(panOptions, 0, 0);
            tlpPlanning.Location = new System.Drawing.Point(15, 15);
            tlpPlanning.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpPlanning.Name = "tlpPlanning";
            tlpPlanning.RowCount = 3;
            tlpPlanning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            tlpPlanning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPlanning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            tlpPlanning.Size = new System.Drawing.Size(1577, 886);
            tlpPlanning.TabIndex = 1;
            // 
            // chartPlanning
            // 
            tlpPlanning.SetColumnSpan(chartPlanning, 3);
            chartPlanning.Dock = System.Windows.Forms.DockStyle.Fill;
            chartPlanning.Legend.LegendID = -1;
            chartPlanning.Legend.Name = "Default Legend";
            chartPlanning.Location = new System.Drawing.Point(4, 49);
            chartPlanning.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartPlanning.Name = "chartPlanning";
            chartPlanning.Size = new System.Drawing.Size(1569, 765);
            chartPlanning.TabIndex = 0;
            // 
            // chkListFiltre
            // 
            chkListFiltre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            chkListFiltre.Location = new System.Drawing.Point(1114, 13);
            chkListFiltre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkListFiltre.Name = "chkListFiltre";
            chkListFiltre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            chkListFiltre.Size = new System.Drawing.Size(459, 20);
            chkListFiltre.TabIndex = 1;
            chkListFiltre.EditValueChanged += chkListFiltre_EditValueChanged;
            // 
            // lblFiltre
            // 
            lblFiltre.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblFiltre.AutoSize = true;
            lblFiltre.Location = new System.Drawing.Point(1065, 16);
            lblFiltre.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblFiltre.Name = "lblFiltre";
            lblFiltre.Size = new System.Drawing.Size(41, 13);
            lblFiltre.TabIndex = 55;
            lblFiltre.Text = "Filtre : ";
            // 
            // panOptions
            // 
            panOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panOptions.Controls.Add(optEvac);
            panOptions.Controls.Add(optProd);
            panOptions.Controls.Add(optProdEvac);
            panOptions.Location = new System.Drawing.Point(4, 3);
            panOptions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panOptions.Name = "panOptions";
            panOptions.Size = new System.Drawing.Size(985, 40);
            panOptions.TabIndex = 56;
            // 
            // optEvac
            // 
            optEvac.AutoSize = true;
            optEvac.Location = new System.Drawing.Point(539, 12);
            optEvac.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optEvac.Name = "optEvac";
            optEvac.Size = new System.Drawing.Size(137, 17);
            optEvac.TabIndex = 2;
            optEvac.Text = "Evacuation uniquement";
            optEvac.UseVisualStyleBackColor = true;
            optEvac.CheckedChanged += optEvac_CheckedChanged;
            // 
            // optProd
            // 
            optProd.AutoSize = true;
            optProd.Location = new System.Drawing.Point(302, 12);
            optProd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optProd.Name = "optProd";
            optProd.Size = new System.Drawing.Size(135, 17);
            optProd.TabIndex = 1;
            optProd.Text = "Production uniquement";
            optProd.UseVisualStyleBackColor = true;
            optProd.CheckedChanged += optProd_CheckedChanged;
            // 
            // optProdEvac
            // 
            optProdEvac.AutoSize = true;
            optProdEvac.Checked = true;
            optProdEvac.Location = new System.Drawing.Point(71, 12);
            optProdEvac.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optProdEvac.Name = "optProdEvac";
            optProdEvac.Size = new System.Drawing.Size(145, 17);
            optProdEvac.TabIndex = 0;
            optProdEvac.TabStop = true;
            optProdEvac.Text = "Production et évacuation";
            optProdEvac.UseVisualStyleBackColor = true;
            optProdEvac.CheckedChanged += optProdEvac_CheckedChanged;
            // 
            // xtraTabPageDonnees
            // 
            xtraTabPageDonnees.Controls.Add(grbFiltre);
            xtraTabPageDonnees.Controls.Add(spcData);
            xtraTabPageDonnees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPageDonnees.Name = "xtraTabPageDonnees";
            xtraTabPageDonnees.Size = new System.Drawing.Size(1599, 961);
            xtraTabPageDonnees.Text = "Traitement des données";
            // 
            // grbFiltre
            // 
            grbFiltre.Controls.Add(optEcartExutoires);
            grbFiltre.Controls.Add(optEcartIDT);
            grbFiltre.Controls.Add(optEcartNbColis);
            grbFiltre.Controls.Add(optEcartTypeColis);
            grbFiltre.Controls.Add(optTous);
            grbFiltre.Location = new System.Drawing.Point(19, 6);
            grbFiltre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            grbFiltre.Name = "grbFiltre";
            grbFiltre.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            grbFiltre.Size = new System.Drawing.Size(1185, 44);
            grbFiltre.TabIndex = 39;
            grbFiltre.TabStop = false;
            grbFiltre.Text = "Filtre";
            grbFiltre.Visible = false;
            // 
            // optEcartExutoires
            // 
            optEcartExutoires.AutoSize = true;
            optEcartExutoires.Location = new System.Drawing.Point(877, 17);
            optEcartExutoires.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optEcartExutoires.Name = "optEcartExutoires";
            optEcartExutoires.Size = new System.Drawing.Size(137, 17);
            optEcartExutoires.TabIndex = 4;
            optEcartExutoires.Text = "Ecarts sur les exutoires";
            optEcartExutoires.UseVisualStyleBackColor = true;
            optEcartExutoires.CheckedChanged += optEcartExutoires_CheckedChanged;
            // 
            // optEcartIDT
            // 
            optEcartIDT.AutoSize = true;
            optEcartIDT.Location = new System.Drawing.Point(693, 17);
            optEcartIDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optEcartIDT.Name = "optEcartIDT";
            optEcartIDT.Size = new System.Drawing.Size(109, 17);
            optEcartIDT.TabIndex = 3;
            optEcartIDT.Text = "Ecarts sur les IDT";
            optEcartIDT.UseVisualStyleBackColor = true;
            optEcartIDT.CheckedChanged += optEcartIDT_CheckedChanged;
            // 
            // optEcartNbColis
            // 
            optEcartNbColis.AutoSize = true;
            optEcartNbColis.Location = new System.Drawing.Point(456, 17);
            optEcartNbColis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optEcartNbColis.Name = "optEcartNbColis";
            optEcartNbColis.Size = new System.Drawing.Size(171, 17);
            optEcartNbColis.TabIndex = 2;
            optEcartNbColis.Text = "Ecarts sur les nombres de colis";
            optEcartNbColis.UseVisualStyleBackColor = true;
            optEcartNbColis.CheckedChanged += optEcartNbColis_CheckedChanged;
            // 
            // optEcartTypeColis
            // 
            optEcartTypeColis.AutoSize = true;
            optEcartTypeColis.Location = new System.Drawing.Point(223, 17);
            optEcartTypeColis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optEcartTypeColis.Name = "optEcartTypeColis";
            optEcartTypeColis.Size = new System.Drawing.Size(178, 17);
            optEcartTypeColis.TabIndex = 1;
            optEcartTypeColis.Text = "Ecarts sur les types d'emballage";
            optEcartTypeColis.UseVisualStyleBackColor = true;
            optEcartTypeColis.CheckedChanged += optEcartTypeColis_CheckedChanged;
            // 
            // optTous
            // 
            optTous.AutoSize = true;
            optTous.Checked = true;
            optTous.Location = new System.Drawing.Point(58, 17);
            optTous.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            optTous.Name = "optTous";
            optTous.Size = new System.Drawing.Size(104, 17);
            optTous.TabIndex = 0;
            optTous.TabStop = true;
            optTous.Text = "Toutes les lignes";
            optTous.UseVisualStyleBackColor = true;
            optTous.CheckedChanged += optTous_CheckedChanged;
            // 
            // spcData
            // 
            spcData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            spcData.Location = new System.Drawing.Point(19, 57);
            spcData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            spcData.Name = "spcData";
            spcData.Size = new System.Drawing.Size(1561, 892);
            spcData.TabIndex = 38;
            spcData.Text = "spreadsheetControl1";
            spcData.ActiveSheetChanged += spcData_ActiveSheetChanged;
            spcData.CellValueChanged += spcData_CellValueChanged;
            // 
            // cmdFermer
            // 
            cmdFermer.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdFermer.Image = (System.Drawing.Image)resources.GetObject("cmdFermer.Image");
            cmdFermer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdFermer.Location = new System.Drawing.Point(1536, 9);
            cmdFermer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdFermer.Name = "cmdFermer";
            cmdFermer.Size = new System.Drawing.Size(61, 51);
            cmdFermer.TabIndex = 37;
            cmdFermer.UseVisualStyleBackColor = true;
            cmdFermer.Click += cmdFermer_Click;
            // 
            // cmdSave
            // 
            cmdSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdSave.ImageOptions.Image");
            cmdSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdSave.Location = new System.Drawing.Point(1207, 9);
            cmdSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            cmdSave.LookAndFeel.UseDefaultLookAndFeel = false;
            cmdSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new System.Drawing.Size(61, 51);
            cmdSave.TabIndex = 50;
            cmdSave.ToolTip = "Enregistrer l'étude";
            cmdSave.Click += cmdSave_Click;
            // 
            // button1
            // 
            button1.Font = new System.Drawing.Font("Segoe UI", 8F);
            button1.Location = new System.Drawing.Point(543, 3);
            button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(39, 62);
            button1.TabIndex = 59;
            button1.Text = "Debug JSON";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click_1;
            // 
            // spbStatut
            // 
            spbStatut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            spbStatut.Appearances.CommonActiveColor = System.Drawing.Color.MidnightBlue;
            spbStatut.DistanceBetweenContentBlockElements = 7;
            spbStatut.IndentBetweenItems = 58;
            spbStatut.IndicatorToContentBlockDistance = 7;
            spbStatut.Items.Add(stepEnCours);
            spbStatut.Items.Add(stepAValider);
            spbStatut.Items.Add(stepDeReference);
            spbStatut.Items.Add(stepAncien);
            spbStatut.Location = new System.Drawing.Point(615, 0);
            spbStatut.Margin = new System.Windows.Forms.Padding(0);
            spbStatut.Name = "spbStatut";
            spbStatut.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            spbStatut.SelectedItemIndex = 0;
            spbStatut.ShadowDrawMode = DevExpress.XtraEditors.StepProgressBarShadowDrawMode.DrawForSelectedItemOnly;
            spbStatut.ShadowSize = 7;
            spbStatut.Size = new System.Drawing.Size(342, 69);
            spbStatut.TabIndex = 60;
            // 
            // stepEnCours
            // 
            stepEnCours.ContentBlock2.Caption = "En cours";
            stepEnCours.Name = "stepEnCours";
            stepEnCours.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            // 
            // stepAValider
            // 
            stepAValider.ContentBlock2.Caption = "À valider";
            stepAValider.Name = "stepAValider";
            // 
            // stepDeReference
            // 
            stepDeReference.ContentBlock2.Caption = "Référence";
            stepDeReference.Name = "stepDeReference";
            // 
            // stepAncien
            // 
            stepAncien.ContentBlock2.Caption = "Ancien";
            stepAncien.Name = "stepAncien";
            stepAncien.Options.Indicator.ActiveStateDrawMode = DevExpress.XtraEditors.IndicatorDrawMode.Bitmap;
            stepAncien.Options.Indicator.InactiveStateDrawMode = DevExpress.XtraEditors.IndicatorDrawMode.Text;
            // 
            // commandBarGalleryDropDown1
            // 
            commandBarGalleryDropDown1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown1.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup3.CommandName = "ChartPrimaryHorizontalAxisCommandGroup";
            spreadsheetCommandGalleryItem29.Caption = "None";
            spreadsheetCommandGalleryItem29.CommandName = "ChartHidePrimaryHorizontalAxis";
            spreadsheetCommandGalleryItem29.Description = "Do not display axis.";
            spreadsheetCommandGalleryItem29.Enabled = false;
            spreadsheetCommandGalleryItem29.Hint = "Do not display axis.";
            spreadsheetCommandGalleryItem30.Caption = "Show Left to Right Axis";
            spreadsheetCommandGalleryItem30.CommandName = "ChartPrimaryHorizontalAxisLeftToRight";
            spreadsheetCommandGalleryItem30.Description = "Display Axis Left to Right with Labels";
            spreadsheetCommandGalleryItem30.Enabled = false;
            spreadsheetCommandGalleryItem30.Hint = "Display Axis Left to Right with Labels";
            spreadsheetCommandGalleryItem31.Caption = "Show Axis without Labeling";
            spreadsheetCommandGalleryItem31.CommandName = "ChartPrimaryHorizontalAxisHideLabels";
            spreadsheetCommandGalleryItem31.Description = "Display Axis without labels or tick marks";
            spreadsheetCommandGalleryItem31.Enabled = false;
            spreadsheetCommandGalleryItem31.Hint = "Display Axis without labels or tick marks";
            spreadsheetCommandGalleryItem32.Caption = "Show Right to Left Axis";
            spreadsheetCommandGalleryItem32.CommandName = "ChartPrimaryHorizontalAxisRightToLeft";
            spreadsheetCommandGalleryItem32.Description = "Display Axis Right to Left with Labels";
            spreadsheetCommandGalleryItem32.Enabled = false;
            spreadsheetCommandGalleryItem32.Hint = "Display Axis Right to Left with Labels";
            spreadsheetCommandGalleryItem33.Caption = "Show Default Axis";
            spreadsheetCommandGalleryItem33.CommandName = "ChartPrimaryHorizontalAxisDefault";
            spreadsheetCommandGalleryItem33.Description = "Display Axis with default order and labels";
            spreadsheetCommandGalleryItem33.Enabled = false;
            spreadsheetCommandGalleryItem33.Hint = "Display Axis with default order and labels";
            spreadsheetCommandGalleryItem34.Caption = "Show Axis in Thousands";
            spreadsheetCommandGalleryItem34.CommandName = "ChartPrimaryHorizontalAxisScaleThousands";
            spreadsheetCommandGalleryItem34.Description = "Display Axis with numbers represented in Thousands";
            spreadsheetCommandGalleryItem34.Enabled = false;
            spreadsheetCommandGalleryItem34.Hint = "Display Axis with numbers represented in Thousands";
            spreadsheetCommandGalleryItem35.Caption = "Show Axis in Millions";
            spreadsheetCommandGalleryItem35.CommandName = "ChartPrimaryHorizontalAxisScaleMillions";
            spreadsheetCommandGalleryItem35.Description = "Display Axis with numbers represented in Millions";
            spreadsheetCommandGalleryItem35.Enabled = false;
            spreadsheetCommandGalleryItem35.Hint = "Display Axis with numbers represented in Millions";
            spreadsheetCommandGalleryItem36.Caption = "Show Axis in Billions";
            spreadsheetCommandGalleryItem36.CommandName = "ChartPrimaryHorizontalAxisScaleBillions";
            spreadsheetCommandGalleryItem36.Description = "Display Axis with numbers represented in Billions";
            spreadsheetCommandGalleryItem36.Enabled = false;
            spreadsheetCommandGalleryItem36.Hint = "Display Axis with numbers represented in Billions";
            spreadsheetCommandGalleryItem37.Caption = "Show Axis in Log Scale";
            spreadsheetCommandGalleryItem37.CommandName = "ChartPrimaryHorizontalAxisScaleLogarithm";
            spreadsheetCommandGalleryItem37.Description = "Display Axis using a log 10 base scale";
            spreadsheetCommandGalleryItem37.Enabled = false;
            spreadsheetCommandGalleryItem37.Hint = "Display Axis using a log 10 base scale";
            spreadsheetCommandGalleryItemGroup3.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem29, spreadsheetCommandGalleryItem30, spreadsheetCommandGalleryItem31, spreadsheetCommandGalleryItem32, spreadsheetCommandGalleryItem33, spreadsheetCommandGalleryItem34, spreadsheetCommandGalleryItem35, spreadsheetCommandGalleryItem36, spreadsheetCommandGalleryItem37 });
            commandBarGalleryDropDown1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup3 });
            commandBarGalleryDropDown1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown1.Gallery.RowCount = 9;
            commandBarGalleryDropDown1.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown1.Gallery.ShowItemText = true;
            commandBarGalleryDropDown1.Manager = null;
            commandBarGalleryDropDown1.Name = "commandBarGalleryDropDown1";
            // 
            // commandBarGalleryDropDown2
            // 
            commandBarGalleryDropDown2.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown2.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup4.CommandName = "ChartPrimaryVerticalAxisCommandGroup";
            spreadsheetCommandGalleryItem38.Caption = "None";
            spreadsheetCommandGalleryItem38.CommandName = "ChartHidePrimaryVerticalAxis";
            spreadsheetCommandGalleryItem38.Description = "Do not display axis.";
            spreadsheetCommandGalleryItem38.Enabled = false;
            spreadsheetCommandGalleryItem38.Hint = "Do not display axis.";
            spreadsheetCommandGalleryItem39.Caption = "Show Left to Right Axis";
            spreadsheetCommandGalleryItem39.CommandName = "ChartPrimaryVerticalAxisLeftToRight";
            spreadsheetCommandGalleryItem39.Description = "Display Axis Left to Right with Labels";
            spreadsheetCommandGalleryItem39.Enabled = false;
            spreadsheetCommandGalleryItem39.Hint = "Display Axis Left to Right with Labels";
            spreadsheetCommandGalleryItem40.Caption = "Show Axis without Labeling";
            spreadsheetCommandGalleryItem40.CommandName = "ChartPrimaryVerticalAxisHideLabels";
            spreadsheetCommandGalleryItem40.Description = "Display Axis without labels or tick marks";
            spreadsheetCommandGalleryItem40.Enabled = false;
            spreadsheetCommandGalleryItem40.Hint = "Display Axis without labels or tick marks";
            spreadsheetCommandGalleryItem41.Caption = "Show Right to Left Axis";
            spreadsheetCommandGalleryItem41.CommandName = "ChartPrimaryVerticalAxisRightToLeft";
            spreadsheetCommandGalleryItem41.Description = "Display Axis Right to Left with Labels";
            spreadsheetCommandGalleryItem41.Enabled = false;
            spreadsheetCommandGalleryItem41.Hint = "Display Axis Right to Left with Labels";
            spreadsheetCommandGalleryItem42.Caption = "Show Default Axis";
            spreadsheetCommandGalleryItem42.CommandName = "ChartPrimaryVerticalAxisDefault";
            spreadsheetCommandGalleryItem42.Description = "Display Axis with default order and labels";
            spreadsheetCommandGalleryItem42.Enabled = false;
            spreadsheetCommandGalleryItem42.Hint = "Display Axis with default order and labels";
            spreadsheetCommandGalleryItem43.Caption = "Show Axis in Thousands";
            spreadsheetCommandGalleryItem43.CommandName = "ChartPrimaryVerticalAxisScaleThousands";
            spreadsheetCommandGalleryItem43.Description = "Display Axis with numbers represented in Thousands";
            spreadsheetCommandGalleryItem43.Enabled = false;
            spreadsheetCommandGalleryItem43.Hint = "Display Axis with numbers represented in Thousands";
            spreadsheetCommandGalleryItem44.Caption = "Show Axis in Millions";
            spreadsheetCommandGalleryItem44.CommandName = "ChartPrimaryVerticalAxisScaleMillions";
            spreadsheetCommandGalleryItem44.Description = "Display Axis with numbers represented in Millions";
            spreadsheetCommandGalleryItem44.Enabled = false;
            spreadsheetCommandGalleryItem44.Hint = "Display Axis with numbers represented in Millions";
            spreadsheetCommandGalleryItem45.Caption = "Show Axis in Billions";
            spreadsheetCommandGalleryItem45.CommandName = "ChartPrimaryVerticalAxisScaleBillions";
            spreadsheetCommandGalleryItem45.Description = "Display Axis with numbers represented in Billions";
            spreadsheetCommandGalleryItem45.Enabled = false;
            spreadsheetCommandGalleryItem45.Hint = "Display Axis with numbers represented in Billions";
            spreadsheetCommandGalleryItem46.Caption = "Show Axis in Log Scale";
            spreadsheetCommandGalleryItem46.CommandName = "ChartPrimaryVerticalAxisScaleLogarithm";
            spreadsheetCommandGalleryItem46.Description = "Display Axis using a log 10 base scale";
            spreadsheetCommandGalleryItem46.Enabled = false;
            spreadsheetCommandGalleryItem46.Hint = "Display Axis using a log 10 base scale";
            spreadsheetCommandGalleryItemGroup4.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem38, spreadsheetCommandGalleryItem39, spreadsheetCommandGalleryItem40, spreadsheetCommandGalleryItem41, spreadsheetCommandGalleryItem42, spreadsheetCommandGalleryItem43, spreadsheetCommandGalleryItem44, spreadsheetCommandGalleryItem45, spreadsheetCommandGalleryItem46 });
            commandBarGalleryDropDown2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup4 });
            commandBarGalleryDropDown2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown2.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown2.Gallery.RowCount = 9;
            commandBarGalleryDropDown2.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown2.Gallery.ShowItemText = true;
            commandBarGalleryDropDown2.Manager = null;
            commandBarGalleryDropDown2.Name = "commandBarGalleryDropDown2";
            // 
            // commandBarGalleryDropDown3
            // 
            commandBarGalleryDropDown3.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown3.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup5.CommandName = "ChartPrimaryHorizontalGridlinesCommandGroup";
            spreadsheetCommandGalleryItem47.Caption = "None";
            spreadsheetCommandGalleryItem47.CommandName = "ChartPrimaryHorizontalGridlinesNone";
            spreadsheetCommandGalleryItem47.Description = "Do not display Horizontal Gridlines";
            spreadsheetCommandGalleryItem47.Enabled = false;
            spreadsheetCommandGalleryItem47.Hint = "Do not display Horizontal Gridlines";
            spreadsheetCommandGalleryItem48.Caption = "Major Gridlines";
            spreadsheetCommandGalleryItem48.CommandName = "ChartPrimaryHorizontalGridlinesMajor";
            spreadsheetCommandGalleryItem48.Description = "Display Horizontal Gridlines for Major units";
            spreadsheetCommandGalleryItem48.Enabled = false;
            spreadsheetCommandGalleryItem48.Hint = "Display Horizontal Gridlines for Major units";
            spreadsheetCommandGalleryItem49.Caption = "Minor Gridlines";
            spreadsheetCommandGalleryItem49.CommandName = "ChartPrimaryHorizontalGridlinesMinor";
            spreadsheetCommandGalleryItem49.Description = "Display Horizontal Gridlines for Minor units";
            spreadsheetCommandGalleryItem49.Enabled = false;
            spreadsheetCommandGalleryItem49.Hint = "Display Horizontal Gridlines for Minor units";
            spreadsheetCommandGalleryItem50.Caption = "Major & Minor Gridlines";
            spreadsheetCommandGalleryItem50.CommandName = "ChartPrimaryHorizontalGridlinesMajorAndMinor";
            spreadsheetCommandGalleryItem50.Description = "Display Horizontal Gridlines for Major and Minor units";
            spreadsheetCommandGalleryItem50.Enabled = false;
            spreadsheetCommandGalleryItem50.Hint = "Display Horizontal Gridlines for Major and Minor units";
            spreadsheetCommandGalleryItemGroup5.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem47, spreadsheetCommandGalleryItem48, spreadsheetCommandGalleryItem49, spreadsheetCommandGalleryItem50 });
            commandBarGalleryDropDown3.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup5 });
            commandBarGalleryDropDown3.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown3.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown3.Gallery.RowCount = 4;
            commandBarGalleryDropDown3.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown3.Gallery.ShowItemText = true;
            commandBarGalleryDropDown3.Manager = null;
            commandBarGalleryDropDown3.Name = "commandBarGalleryDropDown3";
            // 
            // commandBarGalleryDropDown4
            // 
            commandBarGalleryDropDown4.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown4.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup6.CommandName = "ChartPrimaryVerticalGridlinesCommandGroup";
            spreadsheetCommandGalleryItem51.Caption = "None";
            spreadsheetCommandGalleryItem51.CommandName = "ChartPrimaryVerticalGridlinesNone";
            spreadsheetCommandGalleryItem51.Description = "Do not display Vertical Gridlines";
            spreadsheetCommandGalleryItem51.Enabled = false;
            spreadsheetCommandGalleryItem51.Hint = "Do not display Vertical Gridlines";
            spreadsheetCommandGalleryItem52.Caption = "Major Gridlines";
            spreadsheetCommandGalleryItem52.CommandName = "ChartPrimaryVerticalGridlinesMajor";
            spreadsheetCommandGalleryItem52.Description = "Display Vertical Gridlines for Major units";
            spreadsheetCommandGalleryItem52.Enabled = false;
            spreadsheetCommandGalleryItem52.Hint = "Display Vertical Gridlines for Major units";
            spreadsheetCommandGalleryItem53.Caption = "Minor Gridlines";
            spreadsheetCommandGalleryItem53.CommandName = "ChartPrimaryVerticalGridlinesMinor";
            spreadsheetCommandGalleryItem53.Description = "Display Vertical Gridlines for Minor units";
            spreadsheetCommandGalleryItem53.Enabled = false;
            spreadsheetCommandGalleryItem53.Hint = "Display Vertical Gridlines for Minor units";
            spreadsheetCommandGalleryItem54.Caption = "Major & Minor Gridlines";
            spreadsheetCommandGalleryItem54.CommandName = "ChartPrimaryVerticalGridlinesMajorAndMinor";
            spreadsheetCommandGalleryItem54.Description = "Display Vertical Gridlines for Major and Minor units";
            spreadsheetCommandGalleryItem54.Enabled = false;
            spreadsheetCommandGalleryItem54.Hint = "Display Vertical Gridlines for Major and Minor units";
            spreadsheetCommandGalleryItemGroup6.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem51, spreadsheetCommandGalleryItem52, spreadsheetCommandGalleryItem53, spreadsheetCommandGalleryItem54 });
            commandBarGalleryDropDown4.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup6 });
            commandBarGalleryDropDown4.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown4.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown4.Gallery.RowCount = 4;
            commandBarGalleryDropDown4.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown4.Gallery.ShowItemText = true;
            commandBarGalleryDropDown4.Manager = null;
            commandBarGalleryDropDown4.Name = "commandBarGalleryDropDown4";
            // 
            // commandBarGalleryDropDown5
            // 
            commandBarGalleryDropDown5.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown5.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup7.CommandName = "ChartTitleCommandGroup";
            spreadsheetCommandGalleryItem55.Caption = "None";
            spreadsheetCommandGalleryItem55.CommandName = "ChartTitleNone";
            spreadsheetCommandGalleryItem55.Description = "Do not display a chart Title";
            spreadsheetCommandGalleryItem55.Enabled = false;
            spreadsheetCommandGalleryItem55.Hint = "Do not display a chart Title";
            spreadsheetCommandGalleryItem56.Caption = "Centered Overlay Title";
            spreadsheetCommandGalleryItem56.CommandName = "ChartTitleCenteredOverlay";
            spreadsheetCommandGalleryItem56.Description = "Overlay centered Title on chart without resizing chart";
            spreadsheetCommandGalleryItem56.Enabled = false;
            spreadsheetCommandGalleryItem56.Hint = "Overlay centered Title on chart without resizing chart";
            spreadsheetCommandGalleryItem57.Caption = "Above Chart";
            spreadsheetCommandGalleryItem57.CommandName = "ChartTitleAbove";
            spreadsheetCommandGalleryItem57.Description = "Display Title at top of chart area and resize chart";
            spreadsheetCommandGalleryItem57.Enabled = false;
            spreadsheetCommandGalleryItem57.Hint = "Display Title at top of chart area and resize chart";
            spreadsheetCommandGalleryItemGroup7.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem55, spreadsheetCommandGalleryItem56, spreadsheetCommandGalleryItem57 });
            commandBarGalleryDropDown5.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup7 });
            commandBarGalleryDropDown5.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown5.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown5.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown5.Gallery.ShowItemText = true;
            commandBarGalleryDropDown5.Manager = null;
            commandBarGalleryDropDown5.Name = "commandBarGalleryDropDown5";
            // 
            // commandBarGalleryDropDown6
            // 
            commandBarGalleryDropDown6.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown6.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup8.CommandName = "ChartPrimaryHorizontalAxisTitleCommandGroup";
            spreadsheetCommandGalleryItem58.Caption = "None";
            spreadsheetCommandGalleryItem58.CommandName = "ChartPrimaryHorizontalAxisTitleNone";
            spreadsheetCommandGalleryItem58.Description = "Do not display an Axis Title";
            spreadsheetCommandGalleryItem58.Enabled = false;
            spreadsheetCommandGalleryItem58.Hint = "Do not display an Axis Title";
            spreadsheetCommandGalleryItem59.Caption = "Title Below Axis";
            spreadsheetCommandGalleryItem59.CommandName = "ChartPrimaryHorizontalAxisTitleBelow";
            spreadsheetCommandGalleryItem59.Description = "Display Title below Horizontal Axis and resize chart";
            spreadsheetCommandGalleryItem59.Enabled = false;
            spreadsheetCommandGalleryItem59.Hint = "Display Title below Horizontal Axis and resize chart";
            spreadsheetCommandGalleryItemGroup8.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem58, spreadsheetCommandGalleryItem59 });
            commandBarGalleryDropDown6.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup8 });
            commandBarGalleryDropDown6.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown6.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown6.Gallery.RowCount = 2;
            commandBarGalleryDropDown6.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown6.Gallery.ShowItemText = true;
            commandBarGalleryDropDown6.Manager = null;
            commandBarGalleryDropDown6.Name = "commandBarGalleryDropDown6";
            // 
            // commandBarGalleryDropDown7
            // 
            commandBarGalleryDropDown7.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown7.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup9.CommandName = "ChartPrimaryVerticalAxisTitleCommandGroup";
            spreadsheetCommandGalleryItem60.Caption = "None";
            spreadsheetCommandGalleryItem60.CommandName = "ChartPrimaryVerticalAxisTitleNone";
            spreadsheetCommandGalleryItem60.Description = "Do not display an Axis Title";
            spreadsheetCommandGalleryItem60.Enabled = false;
            spreadsheetCommandGalleryItem60.Hint = "Do not display an Axis Title";
            spreadsheetCommandGalleryItem61.Caption = "Rotated Title";
            spreadsheetCommandGalleryItem61.CommandName = "ChartPrimaryVerticalAxisTitleRotated";
            spreadsheetCommandGalleryItem61.Description = "Display Rotated Axis Title and resize chart";
            spreadsheetCommandGalleryItem61.Enabled = false;
            spreadsheetCommandGalleryItem61.Hint = "Display Rotated Axis Title and resize chart";
            spreadsheetCommandGalleryItem62.Caption = "Vertical Title";
            spreadsheetCommandGalleryItem62.CommandName = "ChartPrimaryVerticalAxisTitleVertical";
            spreadsheetCommandGalleryItem62.Description = "Display Axis Title with vertical text and resize chart";
            spreadsheetCommandGalleryItem62.Enabled = false;
            spreadsheetCommandGalleryItem62.Hint = "Display Axis Title with vertical text and resize chart";
            spreadsheetCommandGalleryItem63.Caption = "Horizontal Title";
            spreadsheetCommandGalleryItem63.CommandName = "ChartPrimaryVerticalAxisTitleHorizontal";
            spreadsheetCommandGalleryItem63.Description = "Display Axis Title horizontally and resize chart";
            spreadsheetCommandGalleryItem63.Enabled = false;
            spreadsheetCommandGalleryItem63.Hint = "Display Axis Title horizontally and resize chart";
            spreadsheetCommandGalleryItemGroup9.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem60, spreadsheetCommandGalleryItem61, spreadsheetCommandGalleryItem62, spreadsheetCommandGalleryItem63 });
            commandBarGalleryDropDown7.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup9 });
            commandBarGalleryDropDown7.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown7.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown7.Gallery.RowCount = 4;
            commandBarGalleryDropDown7.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown7.Gallery.ShowItemText = true;
            commandBarGalleryDropDown7.Manager = null;
            commandBarGalleryDropDown7.Name = "commandBarGalleryDropDown7";
            // 
            // commandBarGalleryDropDown8
            // 
            commandBarGalleryDropDown8.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown8.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup10.CommandName = "ChartLegendCommandGroup";
            spreadsheetCommandGalleryItem64.Caption = "None";
            spreadsheetCommandGalleryItem64.CommandName = "ChartLegendNone";
            spreadsheetCommandGalleryItem64.Description = "Turn off Legend";
            spreadsheetCommandGalleryItem64.Enabled = false;
            spreadsheetCommandGalleryItem64.Hint = "Turn off Legend";
            spreadsheetCommandGalleryItem65.Caption = "Show Legend at Right";
            spreadsheetCommandGalleryItem65.CommandName = "ChartLegendAtRight";
            spreadsheetCommandGalleryItem65.Description = "Show Legend and align right";
            spreadsheetCommandGalleryItem65.Enabled = false;
            spreadsheetCommandGalleryItem65.Hint = "Show Legend and align right";
            spreadsheetCommandGalleryItem66.Caption = "Show Legend at Top";
            spreadsheetCommandGalleryItem66.CommandName = "ChartLegendAtTop";
            spreadsheetCommandGalleryItem66.Description = "Show Legend and align top";
            spreadsheetCommandGalleryItem66.Enabled = false;
            spreadsheetCommandGalleryItem66.Hint = "Show Legend and align top";
            spreadsheetCommandGalleryItem67.Caption = "Show Legend at Left";
            spreadsheetCommandGalleryItem67.CommandName = "ChartLegendAtLeft";
            spreadsheetCommandGalleryItem67.Description = "Show Legend and align left";
            spreadsheetCommandGalleryItem67.Enabled = false;
            spreadsheetCommandGalleryItem67.Hint = "Show Legend and align left";
            spreadsheetCommandGalleryItem68.Caption = "Show Legend at Bottom";
            spreadsheetCommandGalleryItem68.CommandName = "ChartLegendAtBottom";
            spreadsheetCommandGalleryItem68.Description = "Show Legend and align bottom";
            spreadsheetCommandGalleryItem68.Enabled = false;
            spreadsheetCommandGalleryItem68.Hint = "Show Legend and align bottom";
            spreadsheetCommandGalleryItem69.Caption = "Overlay Legend at Right";
            spreadsheetCommandGalleryItem69.CommandName = "ChartLegendOverlayAtRight";
            spreadsheetCommandGalleryItem69.Description = "Show Legend at right of the chart without resizing";
            spreadsheetCommandGalleryItem69.Enabled = false;
            spreadsheetCommandGalleryItem69.Hint = "Show Legend at right of the chart without resizing";
            spreadsheetCommandGalleryItem70.Caption = "Overlay Legend at Left";
            spreadsheetCommandGalleryItem70.CommandName = "ChartLegendOverlayAtLeft";
            spreadsheetCommandGalleryItem70.Description = "Show Legend at left of the chart without resizing";
            spreadsheetCommandGalleryItem70.Enabled = false;
            spreadsheetCommandGalleryItem70.Hint = "Show Legend at left of the chart without resizing";
            spreadsheetCommandGalleryItemGroup10.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem64, spreadsheetCommandGalleryItem65, spreadsheetCommandGalleryItem66, spreadsheetCommandGalleryItem67, spreadsheetCommandGalleryItem68, spreadsheetCommandGalleryItem69, spreadsheetCommandGalleryItem70 });
            commandBarGalleryDropDown8.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup10 });
            commandBarGalleryDropDown8.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown8.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown8.Gallery.RowCount = 7;
            commandBarGalleryDropDown8.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown8.Gallery.ShowItemText = true;
            commandBarGalleryDropDown8.Manager = null;
            commandBarGalleryDropDown8.Name = "commandBarGalleryDropDown8";
            // 
            // commandBarGalleryDropDown9
            // 
            commandBarGalleryDropDown9.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown9.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup11.CommandName = "ChartDataLabelsCommandGroup";
            spreadsheetCommandGalleryItem71.Caption = "None";
            spreadsheetCommandGalleryItem71.CommandName = "ChartDataLabelsNone";
            spreadsheetCommandGalleryItem71.Description = "Turn off Data Labels for selection";
            spreadsheetCommandGalleryItem71.Enabled = false;
            spreadsheetCommandGalleryItem71.Hint = "Turn off Data Labels for selection";
            spreadsheetCommandGalleryItem72.Caption = "Show";
            spreadsheetCommandGalleryItem72.CommandName = "ChartDataLabelsDefault";
            spreadsheetCommandGalleryItem72.Description = "Turn on Data Labels for selection";
            spreadsheetCommandGalleryItem72.Enabled = false;
            spreadsheetCommandGalleryItem72.Hint = "Turn on Data Labels for selection";
            spreadsheetCommandGalleryItem73.Caption = "Center";
            spreadsheetCommandGalleryItem73.CommandName = "ChartDataLabelsCenter";
            spreadsheetCommandGalleryItem73.Description = "Display Data Labels and position centered on the data point(s)";
            spreadsheetCommandGalleryItem73.Enabled = false;
            spreadsheetCommandGalleryItem73.Hint = "Display Data Labels and position centered on the data point(s)";
            spreadsheetCommandGalleryItem74.Caption = "Inside End";
            spreadsheetCommandGalleryItem74.CommandName = "ChartDataLabelsInsideEnd";
            spreadsheetCommandGalleryItem74.Description = "Display Data Labels and position inside the end of data point(s)";
            spreadsheetCommandGalleryItem74.Enabled = false;
            spreadsheetCommandGalleryItem74.Hint = "Display Data Labels and position inside the end of data point(s)";
            spreadsheetCommandGalleryItem75.Caption = "Inside Base";
            spreadsheetCommandGalleryItem75.CommandName = "ChartDataLabelsInsideBase";
            spreadsheetCommandGalleryItem75.Description = "Display Data Labels and position inside the base of data point(s)";
            spreadsheetCommandGalleryItem75.Enabled = false;
            spreadsheetCommandGalleryItem75.Hint = "Display Data Labels and position inside the base of data point(s)";
            spreadsheetCommandGalleryItem76.Caption = "Outside End";
            spreadsheetCommandGalleryItem76.CommandName = "ChartDataLabelsOutsideEnd";
            spreadsheetCommandGalleryItem76.Description = "Display Data Labels and position outside the end of data point(s)";
            spreadsheetCommandGalleryItem76.Enabled = false;
            spreadsheetCommandGalleryItem76.Hint = "Display Data Labels and position outside the end of data point(s)";
            spreadsheetCommandGalleryItem77.Caption = "Best Fit";
            spreadsheetCommandGalleryItem77.CommandName = "ChartDataLabelsBestFit";
            spreadsheetCommandGalleryItem77.Description = "Display Data Labels and position with Best Fit";
            spreadsheetCommandGalleryItem77.Enabled = false;
            spreadsheetCommandGalleryItem77.Hint = "Display Data Labels and position with Best Fit";
            spreadsheetCommandGalleryItem78.Caption = "Left";
            spreadsheetCommandGalleryItem78.CommandName = "ChartDataLabelsLeft";
            spreadsheetCommandGalleryItem78.Description = "Display Data Labels and position left of the data point(s)";
            spreadsheetCommandGalleryItem78.Enabled = false;
            spreadsheetCommandGalleryItem78.Hint = "Display Data Labels and position left of the data point(s)";
            spreadsheetCommandGalleryItem79.Caption = "Right";
            spreadsheetCommandGalleryItem79.CommandName = "ChartDataLabelsRight";
            spreadsheetCommandGalleryItem79.Description = "Display Data Labels and position right of the data point(s)";
            spreadsheetCommandGalleryItem79.Enabled = false;
            spreadsheetCommandGalleryItem79.Hint = "Display Data Labels and position right of the data point(s)";
            spreadsheetCommandGalleryItem80.Caption = "Above";
            spreadsheetCommandGalleryItem80.CommandName = "ChartDataLabelsAbove";
            spreadsheetCommandGalleryItem80.Description = "Display Data Labels and position above data point(s)";
            spreadsheetCommandGalleryItem80.Enabled = false;
            spreadsheetCommandGalleryItem80.Hint = "Display Data Labels and position above data point(s)";
            spreadsheetCommandGalleryItem81.Caption = "Below";
            spreadsheetCommandGalleryItem81.CommandName = "ChartDataLabelsBelow";
            spreadsheetCommandGalleryItem81.Description = "Display Data Labels and position below data point(s)";
            spreadsheetCommandGalleryItem81.Enabled = false;
            spreadsheetCommandGalleryItem81.Hint = "Display Data Labels and position below data point(s)";
            spreadsheetCommandGalleryItemGroup11.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem71, spreadsheetCommandGalleryItem72, spreadsheetCommandGalleryItem73, spreadsheetCommandGalleryItem74, spreadsheetCommandGalleryItem75, spreadsheetCommandGalleryItem76, spreadsheetCommandGalleryItem77, spreadsheetCommandGalleryItem78, spreadsheetCommandGalleryItem79, spreadsheetCommandGalleryItem80, spreadsheetCommandGalleryItem81 });
            commandBarGalleryDropDown9.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup11 });
            commandBarGalleryDropDown9.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown9.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown9.Gallery.RowCount = 11;
            commandBarGalleryDropDown9.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown9.Gallery.ShowItemText = true;
            commandBarGalleryDropDown9.Manager = null;
            commandBarGalleryDropDown9.Name = "commandBarGalleryDropDown9";
            // 
            // commandBarGalleryDropDown10
            // 
            commandBarGalleryDropDown10.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown10.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup12.CommandName = "ChartLinesCommandGroup";
            spreadsheetCommandGalleryItem82.Caption = "None";
            spreadsheetCommandGalleryItem82.CommandName = "ChartLinesNone";
            spreadsheetCommandGalleryItem82.Description = "Do not show Drop Lines, High-Low Lines or Series Lines";
            spreadsheetCommandGalleryItem82.Enabled = false;
            spreadsheetCommandGalleryItem82.Hint = "Do not show Drop Lines, High-Low Lines or Series Lines";
            spreadsheetCommandGalleryItem83.Caption = "Drop Lines";
            spreadsheetCommandGalleryItem83.CommandName = "ChartShowDropLines";
            spreadsheetCommandGalleryItem83.Description = "Show Drop Lines on an Area or Line Chart";
            spreadsheetCommandGalleryItem83.Enabled = false;
            spreadsheetCommandGalleryItem83.Hint = "Show Drop Lines on an Area or Line Chart";
            spreadsheetCommandGalleryItem84.Caption = "High-Low Lines";
            spreadsheetCommandGalleryItem84.CommandName = "ChartShowHighLowLines";
            spreadsheetCommandGalleryItem84.Description = "Show High-Low Lines on a 2D Line Chart";
            spreadsheetCommandGalleryItem84.Enabled = false;
            spreadsheetCommandGalleryItem84.Hint = "Show High-Low Lines on a 2D Line Chart";
            spreadsheetCommandGalleryItem85.Caption = "Drop and High-Low Lines";
            spreadsheetCommandGalleryItem85.CommandName = "ChartShowDropLinesAndHighLowLines";
            spreadsheetCommandGalleryItem85.Description = "Show Drop Lines and High-Low Lines on a 2D Line Chart";
            spreadsheetCommandGalleryItem85.Enabled = false;
            spreadsheetCommandGalleryItem85.Hint = "Show Drop Lines and High-Low Lines on a 2D Line Chart";
            spreadsheetCommandGalleryItem86.Caption = "Series Lines";
            spreadsheetCommandGalleryItem86.CommandName = "ChartShowSeriesLines";
            spreadsheetCommandGalleryItem86.Description = "Show Series Lines on a 2D stacked Bar/Column Pie or Pie or Bar of Pie Chart";
            spreadsheetCommandGalleryItem86.Enabled = false;
            spreadsheetCommandGalleryItem86.Hint = "Show Series Lines on a 2D stacked Bar/Column Pie or Pie or Bar of Pie Chart";
            spreadsheetCommandGalleryItemGroup12.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem82, spreadsheetCommandGalleryItem83, spreadsheetCommandGalleryItem84, spreadsheetCommandGalleryItem85, spreadsheetCommandGalleryItem86 });
            commandBarGalleryDropDown10.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup12 });
            commandBarGalleryDropDown10.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown10.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown10.Gallery.RowCount = 5;
            commandBarGalleryDropDown10.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown10.Gallery.ShowItemText = true;
            commandBarGalleryDropDown10.Manager = null;
            commandBarGalleryDropDown10.Name = "commandBarGalleryDropDown10";
            // 
            // commandBarGalleryDropDown11
            // 
            commandBarGalleryDropDown11.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown11.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup13.CommandName = "ChartUpDownBarsCommandGroup";
            spreadsheetCommandGalleryItem87.Caption = "None";
            spreadsheetCommandGalleryItem87.CommandName = "ChartHideUpDownBars";
            spreadsheetCommandGalleryItem87.Description = "Do not show Up/Down Bars";
            spreadsheetCommandGalleryItem87.Enabled = false;
            spreadsheetCommandGalleryItem87.Hint = "Do not show Up/Down Bars";
            spreadsheetCommandGalleryItem88.Caption = "Up/Down Bars";
            spreadsheetCommandGalleryItem88.CommandName = "ChartShowUpDownBars";
            spreadsheetCommandGalleryItem88.Description = "Show Up/Down Bars on a Line Chart";
            spreadsheetCommandGalleryItem88.Enabled = false;
            spreadsheetCommandGalleryItem88.Hint = "Show Up/Down Bars on a Line Chart";
            spreadsheetCommandGalleryItemGroup13.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem87, spreadsheetCommandGalleryItem88 });
            commandBarGalleryDropDown11.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup13 });
            commandBarGalleryDropDown11.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown11.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown11.Gallery.RowCount = 2;
            commandBarGalleryDropDown11.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown11.Gallery.ShowItemText = true;
            commandBarGalleryDropDown11.Manager = null;
            commandBarGalleryDropDown11.Name = "commandBarGalleryDropDown11";
            // 
            // commandBarGalleryDropDown12
            // 
            commandBarGalleryDropDown12.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            commandBarGalleryDropDown12.Gallery.ColumnCount = 1;
            spreadsheetCommandGalleryItemGroup14.CommandName = "ChartErrorBarsCommandGroup";
            spreadsheetCommandGalleryItem89.Caption = "None";
            spreadsheetCommandGalleryItem89.CommandName = "ChartErrorBarsNone";
            spreadsheetCommandGalleryItem89.Description = "Removes the Error Bars for the selected series or all Error Bars if none are selected";
            spreadsheetCommandGalleryItem89.Enabled = false;
            spreadsheetCommandGalleryItem89.Hint = "Removes the Error Bars for the selected series or all Error Bars if none are selected";
            spreadsheetCommandGalleryItem90.Caption = "Error Bars with Standard Error";
            spreadsheetCommandGalleryItem90.CommandName = "ChartErrorBarsStandardError";
            spreadsheetCommandGalleryItem90.Description = "Displays Error Bars for the selected chart series using Standard Error";
            spreadsheetCommandGalleryItem90.Enabled = false;
            spreadsheetCommandGalleryItem90.Hint = "Displays Error Bars for the selected chart series using Standard Error";
            spreadsheetCommandGalleryItem91.Caption = "Error Bars with Percentage";
            spreadsheetCommandGalleryItem91.CommandName = "ChartErrorBarsPercentage";
            spreadsheetCommandGalleryItem91.Description = "Displays Error Bars for the selected chart series with 5% value";
            spreadsheetCommandGalleryItem91.Enabled = false;
            spreadsheetCommandGalleryItem91.Hint = "Displays Error Bars for the selected chart series with 5% value";
            spreadsheetCommandGalleryItem92.Caption = "Error Bars with Standard Deviation";
            spreadsheetCommandGalleryItem92.CommandName = "ChartErrorBarsStandardDeviation";
            spreadsheetCommandGalleryItem92.Description = "Displays Error Bars for the selected chart series with 1 standard deviation";
            spreadsheetCommandGalleryItem92.Enabled = false;
            spreadsheetCommandGalleryItem92.Hint = "Displays Error Bars for the selected chart series with 1 standard deviation";
            spreadsheetCommandGalleryItemGroup14.Items.AddRange(new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem[] { spreadsheetCommandGalleryItem89, spreadsheetCommandGalleryItem90, spreadsheetCommandGalleryItem91, spreadsheetCommandGalleryItem92 });
            commandBarGalleryDropDown12.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { spreadsheetCommandGalleryItemGroup14 });
            commandBarGalleryDropDown12.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.TopCenter;
            commandBarGalleryDropDown12.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            commandBarGalleryDropDown12.Gallery.RowCount = 4;
            commandBarGalleryDropDown12.Gallery.ShowGroupCaption = false;
            commandBarGalleryDropDown12.Gallery.ShowItemText = true;
            commandBarGalleryDropDown12.Manager = null;
            commandBarGalleryDropDown12.Name = "commandBarGalleryDropDown12";
            // 
            // dmChroniqueProduction
            // 
            dmChroniqueProduction.ContainerControl = ucChroniqueProduction;
            dmChroniqueProduction.View = wvChroniqueProduction;
            dmChroniqueProduction.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { wvChroniqueProduction });
            // 
            // wvChroniqueProduction
            // 
            wvChroniqueProduction.DocumentProperties.AllowClose = false;
            wvChroniqueProduction.DocumentProperties.ShowCloseButton = false;
            wvChroniqueProduction.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            wvChroniqueProduction.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // dmChroniqueEvacuation
            // 
            dmChroniqueEvacuation.ContainerControl = ucChroniqueEvacuation;
            dmChroniqueEvacuation.View = wvChroniqueEvacuation;
            dmChroniqueEvacuation.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { wvChroniqueEvacuation });
            // 
            // wvChroniqueEvacuation
            // 
            wvChroniqueEvacuation.DocumentProperties.AllowClose = false;
            wvChroniqueEvacuation.DocumentProperties.ShowCloseButton = false;
            wvChroniqueEvacuation.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            wvChroniqueEvacuation.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // dmOccupationIDT
            // 
            dmOccupationIDT.ContainerControl = ucOccupationIDT;
            dmOccupationIDT.View = wvOccupationIDT;
            dmOccupationIDT.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { wvOccupationIDT });
            // 
            // wvOccupationIDT
            // 
            wvOccupationIDT.DocumentProperties.AllowClose = false;
            wvOccupationIDT.DocumentProperties.ShowCloseButton = false;
            wvOccupationIDT.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            wvOccupationIDT.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1619, 1071);
            ControlBox = false;
            Controls.Add(tlpControl);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "Form1";
            Text = "Chronique Déchets";
            FormClosing += Form1_FormClosing;
            Shown += Form1_Shown;
            SizeChanged += Form1_SizeChanged;
            tlpControl.ResumeLayout(false);
            tlpControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pctIcone).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabPrincipal).EndInit();
            xtraTabPrincipal.ResumeLayout(false);
            xtraTabPageProduction.ResumeLayout(false);
            xtraTabPageChroniqueEvac.ResumeLayout(false);
            xtraTabPageIDT.ResumeLayout(false);
            xtraTabPagePlanning.ResumeLayout(false);
            tlpPlanning.ResumeLayout(false);
            tlpPlanning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chartPlanning).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkListFiltre.Properties).EndInit();
            panOptions.ResumeLayout(false);
            panOptions.PerformLayout();
            xtraTabPageDonnees.ResumeLayout(false);
            grbFiltre.ResumeLayout(false);
            grbFiltre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spbStatut).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown3).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown4).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown5).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown6).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown7).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown8).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown9).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown10).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown11).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBarGalleryDropDown12).EndInit();
            ((System.ComponentModel.ISupportInitialize)dmChroniqueProduction).EndInit();
            ((System.ComponentModel.ISupportInitialize)wvChroniqueProduction).EndInit();
            ((System.ComponentModel.ISupportInitialize)dmChroniqueEvacuation).EndInit();
            ((System.ComponentModel.ISupportInitialize)wvChroniqueEvacuation).EndInit();
            ((System.ComponentModel.ISupportInitialize)dmOccupationIDT).EndInit();
            ((System.ComponentModel.ISupportInitialize)wvOccupationIDT).EndInit();
            ResumeLayout(false);
        }
    }
}
