/*
 * Action types numbered consecutively 1 to 8; no member has 0, so a default-initialized field
 * holds an unnamed value.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_ACTION_CYCLE_DECHETS
    {
        E_CONDITIONNEMENT = 1,
        E_COMPACTAGE = 2,
        E_DECOUPE = 3,
        E_INCINERATION = 4,
        E_FUSION = 5,
        E_ENROBAGE = 6,
        E_AUTRE = 7,
        E_MANUTENTION_TRANSPORT = 8
    }
}
