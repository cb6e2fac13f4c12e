/*
 * Two members, 1 and 2; the default 0 matches neither.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_DECOUPE
    {
        E_COMPLETE = 1,
        E_PARTIELLE = 2
    }
}
