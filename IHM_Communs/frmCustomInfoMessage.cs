/*
 * Shows a message above a list of text lines in a resizable tool window, and lets the user export
 * those lines to a text file that is then opened by the system. The constructor fills the label
 * and list box from its arguments and keeps the caller's list for export. The export icon gets its
 * translated tooltip once, at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Communs;
using Dictionnaire;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace IHM_Communs;

public class frmCustomInfoMessage : Form
{
    /// <summary>
    /// Holds a reference to the caller's list and is read again on every export, so later changes
    /// to that list show in the file but not in the list box, which is filled only once.
    /// </summary>
    private readonly List<string>? vc_ListeData;

    private IContainer? components;

    private Button? cmdOK;

    private TableLayoutPanel? tlpPrincipal;

    private PictureBox? pctBox;

    private PictureBox? cmdExportFile;

    private ListBox? lstData;

    private Label? lblMessage;

    public frmCustomInfoMessage(string va_I_MessageInfos, List<string> va_I_ListeData)
    {
        // This must run first, because it creates the label and list box that the lines below
        // write into.
        InitializeComponent();
        lblMessage.Text = va_I_MessageInfos;
        vc_ListeData = va_I_ListeData;
        foreach (string vc_Ligne in vc_ListeData)
        {
            lstData.Items.Add(vc_Ligne);
        }
        DefinirToolTips();
    }

    private void cmdOK_Click(object? sender, EventArgs e)
    {
        Close();
    }

    private void cmdExportFile_Click(object? sender, EventArgs e)
    {
        // The file name is fixed, so each export overwrites the previous one, and the temp folder
        // path is joined without a separator.
        string? text = Global.vg_RepTemp + "TempExp.txt";
        StreamWriter streamWriter = File.CreateText(text);
        foreach (string? vc_Ligne in vc_ListeData)
        {
            streamWriter.WriteLine(vc_Ligne);
        }
        streamWriter.Close();
        // UseShellExecute opens the text file with the program associated with its extension
        // instead of trying to run it as an executable.
        Process.Start(new ProcessStartInfo
        {
            FileName = text,
            UseShellExecute = true
        });
    }

    private void DefinirToolTips()
    {
        OutilsIHM.InitTooltip().SetToolTip(cmdExportFile, DictionnaireAppli.GetValeur("ToolTip_Export_Text"));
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomInfoMessage));
        cmdOK = new Button();
        tlpPrincipal = new TableLayoutPanel();
        cmdExportFile = new PictureBox();
        lblMessage = new Label();
        lstData = new ListBox();
        pctBox = new PictureBox();
        tlpPrincipal.SuspendLayout();
        ((ISupportInitialize)cmdExportFile).BeginInit();
        ((ISupportInitialize)pctBox).BeginInit();
        SuspendLayout();
        // 
        // cmdOK
        // 
        resources.ApplyResources(cmdOK, "cmdOK");
        cmdOK.Name = "cmdOK";
        cmdOK.UseVisualStyleBackColor = true;
        cmdOK.Click += cmdOK_Click;
        // 
        // tlpPrincipal
        // 
        resources.ApplyResources(tlpPrincipal, "tlpPrincipal");
        tlpPrincipal.BackColor = Color.White;
        tlpPrincipal.Controls.Add(cmdExportFile, 0, 1);
        tlpPrincipal.Controls.Add(lblMessage, 1, 0);
        tlpPrincipal.Controls.Add(lstData, 1, 1);
        tlpPrincipal.Controls.Add(pctBox, 0, 0);
        tlpPrincipal.Name = "tlpPrincipal";
        // 
        // cmdExportFile
        // 
        resources.ApplyResources(cmdExportFile, "cmdExportFile");
        cmdExportFile.Cursor = Cursors.Hand;
        cmdExportFile.Name = "cmdExportFile";
        cmdExportFile.TabStop = false;
        cmdExportFile.Click += cmdExportFile_Click;
        // 
        // lblMessage
        // 
        resources.ApplyResources(lblMessage, "lblMessage");
        lblMessage.Name = "lblMessage";
        // 
        // lstData
        // 
        resources.ApplyResources(lstData, "lstData");
        lstData.FormattingEnabled = true;
        lstData.Name = "lstData";
        // 
        // pctBox
        // 
        resources.ApplyResources(pctBox, "pctBox");
        pctBox.Name = "pctBox";
        pctBox.TabStop = false;
        // 
        // frmCustomInfoMessage
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tlpPrincipal);
        Controls.Add(cmdOK);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmCustomInfoMessage";
        ShowIcon = false;
        tlpPrincipal.ResumeLayout(false);
        tlpPrincipal.PerformLayout();
        ((ISupportInitialize)cmdExportFile).EndInit();
        ((ISupportInitialize)pctBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
