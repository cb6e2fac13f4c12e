/*
 * Checks MailUtility, which gathers recipients and attachments and writes an unsent draft as an
 * .eml file in the temp folder. The draft is picked out as the one new .eml file, parsed with
 * MimeKit and checked field by field. The other tests check that a missing recipient or
 * attachment, malformed addresses and a twenty-first attachment are refused with an Exception.
 */
using System;
using System.IO;
using System.Linq;
using IHM_Communs;
using MimeKit;
using Xunit;

namespace IHMCommuns.Tests
{
    public class MailUtilityTests
    {
        /// <summary>
        /// Writes a small real file under a unique name for use as an attachment.
        /// </summary>
        private static string PieceJointe()
        {
            string vl_Fichier = Path.Combine(Path.GetTempPath(), "logs_" + Guid.NewGuid().ToString("N") + ".zip");
            File.WriteAllText(vl_Fichier, "traces");
            return vl_Fichier;
        }

        [Fact]
        public void BrouillonEcritAvecDestinatairesEtPieceJointe()
        {
            var vl_Mail = new MailUtility();
            vl_Mail.AddRecipient("support@logiciel.example");
            vl_Mail.AddRecipient("chef@logiciel.example", MailUtility.HowTo.CC);
            string vl_Piece = PieceJointe();
            vl_Mail.AddAttachment(vl_Piece);
            // Lists the drafts already present so the new one can be found by difference; Single
            // then fails if none or several appeared.
            var vl_Avant = Directory.GetFiles(Path.GetTempPath(), "*.eml");

            vl_Mail.SendMail("[CyreTor] LogFiles", "<b>Logs</b>");

            string vl_Brouillon = Directory.GetFiles(Path.GetTempPath(), "*.eml").Except(vl_Avant).Single();
            MimeMessage vl_Message = MimeMessage.Load(vl_Brouillon);
            Assert.Equal("support@logiciel.example", vl_Message.To.Mailboxes.Single().Address);
            Assert.Equal("chef@logiciel.example", vl_Message.Cc.Mailboxes.Single().Address);
            Assert.Equal("[CyreTor] LogFiles", vl_Message.Subject);
            Assert.Equal("1", vl_Message.Headers["X-Unsent"]);
            Assert.Contains("<b>Logs</b>", vl_Message.HtmlBody);
            Assert.Equal(Path.GetFileName(vl_Piece), vl_Message.Attachments.OfType<MimePart>().Single().FileName);
            File.Delete(vl_Brouillon);
        }

        [Fact]
        public void BrouillonRefuseSansDestinataireOuSansPieceJointe()
        {
            var vl_Mail = new MailUtility();
            // Assert.Throws requires the exact Exception type, not a subclass; the first call has
            // no recipient, and the second has a recipient but no attachment.
            Assert.Throws<Exception>(() => vl_Mail.SendMail("Sujet", "Corps"));
            vl_Mail.AddRecipient("support@logiciel.example");
            Assert.Throws<Exception>(() => vl_Mail.SendMail("Sujet", "Corps"));
        }

        [Fact]
        public void AdresseInvalideRefusee()
        {
            var vl_Mail = new MailUtility();
            Assert.Throws<Exception>(() => vl_Mail.AddRecipient("pas-une-adresse"));
            // A domain without a dot is refused as well.
            Assert.Throws<Exception>(() => vl_Mail.AddRecipient("nom@domaine"));
            // Accented letters in both the local part and the domain are accepted.
            Assert.True(vl_Mail.IsValidEmail("prénom@société.example"));
        }

        [Fact]
        public void PiecesJointesLimiteesAVingt()
        {
            var vl_Mail = new MailUtility();
            string vl_Piece = PieceJointe();
            // The same file is accepted twenty times, so duplicates are not what trips the limit.
            for (int i = 0; i < 20; i++)
            {
                vl_Mail.AddAttachment(vl_Piece);
            }
            Assert.Throws<Exception>(() => vl_Mail.AddAttachment(vl_Piece));
            Assert.Throws<Exception>(() => vl_Mail.AddAttachment(vl_Piece + ".absent"));
        }
    }
}
