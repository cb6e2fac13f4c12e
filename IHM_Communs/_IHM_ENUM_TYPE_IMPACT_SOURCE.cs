/*
 * Two members, 1 and 2; a default-initialized value of 0 matches neither.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_IMPACT_SOURCE
    {
        E_TRANSFERT = 1,
        E_ATTENUATION = 2

    }
}
