/*
 * Values 0 and 1; E_AUTO, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_TRAITEMENT_ASSAINISSEMENT
    {
        E_AUTO = 0,
        E_MANUEL = 1
    }
}
