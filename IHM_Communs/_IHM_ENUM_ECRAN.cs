/*
 * Gives nine screens fixed integer codes from 2 to 10, with no gaps after the first.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ECRAN
    {
        /// <summary>
        /// Numbering starts at 2, so the default value 0 and the value 1 match no member.
        /// </summary>
        E_FRM_SCENARIO_PRINCIPAL = 2,
        E_FRM_PROJET_SELECT_FAMILLE_DECHET = 3,
        E_FRM_PROJET_SELECT_MATERIEL = 4,
        E_FRM_PROJET_SELECT_SPECTRE = 5,
        E_FRM_PROJET_SELECT_PROFIL = 6,
        E_FRM_PROJET_SELECT_CALENDRIER = 7,
        E_FRM_PROJET_SELECT_CO = 8,
        E_FRM_PROJET_SELECT_CONTENEUR = 9,
        E_FRM_PROJET_SELECT_EXUTOIRE = 10
    }
}
