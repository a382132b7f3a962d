using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Combo box whose drop-down is a checked list: several items can be checked, and the box
    /// shows the checked items joined by ValueSeparator. Items and the check methods are those of
    /// the list. DropDownClosed is raised when the checked list closes; UpListPosition opens the
    /// list above the box.
    /// </summary>
    public class DimodeCheckedComboBox : ComboBox
    {
        readonly CheckedListBox _list = new CheckedListBox();
        readonly ToolStripDropDown _popup = new ToolStripDropDown();
        string _valueSeparator = ", ";
        bool _upListPosition = false;
        bool _popupOpen = false;

        public DimodeCheckedComboBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
            DropDownHeight = 1;
            IntegralHeight = false;

            _list.BorderStyle = BorderStyle.None;
            _list.IntegralHeight = false;
            _list.ItemCheck += List_ItemCheck;

            var host = new ToolStripControlHost(_list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            _popup.Padding = Padding.Empty;
            _popup.Items.Add(host);
            _popup.Closed += Popup_Closed;
        }

        /// <summary>The items of the checked list (not of the combo).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new CheckedListBox.ObjectCollection Items
        {
            get { return _list.Items; }
        }

        [DefaultValue(false)]
        public bool CheckOnClick
        {
            get { return _list.CheckOnClick; }
            set { _list.CheckOnClick = value; }
        }

        /// <summary>Text put between the checked items in the box.</summary>
        [DefaultValue(", ")]
        public string ValueSeparator
        {
            get { return _valueSeparator; }
            set { _valueSeparator = value ?? string.Empty; ShowChecked(-1, CheckState.Unchecked); }
        }

        /// <summary>True opens the checked list above the box instead of below.</summary>
        [DefaultValue(false)]
        public bool UpListPosition
        {
            get { return _upListPosition; }
            set { _upListPosition = value; }
        }

        [Browsable(false)]
        public CheckedListBox.CheckedIndexCollection CheckedIndices { get { return _list.CheckedIndices; } }

        [Browsable(false)]
        public CheckedListBox.CheckedItemCollection CheckedItems { get { return _list.CheckedItems; } }

        public bool GetItemChecked(int index) { return _list.GetItemChecked(index); }

        public CheckState GetItemCheckState(int index) { return _list.GetItemCheckState(index); }

        public void SetItemChecked(int index, bool isChecked) { _list.SetItemChecked(index, isChecked); }

        public void SetItemCheckState(int index, CheckState state) { _list.SetItemCheckState(index, state); }

        void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the list changes, so the new state of e.Index is passed on.
            ShowChecked(e.Index, e.NewValue);
        }

        /// <summary>Puts the checked items' texts, joined by ValueSeparator, in the box.</summary>
        void ShowChecked(int changingIndex, CheckState changingState)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < _list.Items.Count; i++)
            {
                bool isChecked = i == changingIndex ? changingState != CheckState.Unchecked : _list.GetItemChecked(i);
                if (!isChecked) continue;
                if (sb.Length > 0) sb.Append(_valueSeparator);
                sb.Append(_list.GetItemText(_list.Items[i]));
            }
            base.Text = sb.ToString();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (_popupOpen) return;

            int rowHeight = Math.Max(_list.ItemHeight, Font.Height) + 2;
            int rows = Math.Max(1, Math.Min(_list.Items.Count, MaxDropDownItems));
            _list.Size = new Size(Math.Max(Width, 60), rows * rowHeight + 4);
            _popup.Items[0].Size = _list.Size;
            // Mono centres the resized list in the host's former (larger) bounds and, the host being
            // hidden, does not place it again; the list would open off the popup, out of sight and reach.
            _list.Location = Point.Empty;

            _popupOpen = true;
            if (_upListPosition)
                _popup.Show(this, new Point(0, -_list.Height - 2));
            else
                _popup.Show(this, new Point(0, Height));
            _list.Focus();
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            // The combo's own (1-pixel) list closes as soon as the checked list opens; only the
            // checked list's closing is passed on.
            if (_popupOpen) return;
            base.OnDropDownClosed(e);
        }

        void Popup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _popupOpen = false;
            base.OnDropDownClosed(EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The text is made from the checked items; typing does not change it.
            e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            e.ItemHeight = Font.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup.Dispose();
            base.Dispose(disposing);
        }
    }
}
