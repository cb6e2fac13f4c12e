/*
 * Holds a single member whose value, 0, is also the enum's default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_MODELE
    {
        E_ID_MODELE_DUREE_FIXE = 0
    }
}
