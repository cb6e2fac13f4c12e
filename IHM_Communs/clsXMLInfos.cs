using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IHM_Communs
{
    /// <summary>
    /// Représente la racine du fichier XML. Analogue à BravanixTraduction dans Galvatia.Dictionnaire
    /// </summary>
    public class clsXMLInfos
    {
        /// <summary>
        /// The list is created once in the constructor. The setter is private, so callers can add
        /// items but cannot replace the list.
        /// </summary>
        public List<InfoMessage> Messages { get; }

        public clsXMLInfos()
        {
            Messages = new List<InfoMessage>();
        }

        public void addData(InfoMessage va_I_NouvelleData)
        {
            Messages.Add(va_I_NouvelleData);
        }
    }

    /// <summary>
    /// XmlSerializer needs the public parameterless constructor below. Fields are stored under the
    /// element names CodeEcran and Infos.
    /// </summary>
    [Serializable]
    public class InfoMessage
    {
        /// <summary>
        /// Code du tooltip, ici Id_Ecran de l'écran Galvatia
        /// </summary>
        [XmlElement(ElementName = "CodeEcran")]
        public string CodeEcran { get; set; }

        /// <summary>
        /// Informations/Messages à afficher dans le tooltip
        /// </summary>
        [XmlElement(ElementName = "Infos")]
        public string Infos { get; set; }

        /// <summary>
        /// Constructeur par défaut, nécéssaire pour que la désérialisation fonctionne
        /// </summary>
        public InfoMessage()
        {
            // Starting with empty strings means an element missing from the XML stays empty
            // instead of null.
            CodeEcran = string.Empty;
            Infos = string.Empty;
        }

        /// <summary>
        /// Constructeur 2 paramètres
        /// </summary>
        /// <param name="va_I_CodeEcran"></param>
        /// <param name="va_I_Infos"></param>
        public InfoMessage(string va_I_CodeEcran, string va_I_Infos)
        {
            CodeEcran = va_I_CodeEcran;
            Infos = va_I_Infos;
        }
    }
}
