/*
 * Names graph types numbered 1 through 15 with no gaps, grouped by prefix into single-scenario,
 * comparison and project-aggregate entries.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ID_TYPE_GRAPHE
    {
        SCENARIO_DECHET = 1,
        SCENARIO_COUT = 2,
        SCENARIO_DOSE = 3,
        COMPARE_SCENARIO_COUT = 4,
        COMPARE_SCENARIO_DUREE = 5,
        COMPARE_SCENARIO_DUREE_DECHET = 6,
        COMPARE_SCENARIO_DOSE_COLLECTIVE = 7,
        COMPARE_SCENARIO_DECHETS = 8,
        COMPARE_SCENARIO_RADARS = 9,
        /// <summary>
        /// Values stay consecutive across the groups, so a range check of 1 to 15 covers every
        /// member.
        /// </summary>
        DETAIL_COMPARE_SCENARIO_DECHET = 10,
        DETAIL_COMPARE_SCENARIO_COUT = 11,
        COMPARE_MULTIPLE_SCENARIOS = 12,
        AGREGE_PROJET_COUT = 13,
        AGREGE_PROJET_DOSE = 14,
        AGREGE_PROJET_DECHET = 15,
    }
}
