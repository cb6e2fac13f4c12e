using Communs;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace IHM_Communs
{
    /// <summary>
    /// Keeps the recipients and attachment paths across calls, so one instance builds one draft and
    /// its state is never reset after SendMail.
    /// </summary>
    public class MailUtility
    {
        #region Members

        private const int MAX_ATTACHMENTS = 20;


        //email info
        private string _messageTo = string.Empty;
        /// <summary>
        /// Holds a single address; a second AddRecipient call with CC replaces it rather than
        /// adding to it.
        /// </summary>
        private string _messageCc;
        private string _messageBcc;
        private List<string> _attachments = new List<string>();

        #endregion

        #region methods

        /// <summary>
        /// Create eml file in temp directory and open it with default email client.
        /// The mail is setup but not sent automatically. To really send the email, the user must click on "envoyer" button 
        /// 
        /// </summary>
        /// <param name="strSubject"> message subject. An eception is thrown if email is empty </param>
        /// <param name="strBody"> message content </param>
        /// <param name="attachmentFilesmandatory"> if true, an exception is thrown if there is no file to attach</param>
        public void SendMail(string strSubject, string strBody, bool? attachmentFilesmandatory = true)
        {
            // Copy and blind copy are optional, but a main recipient is required before a draft
            // can be built.
            if (string.IsNullOrEmpty(_messageTo))
            {
                throw new Exception("SendMail failed : destination email not set. You must first call AddRecipient()");
            }

            // The parameter is nullable, so .Value throws InvalidOperationException when a caller
            // passes null explicitly.
            if (attachmentFilesmandatory.Value && _attachments.Count == 0)
            {
                throw new Exception("SendMail failed : at least one file must be attached to the email. You miust first call AddAttachment()");
            }

            // Every failure from here on, including a missing mail client, is only logged and
            // never reaches the caller, so it cannot tell whether the draft was opened.
            try
            {
                // Create a MimeMessage object
                using MimeMessage message = new MimeMessage();

                // Set the recipient
                message.To.Add(new MailboxAddress("Destinataire", _messageTo));


                if (!string.IsNullOrEmpty(_messageCc))
                {
                    message.Cc.Add(new MailboxAddress("Copie", _messageCc));
                }
                if (!string.IsNullOrEmpty(_messageBcc))
                {
                    message.Bcc.Add(new MailboxAddress("CopieCachee", _messageBcc));
                }

                // Set the email subject
                message.Subject = strSubject;

                //set message body
                BodyBuilder bodyBuilder = new BodyBuilder();
                bodyBuilder.HtmlBody = strBody;

                // Add attachments
                foreach (var attachmentPath in _attachments)
                {
                    // Files removed after AddAttachment are skipped silently here, so the draft
                    // can lack attachments that were counted as present.
                    if (File.Exists(attachmentPath))
                    {
                        bodyBuilder.Attachments.Add(attachmentPath);
                    }
                }

                message.Body = bodyBuilder.ToMessageBody();

                //to see in outlook client immediatly 
                //---------------
                message.Headers.Add(new Header("X-Unsent", "1")); // flags the message as unsent so it opens as a form.
                // Wraps the body built by ToMessageBody in multipart/mixed, even when it has no
                // attachments.
                message.Body = message.Body as Multipart ?? new Multipart("mixed") { message.Body }; // Force the content type to be multipart/mixed
                string tempFilePath = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.eml");
                //--------------



                //write to temp path
                message.WriteTo(tempFilePath);

                //open in client
                Process.Start(new ProcessStartInfo(tempFilePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Logs only the main recipient, not the copy or blind copy addresses.
                Traces.vg_log.Error("SendMail(), problème envoie de mail à " + _messageTo + " : " + ex.Message);
            }
        }


        /// <summary>
        /// Chooses which of the three single-address slots AddRecipient fills.
        /// </summary>
        public enum HowTo
        {
            TO,
            CC,
            BCC
        }
        /// <summary>
        /// An exception is thrown if emails are not RFC-chek
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public bool AddRecipient(string email, HowTo howTo = HowTo.TO)
        {
            if (string.IsNullOrEmpty(email))
            {
                throw new Exception("SendMail failed : email not set");
            }

            if (!IsValidEmail(email))
            {
                throw new Exception("SendMail failed : email not valid");
            }

            switch (howTo)
            {
                case HowTo.TO:
                    // Overwrites any earlier main recipient, since only one is kept.
                    _messageTo = email;
                    break;
                case HowTo.CC:
                    _messageCc = email;
                    break;
                case HowTo.BCC:
                    _messageBcc = email;
                    break;
            }
            return true;
        }

        public void AddAttachment(string strAttachmentFileName)
        {
            if (string.IsNullOrEmpty(strAttachmentFileName))
            {
                throw new Exception("SendMail failed : attachment filename not set");
            }
            if (!File.Exists(strAttachmentFileName))
            {
                throw new Exception("SendMail failed : attachment file not exists in path " + strAttachmentFileName);
            }
            // Checked before adding, so the list never holds more than MAX_ATTACHMENTS (20) paths;
            // a 21st call throws.
            if (_attachments.Count >= MAX_ATTACHMENTS)
            {
                throw new Exception("SendMail failed : maximum number of attached files reached (" + MAX_ATTACHMENTS + "). Impossible to attach new files");
            }
            // The same path can be added twice and then counts twice toward the limit.
            _attachments.Add(strAttachmentFileName);
        }

        /// <summary>
        /// Check if email is RFC-compliant
        /// https://social.msdn.microsoft.com/Forums/en-US/df3859b6-f590-41bd-bed1-b027c2959de9/why-did-12-characters-become-invalidated-in-this-net-451-release?forum=netfxbcl
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        /// 
        public bool IsValidEmail(string email)
        {
            // exit if null or empty
            if (String.IsNullOrWhiteSpace(email))
                return false;

            // Use IdnMapping class to convert Unicode domain names. 
            try
            {
                // The domain after the first @ is converted to its ASCII (punycode) form before
                // the format check, so Unicode domains can pass the pattern below.
                email = RegexUtils.Replace(email, @"(@)(.+)$", (match) =>
                {
                    var idn = new IdnMapping();

                    // Pull out and process domain name (throws ArgumentException on invalid) 
                    var domainName = idn.GetAscii(match.Groups[2].Value);
                    return match.Groups[1].Value + domainName;
                }, RegexOptions.None);
            }
            catch (ArgumentException)
            {
                // IdnMapping.GetAscii throws ArgumentException on an invalid domain name, which is
                // taken as an invalid address here.
                return false;
            }

            if (String.IsNullOrWhiteSpace(email))
                return false;

            // Return true if email is in valid RFC format 
            return RegexUtils.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$",
                            RegexOptions.IgnoreCase);
        }
        #endregion
    }
}
