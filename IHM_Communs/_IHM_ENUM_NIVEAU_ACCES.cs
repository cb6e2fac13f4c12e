/*
 * Access levels run 0 to 3; E_AUCUN, at 0, is the default.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_NIVEAU_ACCES
    {
        E_AUCUN = 0,
        E_LECTURE = 1,
        E_MODIFICATION = 2,
        E_SUPPRESSION = 3
    }
}
