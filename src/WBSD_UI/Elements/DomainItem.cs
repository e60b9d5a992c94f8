/*
 * Pairs an integer value with a display name. Element matches ItemValue against its current value
 * and passes ToString's name to the language table.
 */
namespace WBSD_UI.Elements
{
    public class DomainItem
    {
        private int    itemValue;
        private string itemName;

        ///////////////////////////////////////////////////////////////////////
        public DomainItem(int value, string name)
        {
            itemValue = value;
            itemName = name;
        }
        ///////////////////////////////////////////////////////////////////////
        public override string ToString()
        {
            // Returns the stored name untranslated, and callers translate it.
            return itemName;
        }
        ///////////////////////////////////////////////////////////////////////
        public int ItemValue
        {
            get { return itemValue; }
            set { itemValue = value; }
        }
    }
}
