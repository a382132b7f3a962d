using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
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
            public ColumnCollection(DataGridView owner) : base(owner)
            {
                // Mono only (see MovingList): the list its sort of the display order reads
                FieldInfo list = typeof(BaseCollection).GetField("list", BindingFlags.Instance | BindingFlags.NonPublic);
                if (list != null && MovingList.Sorted != null) list.SetValue(this, new MovingList(this));
            }

            protected override void OnCollectionChanged(CollectionChangeEventArgs e)
            {
                base.OnCollectionChanged(e);
                ((DimodeDataGridView)DataGridView).ScrollBackIfColumnGone();
            }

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

        /// <summary>
        /// Setting a column's DisplayIndex moves the column to that place and shifts the columns between, as on
        /// Windows. Mono gives the column the number and sorts all columns by their numbers, so the column and
        /// the one already at that place come out in either order (the week columns of 개인별출석현황 read
        /// ...47, 35, 48, 50, 49). Mono's sort takes the columns from this list: before handing them over, the
        /// columns between get their shifted numbers, and no two columns share one.
        /// </summary>
        class MovingList : ArrayList
        {
            internal static readonly FieldInfo Sorted = typeof(DataGridViewColumnCollection).GetField("display_index_sorted", BindingFlags.Instance | BindingFlags.NonPublic);
            static readonly PropertyInfo Place = typeof(DataGridViewColumn).GetProperty("DisplayIndexInternal", BindingFlags.Instance | BindingFlags.NonPublic);
            readonly DataGridViewColumnCollection owner;

            public MovingList(DataGridViewColumnCollection owner) { this.owner = owner; }

            public override Array ToArray(Type type)
            {
                // the display order before the change; one column (from) now carries the place it moves to
                List<DataGridViewColumn> before = (List<DataGridViewColumn>)Sorted.GetValue(owner);
                int from = -1;
                if (before != null && before.Count == Count)
                    for (int i = 0; i < before.Count; i++)
                        if (before[i].DisplayIndex != i) from = from == -1 ? i : -2;
                if (from >= 0)
                {
                    int to = before[from].DisplayIndex;
                    for (int i = 0; i < before.Count; i++)
                        if (i != from) Place.SetValue(before[i], i < from && i >= to ? i + 1 : i > from && i <= to ? i - 1 : i, null);
                }
                return base.ToArray(type);
            }
        }

        static readonly FieldInfo FirstScrolledColumn = typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Mono keeps the place of the first column scrolled into view when columns are removed, and
        /// then paints columns that are gone (통계 closed the main window when it cleared a scrolled grid's
        /// columns); with the column scrolled to gone, the grid scrolls back to its start, as on Windows.</summary>
        void ScrollBackIfColumnGone()
        {
            if (FirstScrolledColumn == null || (int)FirstScrolledColumn.GetValue(this) < Columns.Count) return;
            FirstScrolledColumn.SetValue(this, 0);
            HorizontalScrollBar.Value = 0;
            HorizontalScrollingOffset = 0;
        }

        protected override DataGridViewRowCollection CreateRowsInstance() { return new RowCollection(this); }

        /// <summary>Rows.Add(values) fills the row before adding it, as Windows does, one value a column (values
        /// past the last column are left out). Mono adds an empty row and fills it afterwards, so a handler of
        /// the events the adding raises (CurrentCellChanged when the first row becomes the current one) read
        /// empty cells (공동체관리명칭설정 opened with a NullReferenceException); and it throws at a value past
        /// the last column.</summary>
        public class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(DataGridView owner) : base(owner) { }

            public override int Add(params object[] values)
            {
                DataGridViewRow row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.CreateCells(DataGridView);
                for (int i = 0; i < row.Cells.Count && i < values.Length; i++) row.Cells[i].Value = values[i];
                return Add(row);
            }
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

        /// <summary>A member without a photo (DBNull) shows the column's NullValue, as on Windows. A text cell
        /// whose vertical padding leaves less room than a line of its font (row 23 high, padding 4 and 4, in
        /// the card's history grids) is drawn without that padding: Mono's text cell then draws no text at
        /// all, Windows draws the line in the middle of the cell.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = e.CellStyle.NullValue as System.Drawing.Image; e.FormattingApplied = true; }
            base.OnCellFormatting(e);
            Padding pad = e.CellStyle.Padding;
            // Mono's text cell leaves the row height less the borders and 3 pixels, less the padding
            if (pad.Vertical > 0 && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewTextBoxColumn
                && Rows.SharedRow(e.RowIndex).Height - 4 - pad.Vertical < e.CellStyle.Font.Height)
                e.CellStyle = new DataGridViewCellStyle(e.CellStyle) { Padding = new Padding(pad.Left, 0, pad.Right, 0) };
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

        /// <summary>Index of the row holding the largest value (compared as decimal) in the named
        /// column, the first such row on ties; 0 when the grid has fewer than two rows.</summary>
        public int RowIndexOfMax(string columnName)
        {
            int index = 0;
            for (int i = 1; i < Rows.Count; i++)
                if (Convert.ToDecimal(Rows[i].Cells[columnName].Value) > Convert.ToDecimal(Rows[index].Cells[columnName].Value)) index = i;
            return index;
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
