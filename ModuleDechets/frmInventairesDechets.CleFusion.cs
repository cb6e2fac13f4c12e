/*
 * Builds a composite key from attribute name/value pairs so that two keys holding matching
 * attributes compare equal and hash alike. Equality and hashing both treat null, DBNull and blank
 * strings as one empty value and ignore insertion order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ModuleDechets
{
    public partial class frmInventairesDechets : Form
    {
        public class CleFusion : IEquatable<CleFusion>
        {
            private readonly Dictionary<string, object> vc_dicValeurAttributs = new();
            public void Add(string va_I_Attribut, object va_I_Value)
            {
                // Only the first value added for an attribute is kept, and later calls with the
                // same name are ignored.
                if (!vc_dicValeurAttributs.ContainsKey(va_I_Attribut))
                {
                    vc_dicValeurAttributs.Add(va_I_Attribut, va_I_Value);
                }
            }

            public bool Equals(CleFusion other)
            {
                if (other == null) return false;
                // Equal counts plus every key being found in other means both hold the same key
                // set.
                if (vc_dicValeurAttributs.Count != other.vc_dicValeurAttributs.Count) return false;

                return vc_dicValeurAttributs.All(pair =>
                    other.vc_dicValeurAttributs.TryGetValue(pair.Key, out object otherValue) &&
                    AreAttributsEqual(pair.Value, otherValue));
            }

            private bool AreAttributsEqual(object a, object b)
            {
                string Normalize(object x) => x is string s ? s.Trim() : x is null or DBNull ? null : x.ToString();

                if (Equals(a, b))
                    return true;

                // Null, DBNull and whitespace-only strings count as equal, so null against "  "
                // gives true.
                if (string.IsNullOrEmpty(Normalize(a)) && string.IsNullOrEmpty(Normalize(b)))
                    return true;


                return false;
            }

            public override bool Equals(object obj) => Equals(obj as CleFusion);

            public override int GetHashCode()
            {
                int hash = 17;
                // Sorting by key makes the hash independent of the order in which Add was called.
                foreach (var pair in vc_dicValeurAttributs.OrderBy(k => k.Key))
                {
                    int keyHash = pair.Key.GetHashCode();
                    // Maps the same empty-like values to string.Empty so they hash alike, matching
                    // AreAttributsEqual.
                    object val = pair.Value is null or DBNull || (pair.Value is string s && string.IsNullOrEmpty(s.Trim())) ? string.Empty : pair.Value;
                    int valueHash = val?.GetHashCode() ?? 0;
                    hash = HashCode.Combine(hash, keyHash, valueHash);
                }
                return hash;
            }


        }






    }
}
