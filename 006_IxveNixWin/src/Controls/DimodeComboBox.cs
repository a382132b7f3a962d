using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Structs;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Combo box whose items are mostly DictionaryEntryPair (code, shown name).
    /// SelectedItemKey / SelectedItemValue give the code and the name of the chosen item.
    /// </summary>
    public class DimodeComboBox : ComboBox
    {
        /// <summary>As on Windows: a value that is not one of the items leaves the selection as it is (Mono clears it).</summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set { if (value == null || Items.IndexOf(value) >= 0) base.SelectedItem = value; }
        }

        /// <summary>Code of the chosen item; empty when nothing is chosen.</summary>
        public string SelectedItemKey
        {
            get { return ItemKey(this, SelectedItem); }
        }

        /// <summary>Shown name of the chosen item; empty when nothing is chosen.</summary>
        public string SelectedItemValue
        {
            get { return ItemValue(this, SelectedItem); }
        }

        /// <summary>
        /// The key of an item: a pair's Key, a bound row's ValueMember (or the item's text).
        /// Shared with DimodeListBox.
        /// </summary>
        internal static string ItemKey(ListControl owner, object item)
        {
            if (item == null) return string.Empty;
            DictionaryEntryPair pair = item as DictionaryEntryPair;
            if (pair != null) return pair.Key ?? string.Empty;
            if (item is DataRowView && !string.IsNullOrEmpty(owner.ValueMember))
                return owner.SelectedValue == null ? string.Empty : owner.SelectedValue.ToString();
            return owner.GetItemText(item);
        }

        internal static string ItemValue(ListControl owner, object item)
        {
            if (item == null) return string.Empty;
            DictionaryEntryPair pair = item as DictionaryEntryPair;
            if (pair != null) return pair.Value ?? string.Empty;
            return owner.GetItemText(item);
        }
    }
}
