/*
 * Declares two shared enumerations: waste categories and a two-valued distribution mode.
 */
namespace IHM_Communs
{
    // Énumérations globales
    public enum _TYPE_CATEGORIES_DECHETS_ASSAINISSEMENT
    {
        /// <summary>
        /// Starting at 1 numbers the later members 2 through 9, so zero matches no category.
        /// </summary>
        E_TFA_Pulvérulents = 1,
        E_TFA_Gravats,
        E_FAMA_Pulvérulents,
        E_FAMA_Gravats,
        E_Techno_TFA,
        E_Techno_FAMA,
        E_Induits_TFA_hors_CTO,
        E_Induits_FAMA_hors_CTO,
        E_Induits_TFAFAMA_CTO
    }

    public enum _TYPE_REPARTITION_DECHET
    {
        E_PAR_TYPE = 0,
        E_PAR_FILIERE
    }
}
