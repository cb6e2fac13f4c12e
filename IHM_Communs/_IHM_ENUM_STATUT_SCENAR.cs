/*
 * Statuses numbered 0 to 4; E_NORMAL, at 0, is what an unset field holds.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_STATUT_SCENAR
    {
        E_NORMAL = 0,
        E_DESYNCHRO = 1,
        E_VALIDE_NORMAL = 2,
        E_VALIDE_DESYNCHRO = 3,
        E_VERROU = 4
    }
}
