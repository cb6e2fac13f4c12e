namespace ModuleDechets
{
    /// <summary>
    /// Format des données d'une colonne (format_donnees) : 0 texte, 1 numérique, 2 booléen, 3 date.
    /// </summary>
    public enum E_Type_Format
    {
        E_TEXT = 0,
        E_NUMERIQUE = 1,
        E_BOOLEEN = 2,
        E_DATE = 3
    }
}
