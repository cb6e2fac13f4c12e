/*
 * Values 0 to 2; here E_ROOT is 2, and E_COEUR, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_NOEUD_MODELE
    {
        E_COEUR = 0,
        E_AUTRE = 1,
        E_ROOT = 2
    }
}
