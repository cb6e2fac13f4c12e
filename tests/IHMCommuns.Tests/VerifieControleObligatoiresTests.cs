/*
 * Tests that OutilsIHM.VerifieControleObligatoires rejects a required control while it is empty
 * and accepts it once filled. A control is marked required by giving its Tag a Cyretor_Tag of type
 * OBLIGATOIRE. Verifier runs the check and returns a pair: the check's result and the number of
 * message boxes BoitesDeMessage counted during that call. Controls with no tag, or tagged JAMAIS,
 * pass without a message. A required control of a type the check does not handle also passes, but
 * one message is shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Communs;
using DevExpress.XtraEditors;
using IHM_Communs;
using Xunit;

namespace IHMCommuns.Tests
{
    public class VerifieControleObligatoiresTests
    {
        /// <summary>
        /// Returns the control it was given, so a new control can be marked and used in a single
        /// expression.
        /// </summary>
        private static T Obligatoire<T>(T va_I_Controle) where T : Control
        {
            va_I_Controle.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, "Nom :");
            return va_I_Controle;
        }

        /// <summary>Checks the control and tells whether it passed and how many messages it showed.</summary>
        private static (bool, int) Verifier(Control va_I_Controle)
        {
            // The value starts at true and is only replaced when Compter runs the lambda, so the
            // pair holds the check's own result.
            bool vl_Resultat = true;
            // The check runs inside the counting lambda, so every message box it opens during this
            // one call is counted.
            int vl_Messages = BoitesDeMessage.Compter(() => vl_Resultat = OutilsIHM.VerifieControleObligatoires(va_I_Controle));
            return (vl_Resultat, vl_Messages);
        }

        /// <summary>
        /// Each yielded array becomes the single argument of one theory case. Both WinForms and
        /// DevExpress editors are included, and all of them are filled through Text.
        /// </summary>
        public static IEnumerable<object[]> ControlesTexte()
        {
            yield return new object[] { new TextBox() };
            yield return new object[] { new MaskedTextBox() };
            yield return new object[] { new RichTextBox() };
            yield return new object[] { new TextEdit() };
            yield return new object[] { new SpinEdit() };
        }

        [Theory]
        [MemberData(nameof(ControlesTexte))]
        public void ChampTexteVideRefuseAvecMessageEtRempliAccepte(Control va_I_Controle)
        {
            Obligatoire(va_I_Controle);
            Assert.Equal((false, 1), Verifier(va_I_Controle));

            // "12" is a value that every control in ControlesTexte accepts as text, the numeric
            // SpinEdit included.
            va_I_Controle.Text = "12";
            Assert.Equal((true, 0), Verifier(va_I_Controle));
        }

        [Fact]
        public void ComboBoxSansSelectionRefusee()
        {
            var vl_Combo = Obligatoire(new ComboBox());
            vl_Combo.Items.AddRange(new object[] { "A", "B" });
            // The items exist but SelectedIndex is still -1, so nothing is selected yet.
            Assert.Equal((false, 1), Verifier(vl_Combo));

            vl_Combo.SelectedIndex = 1;
            Assert.Equal((true, 0), Verifier(vl_Combo));
        }

        [Fact]
        public void DateEditSansDateRefusee()
        {
            var vl_Date = Obligatoire(new DateEdit());
            Assert.Equal((false, 1), Verifier(vl_Date));

            vl_Date.EditValue = new System.DateTime(2024, 3, 1);
            Assert.Equal((true, 0), Verifier(vl_Date));
        }

        [Fact]
        public void LookUpEditVideSeulementPourNullMoinsUnOuListeVide()
        {
            var vl_Lookup = Obligatoire(new LookUpEdit());
            // For LookUpEdit, null, -1 and an empty list all count as no value.
            foreach (object vl_Vide in new object[] { null, -1, new List<object>() })
            {
                vl_Lookup.EditValue = vl_Vide;
                Assert.Equal((false, 1), Verifier(vl_Lookup));
            }
            // A string passes here, even "x", and so does a non-empty list.
            foreach (object vl_Rempli in new object[] { 3, new List<object> { 3 }, "x" })
            {
                vl_Lookup.EditValue = vl_Rempli;
                Assert.Equal((true, 0), Verifier(vl_Lookup));
            }
        }

        [Fact]
        public void GridLookUpEditVidePourNullMoinsUnOuChaineVide()
        {
            var vl_Lookup = Obligatoire(new GridLookUpEdit());
            // For GridLookUpEdit, an empty string counts as no value, as do null and -1.
            foreach (object vl_Vide in new object[] { null, -1, string.Empty })
            {
                vl_Lookup.EditValue = vl_Vide;
                Assert.Equal((false, 1), Verifier(vl_Lookup));
            }
            vl_Lookup.EditValue = 4;
            Assert.Equal((true, 0), Verifier(vl_Lookup));
        }

        [Fact]
        public void ControleNonObligatoireOuSansTagAccepte()
        {
            // With no Tag at all, the control is not checked.
            Assert.Equal((true, 0), Verifier(new TextBox()));
            Assert.Equal((true, 0), Verifier(new TextBox { Tag = new Cyretor_Tag(Global.eTypeControle.JAMAIS, "Nom :") }));
        }

        [Fact]
        public void TypeNonGereSignaleMaisAccepte()
        {
            // CheckBox is not a handled type: the result is true, but one message is still
            // counted.
            Assert.Equal((true, 1), Verifier(Obligatoire(new CheckBox())));
        }
    }
}
