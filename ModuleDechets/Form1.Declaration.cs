using System.Windows.Forms;
using IHM_Communs;
using Communs;
using System.Runtime.InteropServices.ComTypes;
using static System.Collections.Specialized.BitVector32;
using DevExpress.XtraPrinting;
namespace ModuleDechets
{
    public partial class Form1 : Form
    {
    }
}
