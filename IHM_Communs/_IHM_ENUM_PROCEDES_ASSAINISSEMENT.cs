/*
 * Three members numbered 1 to 3; the default 0 matches none.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_PROCEDES_ASSAINISSEMENT
    {
        E_DEPOUSSIERAGE = 1,
        E_ARASAGE = 2,
        E_BRH = 3
    }
}
