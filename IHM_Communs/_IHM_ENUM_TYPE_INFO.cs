/*
 * Values 0 to 2; E_INFO_SCENE, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_INFO
    {
        E_INFO_SCENE = 0,
        E_INFO_SCENARIO = 1,
        E_INFO_PROJET = 2
    }
}
