/*
 * Values 0 to 4; E_AVATAR, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_IMAGE
    {
        E_AVATAR = 0,
        E_FAMILLE_DECHET = 1,
        E_FAMILLE_DECHET_PROJET = 2,
        E_CALENDRIER = 3,
        E_OBJET_3D = 4,
    }
}
