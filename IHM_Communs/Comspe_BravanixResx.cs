/*
 * Holds localisation entries for one language in a shape XmlSerializer can read and write: a
 * language string plus a list of Data, each describing a control, property, control type, tab
 * index and a Text wrapper for its value. The parameterless constructors let XmlSerializer build
 * instances on read, and every constructor fills strings and lists so nothing starts null.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace IHM_Communs
{

    public class clsBravanixResx
    {
        public string Langue { get; set; }

        public List<Data> Infos { get; set; }

        public clsBravanixResx()
        {
            Langue = "";
            // Infos starts empty rather than null, so addData can append right after construction.
            Infos = new List<Data>();
        }

        public clsBravanixResx(string va_I_Langue)
        {
            Langue = va_I_Langue;
            Infos = new List<Data>();
        }

        /// <summary>
        /// On vient ajouter une Data a notre classe de resx
        /// </summary>
        /// <param name="va_I_NouvelleData">Nouvelle instance de Data a ajouter a la liste</param>
        public void addData(Data va_I_NouvelleData)
        {
            // There is no null or duplicate check, and entries keep the order they were added in.
            this.Infos.Add(va_I_NouvelleData);
        }
    }

    [System.Serializable]
    public class Data
    {
        [XmlElement("Ctrl")]
        public string Ctrl { get; set; }

        [XmlElement("Property")]
        public string Property { get; set; }

        [XmlElement("Text")]
        public Text Text { get; set; }

        [XmlElement("TypeCtrl")]
        public string TypeCtrl { get; set; }

        [XmlElement("TabIndex")]
        public string TabIndex { get; set; }

        public Data()
        {
            Ctrl = string.Empty;
            Property = string.Empty;
            // Text is never null after construction, so its nested value element is always
            // written.
            Text = new Text(string.Empty);
            TypeCtrl = string.Empty;
            TabIndex = string.Empty;
        }

        public Data(string va_I_Ctrl, string va_I_Property, string va_I_Value, string va_I_TypeControle, string va_I_TabIndex)
        {
            Ctrl = va_I_Ctrl;
            Property = va_I_Property;
            Text = new Text(va_I_Value);
            TypeCtrl = va_I_TypeControle;
            TabIndex = va_I_TabIndex;
        }

    }

    [System.Serializable]
    public class Text
    {
        /// <summary>
        /// Serialized as a child element, giving &lt;Text
        /// info="..."&gt;&lt;value&gt;...&lt;/value&gt;&lt;/Text&gt;.
        /// </summary>
        [XmlElement("value")]
        public string _value { get; set; }

        [XmlAttribute("info")]
        public string info = "CAN BE UPDATE";

        public Text()
        {
            _value = string.Empty;
        }

        public Text(string va_I_Valeur)
        {
            _value = va_I_Valeur;
        }

    }


}
