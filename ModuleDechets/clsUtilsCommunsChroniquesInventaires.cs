/*
 * Shared helpers for chronicle and inventory processing. They build the report table that holds
 * per-line messages, append messages to it, and let the user pick an .xlsx file. Each report row
 * carries a TYPE_INFO_RAPPORT value stored as int, a line number, a column label and a text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Donnees;
using Dictionnaire;
using IHM_Communs;

namespace ModuleDechets
{
    public static class clsUtilsCommunsChroniquesInventaires
    {
        public static string Pwd() { return "PLACEHOLDER_PASSWORD"; }


        /// <summary>
        /// Stored as an int in IdTypeInfo: ERROR is 0, WARNING 1 and INFO 2.
        /// </summary>
        public enum TYPE_INFO_RAPPORT
        {
            ERROR = 0, WARNING, INFO
        }

        /// <summary>
        /// Création du datatable qui contiendra les informations du rapport pour chaque ligne excel
        /// </summary>
        /// <returns></returns>
        public static DataTable InitDataTableInfoErreur()
        {
            try
            {
                return new DataTable()
                {
                    Columns =
                    {
                        {"IdTypeInfo", typeof(int) },
                        {"NumLigne", typeof(int) },
                        {"NomColonne", typeof(string) },
                        {"Description",typeof(string) },
                    }
                };
            }
            catch (Exception exc)
            {
                OutilsIHM.TraiteException(exc);
                return null;
            }
        }

        /// <summary>
        /// Drops the message without error when the table is null or lacks any of the four columns,
        /// so a report table that failed to build simply loses its entries.
        /// </summary>
        public static void EnregistreInfoRapport(DataTable va_I_ListeInfos, int va_I_TypeInfo, int va_I_NumLigne, string va_I_NomColonne, string va_I_Description)
        {
            if (va_I_ListeInfos != null && va_I_ListeInfos.Columns.Contains("NumLigne") && va_I_ListeInfos.Columns.Contains("NomColonne") && va_I_ListeInfos.Columns.Contains("IdTypeInfo") && va_I_ListeInfos.Columns.Contains("Description"))
            {
                DataRow drInfo = va_I_ListeInfos.NewRow();
                drInfo["NumLigne"] = va_I_NumLigne;
                drInfo["NomColonne"] = va_I_NomColonne;
                drInfo["IdTypeInfo"] = va_I_TypeInfo;
                drInfo["Description"] = va_I_Description;
                va_I_ListeInfos.Rows.Add(drInfo);
            }
        }

        /// <summary>
        /// Returns the chosen .xlsx path, or an empty string when the dialog is cancelled;
        /// RestoreDirectory puts the current directory back after the dialog closes.
        /// </summary>
        public static string SelectionnerFichierExcel()
        {
            string strFilter = "*.XLSX(*.XLSX)|*.XLSX";
            OpenFileDialog aInfo = new OpenFileDialog() { Filter = strFilter, FilterIndex = 1, RestoreDirectory = true };

            //Si l'utilisateur selectionne un fichier
            if (aInfo.ShowDialog() == DialogResult.OK)
            {
                return aInfo.FileName;
            }
            return String.Empty;
        }

    }
}
