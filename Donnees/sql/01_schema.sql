-- Schéma de la base du module déchets (PostgreSQL). Noms des tables et colonnes : ceux que lit le code.

-- Référentiel général
CREATE TABLE site (id serial PRIMARY KEY, description text NOT NULL, code text);
CREATE TABLE local (id serial PRIMARY KEY, id_site int NOT NULL, description text NOT NULL);
CREATE TABLE affaire (id serial PRIMARY KEY, id_site int NOT NULL, numero_affaire text, description text NOT NULL,
    lot text, sous_lot text, date_debut timestamp, date_fin timestamp);
CREATE TABLE phase_affaire (id serial PRIMARY KEY, id_affaire int NOT NULL REFERENCES affaire ON DELETE CASCADE, nom text, description text);
CREATE TABLE utilisateur (login text PRIMARY KEY, nom text, prenom text);
-- Libellés personnalisés des écrans (éditeur F12), par écran, langue et contrôle
CREATE TABLE libelle_custo (nom_ecran text NOT NULL, langue text NOT NULL, nom_ctrl text NOT NULL, libelle text NOT NULL,
    PRIMARY KEY (nom_ecran, langue, nom_ctrl));
CREATE TABLE droit_utilisateur (login text NOT NULL REFERENCES utilisateur ON DELETE CASCADE, id_fonction bigint NOT NULL, PRIMARY KEY (login, id_fonction));

-- Natures, matériaux, typologies, filières
CREATE TABLE nature (id serial PRIMARY KEY, description text NOT NULL, commentaires text, indisponible boolean NOT NULL DEFAULT false);
CREATE TABLE sous_nature (id serial PRIMARY KEY, description text NOT NULL, id_nature int, densite numeric, commentaires text, indisponible boolean NOT NULL DEFAULT false);
CREATE TABLE macro_nature (id serial PRIMARY KEY, description text NOT NULL);
CREATE TABLE assoc_macro_nature (id serial PRIMARY KEY, id_nature int, id_sous_nature int, id_macro_nature int, commentaires text, indisponible boolean NOT NULL DEFAULT false);
CREATE TABLE materiau (id serial PRIMARY KEY, description text NOT NULL, id_nature int, id_sous_nature int, commentaires text, indisponible boolean NOT NULL DEFAULT false);
CREATE TABLE typologie (id serial PRIMARY KEY, description text NOT NULL, commentaires text, hors_perimetre boolean NOT NULL DEFAULT false);
CREATE TABLE exutoire (id serial PRIMARY KEY, description text NOT NULL, commentaires text, indisponible boolean NOT NULL DEFAULT false);
CREATE TABLE maturite_incertitude (id serial PRIMARY KEY, maturite text NOT NULL, incertitude numeric NOT NULL DEFAULT 0, hors_perimetre boolean NOT NULL DEFAULT false);
CREATE TABLE conf_regle_filiere (id serial PRIMARY KEY, id_nature int NOT NULL, id_sous_nature int NOT NULL, id_exutoire_tfa int,
    id_exutoire_fma_vc int, id_exutoire_fma_diff int, id_exutoire_ma_vl int, id_exutoire_fa_vl int);
CREATE TABLE orientation_filiere_chronique (id serial PRIMARY KEY, id_typologie int NOT NULL, id_type int NOT NULL, id_exutoire int NOT NULL,
    id_nature int NOT NULL, filiere_chronique text);

-- Conditionnement
CREATE TABLE conteneur (id serial PRIMARY KEY, description text NOT NULL, densite_moy numeric, eligible_chronique boolean NOT NULL DEFAULT true,
    masse_max numeric, volume_max numeric);
CREATE TABLE idt (id serial PRIMARY KEY, id_site int, description text NOT NULL, seuil_orange numeric, seuil_rouge numeric, capacite numeric);
CREATE TABLE regle_conditionnement (id serial PRIMARY KEY, id_site int NOT NULL, condition text, display_condition text, id_colis int,
    id_idt int, commentaires text, regle_desactivee boolean NOT NULL DEFAULT false);
CREATE TABLE regle_defaut (id serial PRIMARY KEY, id_site int NOT NULL UNIQUE, id_colis int, id_idt int);

-- Isotopes, spectres, compositions chimiques
CREATE TABLE isotope (id serial PRIMARY KEY, description text NOT NULL, code text NOT NULL, num_atom text NOT NULL, periode_annee double precision,
    classe_tfa int, seuil_declaration numeric, limite_maximale_admission numeric, seuil_enrobage numeric,
    emetteur_alpha boolean NOT NULL DEFAULT false, emetteur_beta_gamma boolean NOT NULL DEFAULT false);
CREATE TABLE dim_spectre (id serial PRIMARY KEY, description text NOT NULL, id_site int, id_unite_activite int, date_compo timestamp);
CREATE TABLE dim_spectre_detail (id_dim_spectre int NOT NULL REFERENCES dim_spectre ON DELETE CASCADE, id_isotope int NOT NULL, activite numeric,
    PRIMARY KEY (id_dim_spectre, id_isotope));
CREATE TABLE dim_compo_chimique (id serial PRIMARY KEY, description text NOT NULL, id_site int);
CREATE TABLE dim_compo_chimique_detail (id_dim_compo_chimique int NOT NULL REFERENCES dim_compo_chimique ON DELETE CASCADE, element text NOT NULL,
    mg_par_kg double precision, PRIMARY KEY (id_dim_compo_chimique, element));

-- Inventaires physiques (fichiers DIM) : colonnes du fichier, valeurs autorisées, associations, équipements
CREATE TABLE colonne_dim (id serial PRIMARY KEY, description text NOT NULL, champs_dim text NOT NULL, format_donnees int NOT NULL DEFAULT 0,
    nc_possible boolean NOT NULL DEFAULT false, check_in_bdd boolean NOT NULL DEFAULT false, table_dediee boolean NOT NULL DEFAULT false,
    critical boolean NOT NULL DEFAULT false);
CREATE TABLE data_colonne_dim (id_column int NOT NULL, id int NOT NULL, valeur text, PRIMARY KEY (id_column, id));
CREATE TABLE assoc_site_dim (id serial PRIMARY KEY, code_dim text NOT NULL, id_site int NOT NULL);
CREATE TABLE assoc_local_dim (id serial PRIMARY KEY, code_dim text NOT NULL, id_local int NOT NULL);
CREATE TABLE assoc_exutoire (id serial PRIMARY KEY, code_exutoire text NOT NULL, id_exutoire int NOT NULL);
CREATE TABLE assoc_donnees_wasteapp (id serial PRIMARY KEY, id_exutoire int, libelle text, code text, id_nature int, id_sous_nature int);
-- Les colonnes DIM de l'équipement sont ajoutées d'après colonne_dim (02_data.sql)
CREATE TABLE equipement (id serial PRIMARY KEY, cyretor_id_site int, cyretor_tranche text, cyretor_id_local int, cyretor_id_affaire int,
    cyretor_id_phase int, cyretor_id_nature int, cyretor_id_sous_nature int, cyretor_id_macro_nature int, cyretor_id_spectre int,
    cyretor_id_compo_chimique int, cyretor_iras numeric, cyretor_id_precat int, cyretor_infos_precat text, cyretor_id_exutoire int,
    cyretor_id_conteneur int, cyretor_infos_conteneur text);

-- Inventaires déchets
CREATE TABLE colonne_inventaire_dechets (id serial PRIMARY KEY, nom text NOT NULL, col_inventory text NOT NULL UNIQUE, format_donnees int NOT NULL DEFAULT 0,
    table_dediee boolean NOT NULL DEFAULT false, champ_libre boolean NOT NULL DEFAULT false, calculee boolean NOT NULL DEFAULT false);
CREATE TABLE data_colonne_inventaire_dechets (id_column int NOT NULL, id int NOT NULL, valeur text, PRIMARY KEY (id_column, id));
CREATE TABLE inventaire_dechets (id serial PRIMARY KEY, id_site int NOT NULL, description text NOT NULL, annee int NOT NULL, id_statut int NOT NULL DEFAULT 0,
    commentaires text);
-- Les colonnes de données de la ligne sont ajoutées d'après colonne_inventaire_dechets (02_data.sql)
CREATE TABLE ligne_inventaire_dechets (id serial PRIMARY KEY, id_inventaire_dechets int NOT NULL REFERENCES inventaire_dechets ON DELETE CASCADE);
CREATE TABLE wasteapp_tracking (id serial PRIMARY KEY, id_inventaire_dechets int NOT NULL REFERENCES inventaire_dechets ON DELETE CASCADE, id_ligne int NOT NULL,
    code_barre text, code_statut text, masse_dechet numeric);
CREATE TABLE interface_wasteapp (id serial PRIMARY KEY, date_reception timestamp NOT NULL DEFAULT now(), data text);

-- Logigrammes de colisage
CREATE TABLE logigramme_dechet (id serial PRIMARY KEY, description text NOT NULL, id_exutoire int, actif boolean NOT NULL DEFAULT false, commentaires text);
CREATE TABLE logigramme_dechet_item (id serial PRIMARY KEY, id_logigramme int NOT NULL REFERENCES logigramme_dechet ON DELETE CASCADE, type int NOT NULL,
    description text, commentaires text, condition text, display_condition text, id_condition_predefinie int NOT NULL DEFAULT -1,
    chemin_par_defaut int NOT NULL DEFAULT 0, id_conteneur int NOT NULL DEFAULT -1, continuer_cas_particulier boolean NOT NULL DEFAULT false,
    id_prochain_logigramme int NOT NULL DEFAULT -1, position_x int NOT NULL DEFAULT 0, position_y int NOT NULL DEFAULT 0);
CREATE TABLE logigramme_dechet_connection (id serial PRIMARY KEY, id_logigramme int NOT NULL REFERENCES logigramme_dechet ON DELETE CASCADE,
    id_item_source int NOT NULL, id_item_destination int NOT NULL, chemin int NOT NULL DEFAULT 0);

-- Chroniques (études) et historisation des références
CREATE TABLE chronique (id serial PRIMARY KEY, id_site int NOT NULL, nom text NOT NULL, type_etude int NOT NULL, id_methode_calcul_colis int NOT NULL,
    commentaires text, data_donnees bytea, data_evac bytea, annee int NOT NULL, id_statut int NOT NULL DEFAULT 1);
CREATE TABLE etat_historisation (id int PRIMARY KEY, description text NOT NULL);
CREATE TABLE historisation_reference (id serial PRIMARY KEY, type_reference int NOT NULL, id_reference int NOT NULL, data bytea,
    date_historisation timestamp NOT NULL DEFAULT now(), id_etat_historisation int NOT NULL DEFAULT 1);
