/*
 * Keeps an enumeration's key/label entries, looks labels up by key and refuses duplicate keys in
 * the keyed Add. Remove skips protected entries, returning false.
 */
using System.Linq;
using Solrozo.NetKernel.BaseObject;
namespace Solrozo.BaseUI.DescriptionEditor
{
    public class EnumKeyValueList : BaseList<IEnumKeyValue>, IEnumKeyValueList
    {
        public EnumKeyValueList() : base() { }

        public bool TryGetValue(long key, out string value)
        {
            // Empty when the key is absent; the first entry with that key wins.
            value = "";
            IEnumKeyValue enumKeyValue = Values.Where(p => p.Key == key).FirstOrDefault();

            if (enumKeyValue == null)
                return false;

            value = enumKeyValue.Value;
            return true;
        }

        public IEnumKeyValue Add(long key, string value)
        {
            IEnumKeyValue enumKeyValue = Values.Where(p => p.Key == key).FirstOrDefault();

            // A duplicate key yields null and leaves the list unchanged.
            if (enumKeyValue != null)
                return null;

            enumKeyValue = new EnumKeyValue(key, value);
            Add(enumKeyValue);

            return enumKeyValue;
        }

        public override bool Remove(IEnumKeyValue item)
        {
            // A protected entry stays in the list and false is returned.
            if((item as EnumKeyValue).Protected == false)
                return base.Remove(item);

            return false;
        }

        public IEnumKeyValue Add()
        {
            // Adds key 0 without a duplicate check, and the entry starts protected, so its key
            // cannot be edited until Protected is cleared.
            IEnumKeyValue enumKeyValue = new EnumKeyValue(0, "");
            Add(enumKeyValue);

            return enumKeyValue;
        }
    }
}
