/*
 * E_NON is 0, so an unset value reads as E_NON, while E_OUI is 1.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_YES_NO
    {
        E_NON = 0,
        E_OUI = 1
    }
}
