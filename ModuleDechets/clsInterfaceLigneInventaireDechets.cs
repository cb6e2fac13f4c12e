/*
 * Holds one waste inventory line of a study. It gives where the line comes from (site, tranche,
 * lot, sub-lot, affaire, structures), how it is classified (radiological category, outlet, type,
 * physical nature) and its schedule and tonnages, with collection method, notes and reference.
 */
using System;

namespace ModuleDechets
{
    public class clsInterfaceLigneInventaireDechets
    {
        public int IdEtude { get; set; }
        public string commentaires_sur_evolution_des_donnees { get; set; }
        /// <summary>
        /// These dates are non-nullable, so a date that is never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime debut_de_chantier { get; set; }
        public DateTime debut_chroniques { get; set; }
        public DateTime fin_de_chantier { get; set; }
        public string source_planning { get; set; }
        public int annee_de_collecte { get; set; }
        public string site { get; set; }
        public string tranche { get; set; }
        public string lot { get; set; }
        public string sous_lot { get; set; }
        public string affaire { get; set; }
        public string noms_des_structures_ou_materiels { get; set; }
        public string categorie_radiologique { get; set; }
        public string exutoire { get; set; }
        public string type { get; set; }
        public string nature_physique { get; set; }
        public string sous_nature { get; set; }
        public string nature_physique_detaillee { get; set; }
        /// <summary>
        /// Kept as text, not as a boolean.
        /// </summary>
        public string dechet_dangereux { get; set; }
        /// <summary>
        /// Tonnages are decimals, and nothing here checks their range when they are set.
        /// </summary>
        public decimal tonnage_a_evacuer_a_fin_exercice_annee { get; set; }
        public decimal reevaluaation_de_tonnage_a_produire_annee { get; set; }
        public decimal evacues { get; set; }
        public decimal entreposes_evacuables_au_31_12 { get; set; }
        public decimal dnie_au_31_12 { get; set; }
        public decimal tonnage_a_produire_a_fin_exercice_en_cours { get; set; }
        public decimal tonnage_a_reporter_dans_futur_exercice { get; set; }
        public decimal tonnage_pour_chroniques { get; set; }
        /// <summary>
        /// Maturity, sensitive point, hypotheses and orientation are free text.
        /// </summary>
        public string maturite_du_a_produire { get; set; }
        public decimal tonnage_incertitude { get; set; }
        public string point_sensible { get; set; }
        public string methode_de_collecte { get; set; }
        public string hypotheses_commentaires { get; set; }
        public string reference { get; set; }
        public string orientation_filiere_pour_chroniques { get; set; }
    }
}
