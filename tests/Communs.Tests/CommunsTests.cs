/*
 * Checks that DictionnaireAppli.GetValeur returns the French label for a key, null for an unknown
 * key, and throws and writes a trace for a null key. It also checks that Global.FonctionAutorisee
 * answers from the rights held in Global.vg_FonctionsAutorisees. The traces test first points
 * Traces at a fresh folder, so the log file can be found and read back.
 */
using System;
using System.IO;
using Communs;
using Dictionnaire;
using Xunit;

namespace Communs.Tests
{
    public class CommunsTests
    {
        [Fact]
        public void GetValeur_RendLeLibelleFrancaisDeLaCle()
        {
            Assert.Equal("Oui", DictionnaireAppli.GetValeur("Yes"));
            // Labels can hold an @NAME placeholder that callers replace with the actual name.
            Assert.Equal("Le nom X existe déjà", DictionnaireAppli.GetValeur("Duplicate_Name_Error").Replace("@NAME", "X"));
        }

        [Fact]
        public void GetValeur_CleInconnue_RendNull()
        {
            Assert.Null(DictionnaireAppli.GetValeur("Cle_Inconnue"));
        }

        [Fact]
        public void GetValeur_CleNulle_LeveEtTraceLErreur()
        {
            string vl_Rep = Path.Combine(Path.GetTempPath(), "CommunsTests_" + Guid.NewGuid().ToString("N"));
            // A new folder for each run keeps the check from reading entries left by earlier runs.
            Traces.InitTraces(vl_Rep);

            Assert.Throws<ArgumentNullException>(() => DictionnaireAppli.GetValeur(null));

            clsInfoFichiersTrace vl_Info = Traces.GetLogFileName();
            Assert.Equal(Path.Combine(vl_Rep, "Traces.log"), vl_Info.PathCurrentLogFile);
            // FileShare.ReadWrite lets the log be read even if the trace writer still has it open
            // for writing.
            using (var vl_Lecteur = new StreamReader(new FileStream(vl_Info.PathCurrentLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                string vl_Texte = vl_Lecteur.ReadToEnd();
                Assert.Contains("ERROR", vl_Texte);
                Assert.Contains(DictionnaireAppli.GetValeur("Dictionnary_NullKey"), vl_Texte);
                Assert.Contains(nameof(ArgumentNullException), vl_Texte);
            }
        }

        [Fact]
        public void FonctionAutorisee_RepondSelonLesDroitsDeLUtilisateur()
        {
            // The list is static shared state, so it is cleared first to hold exactly one right
            // for this test.
            Global.vg_FonctionsAutorisees.Clear();
            Global.vg_FonctionsAutorisees.Add((long)Autorisation.fonc.IHM_CHRONIQUE.SUPPRESSION);

            Assert.True(Global.FonctionAutorisee(2002030));
            Assert.False(Global.FonctionAutorisee((long)Autorisation.fonc.IHM_CHRONIQUE.EXPORTEXCEL));
        }
    }
}
