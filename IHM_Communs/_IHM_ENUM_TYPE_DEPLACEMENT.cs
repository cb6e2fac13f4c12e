/*
 * Values 1 to 3; the default 0 matches no member.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_DEPLACEMENT
    {
        E_OUTILLAGE = 1,
        E_KINEMATIC = 2,
        E_AVATAR = 3
    }
}
