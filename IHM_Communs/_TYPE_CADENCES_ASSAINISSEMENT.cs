/*
 * Values 0 to 3; E_TU_MANUEL, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _TYPE_CADENCES_ASSAINISSEMENT
    {
        E_TU_MANUEL = 0,
        E_TU_AUTO = 1,
        E_CADENCES_MANUEL = 2,
        E_CADENCES_AUTO = 3
    }
}
