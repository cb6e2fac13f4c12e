/*
 * No explicit values: members get 0, 1 and 2 in declaration order, so reordering changes them.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_TYPE_CARTO
    {
        E_SERVEUR,
        E_LOCAL,
        E_WMS,
    }
}
