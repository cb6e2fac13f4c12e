namespace Communs
{
    /// <summary>
    /// Tables de la trame de calcul des chroniques
    /// </summary>
    public static class TableCalculs
    {
        /// <summary>
        /// Filtrage des lignes de la feuille Travail par l'utilisateur
        /// </summary>
        public static class FiltrageLignesUser
        {
            /// <summary>
            /// 0 -> tout / 1 -> Colis / 2 -> Nombre de Colis / 3 -> IDT / 4 -> Exutoires
            /// </summary>
            public enum TypeFiltre
            {
                ToutesLesLigne = 0,
                EcartNbColisColsUserEcart = 1,
                EcartNbColis = 2,
                EcartIDT = 3,
                EcartExutoire = 4
            }
        }
    }
}
