using System;
using System.Collections.Generic;
using System.Linq;

namespace ModuleDechets
{
    /// <summary>
    /// Permet d'accéder aux noms des colonnes avec la syntaxe DIMCol.NOM_COLONNE
    /// </summary>
    public class DIMCol
    {
        // Ne pas instancier cette classe
        private DIMCol() { }

        #region Noms des colonnes
        /// <summary>
        /// Each column name is rebuilt on every access and returned in lower case, so any header
        /// read from the imported CSV or Excel file must also be lowered before it is compared with
        /// these names. ToLower uses the current culture. The declaration order from here to
        /// DECHET_TYPOLOGIE matches both the order of GetListColDIM and the attribute Ids, which
        /// run from 1 (GENERAL_SITE) to 53 (DECHET_TYPOLOGIE). Inserting a column here means
        /// updating those two sequences as well.
        /// </summary>
        public static string GENERAL_SITE { get => "GENERAL_SITE".ToLower(); }
        public static string GENERAL_LOCAL { get => "GENERAL_LOCAL".ToLower(); }
        public static string GENERAL_SYST_ELEM_LIES { get => "GENERAL_SYST_ELEM_LIES".ToLower(); }
        public static string GENERAL_REPERE { get => "GENERAL_REPERE".ToLower(); }
        public static string GENERAL_LIBELLE { get => "GENERAL_LIBELLE".ToLower(); }
        public static string GENERAL_FAMILLE_EQT { get => "GENERAL_FAMILLE_EQT".ToLower(); }
        public static string GENERAL_DESCRIPTION { get => "GENERAL_DESCRIPTION".ToLower(); }
        public static string GENERAL_STATUT_DECONSTRUCTION { get => "GENERAL_STATUT_DECONSTRUCTION".ToLower(); }
		/// <summary>
		/// Typed decimal through TYPEOF_GENERAL_NIVEAU_PLANCHER, so a floor level such as -1.5 is
		/// kept as a number and not as text.
		/// </summary>
		public static string GENERAL_NIVEAU_PLANCHER { get => "GENERAL_NIVEAU_PLANCHER".ToLower(); }
		public static string PROJET_AUTRES_AFFAIRES_LIEES { get => "PROJET_AUTRES_AFFAIRES_LIEES".ToLower(); }
		/// <summary>
		/// The literal text of these two names is the column name itself. Changing its spelling
		/// breaks matching with existing import files.
		/// </summary>
		public static string PROJET_DATE_PREV_DEBUT_DEMENTALEMENT { get => "PROJET_DATE_PREV_DEBUT_DEMENTALEMENT".ToLower(); }
		public static string PROJET_DATE_PREV_FIN_DEMENTALEMENT { get => "PROJET_DATE_PREV_FIN_DEMENTALEMENT".ToLower(); }
		/// <summary>
		/// From here the PHYSIQUE_* columns are decimal except PHYSIQUE_MATERIAU and
		/// PHYSIQUE_NUANCE_MATERIAU, which stay free text.
		/// </summary>
		public static string PHYSIQUE_MASSE { get => "PHYSIQUE_MASSE".ToLower(); }
		public static string PHYSIQUE_LONGUEUR { get => "PHYSIQUE_LONGUEUR".ToLower(); }
		public static string PHYSIQUE_LARGEUR { get => "PHYSIQUE_LARGEUR".ToLower(); }
		public static string PHYSIQUE_HAUTEUR { get => "PHYSIQUE_HAUTEUR".ToLower(); }
		public static string PHYSIQUE_DIAMETRE_EXT { get => "PHYSIQUE_DIAMETRE_EXT".ToLower(); }
		public static string PHYSIQUE_DIAMETRE_INT { get => "PHYSIQUE_DIAMETRE_INT".ToLower(); }
		public static string PHYSIQUE_EPAISSEUR { get => "PHYSIQUE_EPAISSEUR".ToLower(); }
		public static string PHYSIQUE_SURFACE_EXTERNE { get => "PHYSIQUE_SURFACE_EXTERNE".ToLower(); }
		public static string PHYSIQUE_SURFACE_INTERNE { get => "PHYSIQUE_SURFACE_INTERNE".ToLower(); }
		public static string PHYSIQUE_VOLUME_INTERNE { get => "PHYSIQUE_VOLUME_INTERNE".ToLower(); }
		public static string PHYSIQUE_VOLUME_HORS_TOUT { get => "PHYSIQUE_VOLUME_HORS_TOUT".ToLower(); }
		public static string PHYSIQUE_CHARGE_ADMISSIBLE { get => "PHYSIQUE_CHARGE_ADMISSIBLE".ToLower(); }
		public static string PHYSIQUE_RESISTANCE { get => "PHYSIQUE_RESISTANCE".ToLower(); }
		public static string PHYSIQUE_SURFACE_EMPRISE_SOL { get => "PHYSIQUE_SURFACE_EMPRISE_SOL".ToLower(); }
		public static string PHYSIQUE_CMU { get => "PHYSIQUE_CMU".ToLower(); }
		public static string PHYSIQUE_MATERIAU { get => "PHYSIQUE_MATERIAU".ToLower(); }
		public static string PHYSIQUE_NUANCE_MATERIAU { get => "PHYSIQUE_NUANCE_MATERIAU".ToLower(); }
		public static string RADIO_ZONAGE_PROPRETE_DECHET { get => "RADIO_ZONAGE_PROPRETE_DECHET".ToLower(); }
		public static string RADIO_FONCTIONNELLEMENT_CONTAMINE { get => "RADIO_FONCTIONNELLEMENT_CONTAMINE".ToLower(); }
		public static string RADIO_NOM_SPECTRE_CONTAMINATION { get => "RADIO_NOM_SPECTRE_CONTAMINATION".ToLower(); }
		public static string RADIO_MATURITE_DONNEE_SPECTRE { get => "RADIO_MATURITE_DONNEE_SPECTRE".ToLower(); }
		public static string RADIO_PRESENCE_ALPHA { get => "RADIO_PRESENCE_ALPHA".ToLower(); }
		public static string RADIO_VALEUR_ALPHA_SURFACIQUE { get => "RADIO_VALEUR_ALPHA_SURFACIQUE".ToLower(); }
		public static string RADIO_VALEUR_ALPHA_MASSIQUE { get => "RADIO_VALEUR_ALPHA_MASSIQUE".ToLower(); }
		/// <summary>
		/// RADIO_DEBIT_DOSE is typed string, unlike the two alpha values above it, which are
		/// decimal. The cell is therefore kept as written rather than parsed as a number.
		/// </summary>
		public static string RADIO_DEBIT_DOSE { get => "RADIO_DEBIT_DOSE".ToLower(); }
		/// <summary>
		/// The PRESENCE_* and PRECISION_* columns are strings. The MASSE_* columns that follow are
		/// decimals.
		/// </summary>
		public static string AMIANTE_PRESENCE_AMIANTE { get => "AMIANTE_PRESENCE_AMIANTE".ToLower(); }
		public static string AMIANTE_PRECISION_AMIANTE { get => "AMIANTE_PRECISION_AMIANTE".ToLower(); }
		public static string AMIANTE_PRESENCE_FCR { get => "AMIANTE_PRESENCE_FCR".ToLower(); }
		public static string AMIANTE_MASSE_AMIANTE { get => "AMIANTE_MASSE_AMIANTE".ToLower(); }
		public static string AMIANTE_MASSE_FCR { get => "AMIANTE_MASSE_FCR".ToLower(); }
		public static string MATIEREDANG_MATIERES_DANGEREUSES { get => "MATIEREDANG_MATIERES_DANGEREUSES".ToLower(); }
		public static string MATIEREDANG_PRESENCE_PLOMB_REVETEMENT { get => "MATIEREDANG_PRESENCE_PLOMB_REVETEMENT".ToLower(); }
		public static string MATIEREDANG_VALEUR_PLOMB_REVETEMENT { get => "MATIEREDANG_VALEUR_PLOMB_REVETEMENT".ToLower(); }
		public static string MATIEREDANG_PRODUITS_INFLAMMABLES { get => "MATIEREDANG_PRODUITS_INFLAMMABLES".ToLower(); }
		public static string MATIEREDANG_CHARGE_CALORIFIQUE { get => "MATIEREDANG_CHARGE_CALORIFIQUE".ToLower(); }
		public static string SURETE_AUTRES_RISQUES { get => "SURETE_AUTRES_RISQUES".ToLower(); }
		public static string DECHET_DECHET_EVITE { get => "DECHET_DECHET_EVITE".ToLower(); }
		public static string DECHET_CATEGORIE_ASSAINISSEMENT { get => "DECHET_CATEGORIE_ASSAINISSEMENT".ToLower(); }
		public static string DECHET_TYPE_COLIS_PREVISIONNEL { get => "DECHET_TYPE_COLIS_PREVISIONNEL".ToLower(); }
		public static string DECHET_TYPE_COLIS_FINAL { get => "DECHET_TYPE_COLIS_FINAL".ToLower(); }
		/// <summary>
		/// DECHET_TYPOLOGIE is the last named DIM column and carries Id 53. In GetListColDIM, the
		/// AUTRE_* columns come after it as inline literals that have no property, type or Id here.
		/// </summary>
		public static string DECHET_TYPOLOGIE { get => "DECHET_TYPOLOGIE".ToLower(); }
		#endregion
		#region Types des colonnes
		/// <summary>
		/// Each TYPEOF_* entry gives the data type for the column of the same name. It must stay
		/// consistent with that name and with the attribute Id that has the same suffix.
		/// </summary>
		public static Type TYPEOF_GENERAL_SITE => typeof(string);
		public static Type TYPEOF_GENERAL_LOCAL => typeof(string);
		public static Type TYPEOF_GENERAL_SYST_ELEM_LIES => typeof(string);
		public static Type TYPEOF_GENERAL_REPERE => typeof(string);
		public static Type TYPEOF_GENERAL_LIBELLE => typeof(string);
		public static Type TYPEOF_GENERAL_FAMILLE_EQT => typeof(string);
		public static Type TYPEOF_GENERAL_DESCRIPTION => typeof(string);
		public static Type TYPEOF_GENERAL_STATUT_DECONSTRUCTION => typeof(string);
		/// <summary>
		/// Values in this column must be parsed as decimal. Text such as "RDC" cannot be stored in
		/// it.
		/// </summary>
		public static Type TYPEOF_GENERAL_NIVEAU_PLANCHER => typeof(decimal);
		public static Type TYPEOF_PROJET_AUTRES_AFFAIRES_LIEES => typeof(string);
		/// <summary>
		/// Both planned dates are typed DateTime. The matching attribute Ids (11 and 12) are
		/// documented as DD/MM/YYYY, so parsing depends on that day-first format.
		/// </summary>
		public static Type TYPEOF_PROJET_DATE_PREV_DEBUT_DEMENTALEMENT => typeof(DateTime);
		public static Type TYPEOF_PROJET_DATE_PREV_FIN_DEMENTALEMENT => typeof(DateTime);
		/// <summary>
		/// A numeric measurement should be declared as decimal here so that it is parsed as a
		/// number on import.
		/// </summary>
		public static Type TYPEOF_PHYSIQUE_MASSE => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_LONGUEUR => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_LARGEUR => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_HAUTEUR => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_DIAMETRE_EXT => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_DIAMETRE_INT => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_EPAISSEUR => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_SURFACE_EXTERNE => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_SURFACE_INTERNE => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_VOLUME_INTERNE => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_VOLUME_HORS_TOUT => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_CHARGE_ADMISSIBLE => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_RESISTANCE => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_SURFACE_EMPRISE_SOL => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_CMU => typeof(decimal);
		public static Type TYPEOF_PHYSIQUE_MATERIAU => typeof(string);
		public static Type TYPEOF_PHYSIQUE_NUANCE_MATERIAU => typeof(string);
		/// <summary>
		/// Radiological flags such as zoning, functional contamination and alpha presence are kept
		/// as strings, so their values are not restricted to true/false.
		/// </summary>
		public static Type TYPEOF_RADIO_ZONAGE_PROPRETE_DECHET => typeof(string);
		public static Type TYPEOF_RADIO_FONCTIONNELLEMENT_CONTAMINE => typeof(string);
		public static Type TYPEOF_RADIO_NOM_SPECTRE_CONTAMINATION => typeof(string);
		public static Type TYPEOF_RADIO_MATURITE_DONNEE_SPECTRE => typeof(string);
		public static Type TYPEOF_RADIO_PRESENCE_ALPHA => typeof(string);
		/// <summary>
		/// Only the two alpha activity values are decimal in the RADIO group. The dose rate further
		/// down is not.
		/// </summary>
		public static Type TYPEOF_RADIO_VALEUR_ALPHA_SURFACIQUE => typeof(decimal);
		public static Type TYPEOF_RADIO_VALEUR_ALPHA_MASSIQUE => typeof(decimal);
		/// <summary>
		/// Typed string: a dose-rate cell is imported as text, so a value with a unit or a
		/// qualifier is accepted as it stands.
		/// </summary>
		public static Type TYPEOF_RADIO_DEBIT_DOSE => typeof(string);
		public static Type TYPEOF_AMIANTE_PRESENCE_AMIANTE => typeof(string);
		public static Type TYPEOF_AMIANTE_PRECISION_AMIANTE => typeof(string);
		public static Type TYPEOF_AMIANTE_PRESENCE_FCR => typeof(string);
		/// <summary>
		/// Asbestos and FCR masses are decimal, while the presence and precision columns above them
		/// are strings.
		/// </summary>
		public static Type TYPEOF_AMIANTE_MASSE_AMIANTE => typeof(decimal);
		public static Type TYPEOF_AMIANTE_MASSE_FCR => typeof(decimal);
		public static Type TYPEOF_MATIEREDANG_MATIERES_DANGEREUSES => typeof(string);
		public static Type TYPEOF_MATIEREDANG_PRESENCE_PLOMB_REVETEMENT => typeof(string);
		/// <summary>
		/// The lead value is decimal, while the lead presence column just above it is a string.
		/// </summary>
		public static Type TYPEOF_MATIEREDANG_VALEUR_PLOMB_REVETEMENT => typeof(decimal);
		public static Type TYPEOF_MATIEREDANG_PRODUITS_INFLAMMABLES => typeof(string);
		/// <summary>
		/// The calorific load is decimal. The other MATIEREDANG_* columns are strings.
		/// </summary>
		public static Type TYPEOF_MATIEREDANG_CHARGE_CALORIFIQUE => typeof(decimal);
		public static Type TYPEOF_SURETE_AUTRES_RISQUES => typeof(string);
		/// <summary>
		/// Every DECHET_* column, and SURETE_AUTRES_RISQUES, is typed string.
		/// </summary>
		public static Type TYPEOF_DECHET_DECHET_EVITE => typeof(string);
		public static Type TYPEOF_DECHET_CATEGORIE_ASSAINISSEMENT => typeof(string);
		public static Type TYPEOF_DECHET_TYPE_COLIS_PREVISIONNEL => typeof(string);
		public static Type TYPEOF_DECHET_TYPE_COLIS_FINAL => typeof(string);
		/// <summary>
		/// Last type in the DIM group. The AUTRE_* columns in GetListColDIM have no TYPEOF_* entry
		/// in this class.
		/// </summary>
		public static Type TYPEOF_DECHET_TYPOLOGIE => typeof(string);

		#endregion
		#region Id accessibles depuis l'interface Attribut
		/// <summary>
		/// Id de l'attribut général site
		/// </summary>
		public static int ID_ATT_GENERAL_SITE => 1;
		/// <summary>
		/// Id de l'attribut général local
		/// </summary>
		public static int ID_ATT_GENERAL_LOCAL => 2;
		/// <summary>
		/// Id de l'attribut général systèmes et éléments attachés
		/// </summary>
		public static int ID_ATT_GENERAL_SYST_ELEM_LIES => 3;
		/// <summary>
		/// Id de l'attribut général repère
		/// </summary>
		public static int ID_ATT_GENERAL_REPERE => 4;
		/// <summary>
		/// Id de l'attribut général libellé
		/// </summary>
		public static int ID_ATT_GENERAL_LIBELLE => 5;
		/// <summary>
		/// Id de l'attribut général famille équipement
		/// </summary>
		public static int ID_ATT_GENERAL_FAMILLE_EQT => 6;
		/// <summary>
		/// Id de l'attribut général description
		/// </summary>
		public static int ID_ATT_GENERAL_DESCRIPTION => 7;
		/// <summary>
		/// Id de l'attribut général niveau de déconstruction
		/// </summary>
		public static int ID_ATT_GENERAL_STATUT_DECONSTRUCTION => 8;
		/// <summary>
		/// Id de l'attribut général niveau du plancher
		/// </summary>
		public static int ID_ATT_GENERAL_NIVEAU_PLANCHER => 9;
		/// <summary>
		/// Id de l'attribut projet autres affaires liées
		/// </summary>
		public static int ID_ATT_PROJET_AUTRES_AFFAIRES_LIEES => 10;
		/// <summary>
		/// Id de l'attribut projet date prévisionnelle début de démentalement (format DD/MM/YYYY)
		/// </summary>
		public static int ID_ATT_PROJET_DATE_PREV_DEBUT_DEMENTALEMENT => 11;
		/// <summary>
		/// Id de l'attribut projet date prévisionnelle fin de démentalement (format DD/MM/YYYY)
		/// </summary>
		public static int ID_ATT_PROJET_DATE_PREV_FIN_DEMENTALEMENT => 12;
		/// <summary>
		/// Id de l'attribut physique masse
		/// </summary>
		public static int ID_ATT_PHYSIQUE_MASSE => 13;
		/// <summary>
		/// Id de l'attribut physique longueur
		/// </summary>
		public static int ID_ATT_PHYSIQUE_LONGUEUR => 14;
		/// <summary>
		/// Id de l'attribut physique largeur
		/// </summary>
		public static int ID_ATT_PHYSIQUE_LARGEUR => 15;
		/// <summary>
		/// Id de l'attribut physique hauteur
		/// </summary>
		public static int ID_ATT_PHYSIQUE_HAUTEUR => 16;
		/// <summary>
		/// Id de l'attribut physique diametre externe
		/// </summary>
		public static int ID_ATT_PHYSIQUE_DIAMETRE_EXT => 17;
		/// <summary>
		/// Id de l'attribut physique diamètre interne
		/// </summary>
		public static int ID_ATT_PHYSIQUE_DIAMETRE_INT => 18;
		/// <summary>
		/// Id de l'attribut physique épaisseur
		/// </summary>
		public static int ID_ATT_PHYSIQUE_EPAISSEUR => 19;
		/// <summary>
		/// Id de l'attribut physique surface externe
		/// </summary>
		public static int ID_ATT_PHYSIQUE_SURFACE_EXTERNE => 20;
		/// <summary>
		/// Id de l'attribut physique surface interne
		/// </summary>
		public static int ID_ATT_PHYSIQUE_SURFACE_INTERNE => 21;
		/// <summary>
		/// Id de l'attribut physique volume interne
		/// </summary>
		public static int ID_ATT_PHYSIQUE_VOLUME_INTERNE => 22;
		/// <summary>
		/// Id de l'attribut physique volume hors tout
		/// </summary>
		public static int ID_ATT_PHYSIQUE_VOLUME_HORS_TOUT => 23;
		/// <summary>
		/// Id de l'attribut physique charge admissible
		/// </summary>
		public static int ID_ATT_PHYSIQUE_CHARGE_ADMISSIBLE => 24;
		/// <summary>
		/// Id de l'attribut physique résistance
		/// </summary>
		public static int ID_ATT_PHYSIQUE_RESISTANCE => 25;
		/// <summary>
		/// Id de l'attribut physique surface emprise sol
		/// </summary>
		public static int ID_ATT_PHYSIQUE_SURFACE_EMPRISE_SOL => 26;
		/// <summary>
		/// Id de l'attribut physique CMU
		/// </summary>
		public static int ID_ATT_PHYSIQUE_CMU => 27;
		/// <summary>
		/// Id de l'attribut physique matériau
		/// </summary>
		public static int ID_ATT_PHYSIQUE_MATERIAU => 28;
		/// <summary>
		/// Id de l'attribut physique nuance du matériau
		/// </summary>
		public static int ID_ATT_PHYSIQUE_NUANCE_MATERIAU => 29;
		/// <summary>
		/// Id de l'attribut radio-protection zonage propreté déchet
		/// </summary>
		public static int ID_ATT_RADIO_ZONAGE_PROPRETE_DECHET => 30;
		/// <summary>
		/// Id de l'attribut radio-protection fonctionnellement contaminé
		/// </summary>
		public static int ID_ATT_RADIO_FONCTIONNELLEMENT_CONTAMINE => 31;
		/// <summary>
		/// Id de l'attribut radio-protection nom spectre contamination
		/// </summary>
		public static int ID_ATT_RADIO_NOM_SPECTRE_CONTAMINATION => 32;
		/// <summary>
		/// Id de l'attribut radio-protection maturité donnée spectre
		/// </summary>
		public static int ID_ATT_RADIO_MATURITE_DONNEE_SPECTRE => 33;
		/// <summary>
		/// Id de l'attribut radio-protection présence alpha
		/// </summary>
		public static int ID_ATT_RADIO_PRESENCE_ALPHA => 34;
		/// <summary>
		/// Id de l'attribut radio-protection valeur alpha surfacique
		/// </summary>
		public static int ID_ATT_RADIO_VALEUR_ALPHA_SURFACIQUE => 35;
		/// <summary>
		/// Id de l'attribut radio-protection valeur alpha massique
		/// </summary>
		public static int ID_ATT_RADIO_VALEUR_ALPHA_MASSIQUE => 36;
		/// <summary>
		/// Id de l'attribut radio-protection débit de dose
		/// </summary>
		public static int ID_ATT_RADIO_DEBIT_DOSE => 37;
		/// <summary>
		/// Id de l'attribut amiante présence amiante
		/// </summary>
		public static int ID_ATT_AMIANTE_PRESENCE_AMIANTE => 38;
		/// <summary>
		/// Id de l'attribut amiante précision amiante
		/// </summary>
		public static int ID_ATT_AMIANTE_PRECISION_AMIANTE => 39;
		/// <summary>
		/// Id de l'attribut amiante présence FCR
		/// </summary>
		public static int ID_ATT_AMIANTE_PRESENCE_FCR => 40;
		/// <summary>
		/// Id de l'attribut masse amiante
		/// </summary>
		public static int ID_ATT_AMIANTE_MASSE_AMIANTE => 41;
		/// <summary>
		/// Id de l'attribut masse FCR
		/// </summary>
		public static int ID_ATT_AMIANTE_MASSE_FCR => 42;
		/// <summary>
		/// Id de l'attribut matière dangereuses matières dangereuses
		/// </summary>
		public static int ID_ATT_MATIEREDANG_MATIERES_DANGEREUSES => 43;
		/// <summary>
		/// Id de l'attribut matière dangereuses plomb
		/// </summary>
		public static int ID_ATT_MATIEREDANG_PRESENCE_PLOMB_REVETEMENT => 44;
		/// <summary>
		/// Id de l'attribut matière dangereuses valeur plomb
		/// </summary>
		public static int ID_ATT_MATIEREDANG_VALEUR_PLOMB_REVETEMENT => 45;
		/// <summary>
		/// Id de l'attribut matière dangereuses produits inflammables
		/// </summary>
		public static int ID_ATT_MATIEREDANG_PRODUITS_INFLAMMABLES => 46;
		/// <summary>
		/// Id de l'attribut matière dangereuses charge calorifique
		/// </summary>
		public static int ID_ATT_MATIEREDANG_CHARGE_CALORIFIQUE => 47;
		/// <summary>
		/// Id de l'attribut sûreté autres risques
		/// </summary>
		public static int ID_ATT_SURETE_AUTRES_RISQUES => 48;
		/// <summary>
		/// Id de l'attribut déchet déchet évité
		/// </summary>
		public static int ID_ATT_DECHET_DECHET_EVITE => 49;
		/// <summary>
		/// Id de l'attribut déchet catégorie assainissement
		/// </summary>
		public static int ID_ATT_DECHET_CATEGORIE_ASSAINISSEMENT => 50;
		/// <summary>
		/// Id de l'attribut déchet type de colis prévisionnel
		/// </summary>
		public static int ID_ATT_DECHET_TYPE_COLIS_PREVISIONNEL => 51;
		/// <summary>
		/// Id de l'attribut déchet type de colis final
		/// </summary>
		public static int ID_ATT_DECHET_TYPE_COLIS_FINAL => 52;
		/// <summary>
		/// Id de l'attribut déchet typologie
		/// </summary>
		public static int ID_ATT_DECHET_TYPOLOGIE => 53;
		#endregion

		/// <summary>
		/// Retourne la liste des colonnes utilisées dans l'import CSV ou Excel du DIM + les colonnes utilisées par les attributs de CyreTor
		/// Il faut que les colonnes soient dans le même ordre que celle du DIM et que les colonnes de CyreTor se mettent après les colonnes utilisées dans le DIM
		/// </summary>
		/// <returns></returns>
		public static List<string> GetListColDIMAndCyreTor()
			=> GetListColDIM().Concat(GetListColCyreTor()).ToList();

		/// <summary>
		/// Retourne la liste des colonnes utilisées dans l'import CSV ou Excel du DIM
		/// </summary>
		/// <returns></returns>
		public static List<string> GetListColDIM()
			=> new List<string>()
			{
				GENERAL_SITE,
				GENERAL_LOCAL,
				GENERAL_SYST_ELEM_LIES,
				GENERAL_REPERE,
				GENERAL_LIBELLE,
				GENERAL_FAMILLE_EQT,
				GENERAL_DESCRIPTION,
				GENERAL_STATUT_DECONSTRUCTION,
				GENERAL_NIVEAU_PLANCHER,
				PROJET_AUTRES_AFFAIRES_LIEES,
				PROJET_DATE_PREV_DEBUT_DEMENTALEMENT,
				PROJET_DATE_PREV_FIN_DEMENTALEMENT,
				PHYSIQUE_MASSE,
				PHYSIQUE_LONGUEUR,
				PHYSIQUE_LARGEUR,
				PHYSIQUE_HAUTEUR,
				PHYSIQUE_DIAMETRE_EXT,
				PHYSIQUE_DIAMETRE_INT,
				PHYSIQUE_EPAISSEUR,
				PHYSIQUE_SURFACE_EXTERNE,
				PHYSIQUE_SURFACE_INTERNE,
				PHYSIQUE_VOLUME_INTERNE,
				PHYSIQUE_VOLUME_HORS_TOUT,
				PHYSIQUE_CHARGE_ADMISSIBLE,
				PHYSIQUE_RESISTANCE,
				PHYSIQUE_SURFACE_EMPRISE_SOL,
				PHYSIQUE_CMU,
				PHYSIQUE_MATERIAU,
				PHYSIQUE_NUANCE_MATERIAU,
				RADIO_ZONAGE_PROPRETE_DECHET,
				RADIO_FONCTIONNELLEMENT_CONTAMINE,
				RADIO_NOM_SPECTRE_CONTAMINATION,
				RADIO_MATURITE_DONNEE_SPECTRE,
				RADIO_PRESENCE_ALPHA,
				RADIO_VALEUR_ALPHA_SURFACIQUE,
				RADIO_VALEUR_ALPHA_MASSIQUE,
				RADIO_DEBIT_DOSE,
				AMIANTE_PRESENCE_AMIANTE,
				AMIANTE_PRECISION_AMIANTE,
				AMIANTE_PRESENCE_FCR,
				AMIANTE_MASSE_AMIANTE,
				AMIANTE_MASSE_FCR,
				MATIEREDANG_MATIERES_DANGEREUSES,
				MATIEREDANG_PRESENCE_PLOMB_REVETEMENT,
				MATIEREDANG_VALEUR_PLOMB_REVETEMENT,
				MATIEREDANG_PRODUITS_INFLAMMABLES,
				MATIEREDANG_CHARGE_CALORIFIQUE,
				SURETE_AUTRES_RISQUES,
				DECHET_DECHET_EVITE,
				DECHET_CATEGORIE_ASSAINISSEMENT,
				DECHET_TYPE_COLIS_PREVISIONNEL,
				DECHET_TYPE_COLIS_FINAL,
				DECHET_TYPOLOGIE,
				"AUTRE_RATIO_SPECTRE".ToLower(),
				"AUTRE_PULVERULENT_NON_TRAITES".ToLower(),
				"AUTRE_TOXIQUE_PAR_INHALATION".ToLower(),
				"AUTRE_DECHET_ALIMENTAIRE".ToLower(),
				"AUTRE_PIECES_MECA_COMPLEXES".ToLower(),
				"AUTRE_SOUCES_SCELLEES".ToLower(),
				"AUTRE_ABSENCE_VIDE".ToLower(),
				"AUTRE_DENSITE".ToLower(),
				"AUTRE_COT".ToLower(),
				"AUTRE_PH".ToLower(),
				"AUTRE_SICCITE_CONFORME".ToLower(),
				"AUTRE_CONTENANT_GAZ_OCCLUS".ToLower(),
				"AUTRE_VALEUR_PCB_SUP_50PPM".ToLower(),
				"AUTRE_ETAT_DISPERSABLE".ToLower(),
				"AUTRE_PLAQUE_PLANE".ToLower(),
				"AUTRE_DNIE".ToLower(),
				"AUTRE_DECHETS_DANGEREUX_HORS_AMIANTE".ToLower(),
				"AUTRE_RISQUE_INF_EX_REAC".ToLower(),
				"AUTRE_RISQUE_INFECTIEUX_OU_BIOLOGIQUE".ToLower(),
				"AUTRE_MATIERE_PUTRESCIBLE".ToLower(),
				"AUTRE_EFFLUENT_LIQ_AQ_ORG".ToLower(),
				"AUTRE_MATIERE_PYROPHORIQUE".ToLower(),
				"AUTRE_NEON".ToLower(),
				"AUTRE_METAUX_REACTIFS_HYD".ToLower(),
				"AUTRE_SOURCES_RADIO".ToLower(),
				"AUTRE_DEEE_CAP".ToLower(),
				"AUTRE_CONT_GAZ_INFL".ToLower(),
				"AUTRE_SOUILLES_GRAISSE".ToLower(),
				"AUTRE_CRV".ToLower(),
				"AUTRE_CMR".ToLower(),
				"AUTRE_PRESENCE_U_ENRICHI_SUP_65PERCENT".ToLower(),
				"AUTRE_DED_INF_2MSVH".ToLower(),
				"AUTRE_PRESENCE_VIDE".ToLower(),
				"AUTRE_PRESENCE_FLUIDE".ToLower(),
				"AUTRE_LIMITE_ACTIVITE_DISPERSABLE_DEPASSEE".ToLower(),
				"AUTRE_PRESENCE_MERCURE_CYANURE".ToLower(),
				"AUTRE_BORE".ToLower(),
				"AUTRE_PH_INF_10".ToLower(),
				"AUTRE_PH_INF_11_SUP_5".ToLower(),
				"AUTRE_CHLORURE_INF_18".ToLower(),
				"AUTRE_FLUORURE_INF_0P1".ToLower(),
				"AUTRE_NITRATE_INF_6P7".ToLower(),
				"AUTRE_PHOSPHATE_INF_6P7".ToLower(),
				"AUTRE_SODIUM_INF_11".ToLower(),
				"AUTRE_PHASE_UNIQUE".ToLower(),
				"AUTRE_PHASE_ORGANIQUE_INF_5_VOL".ToLower(),
				"AUTRE_COT_INF_15".ToLower(),
				"AUTRE_GRANULOMETRIE_INF_2".ToLower(),
				"AUTRE_GRANULOMETRIE_INF_1".ToLower(),
				"AUTRE_MES_TAMIS_INF_10".ToLower(),
				"AUTRE_VISCO_INF_0P2_SUP_0P1".ToLower(),
				"AUTRE_BASE_PETROLE".ToLower(),
				"AUTRE_CONCENTRATION_NAOH_INF_30".ToLower(),
				"AUTRE_D20_INF_1P46_SUP1P2".ToLower(),
				"AUTRE_SPECTRE_CHIMIQUE_OK".ToLower(),
				"AUTRE_EGOUTTE_OU_PAS_EAU_LIBRE".ToLower(),
				"AUTRE_BOUE_SEICHE_RISQUE_BIO".ToLower()
			};

		/// <summary>
		/// Retourne la liste des noms de colonne des attributs CyreTor, toujours dans le même ordre !
		/// </summary>
		/// <returns></returns>
		public static List<string> GetListColCyreTor()
			=> new List<string>()
			{
                CYRETOR_id_site,
                CYRETOR_tranche,
                CYRETOR_id_local,
                CYRETOR_id_affaire,
                CYRETOR_id_phase,
                CYRETOR_id_nature,
                CYRETOR_id_sous_nature,
                CYRETOR_id_macro_nature,
                CYRETOR_id_spectre,
                CYRETOR_id_compo_chimique,
                CYRETOR_iras,
                CYRETOR_id_precat,
                CYRETOR_infos_precat,
                CYRETOR_id_exutoire,
                CYRETOR_id_conteneur,
                CYRETOR_infos_conteneur,
            };     
		
		#region Noms des colonnes lien CyreTor
		/// <summary>
		/// These are the link columns to CyreTor. GetListColDIMAndCyreTor places them after every
		/// DIM column, so their positions begin right after the last AUTRE_* column. They are
		/// lowered exactly like the DIM names.
		/// </summary>
		public static string CYRETOR_id_site { get => "CYRETOR_id_site".ToLower(); }
		/// <summary>
		/// CYRETOR_tranche is the only name in this group not prefixed with id_. It is typed string
		/// rather than int.
		/// </summary>
		public static string CYRETOR_tranche { get => "CYRETOR_tranche".ToLower(); }
		public static string CYRETOR_id_local { get => "CYRETOR_id_local".ToLower(); }
		public static string CYRETOR_id_affaire { get => "CYRETOR_id_affaire".ToLower(); }
		public static string CYRETOR_id_phase { get => "CYRETOR_id_phase".ToLower(); }
		public static string CYRETOR_id_nature { get => "CYRETOR_id_nature".ToLower(); }
		public static string CYRETOR_id_sous_nature { get => "CYRETOR_id_sous_nature".ToLower(); }
		public static string CYRETOR_id_macro_nature { get => "CYRETOR_id_macro_nature".ToLower(); }
		public static string CYRETOR_id_spectre { get => "CYRETOR_id_spectre".ToLower(); }
		public static string CYRETOR_id_compo_chimique { get => "CYRETOR_id_compo_chimique".ToLower(); }
		/// <summary>
		/// In GetListColCyreTor, CYRETOR_iras comes before CYRETOR_id_precat, which is the reverse
		/// of the declaration order here. The list order is the one used for column positions.
		/// </summary>
		public static string CYRETOR_id_precat { get => "CYRETOR_id_precat".ToLower(); }
		/// <summary>
		/// CYRETOR_iras is placed before CYRETOR_id_precat in GetListColCyreTor. Any reordering
		/// must be made in that list, because it is described there as always being in the same
		/// order.
		/// </summary>
		public static string CYRETOR_iras{ get => "CYRETOR_iras".ToLower(); }
		/// <summary>
		/// These infos_* columns carry text next to the id they follow (precat, conteneur). They
		/// are typed string, not int.
		/// </summary>
		public static string CYRETOR_infos_precat{ get => "CYRETOR_infos_precat".ToLower(); }
		public static string CYRETOR_id_exutoire { get => "CYRETOR_id_exutoire".ToLower(); }
		public static string CYRETOR_id_conteneur { get => "CYRETOR_id_conteneur".ToLower(); }
		public static string CYRETOR_infos_conteneur { get => "CYRETOR_infos_conteneur".ToLower(); }
		#endregion

		#region Types des colonnes
		/// <summary>
		/// The CYRETOR_id_* columns are typed int, so each cell must hold a whole-number
		/// identifier.
		/// </summary>
		public static Type TYPEOF_CYRETOR_id_site => typeof(int);
		/// <summary>
		/// Typed string even though it sits among id columns.
		/// </summary>
		public static Type TYPEOF_CYRETOR_tranche => typeof(string);
		public static Type TYPEOF_CYRETOR_id_local => typeof(int);
		public static Type TYPEOF_CYRETOR_id_affaire => typeof(int);
		public static Type TYPEOF_CYRETOR_id_phase => typeof(int);
		public static Type TYPEOF_CYRETOR_id_nature => typeof(int);
		public static Type TYPEOF_CYRETOR_id_sous_nature => typeof(int);
		public static Type TYPEOF_CYRETOR_id_macro_nature => typeof(int);
		public static Type TYPEOF_CYRETOR_id_spectre => typeof(int);
		public static Type TYPEOF_CYRETOR_id_compo_chimique => typeof(int);
		/// <summary>
		/// The precat id is int. Its companion CYRETOR_infos_precat is string.
		/// </summary>
		public static Type TYPEOF_CYRETOR_id_precat => typeof(int);
		/// <summary>
		/// The only decimal column in the CyreTor group. A fractional value here is kept, while the
		/// id columns around it accept whole numbers only.
		/// </summary>
		public static Type TYPEOF_CYRETOR_iras => typeof(decimal);
		/// <summary>
		/// Free text that accompanies CYRETOR_id_precat.
		/// </summary>
		public static Type TYPEOF_CYRETOR_infos_precat => typeof(string);
		public static Type TYPEOF_CYRETOR_id_exutoire => typeof(int);
		public static Type TYPEOF_CYRETOR_id_conteneur => typeof(int);
		/// <summary>
		/// Free text that accompanies CYRETOR_id_conteneur. It is the last column of the combined
		/// DIM and CyreTor list.
		/// </summary>
		public static Type TYPEOF_CYRETOR_infos_conteneur => typeof(string);
		#endregion
	}
}
