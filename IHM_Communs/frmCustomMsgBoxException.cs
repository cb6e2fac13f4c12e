/*
 * Displays an exception message in a read-only, always-on-top dialog and offers to mail the
 * current log files. When shown, the dialog closes any visible splash screen and pads short
 * messages with leading blank lines. The send button copies the current log and its numbered
 * rotations into a scratch folder, zips that folder next to the log, mails the zip with the dialog
 * text, then deletes both. A failure while sending is only written to the log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using Communs;
using log4net;
using DevExpress.XtraSplashScreen;

namespace IHM_Communs;

public class frmCustomMsgBoxException : Form
{
    private IContainer? components;

    private Button? cmdOK;

    private TableLayoutPanel? tlpPrincipal;

    private PictureBox? pctBox;

    private Button? cmdSendLogFiles;

    private RichTextBox? rtbMessage;

    public frmCustomMsgBoxException(string va_I_MessageException, string va_I_MessageComplementaire)
    {
        InitializeComponent();
        // The complementary text comes first, with no separator between the two parts.
        rtbMessage.Text = va_I_MessageComplementaire + va_I_MessageException;
    }

    private void cmdOK_Click(object? sender, EventArgs e)
    {
        Close();
    }

    private void cmdSendLogFiles_Click(object? sender, EventArgs e)
    {
        try
        {
            clsInfoFichiersTrace? vc_LogFile = Traces.GetLogFileName();
            if (File.Exists(vc_LogFile.PathCurrentLogFile))
            {
                // The scratch folder is named after the log file. A leftover copy is removed
                // first, because File.Copy without overwrite throws when the target already
                // exists.
                string? text = vc_LogFile.PathCurrentLogFile + "_temp";
                if (Directory.Exists(text))
                {
                    Directory.Delete(text, recursive: true);
                }
                DirectoryInfo directoryInfo = Directory.CreateDirectory(text);
                File.Copy(vc_LogFile.PathCurrentLogFile, Path.Combine(directoryInfo.FullName, Path.GetFileName(vc_LogFile.PathCurrentLogFile)));
                // Rotated logs are looked for as the log name followed by .1 up to .NbMaxFiles.
                // Missing numbers are skipped rather than ending the loop.
                for (int i = 1; i <= vc_LogFile.NbMaxFiles; i++)
                {
                    string? text2 = vc_LogFile.PathCurrentLogFile + "." + i;
                    if (File.Exists(text2))
                    {
                        File.Copy(text2, Path.Combine(directoryInfo.FullName, Path.GetFileName(text2)));
                    }
                }

                // The zip is placed outside the scratch folder so that it is not packed into
                // itself. Its name carries a timestamp to the second, and it goes in the temp
                // folder when the log path has no directory.
                string vl_ZipFile = (Path.GetDirectoryName(vc_LogFile.PathCurrentLogFile) ?? Path.GetTempPath()) +
                                    "\\Logs_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";
                // File.Delete does nothing when the file is absent, so this only clears a zip made
                // within the same second.
                File.Delete(vl_ZipFile);
                ZipFile.CreateFromDirectory(directoryInfo.FullName, vl_ZipFile);

                MailUtility vl_MU = new MailUtility();
                vl_MU.AddAttachment(vl_ZipFile);
                vl_MU.AddRecipient("support@logiciel.example", MailUtility.HowTo.TO);
                string vl_Sujet = "[CyreTor] LogFiles pour env. " + Global.vg_TenantActif;
                string vl_TextHTML = "<br/><b>Logs envoyés par " + Global.vg_PrenomUserConnecte + " " + Global.vg_NomUserConnecte + "</b><hr><br/>";
                vl_TextHTML += "<u>Msg. exception :</u><br/>";

                // The dialog text is HTML-encoded so that characters such as < in stack traces
                // appear literally inside the pre block.
                vl_TextHTML += "<pre><code>" + WebUtility.HtmlEncode(rtbMessage.Text) + "</code></pre>";

                vl_MU.SendMail(vl_Sujet, vl_TextHTML, true);

                // Cleanup is reached only when mailing succeeds. After a failure the scratch
                // folder stays until the next attempt deletes it at the start.
                File.Delete(vl_ZipFile);
                if (Directory.Exists(text))
                {
                    Directory.Delete(text, recursive: true);
                }
            }
            else
            {
                MessageBox.Show("Impossible de trouver les fichiers de traces.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        catch (Exception ex)
        {
            // Only the message is logged, and the user sees no error.
            Traces.vg_log.Error(ex.Message);
        }
    }

    private void frmCustomMsgBoxException_Shown(object sender, EventArgs e)
    {
        // Any visible splash screen is closed before the message is laid out.
        if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
        {
            SplashScreenManager.CloseForm(false, 10, this);
        }

        // Short text is roughly centred vertically by adding half the shortfall from 8 lines above
        // it. For example, 3 lines gives (8 - 3) / 2 = 2 blank lines, with integer division
        // dropping the remainder. Text of 8 or more lines is left unchanged.
        int lineCount = rtbMessage.Lines.Length;
        if (lineCount < 8)
        {
            int missingLines = (8 - lineCount) / 2;

            for (int i = 0; i < missingLines; i++)
            {
                rtbMessage.Text = "\r\n" + rtbMessage.Text;
            }
        }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomMsgBoxException));
        cmdOK = new Button();
        tlpPrincipal = new TableLayoutPanel();
        pctBox = new PictureBox();
        rtbMessage = new RichTextBox();
        cmdSendLogFiles = new Button();
        tlpPrincipal.SuspendLayout();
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
        tlpPrincipal.Controls.Add(pctBox, 0, 0);
        tlpPrincipal.Controls.Add(rtbMessage, 1, 1);
        tlpPrincipal.Name = "tlpPrincipal";
        // 
        // pctBox
        // 
        resources.ApplyResources(pctBox, "pctBox");
        pctBox.Name = "pctBox";
        tlpPrincipal.SetRowSpan(pctBox, 2);
        pctBox.TabStop = false;
        // 
        // rtbMessage
        // 
        rtbMessage.BackColor = Color.White;
        rtbMessage.BorderStyle = BorderStyle.None;
        resources.ApplyResources(rtbMessage, "rtbMessage");
        rtbMessage.Name = "rtbMessage";
        rtbMessage.ReadOnly = true;
        // 
        // cmdSendLogFiles
        // 
        resources.ApplyResources(cmdSendLogFiles, "cmdSendLogFiles");
        cmdSendLogFiles.Name = "cmdSendLogFiles";
        cmdSendLogFiles.UseVisualStyleBackColor = true;
        cmdSendLogFiles.Click += cmdSendLogFiles_Click;
        // 
        // frmCustomMsgBoxException
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(cmdSendLogFiles);
        Controls.Add(tlpPrincipal);
        Controls.Add(cmdOK);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmCustomMsgBoxException";
        TopMost = true;
        Shown += frmCustomMsgBoxException_Shown;
        tlpPrincipal.ResumeLayout(false);
        ((ISupportInitialize)pctBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
