/*
 * Action kinds 0 to 3; E_AUCUNE, at 0, is the default value.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_ACTION
    {
        E_AUCUNE = 0,
        E_CREATION = 1,
        E_MODIFICATION = 2,
        E_COPY = 3
    }
}
