/*
 * Names fixed integer codes for equipment attributes, each set explicitly, so moving a member in
 * the list does not change its value.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ID_ATTRIBUT_MATERIEL
    {
        E_VITESSE_DEPLACEMENT = 1,
        E_VITESSE_DECOUPE = 2,
        E_FACTEUR_DECONTA_SURFACE = 3,
        E_PERFORMANCE_DECONTA_SURFACE = 4,
        E_POSOLOGIE = 5,
        E_NUMERO_SERIE = 6,
        E_PERFORMANCE_DECONTA_VOLUME = 7,
        /// <summary>
        /// No member has value 8, so casting 8 to this enum gives an unnamed value rather than an
        /// error.
        /// </summary>
        E_FACTEUR_DECONTA_VOLUME = 9,
        E_LARGEUR_DECOUPE = 10,
        E_COEFF_REMISE_SUSPENSION = 11
    }
}
