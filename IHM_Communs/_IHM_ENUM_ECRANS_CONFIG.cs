/*
 * Gives each configuration screen a distinct integer code, 1 through 26 with no gaps or
 * duplicates. Because every value is written out, reordering or inserting members never changes an
 * existing code.
 */
namespace IHM_Communs
{
    /// <summary>
    /// Enumération qui recense tous les écrans possibles accessibles depuis le menu "Paramétrage"
    /// </summary>
    public enum _IHM_ENUM_ECRANS_CONFIG
    {
		/// <summary>
		/// The code starts at 1, so a default-initialised variable (0) matches no screen.
		/// </summary>
		E_PARAM_GENERAUX = 1,
        E_CONF_FILIERE = 2,
        E_CONF_CONDITIONS_OPERATOIRES = 3,
        E_CONF_MATERIAUX = 4,
        E_CONF_PROFILS_PERSONNEL = 5,
        E_CONF_MATERIEL = 6,
        E_CONF_CALENDRIER = 7,
        E_CONF_OBJETS = 8,
        E_CONF_PROFILS_BIBLI = 9,
        E_CONF_MATERIAUX_BIBLI = 10,
        E_CONF_FILIERE_BIBLI = 11,
        E_CONF_FILIERE_CONTENEURS = 12,
        E_CONF_FILIERE_FAMILLES_DECHETS = 13,
        E_CONF_CO_BIBLI = 14,
        E_CONF_OBJETS_BIBLI = 15,
        E_CONF_AVATARS = 16,
        E_CONF_SPECTRE_TYPE = 17,
        E_CONF_MATERIEL_PROJET = 18,
        E_CONF_PROFILS_PERSONNEL_PROJET = 19,
        E_CONF_EQUIPE = 20,
        E_CONF_MODELES = 21,
        E_CONF_POSTES_TRAVAIL_EXPOSES = 22,
        E_CONF_TRAITEMENT_MONOBLOC = 23,
        E_CONF_EXUTOIRES = 24,
        E_CONF_TRANSPORT_EXUTOIRE = 25,
        /// <summary>
        /// Because values are explicit, a member added elsewhere would not move this one off 26.
        /// </summary>
        E_CONF_SITES = 26,
    }
}
