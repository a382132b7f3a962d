/*
 * Lets a user type partial names into a ten-column grid, resolve each entry to one person ID, and
 * then record attendance for every distinct person found. When a cell edit ends, the typed text
 * becomes a LIKE pattern limited to IDs listed under the defid list in the multi-seek table. The
 * match's ID goes into the cell's Tag, its name into the cell's Value, and the person's details
 * appear in the detail box. Saving reads those Tag/Value pairs back, confirms the count, and for
 * each person updates an existing ATT_SPECIAL row for attDate or inserts a new one. Enter moves
 * across the grid and adds a row past the last column.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using TblNm = IxveNix.Win.Constants.TblNm;
using StDf = IxveNix.Win.Constants.StDf;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 복수검색출결저장 에 대한 요약 설명입니다.
    /// </summary>
    public class 복수검색출결저장 : DimodeBaseSDI
    {
        #region Field
        /// <summary>
        /// Comma-separated DefID list spliced as-is into each IN ( ... ) clause below, and also
        /// written to DEFID when hasChild is 0.
        /// </summary>
        public string defid = string.Empty;
        /// <summary>
        /// Attendance date written to IODATE; when it is empty, saving writes nothing for any
        /// person but still closes the form.
        /// </summary>
        public string attDate = string.Empty;
        /// <summary>
        /// A value of 0 saves under defid itself; any other value saves under the single DEFID that
        /// GetDefidByList picks from the multi-seek table.
        /// </summary>
        public int hasChild = 0;
        private DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSaveAndClose;
        private DimodeTextBox txtPDetail;
        private DimodeLabel dimodeLabel2;
        private DataGridView DvSearch;
        private DataGridViewTextBoxColumn SearchField1;
        private DataGridViewTextBoxColumn SearchField2;
        private DataGridViewTextBoxColumn SearchField3;
        private DataGridViewTextBoxColumn SearchField4;
        private DataGridViewTextBoxColumn SearchField5;
        private DataGridViewTextBoxColumn SearchField6;
        private DataGridViewTextBoxColumn SearchField7;
        private DataGridViewTextBoxColumn SearchField8;
        private DataGridViewTextBoxColumn SearchField9;
        private DataGridViewTextBoxColumn SearchField10;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public 복수검색출결저장()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Hangul input and edit-on-enter let a user start typing a Korean name as soon as a cell
        /// gets focus.
        /// </summary>
        private void 복수검색출결저장_Load(object sender, EventArgs e)
        {
            try
            {
                DvSearch.ImeMode = ImeMode.Hangul;
                DvSearch.EditMode = DataGridViewEditMode.EditOnEnter;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs after each cell edit and resolves the typed text to one person. It rewrites the
        /// cell so that its Tag holds the ID and its Value the matched name, which is the pair
        /// btnSaveAndClose_Click later collects.
        /// </summary>
        private void DvSearch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cleared first so details of the previously resolved person never stay on screen
                // for a blank or unmatched cell.
                txtPDetail.Text = string.Empty;
                if (DvSearch.CurrentCell == null) return;
                if (DvSearch.CurrentCell.Value == null) return;
                if (DvSearch.CurrentCell.Value.Equals("")) return;
                if (DvSearch.CurrentCell.Value.ToString().Length == 0)
                {
                    return;
                }
                StringBuilder sbSql = new StringBuilder();

                // The clause is a fragment, not a full query: it limits candidate IDs to those
                // listed under the defid list in the multi-seek table.
                if (hasChild == 1)
                {
                    sbSql.AppendLine(" ID IN ( ");
                    sbSql.AppendLine(" SELECT ID FROM " + TblNm.MULTI_SEEK_NAME);
                    sbSql.AppendLine(" WHERE DefID IN ( " + defid + " ) ");
                    sbSql.AppendLine("       )");
                }
                else
                {
                    sbSql.AppendLine(" ID IN ( ");
                    sbSql.AppendLine(" SELECT ID FROM " + TblNm.MULTI_SEEK_NAME);
                    sbSql.AppendLine(" WHERE DefID IN ( " + defid + " ) ");
                    sbSql.AppendLine("       )");
                }
                
                동명이인선택 validate = new 동명이인선택();
                // Wildcards on both sides make this a substring match; typing 김 gives the pattern
                // %김%.
                string nameColumn = "%" + DvSearch.CurrentCell.Value.ToString() + "%";
                DictionaryEntry info = validate.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, nameColumn, sbSql.ToString());
                // No match leaves the cell empty with no Tag, so the save loop skips it.
                if (info.Key == null || info.Value == null)
                {
                    txtPDetail.Text = "검색 내용이 없습니다.";
                    DvSearch.CurrentCell.Tag = null;
                    DvSearch.CurrentCell.Value = "";
                    return;
                }

                DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, info.Key.ToString());

                // Details are shown only for exactly one row; otherwise the box stays blank, but
                // the cell is still resolved below.
                if (dt.Rows.Count == 1)
                {
                    // Only the lampv6 environment puts NAME at the front of the detail line; the
                    // other fields are the same in both branches.
                    if (StDf.C_ENV.Equals("lampv6"))
                    {
                        txtPDetail.Text = dt.Rows[0]["NAME"].ToString() + " "
                        + dt.Rows[0]["RANGE"].ToString() + " "
                        + dt.Rows[0]["RANGE1"].ToString() + " "
                        + dt.Rows[0]["RANGE2"].ToString() + " "
                        + dt.Rows[0]["TEL"].ToString() + " "
                        + dt.Rows[0]["BIRTH"].ToString() + " "
                        + dt.Rows[0]["HANDPHONE"].ToString() + " "
                        + dt.Rows[0]["PARTNER"].ToString();
                    }
                    else
                    {
                        txtPDetail.Text = dt.Rows[0]["RANGE"].ToString() + " "
                        + dt.Rows[0]["RANGE1"].ToString() + " "
                        + dt.Rows[0]["RANGE2"].ToString() + " "
                        + dt.Rows[0]["TEL"].ToString() + " "
                        + dt.Rows[0]["BIRTH"].ToString() + " "
                        + dt.Rows[0]["HANDPHONE"].ToString() + " "
                        + dt.Rows[0]["PARTNER"].ToString();
                    }
                }

                // Tag receives the ID key that the save step converts with Convert.ToInt32, and
                // Value the matched name, replacing the typed fragment.
                DvSearch.CurrentCell.Tag = info.Key;
                DvSearch.CurrentCell.Value = info.Value;



            }
            finally
            {

            }
        }

        /// <summary>
        /// Acts only when both Win8Point1 flags are set. If the current cell has a non-empty value
        /// and a Tag equal to the empty string, it sends a Tab keystroke so the grid moves on to
        /// the next cell.
        /// </summary>
        private void DvSearch_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
                {

                    if (DvSearch.CurrentCell == null) return;
                    if (DvSearch.CurrentCell.Value == null) return;
                    if (DvSearch.CurrentCell.Value.Equals("")) return;
                    if (DvSearch.CurrentCell.Tag == null) return;
                    if (!DvSearch.CurrentCell.Tag.Equals("")) return;
                    if (DvSearch.CurrentCell.Value.Equals("")) return;
                    SendKeys.Send("{TAB}");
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

        /// <summary>
        /// Collects every distinct resolved person from the grid, asks for confirmation, writes one
        /// attendance row per person, then closes.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList aList = new ArrayList();
                // Every cell of every row is scanned, including rows added by Enter, so a person
                // may be typed into any of the ten columns.
                foreach (DataGridViewRow dr in DvSearch.Rows)
                {
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        if (dc.Value != null)
                        {
                            if (dc.Tag != null)
                            {
                                // DictionaryEntry is a struct compared field by field, so the same
                                // ID with the same name typed into two cells counts once. For
                                // example, one person entered in cells 1 and 5 yields 1명 in the
                                // prompt. A Tag that is not an integer throws here, before any row
                                // is written.
                                if (!aList.Contains(new DictionaryEntry(Convert.ToInt32(dc.Tag.ToString()), dc.Value.ToString())))
                                {
                                    aList.Add(new DictionaryEntry(
                                        Convert.ToInt32(dc.Tag.ToString()),
                                        dc.Value.ToString()));
                                }
                            }
                        }
                    }
                }
                DialogResult dResult = ConfirmMessage("검색한 " + aList.Count.ToString() + "명에 대하여 출석 처리를 하시겠습니까?");
                // Anything but OK leaves the form open with nothing saved.
                if (dResult != DialogResult.OK) return;

                // This ATTENDANCE value is written for every person. GUBUN is fixed to 1
                // separately in the check, the WHERE clause and the insert, so all three address
                // the same row.
                string attGubun = "1";
                string strSaveSql = string.Empty;
                int insertCount = 0;
                int isDup = 0;
                string ID = string.Empty;
                string Name = string.Empty;
                if (hasChild == 0)
                {
                    for (int i = 0; i < aList.Count; i++)
                    {
                        ID = ((DictionaryEntry)aList[i]).Key.ToString();
                        Name = ((DictionaryEntry)aList[i]).Value.ToString();

                        if (!attDate.Equals("") && !ID.Equals(""))
                        {
                            // A positive count means a row keyed by ID, IODATE, DEFID and GUBUN 1
                            // already exists, so it is updated rather than inserted a second time.
                            isDup = 출결그룹체크.GetAttSepcialCount(defid, ID, attDate, "1");
                            if (isDup > 0)
                            {
                                ArrayList alSetValues = new ArrayList();
                                ArrayList alWhereValues = new ArrayList();
                                alSetValues.Add(new DictionaryEntry("ATTENDANCE", attGubun));

                                alWhereValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(ID)));
                                alWhereValues.Add(new DictionaryEntry("IODATE", attDate));
                                alWhereValues.Add(new DictionaryEntry("DEFID", defid));
                                alWhereValues.Add(new DictionaryEntry("GUBUN", "1"));

                                strSaveSql = SQLStringBuilder.GetUpdateClause(TblNm.ATT_SPECIAL,
                                           alSetValues, alWhereValues, SQLStringBuilder.AndOr.And);

                                // Each person is written by its own Execute call. An exception
                                // partway through leaves earlier persons saved, while the catch
                                // shows the error and the form stays open.
                                insertCount = DataAccess.Execute(strSaveSql, this.Name, "저장", ID, Name);
                            }
                            else
                            {
                                ArrayList alValues = new ArrayList();

                                alValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(ID)));
                                alValues.Add(new DictionaryEntry("IODATE", attDate));
                                alValues.Add(new DictionaryEntry("DEFID", defid));
                                alValues.Add(new DictionaryEntry("ATTENDANCE", attGubun));
                                alValues.Add(new DictionaryEntry("ETC", ""));
                                alValues.Add(new DictionaryEntry("GUBUN", "1"));
                                strSaveSql = SQLStringBuilder.GetInsertClause(TblNm.ATT_SPECIAL, alValues);
                                insertCount = DataAccess.Execute(strSaveSql, this.Name, "저장", ID, Name);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < aList.Count; i++)
                    {
                        ID = ((DictionaryEntry)aList[i]).Key.ToString();
                        Name = ((DictionaryEntry)aList[i]).Value.ToString();

                        // Resolves the defid list to one DEFID, which replaces defid in both the
                        // existence check and the write.
                        string tempDefid = GetDefidByList(defid);
                        if (!attDate.Equals("") && !ID.Equals(""))
                        {
                            isDup = 출결그룹체크.GetAttSepcialCount(tempDefid, ID, attDate, "1");
                            if (isDup > 0)
                            {
                                ArrayList alSetValues = new ArrayList();
                                ArrayList alWhereValues = new ArrayList();
                                alSetValues.Add(new DictionaryEntry("ATTENDANCE", attGubun));

                                alWhereValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(ID)));
                                alWhereValues.Add(new DictionaryEntry("IODATE", attDate));
                                alWhereValues.Add(new DictionaryEntry("DEFID", tempDefid));
                                alWhereValues.Add(new DictionaryEntry("GUBUN", "1"));

                                strSaveSql = SQLStringBuilder.GetUpdateClause(TblNm.ATT_SPECIAL,
                                           alSetValues, alWhereValues, SQLStringBuilder.AndOr.And);

                                insertCount = DataAccess.Execute(strSaveSql, this.Name, "저장", ID, Name);
                            }
                            else
                            {
                                ArrayList alValues = new ArrayList();

                                alValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(ID)));
                                alValues.Add(new DictionaryEntry("IODATE", attDate));
                                alValues.Add(new DictionaryEntry("DEFID", tempDefid));
                                alValues.Add(new DictionaryEntry("ATTENDANCE", attGubun));
                                alValues.Add(new DictionaryEntry("ETC", ""));
                                alValues.Add(new DictionaryEntry("GUBUN", "1"));
                                strSaveSql = SQLStringBuilder.GetInsertClause(TblNm.ATT_SPECIAL, alValues);
                                insertCount = DataAccess.Execute(strSaveSql, this.Name, "저장", ID, Name);
                            }
                        }
                    }
                }
                // Reached only when every write finished without an exception.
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the DEFID of the first row the database returns from the multi-seek table whose
        /// DefID is in the defid field's list, or an empty string when none match. Errors propagate
        /// to the caller's catch.
        /// </summary>
        private string GetDefidByList(string defidList)
        {
            string returnVal = string.Empty;
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("SELECT TOP 1 ID, DEFID ");
                sbSql.AppendLine("FROM " + TblNm.MULTI_SEEK_NAME);
                sbSql.AppendLine(" WHERE DefID IN ( " + defid + " )");

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    returnVal = ds.Tables[0].Rows[0]["DEFID"].ToString();
                }
            }
            finally
            {
                
            }
            return returnVal;
        }
        /// <summary>
        /// ENTER 키 누르면 커서의 셀이 이동
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes Enter, so the grid's own Enter handling does not also move
            // the cursor.
            if (keyData == Keys.Return && DvSearch.CurrentCell != null)
            {
                int colIndex = DvSearch.CurrentCell.ColumnIndex;
                int rowIndex = DvSearch.CurrentCell.RowIndex;
                // From the last of the ten columns, a row is added and the cursor wraps to column
                // 0 of the next row; for example, Enter at column 9 of row 0 lands on column 0 of
                // row 1.
                if (colIndex == DvSearch.Columns.Count - 1)
                {
                    DvSearch.Rows.Add();
                    DvSearch.CurrentCell = DvSearch[0, rowIndex + 1];
                }
                else
                {
                    DvSearch.CurrentCell = DvSearch[colIndex + 1, rowIndex];
                }
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion

        /// <summary>
        /// 사용된 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-owned components before the base form disposes its own resources.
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
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtPDetail = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvSearch = new System.Windows.Forms.DataGridView();
            this.SearchField1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.DvSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPDetail);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(900, 608);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Brown;
            this.dimodeLabel5.Location = new System.Drawing.Point(12, 19);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(597, 15);
            this.dimodeLabel5.TabIndex = 238;
            this.dimodeLabel5.Text = "첫 번째 검색항목란에서 이름을 선택하고 검색을 누르면 이름 복수 검색으로만 검색이 됩니다.";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnClose;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(813, 19);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 239;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSaveAndClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnButton3;
            this.btnSaveAndClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndClose.ForeColor = System.Drawing.Color.White;
            this.btnSaveAndClose.Location = new System.Drawing.Point(732, 19);
            this.btnSaveAndClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndClose.TabIndex = 240;
            this.btnSaveAndClose.Text = "저장";
            this.btnSaveAndClose.UseVisualStyleBackColor = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // txtPDetail
            // 
            this.txtPDetail.BackColor = System.Drawing.SystemColors.Window;
            this.txtPDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPDetail.Location = new System.Drawing.Point(80, 47);
            this.txtPDetail.Name = "txtPDetail";
            this.txtPDetail.Size = new System.Drawing.Size(403, 21);
            this.txtPDetail.TabIndex = 242;
            this.txtPDetail.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(17, 52);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel2.TabIndex = 241;
            this.dimodeLabel2.Text = "검색 내용";
            // 
            // DvSearch
            // 
            this.DvSearch.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSearch.ColumnHeadersVisible = false;
            this.DvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SearchField1,
            this.SearchField2,
            this.SearchField3,
            this.SearchField4,
            this.SearchField5,
            this.SearchField6,
            this.SearchField7,
            this.SearchField8,
            this.SearchField9,
            this.SearchField10});
            this.DvSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.DvSearch.Location = new System.Drawing.Point(10, 78);
            this.DvSearch.Name = "DvSearch";
            this.DvSearch.RowTemplate.Height = 23;
            this.DvSearch.Size = new System.Drawing.Size(881, 521);
            this.DvSearch.TabIndex = 243;
            this.DvSearch.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSearch_CellMouseLeave);
            this.DvSearch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSearch_CellEndEdit);
            // 
            // SearchField1
            // 
            this.SearchField1.HeaderText = "검색내용1";
            this.SearchField1.Name = "SearchField1";
            this.SearchField1.Width = 80;
            // 
            // SearchField2
            // 
            this.SearchField2.HeaderText = "검색 내용2";
            this.SearchField2.Name = "SearchField2";
            this.SearchField2.Width = 80;
            // 
            // SearchField3
            // 
            this.SearchField3.HeaderText = "검색 내용3";
            this.SearchField3.Name = "SearchField3";
            this.SearchField3.Width = 80;
            // 
            // SearchField4
            // 
            this.SearchField4.HeaderText = "검색 내용4";
            this.SearchField4.Name = "SearchField4";
            this.SearchField4.Width = 80;
            // 
            // SearchField5
            // 
            this.SearchField5.HeaderText = "검색 내용5";
            this.SearchField5.Name = "SearchField5";
            this.SearchField5.Width = 80;
            // 
            // SearchField6
            // 
            this.SearchField6.HeaderText = "검색 내용6";
            this.SearchField6.Name = "SearchField6";
            this.SearchField6.Width = 80;
            // 
            // SearchField7
            // 
            this.SearchField7.HeaderText = "검색 내용7";
            this.SearchField7.Name = "SearchField7";
            this.SearchField7.Width = 80;
            // 
            // SearchField8
            // 
            this.SearchField8.HeaderText = "검색 내용8";
            this.SearchField8.Name = "SearchField8";
            this.SearchField8.Width = 80;
            // 
            // SearchField9
            // 
            this.SearchField9.HeaderText = "검색 내용9";
            this.SearchField9.Name = "SearchField9";
            this.SearchField9.Width = 80;
            // 
            // SearchField10
            // 
            this.SearchField10.HeaderText = "검색 내용10";
            this.SearchField10.Name = "SearchField10";
            this.SearchField10.Width = 80;
            // 
            // 복수검색출결저장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 608);
            this.Name = "복수검색출결저장";
            this.Text = "복수검색출결저장";
            this.Load += new System.EventHandler(this.복수검색출결저장_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
