/*
 * Only values 2 and 3 are named; 0 and 1 match nothing.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_AMORTISSEMENT_MATERIEL
    {
        E_PARTIEL =2,
        E_HORAIRE =3
    }
}
