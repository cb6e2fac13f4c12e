/*
 * Names parameter identifiers starting at 2, so 0 (the default) and 1 match no member and an unset
 * field names nothing.
 */
namespace IHM_Communs
{
    public enum _IHM_ENUM_ID_PARAM
    {
        ParamDevise = 2,
        ParamLogo = 3,
        ParamMsgAccueil = 4,
        ParamIcone = 5,
        ParamDeconnexionAuto = 6,
        ParamOptionsImport3D = 7,
        ParamOptionBasculeYZ = 8,
        ParamOptionUniteMaquettesImportees = 9,
        ParamModeParametriqueV1 = 10,
        ParamActiverCarto = 11,
        ParamTypeCarto = 12,
        ParamURICarto = 13
    }
}
