using System;
using System.Text;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace ModuleDechets
{
    /// <summary>
    /// A package record received as JSON, with nested status, shipping, radiological and packaging
    /// data.
    /// </summary>
    public class clsInterfaceWasteAppColis
    {
        public string CodeBarre { get; set; }
        /// <summary>
        /// Mass may arrive as a number, a numeric string, null or "None"; the converter maps all of
        /// these to double?.
        /// </summary>
        [JsonConverter(typeof(MasseDechetConverter))]
        public double? MasseDechet { get; set; }  // Handles both number and "None" string
        public Statut Statut { get; set; }
        public string NomFiliere { get; set; }
        public string NumeroAffaire { get; set; }
        public Expedition Expedition { get; set; }
        public CaractRadio CaractRadio { get; set; }
        public SiteProducteur SiteProducteur { get; set; }
        public TypeReceptacle TypeReceptacle { get; set; }
        public NaturePhysique NaturePhysiquePreponderante { get; set; }
        public NaturePhysique NaturePhysiqueSecondaire { get; set; }
    }

    public class Expedition
    {
        public DateTime DateDepartReelle { get; set; }
    }

    public class CaractRadio
    {
        public string ClasseActivite { get; set; }
    }

    public class SiteProducteur
    {
        public string Libelle { get; set; }
    }

    public class TypeReceptacle
    {
        public string Code { get; set; }
        public string Libelle { get; set; }
    }

    public class NaturePhysique
    {
        public string Code { get; set; }
        public string Libelle { get; set; }
    }

    public class Statut
    {
        public string Code { get; set; }
        public string Libelle { get; set; }
    }

    // Custom converter to handle mass_dechet
    public class MasseDechetConverter : JsonConverter<double?>
    {
        /// <summary>
        /// Returns null for JSON null or "None" in any letter case. A numeric string is parsed with
        /// the invariant culture. Any other token, or a string that does not parse, throws
        /// JsonException.
        /// </summary>
        public override double? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
            {
                return null;
            }

            if (reader.TokenType == JsonTokenType.Number)
            {

                double c = reader.GetDouble();
                return c;
            }

            if (reader.TokenType == JsonTokenType.String)
            {
                // Only string tokens reach this point, so GetString never sees a number here.
                string? value = reader.GetString();
                if (string.Equals(value, "None", StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
                // TryParse uses the invariant culture, so a dot decimal separator is read the same
                // whatever the current culture is.
                if (double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double numericValue))
                {
                    return numericValue;
                }
            }

            throw new JsonException($"Type JSON invalide pour 'MasseDechet' : {reader.TokenType}");
        }

        /// <summary>
        /// Writes null back as "None", so a value read and then written keeps the same form.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, double? value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteStringValue("None");
                return;
            }

            writer.WriteNumberValue(value.Value);
        }
    }
}
