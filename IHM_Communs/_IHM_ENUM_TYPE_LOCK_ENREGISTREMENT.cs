/*
 * Lock states 0 to 2; E_AUCUN, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_LOCK_ENREGISTREMENT
    {
        E_AUCUN = 0,
        E_LOCKED_BY_ME = 1,
        E_LOCKED_BY_OTHER = 2
    }
}
