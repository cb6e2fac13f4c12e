/*
 * Values 0 to 2; E_CHOME, at 0, is what an unset field holds.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_JOUR
    {
        E_CHOME = 0,
        E_DEFAUT = 1,
        E_SPECTIFIQUE = 2
    }
}
