using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ModuleDechets
{
    /// <summary>
    /// Élément d'un logigramme de colisage (une ligne de logigramme_dechet_item) : point d'entrée, condition sur les
    /// données d'un équipement, conteneur, cas particulier ou lien vers un autre logigramme.
    /// </summary>
    public class LogigrammeItem
    {
        /// <summary>Type d'élément (colonne type).</summary>
        public enum TypeItem
        {
            RACINE = 0,
            CONDITION = 1,
            F_CONTENEUR = 2,
            F_CAS_PARTICULIER = 3,
            F_LIEN_LOGIGRAMME = 4
        }

        /// <summary>Conditions prédéfinies, calculées sur le spectre de l'équipement (colonne id_condition_predefinie, -1 sans).</summary>
        public enum ConditionPredefinie
        {
            Activite_massique_superieure_LMA = 0,
            Activite_massique_inferieure_seuil_enrobage = 1,
            Emetteur_beta_gamma_superieur_LMA = 2,
            C14_ou_Cs137_superieur_LMA = 3
        }

        public int Id { get; set; } = -1;
        public int IdLogigramme { get; set; } = -1;
        public TypeItem Type { get; set; }
        public string Description { get; set; } = string.Empty;
        public string Commentaires { get; set; } = string.Empty;
        public string Condition { get; set; } = string.Empty;
        public string DisplayCondition { get; set; } = string.Empty;
        public int IdConditionPredefinie { get; set; } = -1;
        /// <summary>Chemin pris quand la condition ne peut pas être évaluée : 0 "OUI", 1 "NON".</summary>
        public int CheminParDefaut { get; set; }
        public int IdConteneur { get; set; } = -1;
        public bool ContinuerCasParticulier { get; set; }
        public int IdProchainLogigramme { get; set; } = -1;
        public int PositionX { get; set; }
        public int PositionY { get; set; }

        /// <summary>Les conditions prédéfinies, proposées dans la liste de l'écran de l'élément.</summary>
        public List<ConditionPredefinie> ConditionPredefinieText => Enum.GetValues(typeof(ConditionPredefinie)).Cast<ConditionPredefinie>().ToList();

        public LogigrammeItem()
        {
        }

        public LogigrammeItem(DataRow va_I_Row)
        {
            Id = (int)va_I_Row["id"];
            IdLogigramme = (int)va_I_Row["id_logigramme"];
            Type = (TypeItem)(int)va_I_Row["type"];
            Description = va_I_Row["description"].ToString();
            Commentaires = va_I_Row["commentaires"].ToString();
            Condition = va_I_Row["condition"].ToString();
            DisplayCondition = va_I_Row["display_condition"].ToString();
            IdConditionPredefinie = (int)va_I_Row["id_condition_predefinie"];
            CheminParDefaut = (int)va_I_Row["chemin_par_defaut"];
            IdConteneur = (int)va_I_Row["id_conteneur"];
            ContinuerCasParticulier = (bool)va_I_Row["continuer_cas_particulier"];
            IdProchainLogigramme = (int)va_I_Row["id_prochain_logigramme"];
            PositionX = (int)va_I_Row["position_x"];
            PositionY = (int)va_I_Row["position_y"];
        }

        /// <summary>Recopie l'élément dans une ligne de la table des éléments.</summary>
        public void EcrireDans(DataRow va_I_Row)
        {
            va_I_Row["id"] = Id;
            va_I_Row["id_logigramme"] = IdLogigramme;
            va_I_Row["type"] = (int)Type;
            va_I_Row["description"] = Description;
            va_I_Row["commentaires"] = Commentaires;
            va_I_Row["condition"] = Condition;
            va_I_Row["display_condition"] = DisplayCondition;
            va_I_Row["id_condition_predefinie"] = IdConditionPredefinie;
            va_I_Row["chemin_par_defaut"] = CheminParDefaut;
            va_I_Row["id_conteneur"] = IdConteneur;
            va_I_Row["continuer_cas_particulier"] = ContinuerCasParticulier;
            va_I_Row["id_prochain_logigramme"] = IdProchainLogigramme;
            va_I_Row["position_x"] = PositionX;
            va_I_Row["position_y"] = PositionY;
        }
    }
}
