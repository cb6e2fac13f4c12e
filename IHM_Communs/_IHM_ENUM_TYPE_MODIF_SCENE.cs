/*
 * Values 0 to 3; E_MODIF_INVENTAIRE, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_MODIF_SCENE
    {
        E_MODIF_INVENTAIRE = 0,
        E_MODIF_SOURCE = 1,
        E_MODIF_REF_OBJETS = 2,
        E_MODIF_AUTRE_MODIF_RADIO = 3
    }
}
