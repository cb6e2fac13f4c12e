/*
 * Names result identifiers with explicit, sparse values: 0, 1, 7, 8 and 15 through 69 have no
 * member.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ID_RESULTATS
    {
        E_DUREE = 2,
        E_COUTS_MO = 3,
        E_DOSE = 4,
        E_COUTS_CONTAINEURS = 5,
        E_COUTS_OUTILLAGE = 6,
        E_DOSE_MAINTENANCE = 9,
        E_COUTS_TRT_DECHETS = 10,
        E_DOSE_TRT_DECHETS = 11,
        E_DUREE_TRT_DECHETS = 12,
        E_DOSE_RECUE_ROBOT = 13,
        E_COUTS_ACHAT_EQUIPT = 14,
        /// <summary>
        /// This member jumps to 70, so code must not treat these values as a dense range.
        /// </summary>
        E_COUTS_EQUIPES_SUPPL = 70,
    }
}
