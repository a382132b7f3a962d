using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Grid of the project's screens, with helpers that set up the columns of a bound table in
    /// one call each, and an optional right-click menu that saves the grid for Excel.
    /// </summary>
    public class DimodeDataGridView : DataGridView
    {
        bool _contextUseExcel = false;
        ContextMenuStrip _excelMenu;

        /// <summary>
        /// When true, a right-click menu offers to save the visible columns and rows as a CSV file
        /// that Excel opens.
        /// </summary>
        [Category("IxveNix"), DefaultValue(false)]
        public bool ContextUse_Excel
        {
            get { return _contextUseExcel; }
            set
            {
                _contextUseExcel = value;
                if (value)
                {
                    if (_excelMenu == null)
                    {
                        _excelMenu = new ContextMenuStrip();
                        _excelMenu.Items.Add("엑셀로 저장", null, delegate { SaveForExcel(); });
                    }
                    ContextMenuStrip = _excelMenu;
                }
                else if (ContextMenuStrip == _excelMenu)
                {
                    ContextMenuStrip = null;
                }
            }
        }

        /// <summary>The columns; Columns[name] finds a column whatever the case of its letters, as the
        /// framework's does on Windows (Mono's is case-sensitive).</summary>
        public new ColumnCollection Columns { get { return (ColumnCollection)base.Columns; } }

        protected override DataGridViewColumnCollection CreateColumnsInstance() { return new ColumnCollection(this); }

        public class ColumnCollection : DataGridViewColumnCollection
        {
            public ColumnCollection(DataGridView owner) : base(owner) { }

            public new DataGridViewColumn this[string name]
            {
                get
                {
                    foreach (DataGridViewColumn c in this)
                        if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                    return null;
                }
            }

            public new DataGridViewColumn this[int index] { get { return base[index]; } }
        }

        DataGridViewColumn Column(string name)
        {
            return Columns[name];
        }

        /// <summary>A photo (byte[]) field of the bound table gets an image column, as the framework makes
        /// one on Windows (Mono's grid makes no column for it).</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            System.Data.DataTable t = DataSource as System.Data.DataTable ?? (DataSource as System.Data.DataView)?.Table;
            if (t == null || !AutoGenerateColumns) return;
            foreach (System.Data.DataColumn c in t.Columns)
                if (c.DataType == typeof(byte[]) && Columns[c.ColumnName] == null)
                    Columns.Insert(Math.Min(c.Ordinal, Columns.Count), new DataGridViewImageColumn { Name = c.ColumnName, DataPropertyName = c.ColumnName, HeaderText = c.ColumnName });
        }

        /// <summary>A member without a photo (DBNull) shows the column's NullValue, as on Windows.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = e.CellStyle.NullValue as System.Drawing.Image; e.FormattingApplied = true; }
            base.OnCellFormatting(e);
        }

        /// <summary>Every column stops sorting on header clicks.</summary>
        public void SortDisable()
        {
            foreach (DataGridViewColumn c in Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>Hides every column (the caller then shows the ones it wants).</summary>
        public void ColumnsInvisibleAll()
        {
            foreach (DataGridViewColumn c in Columns) c.Visible = false;
        }

        /// <summary>Hides the named columns.</summary>
        public void ColumnsInvisible(params string[] names)
        {
            ColumnsInvisible((IList)names);
        }

        public void ColumnsInvisible(IList names)
        {
            foreach (object name in names)
                if (name != null && Column(name.ToString()) != null) Column(name.ToString()).Visible = false;
        }

        /// <summary>Sets the header texts of the columns in their order, the first text to the first column.</summary>
        public void ColumnsLabelText(params string[] texts)
        {
            ColumnsLabelText((IList)texts);
        }

        public void ColumnsLabelText(IList texts)
        {
            for (int i = 0; i < texts.Count && i < Columns.Count; i++) Columns[i].HeaderText = Convert.ToString(texts[i]);
        }

        /// <summary>Sets the widths of the columns in their order.</summary>
        public void ColumnsSize(params int[] widths)
        {
            ColumnsSize((IList)widths);
        }

        public void ColumnsSize(IList widths)
        {
            for (int i = 0; i < widths.Count && i < Columns.Count; i++) Columns[i].Width = Math.Max(Convert.ToInt32(widths[i]), Columns[i].MinimumWidth);
        }

        /// <summary>Aligns the cells of the named columns.</summary>
        public void ColumnsAlignment(DataGridViewContentAlignment alignment, params string[] names)
        {
            foreach (string name in names)
                if (Column(name) != null) Column(name).DefaultCellStyle.Alignment = alignment;
        }

        public void ColumnsAlignment(DataGridViewContentAlignment alignment, ICollection names)
        {
            if (names == null) return;
            foreach (object name in names)
                if (name != null && Column(name.ToString()) != null) Column(name.ToString()).DefaultCellStyle.Alignment = alignment;
        }

        /// <summary>Sets ReadOnly on every column.</summary>
        public void ColumnsReadOnly(bool readOnly)
        {
            foreach (DataGridViewColumn c in Columns) c.ReadOnly = readOnly;
        }

        /// <summary>Sets a column's header text, width and display position; shown unless visible is false.</summary>
        public void SetColumnStyle(string name, string headerText, int width, int displayIndex, bool visible = true)
        {
            DataGridViewColumn c = Column(name);
            if (c == null) return;
            c.HeaderText = headerText;
            c.Width = width;
            c.DisplayIndex = Math.Min(displayIndex, Columns.Count - 1);
            c.Visible = visible;
        }

        /// <summary>True when a row holds value (compared as trimmed text) in the named column.</summary>
        public bool ColumnContains(string columnName, string value)
        {
            return ColumnContainsIndex(columnName, value) >= 0;
        }

        /// <summary>As above, not counting the rows whose value is exceptValue (the row being edited).</summary>
        public bool ColumnContains(string columnName, string value, string exceptValue)
        {
            return ColumnContainsIndex(columnName, value, exceptValue) >= 0;
        }

        /// <summary>Index of the first row holding value in the named column (rows holding exceptValue
        /// aside), or -1.</summary>
        public int ColumnContainsIndex(string columnName, string value, string exceptValue = null)
        {
            string wanted = (value ?? string.Empty).Trim();
            string except = exceptValue == null ? null : exceptValue.Trim();
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow) continue;
                object v = row.Cells[Column(columnName).Index].Value;
                if (v == null || v == DBNull.Value) continue;
                string text = v.ToString().Trim();
                if (text.Equals(except)) continue;
                if (text.Equals(wanted)) return row.Index;
            }
            return -1;
        }

        /// <summary>
        /// Sets the check box of every row in the "Selected" column (or, without one, the first
        /// check-box column) to value.
        /// </summary>
        public void SetCheckBoxColumn(bool value)
        {
            DataGridViewColumn column = Columns.Contains("Selected") ? Columns["Selected"] : null;
            if (column == null)
                foreach (DataGridViewColumn c in Columns)
                    if (c is DataGridViewCheckBoxColumn) { column = c; break; }
            if (column == null) return;

            EndEdit();
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow) row.Cells[column.Index].Value = value;
            RefreshEdit();
        }

        void SaveForExcel()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV (*.csv)|*.csv";
                dialog.FileName = (string.IsNullOrEmpty(Name) ? "grid" : Name) + ".csv";
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                File.WriteAllText(dialog.FileName, ToCsv(), new UTF8Encoding(true));
            }
        }

        /// <summary>The visible columns (in display order) and rows as CSV text.</summary>
        internal string ToCsv()
        {
            var columns = new System.Collections.Generic.List<DataGridViewColumn>();
            for (DataGridViewColumn c = Columns.GetFirstColumn(DataGridViewElementStates.Visible); c != null;
                 c = Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None))
                columns.Add(c);

            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", columns.ConvertAll(c => Quote(c.HeaderText)).ToArray()));
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow || !row.Visible) continue;
                sb.AppendLine(string.Join(",", columns.ConvertAll(c => Quote(Convert.ToString(row.Cells[c.Index].FormattedValue))).ToArray()));
            }
            return sb.ToString();
        }

        static string Quote(string s)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }
}
