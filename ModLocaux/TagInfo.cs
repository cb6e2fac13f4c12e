/*
 * Pairs an item type with any associated object, both given to the constructor.
 */
namespace ModLocaux
{
    public class TagInfo
    {
        public ItemType Type;
        public object Object { get; set; }
        public TagInfo(ItemType type, object associatedObject)
        {
            Type = type;
            Object = associatedObject;
        }
    }
}
