using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// List box whose items are mostly DictionaryEntryPair (code, shown name), read back like
    /// DimodeComboBox.
    /// </summary>
    public class DimodeListBox : ListBox
    {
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
