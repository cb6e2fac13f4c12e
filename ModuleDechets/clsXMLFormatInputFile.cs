using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ModuleDechets
{
    /// <summary>
    /// Classe représentant un fichier XML pour la création des Imports
    /// </summary>
    [Serializable]
    public class clsXMLFormatInputFile
    {
        /// <summary>
        /// Liste des colonnes présentes dans le fichier
        /// </summary>
        public List<clsXMLColonnes> lstColonnes { get; set; }
    }

    /// <summary>
    /// One import column: the header attribute, the column id in the agency data, the output format
    /// and the validation flags.
    /// </summary>
    [Serializable]
    public class clsXMLColonnes
    {
        /// <summary>
        /// Liste des attributs présent dans la première ligne
        /// </summary>
        [XmlElement("Attribut")]
        public string Attribut { get; set; }
        
        /// <summary>
        /// Id de la colonne dans les données Andra
        /// </summary>
        [XmlElement("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Format de la colonne du fichier resultat
        /// </summary>
        [XmlElement("Format")]
        public int Format { get; set; }

        /// <summary>
        /// indique si cette valeur peut être une valeur NC
        /// </summary>
        [XmlElement("NCPossible")]
        public bool NCPossible { get; set; }

        /// <summary>
        /// Si colonne contient de enums (0=Non 1=Oui 2= NC)
        /// Ici c'est le check sur l'enum
        /// </summary>
        [XmlElement("CheckInBDD")]
        public bool CheckInBDD { get; set; }

        /// <summary>
        /// Liste des valeurs possibles dans la colonne (dans le cas d'un check in bdd)
        /// </summary>
        public List<string> lstValeursPossibles { get; set; } // Pour stocker les valeurs possibles pour la colonne lorsque CheckInBDD == oui
    }
}
