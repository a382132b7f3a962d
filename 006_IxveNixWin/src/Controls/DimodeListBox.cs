using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// List box whose items are mostly DictionaryEntryPair (code, shown name), read back like
    /// DimodeComboBox.
    /// </summary>
    public class DimodeListBox : ListBox
    {
        /// <summary>Selects as DimodeComboBox.SelectedItem does: the equal item, else the first of the value's text.</summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                int index = DimodeComboBox.IndexOfItem(this, Items, value);
                if (value == null) base.SelectedItem = null;
                else if (index >= 0) SelectedIndex = index;
            }
        }

        public string SelectedItemKey
        {
            get { return DimodeComboBox.ItemKey(this, SelectedItem); }
        }

        public string SelectedItemValue
        {
            get { return DimodeComboBox.ItemValue(this, SelectedItem); }
        }
    }
}
