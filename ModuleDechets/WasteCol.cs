/*
 * Holds a fixed set of string names, one static read-only property each, where each value is
 * exactly the property's own identifier. The class has no instance members and cannot be
 * constructed from outside, so the names are reached only through the type, as in WasteCol.site.
 */
namespace ModuleDechets;

public class WasteCol {
	/// <summary>
	/// Being private, this constructor stops callers from creating instances, since the class
	/// carries only static values.
	/// </summary>
	private WasteCol() {
	}

	/// <summary>
	/// Each property follows the same pattern: a get-only auto-property whose initializer runs once
	/// when the type is initialised, so its value cannot be reassigned later.
	/// </summary>
	public static string commentaires_sur_evolution_des_donnees {
		get;
	} = "commentaires_sur_evolution_des_donnees";

	public static string debut_de_chantier {
		get;
	} = "debut_de_chantier";

	public static string debut_chroniques {
		get;
	} = "debut_chroniques";

	public static string fin_de_chantier {
		get;
	} = "fin_de_chantier";

	public static string source_planning {
		get;
	} = "source_planning";

	public static string annee_de_collecte {
		get;
	} = "annee_de_collecte";

	public static string site {
		get;
	} = "site";

	public static string tranche {
		get;
	} = "tranche";

	public static string lot {
		get;
	} = "lot";

	public static string sous_lot {
		get;
	} = "sous_lot";

	public static string affaire {
		get;
	} = "affaire";

	public static string noms_des_structures_ou_materiels {
		get;
	} = "noms_des_structures_ou_materiels";

	public static string categorie_radiologique {
		get;
	} = "categorie_radiologique";

	public static string exutoire {
		get;
	} = "exutoire";

	public static string type {
		get;
	} = "type";

	public static string nature_physique {
		get;
	} = "nature_physique";

	public static string nature_physique_detaillee {
		get;
	} = "nature_physique_detaillee";

	public static string sous_nature {
		get;
	} = "sous_nature";

	public static string dechet_dangereux {
		get;
	} = "dechet_dangereux";

	public static string tonnage_a_evacuer_a_fin_exercice_annee {
		get;
	} = "tonnage_a_evacuer_a_fin_exercice_annee";

	/// <summary>
	/// The value repeats the property name letter for letter, so any text compared against it must
	/// use this exact spelling.
	/// </summary>
	public static string reevaluaation_de_tonnage_a_produire_annee {
		get;
	} = "reevaluaation_de_tonnage_a_produire_annee";

	public static string evacues {
		get;
	} = "evacues";

	public static string entreposes_evacuables_au_31_12 {
		get;
	} = "entreposes_evacuables_au_31_12";

	public static string dnie_au_31_12 {
		get;
	} = "dnie_au_31_12";

	public static string tonnage_a_produire_a_fin_exercice_en_cours {
		get;
	} = "tonnage_a_produire_a_fin_exercice_en_cours";

	public static string tonnage_a_reporter_dans_futur_exercice {
		get;
	} = "tonnage_a_reporter_dans_futur_exercice";

	public static string tonnage_pour_chroniques {
		get;
	} = "tonnage_pour_chroniques";

	public static string maturite_du_a_produire {
		get;
	} = "maturite_du_a_produire";

	public static string tonnage_incertitude {
		get;
	} = "tonnage_incertitude";

	public static string point_sensible {
		get;
	} = "point_sensible";

	public static string methode_de_collecte {
		get;
	} = "methode_de_collecte";

	public static string hypotheses_commentaires {
		get;
	} = "hypotheses_commentaires";

	public static string reference {
		get;
	} = "reference";

	/// <summary>
	/// Changing any value here changes what every caller reading that property receives, while the
	/// property name callers compile against stays the same.
	/// </summary>
	public static string orientation_filiere_pour_chroniques {
		get;
	} = "orientation_filiere_pour_chroniques";
}
