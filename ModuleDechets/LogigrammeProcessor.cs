using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;

namespace ModuleDechets
{
    /// <summary>
    /// Parcourt un logigramme de colisage pour une ligne d'équipement : depuis le point d'entrée, chaque condition est
    /// évaluée sur les données de la ligne ("OUI" suit la connexion de chemin 0, "NON" celle de chemin 1 ; une
    /// condition qui ne peut pas être évaluée suit son chemin par défaut), jusqu'à un conteneur, un cas particulier
    /// qui arrête le parcours, ou un lien vers un autre logigramme.
    /// </summary>
    public class LogigrammeProcessor
    {
        /// <summary>Résultat du parcours d'une ligne.</summary>
        public class ProcessResult
        {
            /// <summary>Conteneur trouvé, -1 sans.</summary>
            public int IdConteneur { get; set; } = -1;
            /// <summary>Logigramme vers lequel le parcours continue, -1 sans.</summary>
            public int IdProchainLogigramme { get; set; } = -1;
            public string CommentairesCasParticuliers { get; set; } = string.Empty;
            /// <summary>Éléments parcourus dans l'ordre : id → (chemin suivi, faux si le chemin par défaut a été pris faute de données).</summary>
            public Dictionary<int, Tuple<int, bool>> ListeLogigrammeItemTraites { get; } = new Dictionary<int, Tuple<int, bool>>();
        }

        private readonly Dictionary<int, LogigrammeItem> vc_Items;
        private readonly DataTable vc_dtConnections;
        private readonly GridView vc_GridView;
        private readonly SpectreUtils vc_SpectreUtils;
        private readonly Dictionary<int, CriteriaOperator> vc_Conditions = new Dictionary<int, CriteriaOperator>();

        public LogigrammeProcessor(DataTable va_I_dtItems, DataTable va_I_dtConnections, GridView va_I_GridView, SpectreUtils va_I_SpectreUtils)
        {
            vc_Items = va_I_dtItems.AsEnumerable().Select(r => new LogigrammeItem(r)).ToDictionary(i => i.Id);
            vc_dtConnections = va_I_dtConnections;
            vc_GridView = va_I_GridView;
            vc_SpectreUtils = va_I_SpectreUtils;
            foreach (LogigrammeItem vl_Item in vc_Items.Values.Where(i => i.Type == LogigrammeItem.TypeItem.CONDITION && i.IdConditionPredefinie == -1 && !string.IsNullOrWhiteSpace(i.Condition)))
            {
                vc_Conditions.Add(vl_Item.Id, CriteriaOperator.Parse(vl_Item.Condition));
            }
        }

        public ProcessResult ProcessRow(DataRow va_I_Row)
        {
            ProcessResult vl_Resultat = new ProcessResult();
            LogigrammeItem vl_Item = vc_Items.Values.FirstOrDefault(i => i.Type == LogigrammeItem.TypeItem.RACINE);
            while (vl_Item != null && !vl_Resultat.ListeLogigrammeItemTraites.ContainsKey(vl_Item.Id))
            {
                int vl_Chemin = 0;
                bool vl_Evalue = true;
                switch (vl_Item.Type)
                {
                    case LogigrammeItem.TypeItem.CONDITION:
                        bool? vl_Test = EvaluerCondition(vl_Item, va_I_Row);
                        vl_Evalue = vl_Test.HasValue;
                        vl_Chemin = vl_Test.HasValue ? (vl_Test.Value ? 0 : 1) : vl_Item.CheminParDefaut;
                        break;
                    case LogigrammeItem.TypeItem.F_CONTENEUR:
                        vl_Resultat.IdConteneur = vl_Item.IdConteneur;
                        break;
                    case LogigrammeItem.TypeItem.F_CAS_PARTICULIER:
                        vl_Resultat.CommentairesCasParticuliers += (vl_Resultat.CommentairesCasParticuliers.Length > 0 ? "\n" : string.Empty) +
                                                                 vl_Item.Description + (string.IsNullOrEmpty(vl_Item.Commentaires) ? string.Empty : " : " + vl_Item.Commentaires);
                        break;
                    case LogigrammeItem.TypeItem.F_LIEN_LOGIGRAMME:
                        vl_Resultat.IdProchainLogigramme = vl_Item.IdProchainLogigramme;
                        break;
                }
                vl_Resultat.ListeLogigrammeItemTraites.Add(vl_Item.Id, new Tuple<int, bool>(vl_Chemin, vl_Evalue));

                bool vl_Continuer = vl_Item.Type == LogigrammeItem.TypeItem.RACINE || vl_Item.Type == LogigrammeItem.TypeItem.CONDITION ||
                                    (vl_Item.Type == LogigrammeItem.TypeItem.F_CAS_PARTICULIER && vl_Item.ContinuerCasParticulier);
                vl_Item = vl_Continuer ? Suivant(vl_Item, vl_Chemin) : null;
            }
            return vl_Resultat;
        }

        /// <summary>Élément au bout de la connexion partant de l'élément : celle du chemin donné pour une condition, la première sinon.</summary>
        private LogigrammeItem Suivant(LogigrammeItem va_I_Item, int va_I_Chemin)
        {
            DataRow vl_Connection = vc_dtConnections.AsEnumerable().Where(c => (int)c["id_item_source"] == va_I_Item.Id)
                                                    .FirstOrDefault(c => va_I_Item.Type != LogigrammeItem.TypeItem.CONDITION || (int)c["chemin"] == va_I_Chemin);
            return vl_Connection != null && vc_Items.TryGetValue((int)vl_Connection["id_item_destination"], out LogigrammeItem vl_Suivant) ? vl_Suivant : null;
        }

        /// <summary>Vrai ou faux selon la condition, null quand elle ne peut pas être décidée sur la ligne (donnée manquante).</summary>
        private bool? EvaluerCondition(LogigrammeItem va_I_Item, DataRow va_I_Row)
        {
            if (va_I_Item.IdConditionPredefinie != -1)
            {
                return EvaluerConditionPredefinie((LogigrammeItem.ConditionPredefinie)va_I_Item.IdConditionPredefinie, va_I_Row);
            }
            if (!vc_Conditions.TryGetValue(va_I_Item.Id, out CriteriaOperator vl_Critere))
            {
                return null;
            }
            bool vl_Manquant = false;
            bool vl_TesteVide = va_I_Item.Condition.IndexOf("Null", StringComparison.OrdinalIgnoreCase) >= 0;
            bool vl_Resultat = vl_Critere.Fit(nom =>
            {
                object vl_Valeur = LireValeur(va_I_Row, nom);
                if (vl_Valeur == null || vl_Valeur is DBNull) vl_Manquant = true;
                return vl_Valeur;
            });
            // Missing data leaves a condition undecided unless it holds anyway (e.g. the other side of an Or).
            return vl_Manquant && !vl_TesteVide && !vl_Resultat ? (bool?)null : vl_Resultat;
        }

        /// <summary>Valeur d'une colonne de la ligne, le nom pouvant aussi être celui d'une colonne de la grille.</summary>
        private object LireValeur(DataRow va_I_Row, string va_I_Nom)
        {
            if (va_I_Row.Table.Columns.Contains(va_I_Nom)) return va_I_Row[va_I_Nom];
            string vl_Champ = vc_GridView?.Columns[va_I_Nom]?.FieldName;
            return vl_Champ != null && va_I_Row.Table.Columns.Contains(vl_Champ) ? va_I_Row[vl_Champ] : null;
        }

        private bool? EvaluerConditionPredefinie(LogigrammeItem.ConditionPredefinie va_I_Condition, DataRow va_I_Row)
        {
            object vl_Spectre = LireValeur(va_I_Row, DIMCol.CYRETOR_id_spectre);
            if (!(vl_Spectre is int vl_IdSpectre))
            {
                return null;
            }
            object vl_Ratio = LireValeur(va_I_Row, "AUTRE_RATIO_SPECTRE") ?? LireValeur(va_I_Row, "autre_ratio_spectre");
            decimal vl_RatioSpectre = vl_Ratio == null || vl_Ratio is DBNull ? 1 : Convert.ToDecimal(vl_Ratio);
            List<Tuple<string, string>> vl_IsotopesSupLMA = vc_SpectreUtils.GetIsotopesAvecAmSupLMA(vl_IdSpectre, vl_RatioSpectre);
            switch (va_I_Condition)
            {
                case LogigrammeItem.ConditionPredefinie.Activite_massique_superieure_LMA:
                    return vl_IsotopesSupLMA.Count > 0;
                case LogigrammeItem.ConditionPredefinie.Activite_massique_inferieure_seuil_enrobage:
                    return vc_SpectreUtils.VerifieAmInfSE(vl_IdSpectre, vl_RatioSpectre);
                case LogigrammeItem.ConditionPredefinie.Emetteur_beta_gamma_superieur_LMA:
                    return vc_SpectreUtils.PresenceEmetteurBetaOuGamma(vl_IsotopesSupLMA);
                default:
                    return vc_SpectreUtils.PresenceC14OuCs137(vl_IsotopesSupLMA);
            }
        }
    }
}
