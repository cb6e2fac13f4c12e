/*
 * Values 0 to 2; E_DEBUT, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_POSITION_PLANNING
    {
        E_DEBUT = 0,
        E_FIN =1,
        E_PREDECESSEUR =2
    }
}
