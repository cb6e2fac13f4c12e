/*
 * Immutable pair of a control-type value and a label, both set once by the constructor and then
 * only read.
 */
using Communs;

namespace IHM_Communs
{
    public class Cyretor_Tag
    {
        public Global.eTypeControle Obligatoire { get; }
        public string Label { get; }

        public Cyretor_Tag(Global.eTypeControle va_I_Obligatoire, string va_I_Label)
        {
            Obligatoire = va_I_Obligatoire;
            Label = va_I_Label;
        }
    }
}
