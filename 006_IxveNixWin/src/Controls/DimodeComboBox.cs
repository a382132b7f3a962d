using System;
using System.Collections;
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
        /// <summary>
        /// Selects the item equal to the value, else the first item of the value's text (a year list of
        /// numbers given a year as text). As on Windows, a value that matches no item leaves the selection
        /// as it is (Mono clears it).
        /// </summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                int index = IndexOfItem(this, Items, value);
                if (value == null) base.SelectedItem = null;
                else if (index >= 0) SelectedIndex = index;
            }
        }

        /// <summary>The index of the item equal to the value, else of the first item of its text; -1 if none. Shared with DimodeListBox.</summary>
        internal static int IndexOfItem(ListControl owner, IList items, object value)
        {
            if (value == null) return -1;
            int index = items.IndexOf(value);
            string text = Convert.ToString(value);
            for (int i = 0; index < 0 && i < items.Count; i++)
                if (owner.GetItemText(items[i]) == text) index = i;
            return index;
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
