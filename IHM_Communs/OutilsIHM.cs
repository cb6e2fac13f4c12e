/*
 * Static helpers for the WinForms and DevExpress screens: checking mandatory inputs flagged
 * through control tags, detecting unsaved edits by comparing a current DataTable with its
 * original, exporting grids or DataTables to .xlsx files, sending exceptions to the log and to
 * modal dialogs, and small drawing, image compression, XML colouring and layout persistence
 * utilities. Change detection runs through TesterDatarowIdentique, which is called by
 * TesterDatatableIdentique, by both close-confirmation methods and by the grid row-colouring
 * handler. Every exception handler names its caller through RecupereNomFonctionAppelante, which
 * depends on being called directly from those handlers. Static state consists of the colours, the
 * default font, the two icon tables keyed 0 to 8, and the single session-loss dialog field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Communs;
using Dictionnaire;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ClosedXML.Excel;
using IO = System.IO;
using System.Drawing.Imaging;
using DevExpress.XtraTreeList;
using System.Security.Cryptography;
using System.Diagnostics;

namespace IHM_Communs
{
    public static partial class OutilsIHM
    {
        #region constantes
        private static readonly Color vc_CouleurDefaut = Color.White;
        public static readonly Color vc_CouleurObligatoire = Color.FromArgb(255, 255, 192);
        /// <summary>
        /// Back colour that GererAffichageLignesGrilles gives to grid rows whose data differs from
        /// the original table, or that were added.
        /// </summary>
        public readonly static Color _CouleurLigneModifiee = Color.OrangeRed;
        private const string vc_NomPolice = "Calibri";
        private const int vc_TaillePolice = 9;

        /// <summary>
        /// One shared Font built from the two constants above; being a single public static
        /// instance, disposing or reassigning it is seen by every caller that reads the field.
        /// </summary>
        public static Font vg_FontParDefaut = new Font(vc_NomPolice, vc_TaillePolice);
        #endregion

        /// <summary>
        /// Pixels used by ReordonnerBouton both as the per-button spacing in its centring
        /// arithmetic and as the uniform padding when it does not centre.
        /// </summary>
        private const int vc_PaddingBouton = 5;

        /// <summary>
        /// Holds the last session-loss dialog created by TraiteExceptionSigneDeVie, so a second
        /// call while that dialog is still visible only logs instead of opening another.
        /// </summary>
        private static frmCustomMsgBoxException vc_CustomMsgBoxSigneDeVie;

        /// <summary>
        /// Nine icons keyed 0 to 8; GetCollectionLogo turns each into a bitmap in enumeration
        /// order, and vg_CouleurIcones uses the same keys.
        /// </summary>
        public static ReadOnlyDictionary<int, Icon> vf_IconesDisponible = new ReadOnlyDictionary<int, Icon>(new Dictionary<int, Icon>()
        {
            {0, ResourceIHMCom.Cyretor_Violet},
            {1, ResourceIHMCom.CyreTor_Vert},
            {2, ResourceIHMCom.CyreTor_Rouge},
            {3, ResourceIHMCom.CyreTor_Bleu},
            {4, ResourceIHMCom.CyreTor_Gris},
            {5, ResourceIHMCom.CyreTor_Jaune},
            {6, ResourceIHMCom.CyreTor_Marron},
            {7, ResourceIHMCom.CyreTor_Orange},
            {8, ResourceIHMCom.CyreTor_Rose},
        });
        /// <summary>
        /// Same keys as vf_IconesDisponible, so one integer can select both an icon and its
        /// matching colour.
        /// </summary>
        public static ReadOnlyDictionary<int, Color> vg_CouleurIcones = new ReadOnlyDictionary<int, Color>(new Dictionary<int, Color>()
        {
            {0, Color.DarkViolet},
            {1, Color.Green},
            {2, Color.Red},
            {3, Color.Blue},
            {4, Color.Gray},
            {5, Color.Yellow},
            {6, Color.SaddleBrown},
            {7, Color.DarkOrange},
            {8, Color.HotPink},
        });

        #region enums
        /// <summary>
        /// Type de Bouton pour Boite de dialogue
        /// </summary>
        public enum _IHM_ENUM_TypeBouton
        {
            /// <summary>
            /// Bouton OK
            /// </summary>
            OK = 0,
            /// <summary>
            /// Boutons OK et Cancel
            /// </summary>
            OKCancel = 1,
            /// <summary>
            /// Boutons Abort, Retry et Ignore
            /// </summary>
            AbortRetryIgnore = 2,
            /// <summary>
            /// Boutons Yes, No Cancel
            /// </summary>
            YesNoCancel = 3,
            /// <summary>
            /// Bouton Yes et No
            /// </summary>
            YesNo = 4,
            /// <summary>
            /// Bouton Retry et Cancel
            /// </summary>
            RetryCancel = 5
        }
        /// <summary>
        /// Type d'Icone pour Boite de dialogue
        /// </summary>
        public enum _IHM_ENUM_TypeIcone
        {
            /// <summary>
            /// Aucune icone
            /// </summary>
            None = 0,
            /// <summary>
            /// Icone Erreur
            /// </summary>
            Error = 16,
            /// <summary>
            /// Icone Question
            /// </summary>
            Question = 32,
            /// <summary>
            /// Icone Attention
            /// </summary>
            Warning = 48,
            /// <summary>
            /// Icone Information
            /// </summary>
            Information = 64,
        }
        #endregion


        /// <summary>
        /// Vérifie le remplissage des controles de l'IHM
        /// </summary>
        /// <param name="va_I_Control">Contrôle à tester</param>
        /// <returns>le résultat est en erreur si un des controles obligatoire n'est pas renseigné</returns>
        public static bool VerifieControleObligatoires(Control va_I_Control)
        {
            // Starts as valid; only a mandatory control of a handled type that is found empty
            // turns it false.
            bool vl_B_Result = true;
            Type vl_T_CtrlType = va_I_Control.GetType();
            // Controls without a tag are outside the check and pass immediately, with no message.
            if (va_I_Control.Tag == null)
            {
                return true;
            }
            // A non-null Tag is cast directly, so a control whose Tag holds anything other than
            // Cyretor_Tag throws InvalidCastException.
            var vl_T_TagControle = (Cyretor_Tag)va_I_Control.Tag;
            // Le controle doit il être vérifié ?
            if (vl_T_CtrlType == typeof(TextBox))
            {
                // Each branch compares the exact runtime type with ==, so a subclass of a listed
                // control falls through to the final else. TextBox, MaskedTextBox, RichTextBox,
                // SpinEdit and TextEdit all treat empty Text as missing.
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && va_I_Control.Text == string.Empty)
                {
                    vl_B_Result = false;
                }
            }
            else if (vl_T_CtrlType == typeof(ComboBox))
            {
                // A ComboBox counts as filled only when an item is selected; typed text with
                // SelectedIndex -1 still fails.
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && ((ComboBox)va_I_Control).SelectedIndex == -1)
                {
                    vl_B_Result = false;
                }
            }
            else if (vl_T_CtrlType == typeof(MaskedTextBox))
            {
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && va_I_Control.Text == string.Empty)
                {
                    vl_B_Result = false;
                }
            }
            else if (vl_T_CtrlType == typeof(RichTextBox))
            {
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && va_I_Control.Text == string.Empty)
                {
                    vl_B_Result = false;
                }
            }
            else if (vl_T_CtrlType == typeof(SpinEdit))
            {
                // SpinEdit is judged on its displayed text like the text boxes, not on its numeric
                // value.
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && va_I_Control.Text == string.Empty)
                {
                    vl_B_Result = false;
                }
            }
            else if (vl_T_CtrlType == typeof(LookUpEdit))
            {
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE)
                {
                    // Three EditValue shapes fail: null, the int -1, and an empty List<object>;
                    // any other value, including an empty string, passes.
                    switch (((LookUpEdit)va_I_Control).EditValue)
                    {
                        case null:
                            vl_B_Result = false;
                            break;
                        case int vl_i when !(((LookUpEdit)va_I_Control).EditValue is List<object>) && vl_i == -1:
                            vl_B_Result = false;
                            break;
                        case List<object> _ when !(((LookUpEdit)va_I_Control).EditValue is int) && ((List<object>)((LookUpEdit)va_I_Control).EditValue).Count == 0:
                            vl_B_Result = false;
                            break;
                    }
                }
            }
            else if (vl_T_CtrlType == typeof(GridLookUpEdit))
            {
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE)
                {
                    // Unlike the LookUpEdit branch, an empty string fails here while a list is
                    // never tested. Example: EditValue "" gives false, EditValue 0 gives true.
                    switch (((GridLookUpEdit)va_I_Control).EditValue)
                    {
                        case null:
                            vl_B_Result = false;
                            break;
                        case int _ when (int)((GridLookUpEdit)va_I_Control).EditValue == -1:
                        case string _ when (string)((GridLookUpEdit)va_I_Control).EditValue == string.Empty:
                            vl_B_Result = false;
                            break;
                    }
                }
            }
            else if (vl_T_CtrlType == typeof(TextEdit))
            {
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && va_I_Control.Text == string.Empty)
                {
                    vl_B_Result = false;
                }
            }
            else if (vl_T_CtrlType == typeof(DateEdit))
            {
                // DateEdit is tested only for a null EditValue; any date passes.
                if (vl_T_TagControle.Obligatoire == Global.eTypeControle.OBLIGATOIRE && ((DateEdit)va_I_Control).EditValue == null)
                {
                    vl_B_Result = false;
                }
            }
            else
            {
                // Unhandled control type: the user is told, but vl_B_Result stays true, so the
                // caller sees the control as valid and no mandatory-field warning follows.
                MessageBox.Show(
                    $"{DictionnaireAppli.GetValeur("IHM_COM_TypeNonGere")}\r\n{DictionnaireAppli.GetValeur("ContactAdmin")}",
                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Si le controle est en erreur on affiche un message
            if (!vl_B_Result)
            {
                // Afficher message d'erreur
                MessageBox.Show(
                    $"{DictionnaireAppli.GetValeur("IHM_COM_MandatoryField")} {vl_T_TagControle.Label.TrimEnd(':')}",
                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Returned after any warning has been shown; the label in that warning has its
            // trailing colons removed, so "Nom :" appears as "Nom ".
            return vl_B_Result;
        }


        /// <summary>
        /// Affiche les itéms cachées / desactivées dans une fenetre
        /// </summary>
        /// <param name="va_I_ListeControle">Collection de contrôles</param>
        public static void AfficheControles(Control.ControlCollection va_I_ListeControle)
        {
            // AfficheControles and AfficheControle call each other, so every descendant of the
            // collection becomes visible and enabled, depth first.
            try
            {
                foreach (var elem in va_I_ListeControle)
                {
                    AfficheControle((Control)elem);
                }
            }
            catch (Exception e)
            {
                // This catch runs in every nested AfficheControles call before rethrowing, so a
                // failure deep in the tree produces one message box and one log entry per
                // enclosing level as it climbs back up.
                MessageBox.Show(e.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Traces.vg_log.Error(MethodBase.GetCurrentMethod().Name + "Exception : ", e);
                throw;
            }
        }

        /// <summary>
        /// Affiche et active un contrôle et ses enfants
        /// </summary>
        /// <param name="va_I_Control">Contrôle à afficher</param>
        private static void AfficheControle(Control va_I_Control)
        {
            // A hidden or disabled parent would keep its children hidden or unusable, so the
            // parent is set first and the recursion then opens the whole subtree.
            va_I_Control.Visible = true;
            va_I_Control.Enabled = true;
            AfficheControles(va_I_Control.Controls);
        }

        /// <summary>
        /// Mise en forme du composant lookupedit
        /// </summary>
        /// <param name="va_I_RepoLookUpEdit"></param>
        /// <param name="va_I_DataSource"></param>
        /// <param name="va_I_ValueMember"></param>
        /// <param name="va_I_DisplayMember"></param>

        public static void ConfigRepoLookUpEdit(RepositoryItemLookUpEdit va_I_RepoLookUpEdit, object va_I_DataSource, string va_I_ValueMember, string va_I_DisplayMember)
        {

            // ValueMember is what the editor stores as its value; DisplayMember is the text shown
            // to the user.
            va_I_RepoLookUpEdit.DataSource = va_I_DataSource;
            va_I_RepoLookUpEdit.ValueMember = va_I_ValueMember;
            va_I_RepoLookUpEdit.DisplayMember = va_I_DisplayMember;
            // Clearing first lets the method run again on the same item without stacking duplicate
            // columns.
            va_I_RepoLookUpEdit.Columns.Clear();
            //Init Colonne Id
            LookUpColumnInfo vl_LookUpColumnInfo_Id = new LookUpColumnInfo(va_I_ValueMember, va_I_ValueMember, 100)
            {
                SortOrder = ColumnSortOrder.Ascending,
            };
            //Init Colonne Nom
            LookUpColumnInfo vl_LookUpColumnInfo_Nom = new LookUpColumnInfo(va_I_DisplayMember, DictionnaireAppli.GetValeur("Lib_Name"), 100)
            {
                SortOrder = ColumnSortOrder.Ascending
            };

            // Both columns are 100 wide and sorted ascending; the value column is hidden just
            // below, leaving the localized name column the only one visible in the popup.
            va_I_RepoLookUpEdit.Columns.Add(vl_LookUpColumnInfo_Id);
            va_I_RepoLookUpEdit.Columns.Add(vl_LookUpColumnInfo_Nom);
            // Indexing Columns by field name relies on the column added above having
            // va_I_ValueMember as its field name.
            va_I_RepoLookUpEdit.Columns[va_I_ValueMember].Visible = false;

        }

        /// <summary>
        /// Compare deux DataRow pour savoir si il y a eu une modification
        /// </summary>
        /// <param name="va_I_Row1">Première ligne</param>
        /// <param name="va_I_Row2">Deuxième ligne</param>
        /// <returns>Renvoi si les 2 lignes sont identiques</returns>
        private static bool TesterDatarowIdentique(DataRow va_I_Row1, DataRow va_I_Row2)
        {
            // Defaults to identical; a deleted row on either side skips the comparison and also
            // counts as identical.
            bool result = true;
            if (va_I_Row1.RowState != DataRowState.Deleted && va_I_Row2.RowState != DataRowState.Deleted)
            {

                // Rows with different column counts are a calling error: a message and a log entry
                // are produced but the result stays true.
                if (va_I_Row1.ItemArray.Length == va_I_Row2.ItemArray.Length)
                {
                    // The loop does not stop at the first difference, but once result is false
                    // nothing sets it back to true.
                    for (int i = 0; i < va_I_Row1.ItemArray.Length; i++)
                    {
                        var temp1 = va_I_Row1.ItemArray[i];
                        var temp2 = va_I_Row2.ItemArray[i];
                        // Scalars use Equals, which is type-sensitive: a boxed int 1 and a boxed
                        // long 1 differ, while DBNull on both sides is equal.
                        if (!temp1.GetType().IsArray)
                        {
                            if (!temp1.Equals(temp2))
                            {
                                result = false;
                            }
                        }
                        else if (!temp2.GetType().IsArray)
                        {
                            // An array on one side against a scalar on the other counts as a
                            // difference.
                            result = false;
                        }
                        else if (((Array)temp1).Length != ((Array)temp2).Length)
                        {
                            result = false;
                        }
                        else if (temp1.GetType() != typeof(byte[]))
                        {
                            // Arrays of equal length other than byte[] are compared element by
                            // element with Equals.
                            for (int j = 0; j < ((Array)temp1).Length; j++)
                            {
                                var vI = ((Array)temp1).GetValue(j);
                                var vs = ((Array)temp2).GetValue(j);
                                if (!vI.Equals(vs))
                                {
                                    result = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(DictionnaireAppli.GetValeur("Error_TesterDatarowIdentique"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Traces.vg_log.Error("Mauvais appel à TesterDatarowIdentique");
                }
            }

            return result;
        }
        /// <summary>
        /// Compare 2 DataTables pour savoir si il y a eu des modifications
        /// </summary>
        /// <param name="va_I_Dt1">DT1 à comparer</param>
        /// <param name="va_I_Dt2">DT2 à comparer</param>
        /// <returns></returns>
        public static bool TesterDatatableIdentique(DataTable va_I_Dt1, DataTable va_I_Dt2)
        {
            // A null first table counts as identical; when it is not null the second table is read
            // directly, so it must not be null.
            bool result = true;
            if (va_I_Dt1 != null)
            {
                if (va_I_Dt1.Rows.Count != va_I_Dt2.Rows.Count)
                {
                    result = false;
                }
                else
                {
                    // Rows are paired by position, so the same two distinct rows A, B against B, A
                    // count as changed at index 0.
                    for (int i = 0; i < va_I_Dt1.Rows.Count; i++)
                    {
                        result = TesterDatarowIdentique(va_I_Dt1.Rows[i], va_I_Dt2.Rows[i]);
                        if (!result)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Export excel
        /// </summary>
        /// <param name="va_I_Grille">Gridview à ouvrir</param>
        /// <param name="va_I_PrefixeFichier">Prefixe du nom de fichier</param>
        /// <param name="va_I_Repertoire">Répertoire de l'excel</param>
        /// <param name="va_I_OuvreFichier">Faut il ouvrir le fichier généré ?</param>
        /// <param name="va_I_DateTimeTicksSurNomFichier">Faut-il ajouté le ticks du moment afin de rendre unique le nom du fichier ?</param>
        /// <param name="va_I_ExportType">Type d'export : DataAware ou WYSIWYG</param>
        /// <returns></returns>
        public static string ExportExcelGrille(GridControl va_I_Grille, string va_I_PrefixeFichier,
                                           string va_I_Repertoire, bool va_I_OuvreFichier = true,
                                           ExportType va_I_ExportType = ExportType.WYSIWYG,
                                           bool va_I_DateTimeTicksSurNomFichier = true)
        {
            Traces.vg_log.Debug(MethodBase.GetCurrentMethod().Name + "Export Excel de la grille [" + va_I_Grille.Name + "]");
            try
            {

                // Example: prefix "Export" gives "Export_<ticks>.xlsx" with ticks, or
                // "Export.xlsx" without; the ticks give repeated exports to the same folder
                // distinct names.
                string vl_NomFichier = va_I_PrefixeFichier
                                       + (va_I_DateTimeTicksSurNomFichier ? "_" + DateTime.Now.Ticks.ToString() : string.Empty)
                                       + ".xlsx";

                // #1406 Gestion des caractères interdits dans les noms de fichiers
                vl_NomFichier = CleanFileName(vl_NomFichier);
                // Scratch table keeping each CheckEdit's original display texts, keyed by
                // repository item name, so they can be put back after the export.
                DataTable vl_ConversionCheckBox = new DataTable();
                try
                {
                    //Preparer la gestion des checkbox
                    vl_ConversionCheckBox.Columns.Add("name", typeof(string));
                    vl_ConversionCheckBox.Columns.Add("valuechecked", typeof(string));
                    vl_ConversionCheckBox.Columns.Add("valueunchecked", typeof(string));

                    for (int i = 0; i < va_I_Grille.RepositoryItems.Count; i++)
                    {
                        // For the duration of the export, each CheckEdit shows the localized
                        // Yes/No words as its checked and unchecked display texts, and the
                        // spreadsheet carries those words.
                        if (va_I_Grille.RepositoryItems[i].EditorTypeName == "CheckEdit")
                        {
                            DataRow drow = vl_ConversionCheckBox.NewRow();
                            drow["name"] = va_I_Grille.RepositoryItems[i].Name;
                            drow["valuechecked"] = ((RepositoryItemCheckEdit)va_I_Grille.RepositoryItems[i]).DisplayValueChecked;
                            drow["valueunchecked"] = ((RepositoryItemCheckEdit)va_I_Grille.RepositoryItems[i]).DisplayValueUnchecked;
                            vl_ConversionCheckBox.Rows.Add(drow);

                            ((RepositoryItemCheckEdit)va_I_Grille.RepositoryItems[i]).DisplayValueChecked = DictionnaireAppli.GetValeur("Yes");
                            ((RepositoryItemCheckEdit)va_I_Grille.RepositoryItems[i]).DisplayValueUnchecked = DictionnaireAppli.GetValeur("No");
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure while preparing is only logged; the export goes ahead with
                    // whatever items were already switched.
                    Traces.vg_log.Error("Exception : ", e);
                }

                // Only the export type is set; every other option keeps its default.
                var vl_XlsxExportOptionsEx = new XlsxExportOptionsEx
                {
                    ExportType = va_I_ExportType,
                };

                // Directory and name are joined by plain concatenation, so va_I_Repertoire must
                // end with a separator. If this call throws, control jumps to the outer catch and
                // the restore loop below does not run.
                va_I_Grille.ExportToXlsx(va_I_Repertoire + vl_NomFichier, vl_XlsxExportOptionsEx);

                try
                {
                    //Restitution des checkbox sans langue
                    for (int i = 0; i < va_I_Grille.RepositoryItems.Count; i++)
                    {
                        if (va_I_Grille.RepositoryItems[i].EditorTypeName == "CheckEdit")
                        {
                            // Single quotes in the name are doubled to keep the Select filter
                            // valid; a null name is searched as an empty string.
                            DataRow[] searchRow = vl_ConversionCheckBox.Select("name='" + (va_I_Grille.RepositoryItems[i].Name ?? string.Empty).Replace("'", "''") + "'");

                            // Texts are restored only when exactly one saved entry matches, so two
                            // CheckEdits sharing a name both keep the Yes/No texts.
                            if (searchRow.Length == 1)
                            {
                                ((RepositoryItemCheckEdit)va_I_Grille.RepositoryItems[i]).DisplayValueChecked = searchRow[0]["valuechecked"].ToString();
                                ((RepositoryItemCheckEdit)va_I_Grille.RepositoryItems[i]).DisplayValueUnchecked = searchRow[0]["valueunchecked"].ToString();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Traces.vg_log.Error("Exception : ", e);
                }

                if (va_I_OuvreFichier)
                {
                    // UseShellExecute opens the file with whatever program the shell associates
                    // with .xlsx.
                    var processStartInfo = new ProcessStartInfo()
                    {
                        FileName = va_I_Repertoire + vl_NomFichier,
                        UseShellExecute = true
                    };
                    Process.Start(processStartInfo);
                }

                return va_I_Repertoire + vl_NomFichier;
            }
            catch (Exception ex)
            {
                // On any failure the exception is logged and shown by TraiteException, and callers
                // receive an empty string instead of a path.
                TraiteException(ex);
                return string.Empty;
            }
        }


        /// <summary>
        /// Fonction Excel Dataset fort
        /// </summary>
        /// <param name="va_I_DataTables"></param>
        /// <param name="va_I_PrefixeFichier"></param>
        /// <param name="va_I_Repertoire"></param>
        /// <param name="va_I_OuvreFichier"></param>
        /// <param name="va_I_DateTimeTicksSurNomFichier"></param>
        /// <returns></returns>
        public static string ExportExcelDataTables(DataTable[] va_I_DataTables, string va_I_PrefixeFichier,
                                                   string va_I_Repertoire, bool va_I_OuvreFichier = true,
                                                   bool va_I_DateTimeTicksSurNomFichier = true)
        {
            // A null or empty array returns an empty string with no file and no message.
            if (va_I_DataTables == null || !va_I_DataTables.Any())
                return string.Empty;

            // Unlike ExportExcelGrille, this name is not passed through CleanFileName; the
            // directory must again end with a separator.
            string excelFilePath = va_I_Repertoire + va_I_PrefixeFichier
                + (va_I_DateTimeTicksSurNomFichier ? "_" + DateTime.Now.Ticks.ToString() : string.Empty)
                + ".xlsx";

            try
            {
                // One workbook gathers every table, each on its own sheet through
                // ExportExcelDataTable, and is saved once at the end; the using block releases it
                // whether or not SaveAs succeeds.
                using (var workbook = new XLWorkbook())
                {

                    foreach (var dataTable in va_I_DataTables)
                    {
                        ExportExcelDataTable(workbook, dataTable);
                    }

                    workbook.SaveAs(excelFilePath);
                }

                if (va_I_OuvreFichier)
                {
                    var processStartInfo = new ProcessStartInfo()
                    {
                        FileName = excelFilePath,
                        UseShellExecute = true
                    };
                    Process.Start(processStartInfo);
                }

                return excelFilePath;
            }
            catch (Exception ex)
            {
                // Any failure, including one raised while building a sheet, is logged and shown
                // and no path is returned.
                TraiteException(ex);
                return string.Empty;
            }
        }


        private static void ExportExcelDataTable(XLWorkbook workbook, DataTable va_I_DataTable)
        {
            // Null tables and tables without columns add no sheet at all.
            if (va_I_DataTable == null || va_I_DataTable.Columns.Count == 0)
                return;

            Traces.vg_log.Debug(MethodBase.GetCurrentMethod()?.Name + "Export Excel du va_I_DataTable [" + va_I_DataTable.TableName + "]");
            // Conserve les 31 premiers caractères du nom de la table, qui remplacne le nom des onglets excel
            var vl_TableName = va_I_DataTable.TableName.Substring(0, Math.Min(va_I_DataTable.TableName.Length, 31));
            // Excel limits sheet names to 31 characters and requires them to be unique, so tables
            // whose names share their first 31 characters collide here; an empty TableName falls
            // back to "Données".
            var worksheet = workbook.Worksheets.Add(!string.IsNullOrEmpty(vl_TableName) ? vl_TableName : "Données");

            // Ecrire les en-têtes de colonnes
            for (int i = 0; i < va_I_DataTable.Columns.Count; i++)
            {
                // Row 1 holds the bold headers; cell and column indices are 1-based, hence i + 1.
                worksheet.Cell(1, i + 1).Value = va_I_DataTable.Columns[i].ColumnName;
                worksheet.Cell(1, i + 1).Style.Font.Bold = true;

                // Alignement : défaut = gauche pour le texte
                if (va_I_DataTable.Columns[i].DataType != typeof(string))
                {
                    // Non-string columns get General alignment for the whole column, letting Excel
                    // right-align numbers; string columns keep the default left alignment.
                    worksheet.Column(i + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.General;
                }
            }

            // Ecrire les données
            for (int row = 0; row < va_I_DataTable.Rows.Count; row++)
            {
                for (int col = 0; col < va_I_DataTable.Columns.Count; col++)
                {
                    // Data starts on row 2 under the headers: table row 0 goes to sheet row 2,
                    // column 0 to sheet column 1.
                    object value = va_I_DataTable.Rows[row][col];
                    var cell = worksheet.Cell(row + 2, col + 1);
                    var colType = va_I_DataTable.Columns[col].DataType;

                    // Gestion par type de données
                    if (colType != null && value != DBNull.Value)
                    {
                        if (colType == typeof(bool))
                        {
                            // DBNull values go to the text branch below, so the casts here only
                            // see real values of the column type.
                            cell.Value = (bool)value ? "OUI" : "NON";
                            cell.Style.NumberFormat.Format = "@"; // Forcer texte
                        }
                        else if (colType == typeof(int))
                        {
                            // Only exact int columns become numbers; long, short and the other
                            // integral types go through the ToString branch as text.
                            cell.Value = (int)value;
                            cell.Style.NumberFormat.Format = "0"; // Format numérique sans décimale
                        }
                        else if (colType == typeof(double) || colType == typeof(decimal))
                        {
                            // double and decimal become decimal cells displayed with two decimals;
                            // 3.14159 shows as 3.14 while the cell keeps the full value.
                            cell.Value = Convert.ToDecimal(value); // Excel manipule mieux les decimal
                            cell.Style.NumberFormat.Format = "0.00"; // 2 décimales
                        }
                        else
                        {
                            // DateTime and every other type are written as their ToString text, so
                            // they follow the current culture's formatting and are stored as text,
                            // not as Excel dates.
                            cell.Value = value?.ToString();
                            cell.Style.NumberFormat.Format = "@"; // Forcer texte
                        }
                    }
                    else
                    {
                        // DBNull becomes an empty string formatted as text.
                        cell.Value = value?.ToString();
                        cell.Style.NumberFormat.Format = "@"; // Forcer texte
                    }
                }
            }

            // Ajuster la largeur des colonnes automatiquement
            worksheet.Columns().AdjustToContents();
        }



        /// <summary>
        /// Nettoye les caractères interdits dans un nom de fichier
        /// </summary>
        /// <param name="va_I_FileName"></param>
        /// <returns></returns>
        public static string CleanFileName(string va_I_FileName)
        {
            // Every character the platform reports as invalid in a file name becomes '_', path
            // separators included, so pass a bare name. Example on Windows: "a:b?.xlsx" becomes
            // "a_b_.xlsx". A null argument throws.
            foreach (char c in IO.Path.GetInvalidFileNameChars())
            {
                va_I_FileName = va_I_FileName.Replace(c, '_');
            }

            return va_I_FileName;

        }

        #region Confirmation de fermeture d'écran -------------------------------------------------

        /// <summary>
        /// Affiche un message de confirmation lorsqu'on quitte un écran
        /// </summary>
        /// <param name="va_I_dtCourant">Table de données actuelle</param>
        /// <param name="va_I_dtOrigine">Table de données origine</param>
        /// <returns>Dit si les données ont été modifié lors du chargement de l'écran</returns>
        public static bool ConfirmationFermetureEcran(DataTable va_I_dtCourant, DataTable va_I_dtOrigine)
        {
            // True when the tables match or the user answers Yes, meaning the screen may close;
            // false only when a change exists and the answer is No.
            if (!TesterDatatableIdentique(va_I_dtCourant, va_I_dtOrigine))
            {
                if (MessageBox.Show(DictionnaireAppli.GetValeur("Confirm_Exit_Screen_With_Modif"), String.Empty,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Affiche un message de confirmation lorsqu'on quitte un écran
        /// </summary>
        /// <param name="va_I_dtCourant1">Table de données actuelle</param>
        /// <param name="va_I_dtOrigine1">Table de données origine</param>
        /// <param name="va_I_dtCourant2">Table de données actuelle</param>
        /// <param name="va_I_dtOrigine2">Table de données origine</param>
        /// <returns>Dit si les données ont été modifié lors du chargement de l'écran</returns>
        public static bool ConfirmationFermetureEcranDoubleGrille(DataTable va_I_dtCourant1, DataTable va_I_dtOrigine1, DataTable va_I_dtCourant2, DataTable va_I_dtOrigine2)
        {
            bool vl_B_IsModifie = false;
            // The second pair is compared only when the first matched, and one question covers
            // both pairs.
            if (!TesterDatatableIdentique(va_I_dtCourant1, va_I_dtOrigine1))
            {
                vl_B_IsModifie = true;
            }
            else if (!TesterDatatableIdentique(va_I_dtCourant2, va_I_dtOrigine2))
            {
                vl_B_IsModifie = true;
            }

            if (vl_B_IsModifie)
            {
                if (MessageBox.Show(DictionnaireAppli.GetValeur("Confirm_Exit_Screen_With_Modif"), String.Empty,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Outils d'à coté -------------------------------------------------

        public static ToolTip InitTooltip()
        {
            // Delays are in milliseconds: a tip appears after 1 s, stays 5 s, and moving to
            // another control shows the next after 0.5 s; ShowAlways keeps tips working while the
            // form is inactive. The caller owns the returned ToolTip.
            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            return toolTip;
        }
        #endregion

        /// <summary>
        /// Permet d'activer tous les contrôles d'un TableLayoutPanel autres que des labels
        /// </summary>
        /// <param name="va_I_Panel">Panneau à activer</param>
        public static void EnableTablePanel(TableLayoutPanel va_I_Panel)
        {
            // Only direct children are touched and only exact Label instances are skipped, so
            // containers are enabled too while the Enabled values of their nested controls are
            // left unchanged.
            foreach (Control rCtrlCourant in va_I_Panel.Controls)
            {
                if (rCtrlCourant.GetType() != typeof(Label))
                {
                    rCtrlCourant.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Permet de désactiver tous les contrôles d'un TableLayoutPanel autres que des labels, groupbox et d'autres panels
        /// </summary>
        /// <param name="va_I_Panel">Panneau à désactiver</param>
        public static void DisableTablePanel(TableLayoutPanel va_I_Panel)
        {
            foreach (Control rCtrlCourant in va_I_Panel.Controls)
            {
                // Direct children of these four exact types stay enabled, and controls nested
                // inside them are not visited.
                if (rCtrlCourant.GetType() != typeof(Label) &&
                    rCtrlCourant.GetType() != typeof(GroupBox) &&
                    rCtrlCourant.GetType() != typeof(GroupControl) &&
                    rCtrlCourant.GetType() != typeof(TableLayoutPanel))
                {
                    rCtrlCourant.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Méthode gérant le changement de couleur des lignes suivant si la valeur a été modifiée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="va_I_dtSource"></param>
        /// <param name="va_I_dtSourceOrigine"></param>
        public static void GererAffichageLignesGrilles(object sender, RowStyleEventArgs e, DataTable va_I_dtSource, DataTable va_I_dtSourceOrigine)
        {
            try
            {
                if (e.RowHandle < 0) //On ignore les lignes qui ne sont pas des lignes de données
                {
                    return;
                }
                bool vl_IsIdentique = true;
                GridView vl_GridView = sender as GridView;
                if (vl_GridView != null)
                {
                    // The grid handle is mapped to a data source index and used directly on
                    // va_I_dtSource, which must therefore be the grid's bound table in the same
                    // row order; the original table is read at that same index.
                    int vl_IndexRow = vl_GridView.GetDataSourceRowIndex(e.RowHandle);
                    var drCourant = va_I_dtSource.Rows[vl_IndexRow];
                    // Rows present in both tables are compared field by field; a row past the
                    // original's count is treated as new only if its RowState is Added.
                    if (vl_IndexRow < va_I_dtSourceOrigine.Rows.Count)
                    {
                        vl_IsIdentique = TesterDatarowIdentique(drCourant, va_I_dtSourceOrigine.Rows[vl_IndexRow]);
                    }
                    else if (drCourant.RowState == DataRowState.Added) //ajout d'une ligne 
                    {
                        vl_IsIdentique = false;
                    }
                    else
                    {
                        // Any other row past the original count is inconsistent: a warning with
                        // the handle in place of @ROW is shown and logged, and the row keeps its
                        // normal colour.
                        MessageBox.Show(DictionnaireAppli.GetValeur("Error_wrongStateRow").Replace("@ROW", e.RowHandle.ToString()), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        Traces.vg_log.Warn("Incohérence IndexRow et statut pour e.RowHandle = [" + e.RowHandle.ToString() + "]");
                    }
                }
                if (!vl_IsIdentique)
                {
                    // Only the back colour of this style event changes; matching rows keep the
                    // grid's default appearance.
                    e.Appearance.BackColor = _CouleurLigneModifiee;
                }
            }
            catch (Exception ex)
            {
                // Errors do not propagate to the grid; they are shown and logged here.
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Traces.vg_log.Error(MethodBase.GetCurrentMethod().Name + "Exception : ", ex);
            }
        }
        #region Méthodes génériques pour les grilles
        /// <summary>
        /// Méthode pour récupérer les informations de l'item sélectionné
        /// </summary>
        /// <param name="va_I_GridView">GridView associé au signe de vie</param>
        /// <returns>Retourne la ligne sélectionnée</returns>
        public static int GetSelectedRowIndex(GridView va_I_GridView)
        {
            // Returns -1 unless exactly one row is selected, and also after an exception.
            int vl_i_index = -1;
            try
            {
                // Recupere la ligne sélectionnée
                int[] vl_ia_selectedRow = va_I_GridView.GetSelectedRows();
                // The result is a data source index, the kind SelectRowByRowIndex takes, so the
                // pair can save a selection before a reload and restore it afterwards even if
                // sorting changed the visual order.
                if (vl_ia_selectedRow.Length == 1)
                {
                    // Recupere les données sélectionnées effectivement
                    vl_i_index = va_I_GridView.GetDataSourceRowIndex(vl_ia_selectedRow[0]);
                }
            }
            catch (Exception ex)
            {
                TraiteException(ex);
            }
            return vl_i_index;
        }

        /// <summary>
        /// Sélectionne la ligne de la grille (forcé ex : Rafraichissement lent sur de gros tableaux)
        /// </summary>
        /// <param name="va_I_RowIndex">Index de la ligne à sélectionner</param>
        /// <param name="va_I_GridView">GridView à configurer</param>
        public static void SelectRowByRowIndex(int va_I_RowIndex, GridView va_I_GridView)
        {
            try
            {
                // -1, which GetSelectedRowIndex returns when there is no single selection, is
                // ignored.
                if (va_I_RowIndex != -1)
                {
                    //Le focusedrowhandle sert juste à positionner le focus focusrectangle mais cela ne sélectionne pas la ligne alors il faut la sélectionner avec SelectRow
                    va_I_GridView.SelectRow(va_I_GridView.GetRowHandle(va_I_RowIndex));
                    va_I_GridView.FocusedRowHandle = va_I_GridView.GetRowHandle(va_I_RowIndex);
                }
            }
            catch (Exception ex)
            {
                TraiteException(ex);
            }
        }

        /// <summary>
        /// Renvoie la Row de la DataTable correspondant à la ligne sélectionnée sur la grille
        /// </summary>
        /// <param name="va_I_GridView">Gridview auquel comparé la sélection</param>
        /// <returns></returns>
        public static DataRow GetCurrentDataRow(GridView va_I_GridView)
        {
            DataRow vl_DataRow = null;
            try
            {
                // Based on the focused row, which can differ from the selection read by
                // GetSelectedRowIndex; null is returned if the call throws.
                vl_DataRow = va_I_GridView.GetDataRow(va_I_GridView.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                TraiteException(ex);
            }
            return vl_DataRow;
        }
        #endregion

        #region outils contrôles

        /// <summary>
        /// Renvoie la couleur du texte en fonction de la couleur de fond
        /// </summary>
        /// <param name="myColor"></param>
        /// <returns></returns>
        public static Color getTextColor(Color myColor)
        {
            // MidnightBlue is only the starting value: the loop below sets LightGray whenever a
            // component is 165 or less, and the later branches may replace either.
            Color ForeColor = Color.MidnightBlue;
            int NumColorOver165 = 0;//nombre de composantes superieures à 165 

            Color Jaune = ColorTranslator.FromHtml("#FFFF00");
            Color Violet = ColorTranslator.FromHtml("#0000FF");
            Color Turquoise = ColorTranslator.FromHtml("#000CFF");
            Color Orange = ColorTranslator.FromHtml("#1900FF");
            Color VertFonce = ColorTranslator.FromHtml("#EEFF00");
            Color Marron = ColorTranslator.FromHtml("#FFFF00");


            // Pairwise channel differences and the channel total decide between the near-grey
            // branch and the saturated-colour branch.
            float vl_f_rgbDifferenceR_G = myColor.R - myColor.G;
            float vl_f_rgbDifferenceG_B = myColor.G - myColor.B;
            float vl_f_rgbDifferenceR_B = myColor.R - myColor.B;
            float vl_f_rgbTotaux = myColor.R + myColor.G + myColor.B;

            foreach (var vl_tC in new[] { myColor.R, myColor.G, myColor.B })
            {
                if (vl_tC > 165)
                {
                    NumColorOver165++;
                }
                else
                {
                    ForeColor = Color.LightGray;
                }
            }



            // Colours whose three channels stay within 200 of each other count as near-grey: a
            // total under 420 gets LightGray, otherwise Black. Example: white 255,255,255 has
            // differences of 0 and a total of 765, so Black.
            if (Math.Abs(vl_f_rgbDifferenceR_G) < 200 && Math.Abs(vl_f_rgbDifferenceG_B) < 200 && Math.Abs(vl_f_rgbDifferenceR_B) < 200)
            {
                ForeColor = vl_f_rgbTotaux < 420 ? Color.LightGray : Color.Black;
            }
            else
            {
                // Reaching this branch needs a difference of 200 or more, which requires a channel
                // above 165, so NumColorOver165 is 1 or 2 here. Example: pure red 255,0,0 has R-G
                // = 255 and one channel over 165, so Jaune.
                if (NumColorOver165 == 1)
                {
                    if (myColor.R > 165)
                    {
                        ForeColor = Jaune;
                    }
                    if (myColor.G > 165)
                    {
                        ForeColor = Violet;
                    }
                    if (myColor.B > 165)
                    {
                        ForeColor = VertFonce;
                    }
                }

                // With exactly two channels over 165 only one of the three pairs can match, so at
                // most one assignment applies.
                if (NumColorOver165 == 2)
                {
                    if (myColor.R > 165 && myColor.G > 165)
                    {
                        ForeColor = Turquoise;
                    }
                    if (myColor.G > 165 && myColor.B > 165)
                    {
                        ForeColor = Orange;
                    }
                    if (myColor.R > 165 && myColor.B > 165)
                    {
                        ForeColor = Marron;
                    }
                }
            }


            return ForeColor;
        }
        /// <summary>
        /// Reordonner les boutons en mettant les espaces qui doivent l'être
        /// </summary>
        /// <param name="va_I_Panel"></param>
        public static void ReordonnerBouton(FlowLayoutPanel va_I_Panel)
        {
            try
            {
                // Centring is computed only for 1 to 9 controls; an empty panel or one with ten or
                // more gets a uniform padding of vc_PaddingBouton.
                if (va_I_Panel.Controls.Count < 10 && va_I_Panel.Controls.Count > 0)
                {
                    int vl_CountY = 0;
                    int vl_MaxCountY = 0;
                    int vl_CountX = 0;
                    int vl_LocationX = 0;
                    int vl_LocationY = 0;
                    // Each X change between consecutive controls counts as a new column, and the
                    // longest run of Y changes within one column gives the row count. For a
                    // top-down flow of four buttons at (5,5), (5,55), (115,5), (115,55) this
                    // yields 2 columns and 2 rows.
                    for (int i = 0; i < va_I_Panel.Controls.Count; i++)
                    {
                        if (va_I_Panel.Controls[i].Location.X != vl_LocationX)
                        {
                            vl_LocationX = va_I_Panel.Controls[i].Location.X;
                            vl_CountX++;
                            if (vl_CountY > vl_MaxCountY)
                            {
                                vl_MaxCountY = vl_CountY;
                            }
                            vl_CountY = 0;
                        }
                        if (va_I_Panel.Controls[i].Location.Y != vl_LocationY)
                        {
                            vl_LocationY = va_I_Panel.Controls[i].Location.Y;
                            vl_CountY++;
                            if (vl_CountY > vl_MaxCountY)
                            {
                                vl_MaxCountY = vl_CountY;
                            }
                        }
                    }
                    // Each side's padding is half the space left after the buttons and their
                    // spacing on both sides, using the first control's size for all. Example:
                    // width 400 with two columns 100 wide gives (400 - 200 - 20) / 2 = 90 left and
                    // right.
                    int vl_i_BoutonsL = (va_I_Panel.Width - vl_CountX * va_I_Panel.Controls[0].Width - 2 * vl_CountX * vc_PaddingBouton) / 2;
                    int vl_i_BoutonsH = (va_I_Panel.Height - vl_MaxCountY * va_I_Panel.Controls[0].Height - 2 * vl_MaxCountY * vc_PaddingBouton) / 2;
                    va_I_Panel.Padding = new Padding(vl_i_BoutonsL, vl_i_BoutonsH,
                                                                vl_i_BoutonsL, vl_i_BoutonsH);
                }
                else
                {
                    va_I_Panel.Padding = new Padding(vc_PaddingBouton);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so the caller still receives the exception.
                Traces.vg_log.Error("Exception : ", ex);
                throw;
            }
        }

        /// <summary>
        /// Permet de construire un bouton avec des paramètres spécifiques utiles à l'utilisation de cet outil d'usage
        /// </summary>
        /// <returns></returns>
        public static Button BoutonTileItem()
        {
            // Each call makes a new 250 by 120 flat button with its own Tahoma 14 font; text too
            // long for the button is cut with an ellipsis.
            Button btn = new Button
            {
                FlatStyle = FlatStyle.Flat,
                Width = 250,
                Height = 120,
                Margin = new Padding(5), //l'espacement des boutons
                TextAlign = ContentAlignment.MiddleCenter, //Revient à écrire ce texte au centre du bouton
                AutoEllipsis = true,
                Font = new Font("Tahoma", 14)
            };
            return btn; //Renvoi le bouton
        }
        #endregion

        #region fenêtres générique
        /// <summary>
        /// A appeler dans les blocs Catch pour exposer les exceptions
        /// </summary>
        /// <param name="va_I_Exception"></param>
        /// <param name="va_I_MessageComplementaire"></param>
        /// <param name="va_B_AlerteUtilisateur"></param>
        public static void TraiteException(Exception va_I_Exception, string va_I_MessageComplementaire = "", bool va_B_AlerteUtilisateur = true)
        {
            // Called from inside TraiteException so that RecupereNomFonctionAppelante's fixed
            // stack offset lands on the method that caught the exception.
            string vl_NomEntite = RecupereNomFonctionAppelante();

            Traces.vg_log.Error("Exception dans [" + vl_NomEntite + "] : ", va_I_Exception);

            if (va_B_AlerteUtilisateur)
            {
                // The dialog is modal and disposed once closed; passing false for
                // va_B_AlerteUtilisateur only logs.
                using (var frm = new frmCustomMsgBoxException(va_I_Exception.Message, va_I_MessageComplementaire))
                {
                    frm.ShowDialog();
                }
            }
        }
        public static void TraiteAccessViolationException(AccessViolationException va_I_Exception)
        {
            // Unlike TraiteException, the log gets only the message text, without the exception
            // object, and the user sees a plain MessageBox.
            string vl_NomEntite = RecupereNomFonctionAppelante();
            MessageBox.Show(va_I_Exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Traces.vg_log.Error("Exception dans [" + vl_NomEntite + "] : " + va_I_Exception.Message);
        }

        /// <summary>
        /// A utiliser pour les exceptions liés à la perte de vie de la session
        /// </summary>
        /// <param name="va_I_Exception"></param>
        /// <param name="va_I_MessageComplementaire"></param>
        public static void TraiteExceptionSigneDeVie(Exception va_I_Exception, string va_I_MessageComplementaire = "")
        {
            // Logs only the message text, like TraiteAccessViolationException.
            string vl_NomEntite = RecupereNomFonctionAppelante();
            Traces.vg_log.Error("Exception dans [" + vl_NomEntite + "] : " + va_I_Exception.Message);

            // The dialog is modal, so Visible is true only while it is still open; a further
            // session loss reported in that time, for instance from an event handled inside its
            // message loop, is logged instead of stacking another dialog.
            if (vc_CustomMsgBoxSigneDeVie != null)
            {
                if (vc_CustomMsgBoxSigneDeVie.Visible)
                {
                    Traces.vg_log.Error("Deconnexion déjà signalée ", va_I_Exception);
                }
                else
                {
                    // A dialog that has already been closed is replaced by a new one showing the
                    // current message.
                    vc_CustomMsgBoxSigneDeVie = new frmCustomMsgBoxException(va_I_Exception.Message, va_I_MessageComplementaire);
                    vc_CustomMsgBoxSigneDeVie.ShowDialog();
                }
            }
            else
            {
                vc_CustomMsgBoxSigneDeVie = new frmCustomMsgBoxException(va_I_Exception.Message, va_I_MessageComplementaire);
                vc_CustomMsgBoxSigneDeVie.ShowDialog();
            }
        }

        /// <summary>
        /// Permet de retrouver le nom + class de la fonction appelante (utile dans les traces)
        /// </summary>
        /// <returns></returns>
        private static string RecupereNomFonctionAppelante()
        {
            string vl_NomFonctionAppelleCallStack = string.Empty;
            try
            {
                // Frame 0 is this method, 1 the Traite* handler that called it, 2 the method that
                // called the handler; calling it from anywhere other than directly inside those
                // handlers names the wrong method.
                StackFrame vl_stackFrame = new StackTrace().GetFrame(2);
                vl_NomFonctionAppelleCallStack = vl_stackFrame.GetMethod().DeclaringType + " :: " +
                                                 vl_stackFrame.GetMethod().Name;
            }
            catch (Exception ex)
            {
                // A failure yields an empty name and is logged; the caller's own logging still
                // goes ahead.
                Traces.vg_log.Error("Exception dans RecupereNomFonctionAppelante ", ex);
            }
            return vl_NomFonctionAppelleCallStack;
        }
        #endregion

        #region degrade

        /// <summary>
        /// Création du dégradé sur le form d'élements seléction de connexion à un projet
        /// </summary>
        /// <param name="va_I_Objet"></param>
        /// <param name="va_I_Rectangle"></param>
        /// <param name="va_I_Color1"></param>
        /// <param name="va_I_Color2"></param>
        /// <param name="va_I_Mode"></param>
        public static void DefinirDegrade(Graphics va_I_Objet, Rectangle va_I_Rectangle, Color va_I_Color1, Color va_I_Color2, int va_I_Mode)
        {
            // The int matches the LinearGradientBrush overload that takes a float angle in
            // degrees, so va_I_Mode is an angle: 0 blends left to right from va_I_Color1 to
            // va_I_Color2, 90 top to bottom.
            var vl_lGBrush = new System.Drawing.Drawing2D.LinearGradientBrush(va_I_Rectangle, va_I_Color1, va_I_Color2, va_I_Mode);
            va_I_Objet.FillRectangle(vl_lGBrush, va_I_Rectangle);
            // The brush holds a GDI+ resource, released as soon as the rectangle is filled.
            vl_lGBrush.Dispose();
        }
        #endregion

        #region XML

        /// <summary>
        /// Colours XML in a RichTextBox by selecting ranges and setting SelectionColor: element
        /// names in Firebrick, attribute names in Red, quoted values in Blue, comments in
        /// GreenYellow, and text between tags reset to Black.
        /// </summary>
        public static void HighlightXML(RichTextBox rtb, int va_I_IndexPositionCourante)
        {
            Color tag = Color.Firebrick;
            Color attlevel = Color.Blue;
            Color att = Color.Red;
            Color val = Color.GreenYellow;
            Color other = Color.Black;
            int start = 0;
            string text = rtb.Text;
            int lastindxPosition = -1;
            // Each pass handles one '<'…'>' span and moves start past it; the scan stops at the
            // first '<' with no later '>', leaving the rest uncoloured.
            while (start < text.Length)
            {
                int lt = text.IndexOf('<', start);
                if (lt < 0)
                {
                    break;
                }

                // Text between the previous '>' (lastindxPosition) and this '<' is reset to the
                // plain colour; this is skipped for the first tag while lastindxPosition is still
                // -1.
                if (lastindxPosition > 0)
                {
                    rtb.Select(lastindxPosition + 1, lt - lastindxPosition - 1);
                    rtb.SelectionColor = other;
                }
                int gt = text.IndexOf('>', lt + 1);
                if (gt < 0)
                {
                    break;
                }
                start = gt + 1;
                lastindxPosition = gt;
                // Comments are coloured from '<' through the end marker and scanning resumes after
                // it, so a '>' inside a comment does not end the span.
                if (text[lt + 1] == '!') // xml comment
                {
                    gt = text.IndexOf("-->", lt + 1);
                    if (gt < 0)
                    {
                        break;
                    }
                    rtb.Select(lt, gt - lt + 4);
                    rtb.SelectionColor = val;
                    start = gt + 4;
                    lastindxPosition = gt + 3;
                }
                else
                {
                    // tagText excludes '<' and '>', so index i in it is text position lt + 1 + i;
                    // the Select offsets below add lt plus 1 or 2 to that base.
                    String tagText = text.Substring(lt + 1, gt - lt - 1);
                    bool instring = false;
                    int strStart = -1;
                    // States: 0 before the name, 1 in the element name, 2 between attributes, 3 in
                    // an attribute name, 4 waiting for the closing quote of its value.
                    int state = 0; // tag name
                    int attributeNameStart = 0;
                    int attributeValueStart = 0;
                    for (int i = 0; i < tagText.Length; i++)
                    {
                        // A quote toggles instring; the opening quote records strStart and the
                        // closing one colours the characters between them. Example: in tagText a
                        // b="c", quotes at 4 and 6 select text position lt + 6 with length 1, just
                        // c.
                        if (tagText[i] == '"')
                        {
                            instring = !instring;
                        }
                        if (instring == true && tagText[i] == '"')
                        {
                            strStart = i; // save the start index of the string
                        }
                        else if (tagText[i] == '"')
                        {
                            rtb.Select(strStart + lt + 2, i - strStart - 1);
                            rtb.SelectionColor = attlevel;
                        }
                        switch (state)
                        {
                            case 0:
                                if (!char.IsWhiteSpace(tagText, i))
                                {
                                    attributeNameStart = i;
                                    state = 1;
                                }
                                break;
                            case 1:
                                if (char.IsWhiteSpace(tagText, i))
                                {
                                    // The selection starts at text position lt +
                                    // attributeNameStart, one before the name, and ends just
                                    // before the whitespace; for <a b...> at lt 0 it covers "<a".
                                    rtb.Select(attributeNameStart + lt, i - attributeNameStart + 1);
                                    rtb.SelectionColor = tag;
                                    state = 2;
                                    break;
                                }
                                break;

                            case 2:
                                if (!char.IsWhiteSpace(tagText, i))
                                {
                                    attributeValueStart = i;
                                    state = 3;
                                }
                                break;
                            case 3:
                                if (char.IsWhiteSpace(tagText, i) || tagText[i] == '=')
                                {
                                    // With the same offset, the attribute name is coloured
                                    // together with the space before it, ending just before '=' or
                                    // whitespace; for <a b="c"> at lt 0 this selects " b" at
                                    // positions 2 and 3.
                                    rtb.Select(attributeValueStart + lt, i - attributeValueStart + 1);
                                    rtb.SelectionColor = att;
                                    state = 4;
                                    break;
                                }
                                break;

                            case 4:
                                // Once the value's closing quote has been seen, the machine
                                // returns to state 2 to look for the next attribute.
                                if (tagText[i] == '"' && !instring)
                                {
                                    state = 2;
                                }
                                break;
                        }
                    }
                    // A tag without whitespace, such as <root> or </root>, ends still in state 1,
                    // and its whole inner text is coloured as a name, without the '<'.
                    if (state == 1)
                    {
                        rtb.Select(lt + 1, tagText.Length);
                        rtb.SelectionColor = tag;
                    }
                }
            }
            // A zero-length selection at the given index puts the caret back after all the
            // colouring selections.
            rtb.Select(va_I_IndexPositionCourante, 0);
        }
        #endregion

        /// <summary>
        /// Déléguation d'affichage des MessageBox pour reexecution
        /// </summary>
        /// <param name="va_I_Texte"></param>
        /// <param name="va_I_TypeIcone"></param>
        /// <param name="va_I_TypeBouton"></param>
        public static void MessageBoxDeleguee(string va_I_Texte, int va_I_TypeIcone, int va_I_TypeBouton)
        {
            // The ints are cast straight to the WinForms enums; _IHM_ENUM_TypeBouton and
            // _IHM_ENUM_TypeIcone carry the same numeric values (OK 0 through RetryCancel 5; Error
            // 16, Question 32, Warning 48, Information 64), so their values can be passed through
            // as ints.
            MessageBox.Show(va_I_Texte, string.Empty, (MessageBoxButtons)va_I_TypeBouton, (MessageBoxIcon)va_I_TypeIcone);
        }

        #region Image
        /// <summary>
        /// The file is loaded, re-encoded as JPEG, which is lossy, then Deflate-compressed and
        /// returned as Base64 text.
        /// </summary>
        public static string ConvertImageToCompressString(string va_I_CheminFichier)
        {
            using var vl_maBitmap = new Bitmap(va_I_CheminFichier);
            //la taille du flux qui contiendra la compression Jpeg
            using var vl_monMemoryStream = new System.IO.MemoryStream();
            vl_maBitmap.Save(vl_monMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            //on retourne le tableau de bytes résultant
            return CompressByteArrayToString(vl_monMemoryStream.ToArray());
        }


        /// <summary>
        /// Same pipeline as ConvertImageToCompressString, but the compressed bytes are returned as
        /// is; ConvertCompressByteAToImage reverses it.
        /// </summary>
        public static byte[] ConvertImageToCompressBytea(string va_I_CheminFichier)
        {
            using var vl_maBitmap = new Bitmap(va_I_CheminFichier);
            //la taille du flux qui contiendra la compression Jpeg
            using var vl_monMemoryStream = new System.IO.MemoryStream();
            vl_maBitmap.Save(vl_monMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            //on retourne le tableau de bytes résultant
            return CompressByteArrayToBytea(vl_monMemoryStream.ToArray());
        }
        /// <summary>
        /// In-memory Bitmap version of the file-based string conversion; the caller keeps ownership
        /// of the bitmap.
        /// </summary>
        public static string ConvertBitmapToCompressString(Bitmap va_I_Image)
        {
            using var vl_monMemoryStream = new System.IO.MemoryStream();
            va_I_Image.Save(vl_monMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            return CompressByteArrayToString(vl_monMemoryStream.ToArray());
        }

        public static byte[] ConvertBitmapToCompressByteA(Bitmap va_I_Image)
        {
            using var vl_monMemoryStream = new System.IO.MemoryStream();
            va_I_Image.Save(vl_monMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            return CompressByteArrayToBytea(vl_monMemoryStream.ToArray());
        }

        /// <summary>
        /// Picked for any argument whose static type is Image rather than Bitmap; the body is the
        /// same as the Bitmap overload.
        /// </summary>
        public static byte[] ConvertBitmapToCompressByteA(Image va_I_Image)
        {
            using var vl_monMemoryStream = new System.IO.MemoryStream();
            va_I_Image.Save(vl_monMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            return CompressByteArrayToBytea(vl_monMemoryStream.ToArray());
        }

        public static Bitmap ConvertCompressByteAToImage(byte[] va_I_DataImage)
        {
            // Decompresses then decodes; wrapping in a new Bitmap copies the pixels, so the result
            // stays usable once the stream is disposed, which an image read by Image.FromStream
            // would otherwise require.
            using var vl_ms = new System.IO.MemoryStream(DecompresseByteAToByteA(va_I_DataImage));
            return new Bitmap(Image.FromStream(vl_ms));
        }

        /// <summary>
        /// Changement du type d'image en string
        /// </summary>
        /// <param name="va_I_Tableau"></param>
        /// <returns></returns>
        private static string CompressByteArrayToString(byte[] va_I_Tableau)
        {
            // Base64 is only the text form of the compressed bytes; to read it back, decode the
            // Base64 and pass the bytes to DecompresseByteAToByteA.
            using (var vl_Ms = new System.IO.MemoryStream(va_I_Tableau))
            {
                using (var vl_outStream = new System.IO.MemoryStream())
                {
                    // The DeflateStream is disposed before ToArray so its last compressed block is
                    // flushed into vl_outStream; ToArray still works on the closed MemoryStream.
                    using (var vl_tinyStream = new DeflateStream(vl_outStream, CompressionMode.Compress))
                        vl_Ms.CopyTo(vl_tinyStream);
                    return Convert.ToBase64String(vl_outStream.ToArray());
                }
            }
        }
        private static byte[] CompressByteArrayToBytea(byte[] va_I_Tableau)
        {
            using (var vl_Ms = new System.IO.MemoryStream(va_I_Tableau))
            {
                using (var vl_outStream = new System.IO.MemoryStream())
                {
                    // Disposed before ToArray for the same flushing reason as in
                    // CompressByteArrayToString.
                    using (var vl_tinyStream = new DeflateStream(vl_outStream, CompressionMode.Compress))
                        vl_Ms.CopyTo(vl_tinyStream);
                    return vl_outStream.ToArray();
                }
            }
        }


        /// <summary>
        /// Inverse of CompressByteArrayToBytea: raw Deflate data with no header, read through a
        /// decompressing DeflateStream into a fresh buffer.
        /// </summary>
        public static byte[] DecompresseByteAToByteA(byte[] va_I_Data)
        {
            using (var vl_Ms = new System.IO.MemoryStream(va_I_Data))
            {
                using (var vl_outStream = new System.IO.MemoryStream())
                {
                    using (var vl_tinyStream = new DeflateStream(vl_Ms, CompressionMode.Decompress))
                        vl_tinyStream.CopyTo(vl_outStream);
                    return vl_outStream.ToArray();
                }
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Creates the target folder first, then writes the layout of a TreeList or GridView; any
        /// other object writes nothing. Failures are only logged, never shown.
        /// </summary>
        public static void SaveLayoutToXml(object va_I_LayoutableObject, string va_I_File)
        {
            try
            {
                // Create the directory if it does not exist
                if (!IO.Directory.Exists(IO.Path.GetDirectoryName(va_I_File)))
                {
                    // A bare file name gives an empty directory name, which CreateDirectory
                    // rejects; the exception is caught below and no layout is saved.
                    IO.Directory.CreateDirectory(IO.Path.GetDirectoryName(va_I_File));
                }

                if (va_I_LayoutableObject is TreeList)
                {
                    ((TreeList)va_I_LayoutableObject).SaveLayoutToXml(va_I_File);
                }

                if (va_I_LayoutableObject is GridView)
                {
                    ((GridView)va_I_LayoutableObject).SaveLayoutToXml(va_I_File);
                }
            }
            catch (Exception ex)
            {
                Traces.vg_log.Error("OutilsIHM.SaveLayoutToXml : " + ex.Message);
            }
        }

        public static bool RestoreLayoutFromXml(object va_I_LayoutableObject, string va_I_File)
        {
            // Tester l'existence du fichier, et faire un 'retour' assez rapide s'il n'existe pas.
            // --> Car le 'try' ci-dessous est nécessaire, mais assez gourmand en ressouces  
            if (!IO.File.Exists(va_I_File))
            {
                return false;
            }

            try
            {
                if (va_I_LayoutableObject is TreeList)
                {
                    ((TreeList)va_I_LayoutableObject).RestoreLayoutFromXml(va_I_File);
                }

                if (va_I_LayoutableObject is GridView)
                {
                    ((GridView)va_I_LayoutableObject).RestoreLayoutFromXml(va_I_File);
                }
            }
            catch (Exception ex)
            {
                Traces.vg_log.Error("OutilsIHM.RestoreLayoutFromXml : " + ex.Message);
                return false;
            }

            // Also true when the object is neither a TreeList nor a GridView, although nothing was
            // restored.
            return true;
        }
        #endregion
        #region Resource
        /// <summary>
        /// Builds an ImageCollection from the icon table; keys are assigned by position 0 to 8, so
        /// they follow the order in which the dictionary enumerates its nine entries.
        /// </summary>
        public static ImageCollection GetCollectionLogo()
        {
            var vl_VariablesAgregees = new ImageCollection();

            foreach (var vlPair in vf_IconesDisponible)
            {
                // ToBitmap creates a new bitmap at the icon's size, so the collection holds
                // bitmaps rather than the Icon objects.
                vl_VariablesAgregees.AddImage(vlPair.Value.ToBitmap());
            }

            // These nine SetKeyName calls address indices 0 to 8 and rely on exactly nine images
            // having been added above.
            vl_VariablesAgregees.Images.SetKeyName(0, "(102, 45, 145) [default]");
            vl_VariablesAgregees.Images.SetKeyName(1, "(22, 174, 18)");
            vl_VariablesAgregees.Images.SetKeyName(2, "(229, 30, 37)");
            vl_VariablesAgregees.Images.SetKeyName(3, "(37, 18, 174)");
            vl_VariablesAgregees.Images.SetKeyName(4, "(136, 136, 136)");
            vl_VariablesAgregees.Images.SetKeyName(5, "(219, 233, 0)");
            vl_VariablesAgregees.Images.SetKeyName(6, "(127, 84, 0)");
            vl_VariablesAgregees.Images.SetKeyName(7, "(233, 153, 0)");
            vl_VariablesAgregees.Images.SetKeyName(8, "(223, 15, 216)");


            return vl_VariablesAgregees;
        }

        #endregion Resource
    }
}
