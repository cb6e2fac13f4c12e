/*
 * Names four fixed, non-consecutive integer codes; casting any other integer gives an unnamed
 * value.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ID_ATTRIBUT_OBJET
    {
        E_TYPE_DECHET = 30,
        E_MATERIAU = 34,
        E_CODE_FAMILLE = 39,
        E_TYPE_AMIANTE = 45
    }
}
