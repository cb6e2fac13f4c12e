/*
 * Only 5 and 6 are named; every other integer, including 0, is unnamed.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_RATIO
    {
        E_POURCENT_RESULT_ETAPE = 5,
        E_POURCENT_PERF_OUTIL = 6
    }
}
