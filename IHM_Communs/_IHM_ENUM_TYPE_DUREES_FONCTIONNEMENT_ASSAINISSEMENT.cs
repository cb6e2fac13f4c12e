/*
 * Consecutive values 1 to 6; the ARASAGE entries come in AUTO and MANUEL pairs, and 0 names
 * nothing.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_DUREES_FONCTIONNEMENT_ASSAINISSEMENT
    {
        E_DEPOUSSIERAGE = 1,
        E_ARASAGE_SOL_AUTO = 2,
        E_ARASAGE_SOL_MANUEL = 3,
        E_ARASAGE_MUR_PLAFOND_AUTO = 4,
        E_ARASAGE_MUR_PLAFOND_MANUEL = 5,
        E_BRH = 6,
    }
}
