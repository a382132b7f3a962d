/*
 * Looks up postal addresses in the road-name table and hands back the one the user picks. Each
 * Find method first runs its Fill method, which builds a SQL LIKE query from the search terms,
 * binds the first result table to the grid and sets each column's header, order, width and
 * visibility. The Find method then shows the form modally. Double-click or Enter stores the
 * current row's index in selectedIndex and closes with OK, and the Find method copies seven fields
 * from that row into a Hashtable. Fill methods rethrow their errors, while Find methods catch
 * them, show them and return null.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.BaseForms;

namespace IxveNix.Win.CommonBoxs
{
    /// <summary>
    /// Postal-code lookup over the road-name table. The Find methods fill the grid, show it modally
    /// and return the chosen row's fields.
    /// </summary>
    public class 새주소찾기 : BasicPageBase
    {
        /// <summary>
        /// Grid that shows each search result. The designer makes it read-only with single full-row
        /// selection, which lets CurrentRow and selectedIndex name exactly one row.
        /// </summary>
        private Controls.DimodeDataGridView DvSearch;
        private Controls.DimodeLabel caldalixLabel1;
        /// <summary>
        /// Its text drives the search that can be run again while the dialog is open, through
        /// btnRoadSearch_Click.
        /// </summary>
        private Controls.DimodeTextBox txtRoadSearch;
        private Controls.DimodeFlatButton btnClose;
        /// <summary>
        /// Enter in txtRoadSearch calls this button's handler directly, so both paths share its
        /// blank-text check.
        /// </summary>
        private Controls.DimodeFlatButton btnRoadSearch;

        /// <summary>
        /// Index of the row accepted by double-click or Enter. It stays -1 until then and is read
        /// only after the dialog returns OK.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// Kept so that searches typed into the box query the same source that the first call used.
        /// </summary>
        private string _zipRoadType = string.Empty;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 새주소찾기()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 주소검색
        /// </summary>
        /// <param name="zipRoadType">ZipRoadScheduleInfo.태블릿우편번호 or 태블릿우편번호의 속성을 대입</param>
        public void FillAddress(string roadName, string zipRoadType)
        {
            // Created before the try so that the finally block can dispose it whether the query
            // succeeds or throws.
            DataSet ds = new DataSet();
            // Saved before the query runs, so the search box uses this type even if this call
            // fails.
            _zipRoadType = zipRoadType;

            try
            {
                // Each AppendLine adds a line break, and each fragment starts with a space, which
                // keeps the SQL tokens apart.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ZIPCODE, SIDO, GUGUN, ROADNAME, BUILDINGNUMBER, BUILDINGNAME, DONG, U ");
                // tDong joins the four parts with spaces. isnull turns a missing part into an
                // empty string, since concatenating NULL would make the whole value NULL.
                sb.AppendLine(" ,isnull(SIDO, '') +' '+ isnull(GUGUN, '')+' '+ isnull(DONG , '') +' '+ isnull(buildingname, '') AS tDong ");
                // tBunji is jibunmaster-jibunsub, with the mountain value in front when present. A
                // jibunsub of '0' leaves the master alone, e.g. master '12', sub '3' gives '12-3',
                // and sub '0' gives '12'.
                sb.AppendLine(" ,case when isnull(mountain,'') = '' and jibunsub <> '0' then jibunmaster+'-'+jibunsub");
                // With a mountain value, the result is mountain, master, '-' and sub joined with
                // no separator.
                sb.AppendLine(" when isnull(mountain,'') <> '' and jibunsub <> '0' then mountain+jibunmaster+'-'+jibunsub");
                // The else branch takes every row whose sub is '0', including rows that have a
                // mountain value, and those rows show the bare master. A NULL jibunsub also lands
                // here, because NULL <> '0' is not true in SQL.
                sb.AppendLine(" else jibunmaster end as tBunji");

                // The table name is fixed here. zipRoadType is only handed to GetDataSet.
                sb.AppendLine(" FROM  " + Constants.TblNm.ZIP_ROAD);
                // The term is matched as a substring of ROADNAME or DONG. Commas are removed and
                // single quotes doubled so the term stays inside the SQL string literal. Any % or
                // _ in it still acts as a LIKE wildcard.
                sb.AppendLine(" WHERE ROADNAME Like '%" + roadName.Replace(",", "").Replace("'", "''") + "%'");
                // A match in either column is enough. The term is not split, so "A B" must appear
                // as one substring.
                sb.AppendLine(" OR DONG Like '%" + roadName.Replace(",", "").Replace("'", "''") + "%'");

                // roadName must be non-empty: for "" the start index is -1 and Substring throws. A
                // term ending in "동" sorts by lot number. Any other term sorts by building number
                // parts.
                if (roadName.Substring(roadName.Length - 1, 1) == "동")
                {
                    // tBunji is text, so it sorts character by character, and '12-3' comes before
                    // '9'.
                    sb.AppendLine(" ORDER BY SIDO, GUGUN, DONG, tBunji");
                }
                else
                {
                    // BUILDINGNUMBER1 and BUILDINGNUMBER2 are sorted on without being selected, so
                    // they never become grid columns.
                    sb.AppendLine(" ORDER BY SIDO, GUGUN, DONG, BUILDINGNUMBER1, BUILDINGNUMBER2");
                }

                // The first table of the filled ds is bound next. If ds ends up with no table,
                // indexing it throws and the catch rethrows.
                DataAccess.GetDataSet(ref ds, sb.ToString(), CommandType.Text, zipRoadType);

                // Unbinding first drops the previous search's columns before the new table is
                // bound.
                DvSearch.DataSource = null;
                DvSearch.DataSource = ds.Tables[0];

                // These names must match the SELECT column names and aliases. An unknown name
                // gives a null column and the next property access throws.
                DvSearch.Columns["ZIPCODE"].HeaderText = "우편번호";
                DvSearch.Columns["ZIPCODE"].Visible = true;
                // The DisplayIndex values 0 to 9 are each used once, so the screen order ends up
                // matching the order of these blocks.
                DvSearch.Columns["ZIPCODE"].DisplayIndex = 0;
                // The visible widths add up to 990 pixels, slightly more than the grid's designed
                // width of 987.
                DvSearch.Columns["ZIPCODE"].Width = 80;

                DvSearch.Columns["SIDO"].HeaderText = "시/도";
                DvSearch.Columns["SIDO"].Visible = true;
                DvSearch.Columns["SIDO"].DisplayIndex = 1;
                DvSearch.Columns["SIDO"].Width = 70;

                DvSearch.Columns["GUGUN"].HeaderText = "구/군";
                DvSearch.Columns["GUGUN"].Visible = true;
                DvSearch.Columns["GUGUN"].DisplayIndex = 2;
                DvSearch.Columns["GUGUN"].Width = 120;

                DvSearch.Columns["ROADNAME"].HeaderText = "도로명";
                DvSearch.Columns["ROADNAME"].Visible = true;
                DvSearch.Columns["ROADNAME"].DisplayIndex = 3;
                DvSearch.Columns["ROADNAME"].Width = 120;

                DvSearch.Columns["BUILDINGNUMBER"].HeaderText = "건물번호";
                DvSearch.Columns["BUILDINGNUMBER"].Visible = true;
                DvSearch.Columns["BUILDINGNUMBER"].DisplayIndex = 4;
                DvSearch.Columns["BUILDINGNUMBER"].Width = 80;

                DvSearch.Columns["BUILDINGNAME"].HeaderText = "건물명";
                DvSearch.Columns["BUILDINGNAME"].Visible = true;
                DvSearch.Columns["BUILDINGNAME"].DisplayIndex = 5;
                DvSearch.Columns["BUILDINGNAME"].Width = 150;

                // DisplayIndex sets the screen order, not the SELECT order. tDong and tBunji are
                // ninth and tenth in the query but show at 6 and 7, ahead of the hidden DONG and
                // U.
                DvSearch.Columns["tDong"].HeaderText = "지번주소";
                DvSearch.Columns["tDong"].Visible = true;
                DvSearch.Columns["tDong"].DisplayIndex = 6;
                DvSearch.Columns["tDong"].Width = 250;

                DvSearch.Columns["tBunji"].HeaderText = "지번주소(번지)";
                DvSearch.Columns["tBunji"].Visible = true;
                DvSearch.Columns["tBunji"].DisplayIndex = 7;
                DvSearch.Columns["tBunji"].Width = 120;

                // DONG and U stay bound but hidden. DONG is still read into the result by the Find
                // methods.
                DvSearch.Columns["DONG"].HeaderText = "법정동";
                DvSearch.Columns["DONG"].Visible = false;
                DvSearch.Columns["DONG"].DisplayIndex = 8;
                DvSearch.Columns["DONG"].Width = 120;

                DvSearch.Columns["U"].HeaderText = "U";
                DvSearch.Columns["U"].Visible = false;
                DvSearch.Columns["U"].DisplayIndex = 9;
                DvSearch.Columns["U"].Width = 150;
            }
            catch (Exception ex)
            {
                // Rethrown so that the caller's handler shows the error, and FindAddress then
                // returns null.
                throw ex;
            }
            finally
            {
                if (ds != null)
                {
                    // The grid keeps its reference to ds.Tables[0] after this call.
                    ds.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns an empty table when the dialog is closed without OK. After OK it holds the seven
        /// address fields of the chosen row. It returns null after showing an error if anything
        /// throws.
        /// </summary>
        public Hashtable FindAddress(string roadName, string zipRoadType)
        {
            try
            {
                // The grid is filled before the form appears. If the query throws, ShowDialog
                // never runs and the catch below returns null.
                FillAddress(roadName, zipRoadType);

                Hashtable ht = new Hashtable();

                // Blocks until a handler sets OK and closes. Closing by the close button leaves
                // the result as Cancel.
                DialogResult dr = ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // This is reached with OK but no current row when the double-click handler
                    // fails on an empty grid. The caller then gets an empty table.
                    if (DvSearch.CurrentRow == null || DvSearch.SelectedRows == null)
                        return ht;

                    // Cells holding DBNull become empty strings through ToString.
                    Console.WriteLine(DvSearch.Rows[selectedIndex].Cells["ZIPCODE"].Value.ToString());

                    // The keys are the grid column names; callers read the result by these names.
                    ht.Add("ZIPCODE", DvSearch.Rows[selectedIndex].Cells["ZIPCODE"].Value.ToString());
                    ht.Add("SIDO", DvSearch.Rows[selectedIndex].Cells["SIDO"].Value.ToString());
                    ht.Add("GUGUN", DvSearch.Rows[selectedIndex].Cells["GUGUN"].Value.ToString());
                    ht.Add("DONG", DvSearch.Rows[selectedIndex].Cells["DONG"].Value.ToString());
                    ht.Add("BUILDINGNAME", DvSearch.Rows[selectedIndex].Cells["BUILDINGNAME"].Value.ToString());
                    ht.Add("ROADNAME", DvSearch.Rows[selectedIndex].Cells["ROADNAME"].Value.ToString());
                    ht.Add("BUILDINGNUMBER", DvSearch.Rows[selectedIndex].Cells["BUILDINGNUMBER"].Value.ToString());
                }

                return ht;
            }
            catch (Exception ex)
            {
                // Errors from the query, the dialog or the row read all end here, and the caller
                // gets null rather than an empty table.
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// 건물까지 주소검색
        /// </summary>
        /// <param name="roadName">도로명</param>
        /// <param name="buildNumber">건물번호</param>
        /// <param name="zipRoadType">strRoadSchedule</param>
        public void FillAddress1(string roadName, string buildNumber, string zipRoadType)
        {
            DataSet ds = new DataSet();
            _zipRoadType = zipRoadType;

            try
            {
                // Both branches select the same columns, so the grid setup below works for either
                // one.
                StringBuilder sb = new StringBuilder();
                // SQL Server cannot use the tBunji alias in WHERE, so the same CASE expression is
                // repeated to match the building number against the lot number.
                if (roadName.Substring(roadName.Length - 1, 1) == "동")
                {
                    sb.AppendLine(" SELECT ZIPCODE, SIDO, GUGUN, ROADNAME, BUILDINGNUMBER, BUILDINGNAME, DONG, U ");
                    sb.AppendLine(" ,isnull(SIDO, '') +' '+ isnull(GUGUN, '')+' '+ isnull(DONG , '') +' '+ isnull(buildingname, '') AS tDong ");
                    sb.AppendLine(" ,case when isnull(mountain,'') = '' and jibunsub <> '0' then jibunmaster+'-'+jibunsub");
                    sb.AppendLine(" when isnull(mountain,'') <> '' and jibunsub <> '0' then mountain+jibunmaster+'-'+jibunsub");
                    sb.AppendLine(" else jibunmaster end as tBunji");
                    sb.AppendLine(" FROM  " + Constants.TblNm.ZIP_ROAD);
                    // The parentheses keep the OR together. Without them AND binds tighter, and
                    // rows found by ROADNAME alone would skip the number filter.
                    sb.AppendLine(" WHERE (ROADNAME Like '%" + roadName.Replace(",", "").Replace("'", "''") + "%' OR DONG Like '%" + roadName.Replace(",", "").Replace("'", "''") + "%')");
                    sb.AppendLine("      AND case when isnull(mountain,'') = '' and jibunsub <> '0' then jibunmaster+'-'+jibunsub");
                    sb.AppendLine("      when isnull(mountain,'') <> '' and jibunsub <> '0' then mountain+jibunmaster+'-'+jibunsub");
                    // The number is a substring test on the lot text, so '3' matches '12-3', '3'
                    // and '13'.
                    sb.AppendLine("      else jibunmaster end Like '%" + buildNumber.Replace(",", "").Replace("'", "''") + "%' ");
                    sb.AppendLine(" ORDER BY SIDO, GUGUN, DONG, tBunji");
                }
                else
                {
                    sb.AppendLine(" SELECT ZIPCODE, SIDO, GUGUN, ROADNAME, BUILDINGNUMBER, BUILDINGNAME, DONG, U ");
                    sb.AppendLine(" ,isnull(SIDO, '') +' '+ isnull(GUGUN, '')+' '+ isnull(DONG , '') +' '+ isnull(buildingname, '') AS tDong ");
                    sb.AppendLine(" ,case when isnull(mountain,'') = '' and jibunsub <> '0' then jibunmaster+'-'+jibunsub");
                    sb.AppendLine(" when isnull(mountain,'') <> '' and jibunsub <> '0' then mountain+jibunmaster+'-'+jibunsub");
                    sb.AppendLine(" else jibunmaster end as tBunji");
                    sb.AppendLine(" FROM  " + Constants.TblNm.ZIP_ROAD);
                    sb.AppendLine(" WHERE (ROADNAME Like '%" + roadName.Replace(",", "").Replace("'", "''") + "%' OR DONG Like '%" + roadName.Replace(",", "").Replace("'", "''") + "%')");
                    // Substring match, so "1" also matches 10 and 21.
                    sb.AppendLine(" AND BUILDINGNUMBER Like '%" + buildNumber.Replace(",", "").Replace("'", "''") + "%'");
                    sb.AppendLine(" ORDER BY SIDO, GUGUN, DONG, BUILDINGNUMBER1, BUILDINGNUMBER2");
                }

                DataAccess.GetDataSet(ref ds, sb.ToString(), CommandType.Text, zipRoadType);

                // Unlike FillAddress, the old source is not cleared first. Each column used below
                // is still set explicitly, so its header, order, width and visibility come from
                // this method.
                DvSearch.DataSource = ds.Tables[0];

                DvSearch.ColumnsInvisibleAll();

                DvSearch.Columns["ZIPCODE"].HeaderText = "우편번호";
                DvSearch.Columns["ZIPCODE"].Visible = true;
                DvSearch.Columns["ZIPCODE"].DisplayIndex = 0;
                DvSearch.Columns["ZIPCODE"].Width = 80;

                DvSearch.Columns["SIDO"].HeaderText = "시/도";
                DvSearch.Columns["SIDO"].Visible = true;
                DvSearch.Columns["SIDO"].DisplayIndex = 1;
                DvSearch.Columns["SIDO"].Width = 70;

                DvSearch.Columns["GUGUN"].HeaderText = "구/군";
                DvSearch.Columns["GUGUN"].Visible = true;
                DvSearch.Columns["GUGUN"].DisplayIndex = 2;
                DvSearch.Columns["GUGUN"].Width = 120;

                DvSearch.Columns["ROADNAME"].HeaderText = "도로명";
                DvSearch.Columns["ROADNAME"].Visible = true;
                DvSearch.Columns["ROADNAME"].DisplayIndex = 3;
                DvSearch.Columns["ROADNAME"].Width = 120;

                DvSearch.Columns["BUILDINGNUMBER"].HeaderText = "건물번호";
                DvSearch.Columns["BUILDINGNUMBER"].Visible = true;
                DvSearch.Columns["BUILDINGNUMBER"].DisplayIndex = 4;
                DvSearch.Columns["BUILDINGNUMBER"].Width = 80;

                DvSearch.Columns["BUILDINGNAME"].HeaderText = "건물명";
                DvSearch.Columns["BUILDINGNAME"].Visible = true;
                DvSearch.Columns["BUILDINGNAME"].DisplayIndex = 5;
                DvSearch.Columns["BUILDINGNAME"].Width = 150;

                DvSearch.Columns["tDong"].HeaderText = "지번주소";
                DvSearch.Columns["tDong"].Visible = true;
                DvSearch.Columns["tDong"].DisplayIndex = 6;
                DvSearch.Columns["tDong"].Width = 250;

                DvSearch.Columns["tBunji"].HeaderText = "지번주소(번지)";
                DvSearch.Columns["tBunji"].Visible = true;
                DvSearch.Columns["tBunji"].DisplayIndex = 7;
                DvSearch.Columns["tBunji"].Width = 120;

                DvSearch.Columns["DONG"].HeaderText = "법정동";
                // DONG stays hidden here too, though FindAddress1 still reads it from the chosen
                // row.
                DvSearch.Columns["DONG"].Visible = false;
                DvSearch.Columns["DONG"].DisplayIndex = 8;
                DvSearch.Columns["DONG"].Width = 120;

                DvSearch.Columns["U"].HeaderText = "U";
                DvSearch.Columns["U"].Visible = false;
                DvSearch.Columns["U"].DisplayIndex = 9;
                DvSearch.Columns["U"].Width = 150;
            }
            catch (Exception ex)
            {
                // Rethrown to FindAddress1, whose catch shows the message and returns null.
                throw ex;
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
            }
        }

        /// <summary>
        /// 건물까지 주소검색
        /// </summary>
        /// <param name="roadName">도로명</param>
        /// <param name="buildNumber">건물번호</param>
        /// <param name="zipRoadType">strRoadSchedule</param>
        public Hashtable FindAddress1(string roadName, string buildNumber, string zipRoadType)
        {
            try
            {

                // Same return contract as FindAddress: empty, filled, or null on error.
                Hashtable ht = new Hashtable();

                // As in FindAddress, a query error skips the dialog and the catch returns null.
                FillAddress1(roadName, buildNumber, zipRoadType);

                // While the dialog is open, the user can search again from the box. That runs
                // FillAddress, so the accepted row may come from a road-name-only search without
                // the number filter.
                DialogResult dr = ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // Same guard as in FindAddress: an OK from a failed double-click on an empty
                    // grid returns an empty table.
                    if (DvSearch.CurrentRow == null || DvSearch.SelectedRows == null)
                        return ht;

                    // Writes the postal code to standard output only. The returned table is built
                    // below.
                    Console.WriteLine(DvSearch.Rows[selectedIndex].Cells["ZIPCODE"].Value.ToString());

                    ht.Add("ZIPCODE", DvSearch.Rows[selectedIndex].Cells["ZIPCODE"].Value.ToString());
                    ht.Add("SIDO", DvSearch.Rows[selectedIndex].Cells["SIDO"].Value.ToString());
                    ht.Add("GUGUN", DvSearch.Rows[selectedIndex].Cells["GUGUN"].Value.ToString());
                    ht.Add("DONG", DvSearch.Rows[selectedIndex].Cells["DONG"].Value.ToString());
                    ht.Add("BUILDINGNAME", DvSearch.Rows[selectedIndex].Cells["BUILDINGNAME"].Value.ToString());
                    ht.Add("ROADNAME", DvSearch.Rows[selectedIndex].Cells["ROADNAME"].Value.ToString());
                    ht.Add("BUILDINGNUMBER", DvSearch.Rows[selectedIndex].Cells["BUILDINGNUMBER"].Value.ToString());
                }

                return ht;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// A double-click on any cell accepts. The grid is read-only, so a double-click never
        /// starts an edit first.
        /// </summary>
        private void DvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Set first. On a modal form, setting DialogResult alone ends ShowDialog, so if
                // CurrentRow is null and the next line throws, the dialog still returns OK with
                // selectedIndex unchanged.
                DialogResult = DialogResult.OK;
                // Takes CurrentRow rather than e.RowIndex, so a double-click on a header accepts
                // whichever row is current.
                selectedIndex = DvSearch.CurrentRow.Index;
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter accepts the current row just as a double-click does.
                if (e.KeyCode == Keys.Return)
                {
                    // Read before DialogResult is set. If there is no current row, the throw
                    // leaves the result unset and the dialog stays open.
                    selectedIndex = DvSearch.CurrentRow.Index;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnRoadSearch_Click(object sender, EventArgs e)
        {
            // Blank terms are ignored, which keeps FillAddress from receiving an empty string. The
            // untrimmed text is passed on, so a trailing space changes both the match and the sort
            // choice.
            if (txtRoadSearch.Text.Trim() == string.Empty) return;

            // Always searches by road name only, even if the dialog was opened through
            // FindAddress1.
            FillAddress(txtRoadSearch.Text, _zipRoadType);
        }

        private void txtRoadSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter.
            if (e.KeyChar == (char)13)
            {
                // Null arguments are fine because the click handler reads neither sender nor e.
                btnRoadSearch_Click(null, null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvSearch = new IxveNix.Win.Controls.DimodeDataGridView();
            this.caldalixLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRoadSearch = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRoadSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // DvSearch
            // 
            this.DvSearch.AllowUserToAddRows = false;
            this.DvSearch.AllowUserToDeleteRows = false;
            this.DvSearch.AllowUserToResizeRows = false;
            this.DvSearch.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSearch.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSearch.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSearch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvSearch.Location = new System.Drawing.Point(11, 39);
            this.DvSearch.Margin = new System.Windows.Forms.Padding(2);
            this.DvSearch.MultiSelect = false;
            this.DvSearch.Name = "DvSearch";
            this.DvSearch.ReadOnly = true;
            this.DvSearch.RowHeadersVisible = false;
            this.DvSearch.RowTemplate.Height = 23;
            this.DvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSearch.Size = new System.Drawing.Size(987, 533);
            this.DvSearch.StandardTab = true;
            this.DvSearch.TabIndex = 1;
            this.DvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSearch_CellDoubleClick);
            this.DvSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvSearch_KeyDown);
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel1.Location = new System.Drawing.Point(12, 17);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(41, 12);
            this.caldalixLabel1.TabIndex = 3;
            this.caldalixLabel1.Text = "도로명";
            this.caldalixLabel1.UseCustomBorder = false;
            // 
            // txtRoadSearch
            // 
            this.txtRoadSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoadSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoadSearch.Location = new System.Drawing.Point(53, 13);
            this.txtRoadSearch.Name = "txtRoadSearch";
            this.txtRoadSearch.Size = new System.Drawing.Size(100, 21);
            this.txtRoadSearch.TabIndex = 4;
            this.txtRoadSearch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력가능;
            this.txtRoadSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRoadSearch_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(243, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 354;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRoadSearch
            // 
            this.btnRoadSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnRoadSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnRoadSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRoadSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoadSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnRoadSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnRoadSearch.Location = new System.Drawing.Point(163, 12);
            this.btnRoadSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnRoadSearch.Name = "btnRoadSearch";
            this.btnRoadSearch.Size = new System.Drawing.Size(74, 23);
            this.btnRoadSearch.TabIndex = 355;
            this.btnRoadSearch.Text = "검색(&S)";
            this.btnRoadSearch.UseVisualStyleBackColor = false;
            this.btnRoadSearch.Click += new System.EventHandler(this.btnRoadSearch_Click);
            // 
            // 새주소찾기
            // 
            this.ClientSize = new System.Drawing.Size(1009, 583);
            this.Controls.Add(this.btnRoadSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtRoadSearch);
            this.Controls.Add(this.caldalixLabel1);
            this.Controls.Add(this.DvSearch);
            this.Name = "새주소찾기";
            this.Text = "우편 번호 검색(도로명으로 검색)";
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
