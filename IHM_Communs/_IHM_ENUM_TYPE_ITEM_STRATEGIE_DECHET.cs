/*
 * Values run 1 to 12 without gaps, with ROOT at 1, so the default 0 matches no member.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_ITEM_STRATEGIE_DECHET
    {
        ROOT = 1,
        FAMILLE_DECHET = 2,
        COLIS_INTERMEDIAIRE = 3,
        COLIS_FINAL = 4,
        MANUTENTION = 5,
        IDT = 6,
        EXUTOIRE = 7,
        MANUTENTION_VERS_IDT = 8,
        ETAPE_FD_ACTION = 9,
        ETAPE_FD_RESULTAT = 10,
        MONOBLOC = 11
        ,ATELIER_CENTRALISE = 12
    }
}
