// Stand-in for DevExpress built on Windows Forms: an SVG picture whose elements' style properties can be changed in a copy.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        private readonly XDocument _document;

        public SvgImage(Stream stream)
        {
            _document = XDocument.Load(stream);
        }

        private SvgImage(XDocument document)
        {
            _document = document;
        }

        /// <summary>
        /// A copy in which, for each element, the callback may change its properties ("Fill" for the
        /// attribute fill...); the properties it sets become the element's attributes.
        /// </summary>
        public SvgImage Clone(Action<XElement, Hashtable> changeProperties)
        {
            var copy = new XDocument(_document);
            foreach (var element in copy.Descendants().ToList())
            {
                var properties = new Hashtable();
                foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
                    properties[char.ToUpperInvariant(attribute.Name.LocalName[0]) + attribute.Name.LocalName.Substring(1)] = attribute.Value;
                changeProperties(element, properties);
                foreach (DictionaryEntry property in properties)
                {
                    string name = (string)property.Key;
                    element.SetAttributeValue(char.ToLowerInvariant(name[0]) + name.Substring(1), property.Value);
                }
            }
            return new SvgImage(copy);
        }
    }
}
