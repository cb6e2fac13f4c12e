/*
 * Plain settable record with no constructor, so every integer starts at 0 and both strings at null
 * until assigned.
 */
namespace IHM_Communs
{
    public class clsTrtDechetScenar
    {
        public int IdProjet { get; set; }
        public int IdScenario { get; set; }
        public int Type_Item { get; set; }
        public int cle_idOrigine { get; set; }
        public int IdUniqueItem { get; set; }
        public int niveau { get; set; }
        public string info_XML { get; set; }
        public string Commentaires { get; set; }
    }
}
