/*
 * Names five consecutive codes, 1 through 5; the default value 0 matches no member.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ID_FAMILLES_MATERIELS
    {
        E_DECOUPE = 1,
        E_TRANSPORT = 2,
        E_DECONTAMINATION_SURFACE = 3,
        E_CONTROLE_RADIO = 4,
        E_DECONTAMINATION_VOLUME = 5
    }
}
