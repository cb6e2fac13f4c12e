-- Données de référence du module déchets (petit jeu, suffisant pour chaque écran).

INSERT INTO site (id, description, code) VALUES (1, 'Site Alpha', 'ALP'), (2, 'Site Bêta', 'BET');
INSERT INTO local (id, id_site, description) VALUES (1, 1, 'Bâtiment réacteur'), (2, 1, 'Bâtiment auxiliaire'), (3, 2, 'Hall d''entreposage');
INSERT INTO affaire (id, id_site, numero_affaire, description, lot, sous_lot, date_debut, date_fin) VALUES
(1, 1, 'AFF-001', 'Démantèlement circuit primaire', 'L1', 'SL1', '2025-01-01', '2027-12-31'),
(2, 1, 'AFF-002', 'Assainissement bâtiment auxiliaire', 'L2', 'SL1', '2026-03-01', '2028-06-30'),
(3, 2, 'AFF-101', 'Reprise des déchets anciens', 'L1', 'SL2', '2025-06-01', '2026-12-31');
INSERT INTO phase_affaire (id, id_affaire, nom, description) VALUES (1, 1, 'P1', 'Préparation'), (2, 1, 'P2', 'Découpe'), (3, 3, 'P1', 'Reprise');

-- Utilisateur par défaut avec tous les droits que demande le programme (codes de Communs : FonctionsMenu, Autorisation.fonc,
-- EnumFonctionnalite, et ceux écrits en clair : configuration 20010xx, chroniques 20020xx, locaux 2231/2232)
INSERT INTO utilisateur (login, nom, prenom) VALUES ('admin', 'Administrateur', 'Admin');
INSERT INTO droit_utilisateur (login, id_fonction) VALUES
('admin', 2000000), ('admin', 2001000), ('admin', 2001010), ('admin', 2001030), ('admin', 2001040), ('admin', 2001041), ('admin', 2001042),
('admin', 2001043), ('admin', 2002000), ('admin', 2002010), ('admin', 2002020), ('admin', 2002030), ('admin', 2002040), ('admin', 2231),
('admin', 2232), ('admin', 10800);

INSERT INTO nature (id, description) VALUES (1, 'Métaux'), (2, 'Gravats'), (3, 'Déchets technologiques'), (4, 'Liquides');
INSERT INTO sous_nature (id, description, id_nature, densite) VALUES
(1, 'Acier', 1, 7.8), (2, 'Inox', 1, 7.9), (3, 'Béton', 2, 2.3), (4, 'Terres', 2, 1.8), (5, 'Vinyles', 3, 0.5), (6, 'Huiles', 4, 0.9);
INSERT INTO macro_nature (id, description) VALUES (1, 'Métalliques'), (2, 'Inertes'), (3, 'Incinérables');
INSERT INTO assoc_macro_nature (id_nature, id_sous_nature, id_macro_nature) VALUES (1, 1, 1), (1, 2, 1), (2, 3, 2), (2, 4, 2), (3, 5, 3), (4, 6, 3);
INSERT INTO materiau (description, id_nature, id_sous_nature) VALUES ('Acier', 1, 1), ('Acier inoxydable', 1, 2), ('Béton', 2, 3), ('Vinyle', 3, 5);
-- Les typologies 1 à 5 sont celles que le code nomme (1 TFA, 2 FMA-VC, 3 FMA-DIFF, 4 MA-VL, 5 FA-VL)
INSERT INTO typologie (id, description, hors_perimetre) VALUES
(1, 'TFA', false), (2, 'FMA-VC', false), (3, 'FMA-DIFF', false), (4, 'MA-VL', false), (5, 'FA-VL', false), (6, 'Conventionnel', true);
INSERT INTO exutoire (id, description) VALUES (1, 'CIRES'), (2, 'CENTRACO'), (3, 'CSA'), (4, 'Cigéo'), (5, 'Filière conventionnelle');
INSERT INTO maturite_incertitude (id, maturite, incertitude) VALUES (1, 'Faible', 30), (2, 'Moyenne', 15), (3, 'Forte', 5);
INSERT INTO conf_regle_filiere (id_nature, id_sous_nature, id_exutoire_tfa, id_exutoire_fma_vc, id_exutoire_fma_diff, id_exutoire_ma_vl, id_exutoire_fa_vl) VALUES
(1, 1, 1, 2, 3, 4, 4), (1, 2, 1, 2, 3, 4, 4), (2, 3, 1, 3, 3, 4, 4), (2, 4, 1, 3, 3, 4, 4), (3, 5, 1, 2, 3, 4, 4), (4, 6, 1, 2, 3, 4, 4);

-- masse_max en kg, volume_max en m3 (capacité d'un colis, lue par le calcul du nombre de colis des chroniques)
INSERT INTO conteneur (id, description, densite_moy, eligible_chronique, masse_max, volume_max) VALUES
(1, 'Big-bag', 1.2, true, 1000, 1), (2, 'Caisson 5 m3', 2.5, true, 10000, 5), (3, 'Fût 200 L', 0.8, true, 300, 0.2), (4, 'Conteneur vrac 12 t', 3.0, false, 12000, 20);
INSERT INTO idt (id, id_site, description, seuil_orange, seuil_rouge, capacite) VALUES (1, 1, 'IDT Nord', 20, 10, 25), (2, 1, 'IDT Sud', 15, 5, 16), (3, 2, 'IDT Est', 20, 10, 40);
INSERT INTO regle_conditionnement (id_site, condition, display_condition, id_colis, id_idt) VALUES
(1, '[id_typologie] = 1 And [id_nature] = 1', 'Typologie = TFA Et Nature = Métaux', 1, 1),
(1, '[id_typologie] = 2 And [id_nature] = 2', 'Typologie = FMA-VC Et Nature = Gravats', 3, 2);
INSERT INTO regle_defaut (id_site, id_colis, id_idt) VALUES (1, 2, 1);

INSERT INTO isotope (id, description, code, num_atom, periode_annee, classe_tfa, seuil_declaration, limite_maximale_admission, seuil_enrobage, emetteur_alpha, emetteur_beta_gamma) VALUES
(1, 'H-3', 'H', '3', 12.32, 3, 100, 100000, 10000, false, true),
(2, 'C-14', 'C', '14', 5730, 2, 10, 10000, 1000, false, true),
(3, 'Co-60', 'Co', '60', 5.27, 0, 0.1, 1000, 100, false, true),
(4, 'Ni-63', 'Ni', '63', 101, 3, 100, 100000, 10000, false, true),
(5, 'Sr-90', 'Sr', '90', 28.8, 2, 1, 10000, 1000, false, true),
(6, 'Cs-137', 'Cs', '137', 30.08, 1, 0.1, 1000, 100, false, true),
(7, 'Pu-239', 'Pu', '239', 24110, 0, 0.1, 100, 10, true, false),
(8, 'Am-241', 'Am', '241', 432.2, 0, 0.1, 100, 10, true, false);
-- id_unite_activite : 0 Bq/g, 1 Bq/cm²
INSERT INTO dim_spectre (id, description, id_site, id_unite_activite, date_compo) VALUES
(1, 'Spectre circuit primaire', 1, 0, '2024-01-01'), (2, 'Spectre entreposage', 2, 0, '2024-06-01');
INSERT INTO dim_spectre_detail (id_dim_spectre, id_isotope, activite) VALUES (1, 3, 100), (1, 6, 50), (1, 4, 200), (2, 6, 10), (2, 8, 0.5);
INSERT INTO dim_compo_chimique (id, description, id_site) VALUES (1, 'Acier standard', 1);
INSERT INTO dim_compo_chimique_detail (id_dim_compo_chimique, element, mg_par_kg) VALUES (1, 'Ni', 80000), (1, 'Co', 200);

-- Colonnes des fichiers DIM ; format_donnees : 0 texte, 1 numérique, 2 booléen, 3 date ; ids = DIMCol.ID_ATT_*
INSERT INTO colonne_dim (id, description, champs_dim, format_donnees, critical) VALUES
(1, 'Site', 'GENERAL_SITE', 0, true),
(2, 'Local', 'GENERAL_LOCAL', 0, true),
(3, 'Syst elem lies', 'GENERAL_SYST_ELEM_LIES', 0, false),
(4, 'Repere', 'GENERAL_REPERE', 0, true),
(5, 'Libelle', 'GENERAL_LIBELLE', 0, false),
(6, 'Famille eqt', 'GENERAL_FAMILLE_EQT', 0, false),
(7, 'Description', 'GENERAL_DESCRIPTION', 0, false),
(8, 'Statut deconstruction', 'GENERAL_STATUT_DECONSTRUCTION', 0, false),
(9, 'Niveau plancher', 'GENERAL_NIVEAU_PLANCHER', 1, false),
(10, 'Autres affaires liees', 'PROJET_AUTRES_AFFAIRES_LIEES', 0, false),
(11, 'Date prev debut dementalement', 'PROJET_DATE_PREV_DEBUT_DEMENTALEMENT', 3, false),
(12, 'Date prev fin dementalement', 'PROJET_DATE_PREV_FIN_DEMENTALEMENT', 3, false),
(13, 'Masse', 'PHYSIQUE_MASSE', 1, false),
(14, 'Longueur', 'PHYSIQUE_LONGUEUR', 1, false),
(15, 'Largeur', 'PHYSIQUE_LARGEUR', 1, false),
(16, 'Hauteur', 'PHYSIQUE_HAUTEUR', 1, false),
(17, 'Diametre ext', 'PHYSIQUE_DIAMETRE_EXT', 1, false),
(18, 'Diametre int', 'PHYSIQUE_DIAMETRE_INT', 1, false),
(19, 'Epaisseur', 'PHYSIQUE_EPAISSEUR', 1, false),
(20, 'Surface externe', 'PHYSIQUE_SURFACE_EXTERNE', 1, false),
(21, 'Surface interne', 'PHYSIQUE_SURFACE_INTERNE', 1, false),
(22, 'Volume interne', 'PHYSIQUE_VOLUME_INTERNE', 1, false),
(23, 'Volume hors tout', 'PHYSIQUE_VOLUME_HORS_TOUT', 1, false),
(24, 'Charge admissible', 'PHYSIQUE_CHARGE_ADMISSIBLE', 1, false),
(25, 'Resistance', 'PHYSIQUE_RESISTANCE', 1, false),
(26, 'Surface emprise sol', 'PHYSIQUE_SURFACE_EMPRISE_SOL', 1, false),
(27, 'Cmu', 'PHYSIQUE_CMU', 1, false),
(28, 'Materiau', 'PHYSIQUE_MATERIAU', 0, false),
(29, 'Nuance materiau', 'PHYSIQUE_NUANCE_MATERIAU', 0, false),
(30, 'Zonage proprete dechet', 'RADIO_ZONAGE_PROPRETE_DECHET', 0, false),
(31, 'Fonctionnellement contamine', 'RADIO_FONCTIONNELLEMENT_CONTAMINE', 0, false),
(32, 'Nom spectre contamination', 'RADIO_NOM_SPECTRE_CONTAMINATION', 0, false),
(33, 'Maturite donnee spectre', 'RADIO_MATURITE_DONNEE_SPECTRE', 0, false),
(34, 'Presence alpha', 'RADIO_PRESENCE_ALPHA', 0, false),
(35, 'Valeur alpha surfacique', 'RADIO_VALEUR_ALPHA_SURFACIQUE', 1, false),
(36, 'Valeur alpha massique', 'RADIO_VALEUR_ALPHA_MASSIQUE', 1, false),
(37, 'Debit dose', 'RADIO_DEBIT_DOSE', 0, false),
(38, 'Presence amiante', 'AMIANTE_PRESENCE_AMIANTE', 0, false),
(39, 'Precision amiante', 'AMIANTE_PRECISION_AMIANTE', 0, false),
(40, 'Presence fcr', 'AMIANTE_PRESENCE_FCR', 0, false),
(41, 'Masse amiante', 'AMIANTE_MASSE_AMIANTE', 1, false),
(42, 'Masse fcr', 'AMIANTE_MASSE_FCR', 1, false),
(43, 'Matieres dangereuses', 'MATIEREDANG_MATIERES_DANGEREUSES', 0, false),
(44, 'Presence plomb revetement', 'MATIEREDANG_PRESENCE_PLOMB_REVETEMENT', 0, false),
(45, 'Valeur plomb revetement', 'MATIEREDANG_VALEUR_PLOMB_REVETEMENT', 1, false),
(46, 'Produits inflammables', 'MATIEREDANG_PRODUITS_INFLAMMABLES', 0, false),
(47, 'Charge calorifique', 'MATIEREDANG_CHARGE_CALORIFIQUE', 1, false),
(48, 'Autres risques', 'SURETE_AUTRES_RISQUES', 0, false),
(49, 'Dechet evite', 'DECHET_DECHET_EVITE', 0, false),
(50, 'Categorie assainissement', 'DECHET_CATEGORIE_ASSAINISSEMENT', 0, false),
(51, 'Type colis previsionnel', 'DECHET_TYPE_COLIS_PREVISIONNEL', 0, false),
(52, 'Type colis final', 'DECHET_TYPE_COLIS_FINAL', 0, false),
(53, 'Typologie', 'DECHET_TYPOLOGIE', 0, false),
(54, 'Ratio spectre', 'AUTRE_RATIO_SPECTRE', 1, false),
(55, 'Pulverulent non traites', 'AUTRE_PULVERULENT_NON_TRAITES', 2, false),
(56, 'Toxique par inhalation', 'AUTRE_TOXIQUE_PAR_INHALATION', 2, false),
(57, 'Dechet alimentaire', 'AUTRE_DECHET_ALIMENTAIRE', 2, false),
(58, 'Pieces meca complexes', 'AUTRE_PIECES_MECA_COMPLEXES', 2, false),
(59, 'Souces scellees', 'AUTRE_SOUCES_SCELLEES', 2, false),
(60, 'Absence vide', 'AUTRE_ABSENCE_VIDE', 2, false),
(61, 'Densite', 'AUTRE_DENSITE', 1, false),
(62, 'Cot', 'AUTRE_COT', 1, false),
(63, 'Ph', 'AUTRE_PH', 1, false),
(64, 'Siccite conforme', 'AUTRE_SICCITE_CONFORME', 2, false),
(65, 'Contenant gaz occlus', 'AUTRE_CONTENANT_GAZ_OCCLUS', 2, false),
(66, 'Valeur pcb sup 50ppm', 'AUTRE_VALEUR_PCB_SUP_50PPM', 2, false),
(67, 'Etat dispersable', 'AUTRE_ETAT_DISPERSABLE', 2, false),
(68, 'Plaque plane', 'AUTRE_PLAQUE_PLANE', 2, false),
(69, 'Dnie', 'AUTRE_DNIE', 2, false),
(70, 'Dechets dangereux hors amiante', 'AUTRE_DECHETS_DANGEREUX_HORS_AMIANTE', 2, false),
(71, 'Risque inf ex reac', 'AUTRE_RISQUE_INF_EX_REAC', 2, false),
(72, 'Risque infectieux ou biologique', 'AUTRE_RISQUE_INFECTIEUX_OU_BIOLOGIQUE', 2, false),
(73, 'Matiere putrescible', 'AUTRE_MATIERE_PUTRESCIBLE', 2, false),
(74, 'Effluent liq aq org', 'AUTRE_EFFLUENT_LIQ_AQ_ORG', 2, false),
(75, 'Matiere pyrophorique', 'AUTRE_MATIERE_PYROPHORIQUE', 2, false),
(76, 'Neon', 'AUTRE_NEON', 2, false),
(77, 'Metaux reactifs hyd', 'AUTRE_METAUX_REACTIFS_HYD', 2, false),
(78, 'Sources radio', 'AUTRE_SOURCES_RADIO', 2, false),
(79, 'Deee cap', 'AUTRE_DEEE_CAP', 2, false),
(80, 'Cont gaz infl', 'AUTRE_CONT_GAZ_INFL', 2, false),
(81, 'Souilles graisse', 'AUTRE_SOUILLES_GRAISSE', 2, false),
(82, 'Crv', 'AUTRE_CRV', 2, false),
(83, 'Cmr', 'AUTRE_CMR', 2, false),
(84, 'Presence u enrichi sup 65percent', 'AUTRE_PRESENCE_U_ENRICHI_SUP_65PERCENT', 2, false),
(85, 'Ded inf 2msvh', 'AUTRE_DED_INF_2MSVH', 2, false),
(86, 'Presence vide', 'AUTRE_PRESENCE_VIDE', 2, false),
(87, 'Presence fluide', 'AUTRE_PRESENCE_FLUIDE', 2, false),
(88, 'Limite activite dispersable depassee', 'AUTRE_LIMITE_ACTIVITE_DISPERSABLE_DEPASSEE', 2, false),
(89, 'Presence mercure cyanure', 'AUTRE_PRESENCE_MERCURE_CYANURE', 2, false),
(90, 'Bore', 'AUTRE_BORE', 2, false),
(91, 'Ph inf 10', 'AUTRE_PH_INF_10', 2, false),
(92, 'Ph inf 11 sup 5', 'AUTRE_PH_INF_11_SUP_5', 2, false),
(93, 'Chlorure inf 18', 'AUTRE_CHLORURE_INF_18', 2, false),
(94, 'Fluorure inf 0p1', 'AUTRE_FLUORURE_INF_0P1', 2, false),
(95, 'Nitrate inf 6p7', 'AUTRE_NITRATE_INF_6P7', 2, false),
(96, 'Phosphate inf 6p7', 'AUTRE_PHOSPHATE_INF_6P7', 2, false),
(97, 'Sodium inf 11', 'AUTRE_SODIUM_INF_11', 2, false),
(98, 'Phase unique', 'AUTRE_PHASE_UNIQUE', 2, false),
(99, 'Phase organique inf 5 vol', 'AUTRE_PHASE_ORGANIQUE_INF_5_VOL', 2, false),
(100, 'Cot inf 15', 'AUTRE_COT_INF_15', 2, false),
(101, 'Granulometrie inf 2', 'AUTRE_GRANULOMETRIE_INF_2', 2, false),
(102, 'Granulometrie inf 1', 'AUTRE_GRANULOMETRIE_INF_1', 2, false),
(103, 'Mes tamis inf 10', 'AUTRE_MES_TAMIS_INF_10', 2, false),
(104, 'Visco inf 0p2 sup 0p1', 'AUTRE_VISCO_INF_0P2_SUP_0P1', 2, false),
(105, 'Base petrole', 'AUTRE_BASE_PETROLE', 2, false),
(106, 'Concentration naoh inf 30', 'AUTRE_CONCENTRATION_NAOH_INF_30', 2, false),
(107, 'D20 inf 1p46 sup1p2', 'AUTRE_D20_INF_1P46_SUP1P2', 2, false),
(108, 'Spectre chimique ok', 'AUTRE_SPECTRE_CHIMIQUE_OK', 2, false),
(109, 'Egoutte ou pas eau libre', 'AUTRE_EGOUTTE_OU_PAS_EAU_LIBRE', 2, false),
(110, 'Boue seiche risque bio', 'AUTRE_BOUE_SEICHE_RISQUE_BIO', 2, false);
INSERT INTO data_colonne_dim (id_column, id, valeur) VALUES
(30, 0, 'ZDC'), (30, 1, 'ZDNP'), (31, 0, 'NON'), (31, 1, 'OUI'),
(53, 0, 'TFA'), (53, 1, 'FMA-VC'), (53, 2, 'FMA-DIFF'), (53, 3, 'MA-VL'), (53, 4, 'FA-VL');
INSERT INTO assoc_site_dim (code_dim, id_site) VALUES ('ALPHA', 1), ('BETA', 2);
INSERT INTO assoc_local_dim (code_dim, id_local) VALUES ('BR', 1), ('BAN', 2), ('HE', 3);
INSERT INTO assoc_exutoire (code_exutoire, id_exutoire) VALUES ('CIRES-TFA', 1), ('CENTRACO-FUSION', 2);
INSERT INTO assoc_donnees_wasteapp (id_exutoire, libelle, code, id_nature, id_sous_nature) VALUES (1, 'Métaux ferreux', 'MF', 1, 1);

-- Colonnes des inventaires déchets (col_inventory = WasteCol) ; ids 14, 18 et 30 : valeurs protégées dans l'écran de configuration
INSERT INTO colonne_inventaire_dechets (id, nom, col_inventory, format_donnees, table_dediee, champ_libre, calculee) VALUES
(1, 'Commentaires sur évolution des données', 'commentaires_sur_evolution_des_donnees', 0, false, true, false),
(2, 'Début de chantier', 'debut_de_chantier', 3, false, false, false),
(3, 'Début chroniques', 'debut_chroniques', 3, false, false, true),
(4, 'Fin de chantier', 'fin_de_chantier', 3, false, false, false),
(5, 'Source planning', 'source_planning', 0, false, true, false),
(6, 'Année de collecte', 'annee_de_collecte', 0, false, true, false),
(7, 'Site', 'site', 0, true, false, false),
(8, 'Tranche', 'tranche', 0, false, true, false),
(9, 'Lot', 'lot', 0, false, true, false),
(10, 'Sous-lot', 'sous_lot', 0, false, true, false),
(11, 'Affaire', 'affaire', 0, true, false, false),
(12, 'Noms des structures ou matériels', 'noms_des_structures_ou_materiels', 0, false, true, false),
(13, 'Catégorie radiologique', 'categorie_radiologique', 0, true, false, false),
(14, 'Type', 'type', 0, false, false, false),
(15, 'Exutoire', 'exutoire', 0, true, false, false),
(16, 'Nature physique', 'nature_physique', 0, true, false, false),
(17, 'Nature physique détaillée', 'nature_physique_detaillee', 0, false, true, false),
(18, 'Déchet dangereux', 'dechet_dangereux', 0, false, false, false),
(19, 'Sous-nature', 'sous_nature', 0, true, false, false),
(20, 'Tonnage à évacuer à fin exercice (@ANNEE)', 'tonnage_a_evacuer_a_fin_exercice_annee', 1, false, false, false),
(21, 'Réévaluation de tonnage à produire (@ANNEE)', 'reevaluaation_de_tonnage_a_produire_annee', 1, false, false, false),
(22, 'Évacués (@ANNEE)', 'evacues', 1, false, false, false),
(23, 'Entreposés évacuables au 31/12', 'entreposes_evacuables_au_31_12', 1, false, false, false),
(24, 'DNIE au 31/12', 'dnie_au_31_12', 1, false, false, false),
(25, 'Tonnage à produire à fin exercice en cours', 'tonnage_a_produire_a_fin_exercice_en_cours', 1, false, false, true),
(26, 'Tonnage à reporter dans futur exercice', 'tonnage_a_reporter_dans_futur_exercice', 1, false, false, true),
(27, 'Tonnage pour chroniques', 'tonnage_pour_chroniques', 1, false, false, true),
(28, 'Maturité du à produire', 'maturite_du_a_produire', 0, true, false, false),
(29, 'Tonnage incertitude', 'tonnage_incertitude', 1, false, false, true),
(30, 'Point sensible', 'point_sensible', 0, false, false, false),
(31, 'Méthode de collecte', 'methode_de_collecte', 0, false, true, false),
(32, 'Hypothèses / commentaires', 'hypotheses_commentaires', 0, false, true, false),
(33, 'Référence', 'reference', 0, false, true, false),
(34, 'Orientation filière pour chroniques', 'orientation_filiere_pour_chroniques', 0, false, false, true);
INSERT INTO data_colonne_inventaire_dechets (id_column, id, valeur) VALUES
(14, 0, 'Vrac'), (14, 1, 'Conditionné'), (18, 0, 'NON'), (18, 1, 'OUI'), (30, 0, 'NON'), (30, 1, 'OUI');
INSERT INTO orientation_filiere_chronique (id_typologie, id_type, id_exutoire, id_nature, filiere_chronique) VALUES
(1, 0, 1, 1, 'CIRES vrac'), (1, 1, 1, 2, 'CIRES colis'), (2, 1, 2, 1, 'CENTRACO fusion');

-- Colonnes de données des équipements et des lignes d'inventaire déchets, d'après leur configuration ci-dessus
DO $$
DECLARE r record;
BEGIN
    FOR r IN SELECT champs_dim, format_donnees FROM colonne_dim ORDER BY id LOOP
        EXECUTE format('ALTER TABLE equipement ADD COLUMN %I %s', lower(r.champs_dim),
            CASE r.format_donnees WHEN 1 THEN 'numeric' WHEN 3 THEN 'timestamp' ELSE 'text' END);
    END LOOP;
    FOR r IN SELECT col_inventory, format_donnees, table_dediee FROM colonne_inventaire_dechets ORDER BY id LOOP
        EXECUTE format('ALTER TABLE ligne_inventaire_dechets ADD COLUMN %I %s', r.col_inventory,
            CASE WHEN r.table_dediee THEN 'int' WHEN r.format_donnees = 1 THEN 'numeric' WHEN r.format_donnees = 3 THEN 'timestamp' ELSE 'text' END);
    END LOOP;
END $$;

INSERT INTO equipement (general_site, general_local, general_repere, general_libelle, physique_masse, physique_materiau, radio_nom_spectre_contamination,
    dechet_typologie, cyretor_id_site, cyretor_tranche, cyretor_id_local, cyretor_id_nature, cyretor_id_sous_nature, cyretor_id_macro_nature, cyretor_id_spectre,
    cyretor_id_compo_chimique) VALUES
('ALPHA', 'BR', 'EQ-001', 'Pompe primaire', 1200, 'Acier', 'Spectre circuit primaire', 'TFA', 1, 'NC', 1, 1, 1, 1, 1, 1),
('ALPHA', 'BAN', 'EQ-002', 'Réservoir', 800, 'Acier inoxydable', NULL, NULL, 1, 'NC', 2, 1, 2, 1, NULL, NULL);

INSERT INTO inventaire_dechets (id, id_site, description, annee, id_statut, commentaires) VALUES (1, 1, 'Inventaire 2025', 2025, 1, 'Inventaire de démonstration');
INSERT INTO ligne_inventaire_dechets (id_inventaire_dechets, site, affaire, categorie_radiologique, type, exutoire, nature_physique, sous_nature,
    tonnage_a_evacuer_a_fin_exercice_annee, evacues, maturite_du_a_produire, point_sensible, dechet_dangereux) VALUES
(1, 1, 1, 1, 'Vrac', 1, 1, 1, 100, 30, 2, 'NON', 'NON'),
(1, 1, 2, 2, 'Conditionné', 2, 2, 3, 40, 0, 1, 'OUI', 'NON');

-- Logigrammes de colisage (types d'éléments : 0 point d'entrée, 1 condition, 2 conteneur, 3 cas particulier, 4 lien vers un logigramme ;
-- chemin 0 "OUI", 1 "NON" ; id_condition_predefinie 1 : activité massique inférieure au seuil d'enrobage)
INSERT INTO logigramme_dechet (id, description, id_exutoire, actif) VALUES (1, 'Colisage CIRES', 1, true), (2, 'Colisage CENTRACO', 2, true);
INSERT INTO logigramme_dechet_item (id, id_logigramme, type, description, commentaires, condition, display_condition, id_condition_predefinie,
    chemin_par_defaut, id_conteneur, id_prochain_logigramme, position_x, position_y) VALUES
(1, 1, 0, 'Entrée', NULL, NULL, NULL, -1, 0, -1, -1, 200, 20),
(3, 1, 1, 'Masse > 1 t ?', NULL, '[physique_masse] > 1000', 'Masse > 1000', -1, 1, -1, -1, 200, 120),
(4, 1, 1, 'DNIE ?', NULL, '[autre_dnie] = ''OUI''', 'Dnie = OUI', -1, 1, -1, -1, 20, 220),
(2, 1, 2, 'Big-bag', NULL, NULL, NULL, -1, 0, 1, -1, 20, 340),
(5, 1, 2, 'Caisson 5 m3', NULL, NULL, NULL, -1, 0, 2, -1, 380, 220),
(6, 1, 3, 'Hors colisage CIRES', 'Déchet non irradiant : filière conventionnelle à étudier', NULL, NULL, -1, 0, -1, -1, 220, 340),
(7, 2, 0, 'Entrée', NULL, NULL, NULL, -1, 0, -1, -1, 200, 20),
(8, 2, 1, 'Sous le seuil d''enrobage ?', NULL, NULL, NULL, 1, 1, -1, -1, 200, 120),
(9, 2, 2, 'Fût 200 L', NULL, NULL, NULL, -1, 0, 3, -1, 20, 240),
(10, 2, 4, 'Vers colisage CIRES', NULL, NULL, NULL, -1, 0, -1, 1, 380, 240);
INSERT INTO logigramme_dechet_connection (id_logigramme, id_item_source, id_item_destination, chemin) VALUES
(1, 1, 3, 0), (1, 3, 5, 0), (1, 3, 4, 1), (1, 4, 6, 0), (1, 4, 2, 1), (2, 7, 8, 0), (2, 8, 9, 0), (2, 8, 10, 1);

INSERT INTO etat_historisation (id, description) VALUES (1, 'À transmettre'), (2, 'Transmis'), (3, 'Erreur de transmission');

-- Les séquences reprennent après les ids insérés ci-dessus
DO $$
DECLARE r record;
BEGIN
    FOR r IN SELECT table_name FROM information_schema.columns
             WHERE table_schema = current_schema() AND column_name = 'id' AND column_default LIKE 'nextval%' LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, ''id''), COALESCE((SELECT max(id) FROM %I), 0) + 1, false)', r.table_name, r.table_name);
    END LOOP;
END $$;
