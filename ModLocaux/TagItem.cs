/*
 * Pairs a kind label with an object, set as the Tag of diagram items.
 */
namespace ModLocaux
{
    public class TagItem
    {
        public string type { get; set; }
        public object objet { get; set; }

        public TagItem(string va_I_Type, object va_I_Objet)
        {
            type = va_I_Type;
            objet = va_I_Objet;
        }
    }
}
