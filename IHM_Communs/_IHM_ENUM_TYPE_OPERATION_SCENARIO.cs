/*
 * Operation types with explicit values 1 to 9; the declaration order differs from numeric order
 * because E_DECONTAMINATION_VOLUME is 9 and is listed fourth.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_OPERATION_SCENARIO
    {
        E_DEPLACEMENT = 1,
        E_DECOUPE = 2,
        E_DECONTAMINATION_SURFACE = 3,
        E_DECONTAMINATION_VOLUME = 9,
        E_CONTROLE_RADIO = 4,
        E_ENTREE_MATERIEL=5,
        E_SORTIE_MATERIEL=6,
        E_CAPSAGE = 7,
        E_AUTRE=8
    }
}
