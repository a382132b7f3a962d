/*
 * A modal picker that lists top-level groups from MULTI_SEEK_DEF for one year and hands the
 * clicked row's values back in a Hashtable. FindData loads the grid through SearchData, then shows
 * the dialog and waits. While it is open, changing the year or the checkbox reloads the grid, and
 * the search box highlights a row by name. A cell click records the row and closes the form with
 * OK. selectedIndex is the state they share: each load resets it, a click sets it, and FindData
 * reads it once ShowDialog returns.
 */
#nullable disable
namespace DimodeChurch.Forms.공통
{
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class 출결그룹선택 : DimodeBaseSDI
    {
        /// <summary>
        /// Row index in the grid's current binding. Only DvHistoryEdu_CellClick sets it to a real
        /// row, and FindData uses it to read the cells.
        /// </summary>
        private int selectedIndex;
        private IContainer components = null;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryEdu;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;

        public 출결그룹선택()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the query before ShowDialog, so this first load happens before Load fills the year
        /// list and uses whatever text the year box holds then. If filling the list changes the
        /// selection, SelectedIndexChanged loads the grid again. The returned table is empty unless
        /// the dialog ends with OK.
        /// </summary>
        public Hashtable FindData(string peo_key)
        {
            DataSet dt = null;
            Hashtable ht = null;
            try
            {
                ht = new Hashtable();
                this.SearchData();
                DialogResult r = this.ShowDialog();
                if (r == DialogResult.OK)
                {
                    // A value of -1 means no row was clicked since the last load.
                    if (this.selectedIndex > -1)
                    {
                        // DEFID comes from column U, CODE1 from name, CODE2 from the nm1 alias and
                        // ATTESTANDARD from its own column. A database null in a cell becomes an
                        // empty string, since DBNull.ToString returns one.
                        ht.Add("DEFID",this.DvHistoryEdu.Rows[this.selectedIndex].Cells["U"].Value.ToString());
                        ht.Add("CODE1",this.DvHistoryEdu.Rows[this.selectedIndex].Cells["name"].Value.ToString());
                        ht.Add("CODE2",this.DvHistoryEdu.Rows[this.selectedIndex].Cells["nm1"].Value.ToString());
                        ht.Add("ATTESTANDARD",this.DvHistoryEdu.Rows[this.selectedIndex].Cells["ATTESTANDARD"].Value.ToString());
                    }
                    else
                    {
                        ht.Add("U", "");
                        ht.Add("CODE1", "");
                        ht.Add("CODE2", "");
                        ht.Add("ATTESTANDARD", "");
                    }
                }
                return ht;
            }
            finally
            {
                dt?.Dispose();
            }
        }

        private void SearchData()
        {
            try
            {
                // Each load rebinds the grid, so a row index kept from an earlier load no longer
                // points at the same group.
                this.selectedIndex = -1;
                string where = string.Empty;
                ArrayList parameters = new ArrayList();
                // Only top-level groups (depth 1) are listed.
                parameters.Add(new DictionaryEntry("DEPTH", "1"));
                //1depth만 검색
                parameters.Add(new DictionaryEntry("ATTYEAR", this.cboSearchYear.Text));
                // An entry with an empty key carries a literal SQL condition instead of a
                // column/value pair. A null flag counts as not in use.
                parameters.Add(new DictionaryEntry(string.Empty, "isnull(useattspecial, 0) = 1"));
                // When the box is checked, no close condition is added, so open and closed groups
                // both appear.
                if (this.chkEnd.Checked)
                {
                }
                else
                {
                    // A null close flag counts as open, so such groups show even when closed
                    // groups are excluded.
                    parameters.Add(new DictionaryEntry(string.Empty, "isnull(attclose, '0') <> '1'"));
                }
                StringBuilder sb = new StringBuilder();
                // isnull turns a missing second name into an empty string, so nm1 always holds
                // text. PID, depth, parentU and haschild are fetched but never shown.
                sb.AppendLine(" select U, PID, name, isnull(name1, '') nm1, depth, parentU, haschild, ATTESTANDARD");
                sb.AppendLine(" FROM " + TblNm.MULTI_SEEK_DEF);
                sb.AppendLine(SQLStringBuilder.GetWhere(parameters));
                // Sorting by name also makes the name search find the first match in alphabetical
                // order.
                sb.AppendLine(" order by name   ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                this.DvHistoryEdu.DataSource = ds.Tables[0];
                // Clears the current cell so that no group looks chosen before the user clicks.
                this.DvHistoryEdu.CurrentCell = null;
                // ATTESTANDARD and the other columns stay bound while hidden, because FindData
                // reads them from the row cells.
                this.DvHistoryEdu.ColumnsInvisibleAll();

                // disp gives the shown columns their left-to-right order: U at 0, name at 1 and
                // the hidden nm1 at 2.
                int disp = 0;
                this.DvHistoryEdu.Columns["U"].HeaderText = "코드";
                this.DvHistoryEdu.Columns["U"].Visible = true;
                this.DvHistoryEdu.Columns["U"].DisplayIndex = disp;
                this.DvHistoryEdu.Columns["U"].Width = 80;
                disp += 1;
                this.DvHistoryEdu.Columns["name"].HeaderText = "명칭";
                this.DvHistoryEdu.Columns["name"].Visible = true;
                this.DvHistoryEdu.Columns["name"].DisplayIndex = disp;
                this.DvHistoryEdu.Columns["name"].Width = 300;
                disp += 1;
                this.DvHistoryEdu.Columns["nm1"].HeaderText = "2단계명칭";
                // Hidden but kept, because FindData returns it as CODE2.
                this.DvHistoryEdu.Columns["nm1"].Visible = false;
                this.DvHistoryEdu.Columns["nm1"].DisplayIndex = disp;
                this.DvHistoryEdu.Columns["nm1"].Width = 140;
                disp += 1;
            }
            catch (Exception ex)
            {
                // Query or column errors are shown here instead of thrown, so FindData still goes
                // on to open the dialog.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs for any cell, including hidden-column and header clicks. One click both picks the
        /// row and ends the dialog, so there is no separate confirm step.
        /// </summary>
        private void DvHistoryEdu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Setting DialogResult on a modal form already ends ShowDialog. The clicked row
                // index must be stored here for FindData to read.
                if (e.RowIndex < 0)
                {
                    // Header clicks report row index -1. Returning here keeps the dialog open and
                    // leaves selectedIndex as it was.
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.selectedIndex = e.RowIndex;
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs after each rebinding in SearchData, so the grid first appears with no row
        /// highlighted. Selection here has no effect on selectedIndex, which only a click changes.
        /// </summary>
        private void DvHistoryEdu_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.DvHistoryEdu.ClearSelection();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, allows one row at a time and selects whole rows. The year box,
        /// checkbox, search box, button and grid are wired to the handlers below, and the form's
        /// Load to 출결그룹선택_Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.DvHistoryEdu = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(530, 573);
            // 
            // DvHistoryEdu
            // 
            this.DvHistoryEdu.AllowUserToAddRows = false;
            this.DvHistoryEdu.AllowUserToDeleteRows = false;
            this.DvHistoryEdu.AllowUserToResizeRows = false;
            this.DvHistoryEdu.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryEdu.BorderStyle = BorderStyle.Fixed3D;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.DvHistoryEdu.ColumnHeadersDefaultCellStyle = style;
            this.DvHistoryEdu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryEdu.ContextUse_Excel = false;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.DvHistoryEdu.DefaultCellStyle = style2;
            this.DvHistoryEdu.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvHistoryEdu.Location = new System.Drawing.Point(11, 80);
            this.DvHistoryEdu.Margin = new Padding(2);
            this.DvHistoryEdu.MultiSelect = false;
            this.DvHistoryEdu.Name = "DvHistoryEdu";
            this.DvHistoryEdu.ReadOnly = true;
            this.DvHistoryEdu.RowHeadersVisible = false;
            this.DvHistoryEdu.RowTemplate.Height = 23;
            this.DvHistoryEdu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryEdu.Size = new System.Drawing.Size(508, 482);
            this.DvHistoryEdu.StandardTab = true;
            this.DvHistoryEdu.TabIndex = 9;
            this.DvHistoryEdu.CellClick += new DataGridViewCellEventHandler(this.DvHistoryEdu_CellClick);
            this.DvHistoryEdu.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DvHistoryEdu_DataBindingComplete);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.White;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(13, 9);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel14.TabIndex = 398;
            this.dimodeLabel14.Text = "검색년도";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // cboSearchYear
            // 
            this.cboSearchYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new System.Drawing.Point(80, 10);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
            this.cboSearchYear.TabIndex = 397;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new EventHandler(this.cboSearchYear_SelectedIndexChanged);
            this.cboSearchYear.SelectedValueChanged += new EventHandler(this.cboSearchYear_SelectedValueChanged);
            // 
            // chkEnd
            // 
            this.chkEnd.AutoSize = true;
            this.chkEnd.BackColor = System.Drawing.Color.Transparent;
            this.chkEnd.CheckedByStar = "";
            this.chkEnd.CheckedByYN = "N";
            this.chkEnd.Location = new System.Drawing.Point(164, 12);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(96, 16);
            this.chkEnd.TabIndex = 399;
            this.chkEnd.TabStop = false;
            this.chkEnd.Text = "종료포함검색";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new EventHandler(this.chkEnd_CheckedChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = SystemColors.Window;
            this.txtTitle.BorderStyle = BorderStyle.FixedSingle;
            this.txtTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTitle.Location = new System.Drawing.Point(80, 36);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(301, 26);
            this.txtTitle.TabIndex = 400;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            this.txtTitle.KeyDown += new KeyEventHandler(this.txtTitle_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(386, 35);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 27);
            this.btnSearch.TabIndex = 401;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // 출결그룹선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 573);
            this.Controls.Add(this.DvHistoryEdu);
            this.Name = "출결그룹선택";
            this.Text = "출결그룹선택";
            this.Load += new EventHandler(this.출결그룹선택_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.DvHistoryEdu, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// FillYears gets the combo box by reference to fill its items. Any index change this
        /// causes goes through cboSearchYear_SelectedIndexChanged and reloads the grid.
        /// </summary>
        private void 출결그룹선택_Load(object sender, EventArgs e)
        {
            DefineLists.FillYears(ref this.cboSearchYear);
        }

        private void cboSearchYear_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new year means a new query, and SearchData also clears any row kept from the old list.
        /// </summary>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.SearchData();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Checking the box brings closed groups into the list. Unchecking filters them out again.
        /// Both reload the grid.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.SearchData();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void txtTitle_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. Blank input does nothing.
            if (e.KeyValue == 13)
            {
                if (!txtTitle.Text.Trim().Equals(""))
                {
                    // The KeyEventArgs is passed on as plain EventArgs, and the search ignores it.
                    btnSearch_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Scans rows in grid order, which follows the query's name ordering. For example, with
        /// rows "Alpha" at 0 and "Alphabet" at 1, the text "Alph" selects row 0. Highlighting
        /// leaves selectedIndex unchanged, so FindData only returns the row if the user then clicks
        /// it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!txtTitle.Text.Trim().Equals(""))
                {
                    int currRowIdx = -1;
                    string searchTxt = txtTitle.Text.Trim();
                    foreach (DataGridViewRow r in this.DvHistoryEdu.Rows)
                    {
                        // Contains is a case-sensitive ordinal match. Only the first matching row
                        // is selected, and the dialog stays open until a row is clicked.
                        if (r.Cells["name"].Value.ToString().Contains(searchTxt))
                        {
                            currRowIdx = r.Index;
                            // Cells[0] is the U column, first in the select list and kept visible.
                            // The grid only accepts a visible cell as current, and setting it
                            // scrolls the row into view.
                            DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[currRowIdx].Cells[0];
                            DvHistoryEdu.Rows[DvHistoryEdu.CurrentCell.RowIndex].Selected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
    } // end of class
} // end of namespace
