/*
 * Values 0 to 3; E_MODELE, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_DIAG_XML
    {
        E_MODELE = 0,
        E_FAMILLE_DECHET = 1,
        E_FAMILLE_DECHET_PROJET = 2,
        E_LOGIGRAMME_SCENAR = 3
    }
}
