/*
 * Values 0 to 2; E_ROOT has 0, the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_NOEUD_CYCLE_DECHETS
    {
        E_ROOT = 0,
        E_ACTION = 1,
        E_RESULTAT =2       
    }
}
