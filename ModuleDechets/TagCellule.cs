using DevExpress.Spreadsheet;
using System.Drawing;

namespace ModuleDechets
{
    /// <summary>
    /// Per-cell edit state: whether the cell was changed, the value it held before, and its colour
    /// before an error was flagged.
    /// </summary>
    public class TagCellule
    {
        //Propriètés
        /// <summary>
        /// Valeur qui a été modifiée
        /// </summary>
        public bool IsModifiee { get; set; }

        /// <summary>
        /// Ancienne valeur contenue dans la cellule
        /// </summary>
        public CellValue OldValue { get; set; }

        /// <summary>
        /// Ancienne couleur dans le cas de l'erreur
        /// </summary>
        public Color PreviousColor { get; set; }

        //Constructeur
        public TagCellule()
        {
        }
    }
}
