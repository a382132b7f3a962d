/*
 * Shows rows of EDP_EDS left-joined to p by id in a grid, filtered by member-state selections and
 * a registration-date range, and can export that grid to Excel. Loading the form fills the year
 * and state lists, and each change to cboState refills cboState1 with its second-level items. The
 * search click rebuilds the shared _whereCond list through FillNormalCondNew, composes the SQL
 * text, binds the result and then sets which columns show and in what order. When chkG is checked,
 * the query adds a GG column computed from p.id and the two selected years. The Excel button
 * exports whatever the last search left in the grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.양육
{
    /// <summary>
    /// 개인별 양육 내용 엑셀 출력 
    /// </summary>
    public partial class 양육내용엑셀출력 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the WHERE conditions as DictionaryEntry items of three shapes: field/value pairs,
        /// empty-key IN fragments, and "REGDAY" mapped to a nested start/end pair. The search click
        /// rebuilds it on every run, and FillNormalCondNew appends to it.
        /// </summary>
        private readonly ArrayList _whereCond = new ArrayList();

        /// <summary>
        /// Constructor
        /// </summary>
        public 양육내용엑셀출력()
        {
            // Builds the controls and wires the Load, button, combo and date-picker events that
            // drive the rest of the form.
            InitializeComponent();
        }

        /// <summary>
        /// 조회버튼
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // _whereCond is a field reused across clicks, so without clearing it the
                // conditions from earlier searches would pile up.
                _whereCond.Clear();
                // Every call here passes isNot = false, so only the IN branch of FillNormalCondNew
                // is reached from this form. A blank combo adds no condition at all.
                FillNormalCondNew("STATE", cboState.Text, false);
                FillNormalCondNew("STATE1", cboState1.Text, false);
                FillNormalCondNew("STATE3", comboState3.Text, false);
                
                // Both dates must be set. The pickers start as "", so with only one end chosen no
                // registration-date condition is added.
                if (!timeRegDayStart.timeDateValue.Equals("") && !timeRegDayEnd.timeDateValue.Equals(""))
                {
                    _whereCond.Add(new DictionaryEntry("REGDAY", new DictionaryEntry(timeRegDayStart.timeDateValue, timeRegDayEnd.timeDateValue)));
                }
                StringBuilder sb = new StringBuilder();

                // The two SELECT variants differ only in the extra gg column, which is returned
                // only when chkG is checked.
                if (chkG.Checked)
                {
                    sb.AppendLine(" select * , p.cvname , p.cvname1, p.regday, p.birth, p.state, p.state1, p.age, p.range, p.range1, p.range2, ");
                    // Each year text has its single quotes doubled before being placed between
                    // quotes in the SQL text. The function receives p.id and the two years in the
                    // order cboYear1, cboYear2.
                    sb.AppendLine(" p.tel, p.handphone , dbo.ftnGetGNewByid(p.id, '" + cboYear1.Text.Replace("'", "''") + "', '" + cboYear2.Text.Replace("'", "''") + "') gg");
                    
                    sb.AppendLine(" from EDP_EDS ");
                    // A left join keeps each EDP_EDS row even when no p row matches, in which case
                    // the p columns come back null.
                    sb.AppendLine(" left join p on EDP_EDS.id  = p.id  ");
                    // The same _whereCond built above is turned into the WHERE clause by
                    // SQLStringBuilder.GetWhere in both branches.
                    sb.AppendLine("    " + SQLStringBuilder.GetWhere(_whereCond));
                }
                else
                {
                    sb.AppendLine(" select * , p.cvname , p.cvname1, p.regday, p.birth, p.state, p.state1, p.age, p.range, p.range1, p.range2, ");
                    sb.AppendLine(" p.tel, p.handphone ");
                    sb.AppendLine(" from EDP_EDS ");
                    sb.AppendLine(" left join p on EDP_EDS.id  = p.id  ");
                    sb.AppendLine("    " + SQLStringBuilder.GetWhere(_whereCond));
                }
               
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Suspends layout while roughly thirty columns are reconfigured, and resumes it
                // after the loop below.
                DvHistory.SuspendLayout();
                DvHistory.DataSource = ds.Tables[0];
                // Each block below names one result column, then sets its header, its width, its
                // on-screen position and Visible = true.
                DvHistory.ColumnsInvisibleAll();

                // This is the running display position. Each block takes the current value and
                // then increments it, so block order equals on-screen order. For example ID=0,
                // NAME=1, TEL=2, HANDPHONE=3, then GG=4 when chkG is checked, which moves CVNAME
                // from 4 to 5.
                int ColumnIndex = 0;
                
                DvHistory.Columns["ID"].HeaderText = "교번";
                DvHistory.Columns["ID"].Width = 80;
                DvHistory.Columns["ID"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["ID"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["NAME"].HeaderText = "이름";
                DvHistory.Columns["NAME"].Width = 90;
                DvHistory.Columns["NAME"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["NAME"].Visible = true;
                ColumnIndex++;

                
                DvHistory.Columns["TEL"].HeaderText = "전화";
                DvHistory.Columns["TEL"].Width = 90;
                DvHistory.Columns["TEL"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["TEL"].Visible = true;
                ColumnIndex++;
                
                DvHistory.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvHistory.Columns["HANDPHONE"].Width = 90;
                DvHistory.Columns["HANDPHONE"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["HANDPHONE"].Visible = true;
                ColumnIndex++;

                // The GG column exists only when the first query ran, so it must be looked up only
                // under the same chkG condition. Otherwise the lookup by name fails.
                if (chkG.Checked)
                {
                    DvHistory.Columns["GG"].HeaderText = StDf.BONGSA_HEADERTEXT;
                    DvHistory.Columns["GG"].Width = 90;
                    DvHistory.Columns["GG"].DisplayIndex = ColumnIndex;
                    DvHistory.Columns["GG"].Visible = true;
                    ColumnIndex++;
                }

                DvHistory.Columns["CVNAME"].HeaderText = "직분";
                DvHistory.Columns["CVNAME"].Width = 80;
                DvHistory.Columns["CVNAME"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["CVNAME"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["CVNAME1"].HeaderText = "상세직분";
                DvHistory.Columns["CVNAME1"].Width = 80;
                DvHistory.Columns["CVNAME1"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["CVNAME1"].Visible = true;
                ColumnIndex++;
                                
                DvHistory.Columns["REGDAY"].HeaderText = "등록일";
                DvHistory.Columns["REGDAY"].Width = 80;
                DvHistory.Columns["REGDAY"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["REGDAY"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["BIRTH"].HeaderText = "생년월일";
                DvHistory.Columns["BIRTH"].Width = 80;
                DvHistory.Columns["BIRTH"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["BIRTH"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["STATE"].HeaderText = "교인구분1";
                DvHistory.Columns["STATE"].Width = 80;
                DvHistory.Columns["STATE"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["STATE"].Visible = true;
                ColumnIndex++;

                
                DvHistory.Columns["STATE1"].HeaderText = "교인구분2";
                DvHistory.Columns["STATE1"].Width = 80;
                DvHistory.Columns["STATE1"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["STATE1"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["AGE"].HeaderText = "나이";
                DvHistory.Columns["AGE"].Width = 40;
                DvHistory.Columns["AGE"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["AGE"].Visible = true;
                ColumnIndex++;
                
                // The three range headers come from StDf rather than literals, as does the GG
                // header.
                DvHistory.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvHistory.Columns["RANGE"].Width = 80;
                DvHistory.Columns["RANGE"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["RANGE"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvHistory.Columns["RANGE1"].Width = 80;
                DvHistory.Columns["RANGE1"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["RANGE1"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                DvHistory.Columns["RANGE2"].Width = 80;
                DvHistory.Columns["RANGE2"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["RANGE2"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EIO"].HeaderText = "구분";
                DvHistory.Columns["EIO"].Width = 60;
                DvHistory.Columns["EIO"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EIO"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EID"].HeaderText = "강의코드";
                DvHistory.Columns["EID"].Width = 80;
                DvHistory.Columns["EID"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EID"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EDNAME"].HeaderText = "강의명";
                DvHistory.Columns["EDNAME"].Width = 100;
                DvHistory.Columns["EDNAME"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EDNAME"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EDTEACHER"].HeaderText = "강사";
                DvHistory.Columns["EDTEACHER"].Width = 80;
                DvHistory.Columns["EDTEACHER"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EDTEACHER"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EDETC"].HeaderText = "양육자";
                DvHistory.Columns["EDETC"].Width = 60;
                DvHistory.Columns["EDETC"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EDETC"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["OPENDAY"].HeaderText = "개강일";
                DvHistory.Columns["OPENDAY"].Width = 60;
                DvHistory.Columns["OPENDAY"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["OPENDAY"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["ATOTAL"].HeaderText = "출석일";
                DvHistory.Columns["ATOTAL"].Width = 50;
                DvHistory.Columns["ATOTAL"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["ATOTAL"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EDREPORT"].HeaderText = "소감문";
                DvHistory.Columns["EDREPORT"].Width = 60;
                DvHistory.Columns["EDREPORT"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EDREPORT"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["EDTEST"].HeaderText = "시험";
                DvHistory.Columns["EDTEST"].Width = 60;
                DvHistory.Columns["EDTEST"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EDTEST"].Visible = true;
                ColumnIndex++;
                
                DvHistory.Columns["EDLAST"].HeaderText = "수료";
                DvHistory.Columns["EDLAST"].Width = 60;
                DvHistory.Columns["EDLAST"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["EDLAST"].Visible = true;
                ColumnIndex++;

                DvHistory.Columns["ENDDAY"].HeaderText = "수료일";
                DvHistory.Columns["ENDDAY"].Width = 60;
                DvHistory.Columns["ENDDAY"].DisplayIndex = ColumnIndex;
                DvHistory.Columns["ENDDAY"].Visible = true;
                ColumnIndex++;
                


                // Shows columns A1 to A13, titled "1" to "13" and 20 wide. Each position is
                // computed as ColumnIndex+idx and ColumnIndex is not advanced here. Without GG,
                // ColumnIndex is 25 after ENDDAY, so A1 gets 26 and A13 gets 38. With GG, the
                // positions are 27 to 39.
                for (int idx = 1; idx < 14; idx++)
                {
                    DvHistory.Columns["A"+idx.ToString()].HeaderText = idx.ToString();
                    DvHistory.Columns["A" + idx.ToString()].Width = 20;
                    DvHistory.Columns["A"+idx.ToString()].DisplayIndex = ColumnIndex+idx;
                    DvHistory.Columns["A" + idx.ToString()].Visible = true;

                }
               
                DvHistory.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Catches failures from the query, from any column lookup by name, and from
                // FillNormalCondNew, whose own exceptions propagate here. Each is reported through
                // DisplayError under the form's name.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 엑셀버튼
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any search, or after a search returning no rows, there is nothing to
                // export and the click does nothing.
                if (DvHistory.Rows.Count == 0) return;

                DimodeExcel dExcel = new DimodeExcel();
                // The grid itself is passed, not the DataSet, so the export works from the grid
                // control as the last search configured it.
                dExcel.ShowExcel(DvHistory);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기 버튼
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is called directly. The designer also gives this button
                // DialogResult.Cancel.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills both year lists and selects the current year in each, then loads the first-level
        /// state list and the State3 list. cboState1 stays empty here and is filled only when
        /// cboState changes.
        /// </summary>
        private void 양육내용엑셀출력_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillYears(ref cboYear1);
                cboYear1.SelectedItem = DateTime.Now.Year;
                DefineLists.FillYears(ref cboYear2);
                cboYear2.SelectedItem = DateTime.Now.Year;
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                DefineLists.FillState3List(ref comboState3);
                
                
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the two-level state filter consistent. Whenever cboState's text changes, cboState1
        /// loses its earlier items and is refilled with the level-2 items under the new cboState
        /// text.
        /// </summary>
        private void cboState_TextChanged(object sender, EventArgs e)
        {
            try
            {
                cboState1.Items.Clear();
                // cboState.Text can hold several checked items joined by ", ", and that whole text
                // is what gets passed as the parent value.
                DefineLists.FillDefineItemLv2ListType1(ref cboState1, "STATE", cboState.Text);
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region 쿼리관련
        /// <summary>
        /// Adds one condition for FieldName to _whereCond. A null or empty Value adds nothing, so a
        /// filter left blank does not narrow the search. A comma-separated Value becomes an IN or
        /// NOT IN fragment stored under an empty key, with the WHERE keyword removed so that it can
        /// be combined with the other entries. Each split value is trimmed, so "A, B" yields "A" and "B".
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {

            try
            {
                // Value is already a string, so ToString() below returns the same text.
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;
                // The checked combos join their selections with ValueSeparator ", ". A
                // multi-selection such as "A, B" therefore takes this branch, while a single
                // selection does not.
                if (Value.ToString().Contains(","))
                {
                    // Splitting on ',' alone leaves a leading space on every item after the first,
                    // which the Trim below removes.
                    var values = new ArrayList(Value.Split(','));
                    var arrRange = new ArrayList();
                    for (int i = 0; i < values.Count; i++)
                    {
                        arrRange.Add(new DictionaryEntry(FieldName, ((string)values[i]).Trim()));
                    }
                    if (isNot)
                    {
                        // This branch is unused by the shown callers, since all of them pass
                        // false.
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrRange).Replace("WHERE", "")));
                        
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrRange).Replace("WHERE", "")));
                    }
                }
                else
                {
                    // A single value is stored under its field name, unlike the IN fragment, which
                    // uses an empty key.
                    _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                }

                

            }
            finally
            {
            }

        }
        #endregion

        /// <summary>
        /// Nothing happens when the date changes. Both dates are read only when the search button
        /// is clicked.
        /// </summary>
        private void timeRegDayStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeRegDayEnd_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }



        #region 디자이너
        /// <summary>
        /// This is the designer's container for components. Dispose releases it only when disposing
        /// is true and it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 자원을 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // With disposing false, only the base class cleanup runs, and components is left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This grid is read-only and selects full rows without multi-select. It is the only
        /// destination for search results and the only source for the Excel export.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistory;
        
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        
        /// <summary>
        /// When checked, this adds the GG column to both the query and the layout, and brings the
        /// two year combos into the calculation.
        /// </summary>
        private DimodeCheckBox chkG;
        
        
        /// <summary>
        /// Together with cboYear1, this supplies the second and third arguments of
        /// dbo.ftnGetGNewByid. It is read only when chkG is checked.
        /// </summary>
        private DimodeComboBox cboYear2;
        private DimodeComboBox cboYear1;
        private DimodeCheckedComboBox cboState1;
        /// <summary>
        /// Its text becomes the STATE condition, and every change to it triggers the refill of
        /// cboState1.
        /// </summary>
        private DimodeCheckedComboBox cboState;
        private DimodeLabel dimodeLabel8;
        private DimodeComboBox comboState3;
        private DimodeLabel dimodeLabel43;
        private DimodeLabel dimodeLabel50;
        private DimodeLabel dimodeLabel41;
        /// <summary>
        /// Starts as "", which the search treats as no end date, and any date then has no effect
        /// without a start date.
        /// </summary>
        private DimodeTimePicker timeRegDayEnd;
        private DimodeTimePicker timeRegDayStart;
            
        
      

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.chkG = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboYear1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel43 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRegDayEnd = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeRegDayStart = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel50);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel41);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel43);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkG);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistory);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(797, 589);
            // 
            // DvHistory
            // 
            this.DvHistory.AllowUserToAddRows = false;
            this.DvHistory.AllowUserToDeleteRows = false;
            this.DvHistory.AllowUserToResizeRows = false;
            this.DvHistory.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistory.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistory.Location = new System.Drawing.Point(9, 86);
            this.DvHistory.Margin = new System.Windows.Forms.Padding(0);
            this.DvHistory.MultiSelect = false;
            this.DvHistory.Name = "DvHistory";
            this.DvHistory.ReadOnly = true;
            this.DvHistory.RowHeadersVisible = false;
            this.DvHistory.RowTemplate.Height = 23;
            this.DvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistory.Size = new System.Drawing.Size(779, 503);
            this.DvHistory.StandardTab = true;
            this.DvHistory.TabIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(667, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.EXCEL;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(586, 12);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(505, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkG
            // 
            this.chkG.AutoSize = true;
            this.chkG.BackColor = System.Drawing.Color.Transparent;
            this.chkG.CheckedByStar = "";
            this.chkG.CheckedByYN = "N";
            this.chkG.Location = new System.Drawing.Point(9, 12);
            this.chkG.Name = "chkG";
            this.chkG.Size = new System.Drawing.Size(120, 16);
            this.chkG.TabIndex = 0;
            this.chkG.Text = "사역내용포함여부";
            this.chkG.UseVisualStyleBackColor = true;
            // 
            // cboYear1
            // 
            this.cboYear1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear1.FormattingEnabled = true;
            this.cboYear1.Location = new System.Drawing.Point(135, 8);
            this.cboYear1.Name = "cboYear1";
            this.cboYear1.Size = new System.Drawing.Size(90, 20);
            this.cboYear1.TabIndex = 1;
            // 
            // cboYear2
            // 
            this.cboYear2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear2.FormattingEnabled = true;
            this.cboYear2.Location = new System.Drawing.Point(252, 8);
            this.cboYear2.Name = "cboYear2";
            this.cboYear2.Size = new System.Drawing.Size(90, 20);
            this.cboYear2.TabIndex = 2;
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(247, 34);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(95, 22);
            this.cboState1.TabIndex = 4;
            this.cboState1.ValueSeparator = ", ";
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(135, 34);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(105, 22);
            this.cboState.TabIndex = 3;
            this.cboState.ValueSeparator = ", ";
            this.cboState.TextChanged += new System.EventHandler(this.cboState_TextChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(78, 38);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 95;
            this.dimodeLabel8.Text = "교인구분";
            // 
            // comboState3
            // 
            this.comboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboState3.FormattingEnabled = true;
            this.comboState3.Location = new System.Drawing.Point(344, 34);
            this.comboState3.Name = "comboState3";
            this.comboState3.Size = new System.Drawing.Size(104, 20);
            this.comboState3.TabIndex = 5;
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.AutoSize = true;
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.Location = new System.Drawing.Point(231, 13);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel43.TabIndex = 295;
            this.dimodeLabel43.Text = "~";
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.Location = new System.Drawing.Point(90, 68);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel50.TabIndex = 298;
            this.dimodeLabel50.Text = "등록일";
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Location = new System.Drawing.Point(203, 66);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel41.TabIndex = 299;
            this.dimodeLabel41.Text = "~";
            // 
            // timeRegDayEnd
            // 
            this.timeRegDayEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeRegDayEnd.Location = new System.Drawing.Point(222, 62);
            this.timeRegDayEnd.Name = "timeRegDayEnd";
            this.timeRegDayEnd.Size = new System.Drawing.Size(65, 21);
            this.timeRegDayEnd.TabIndex = 297;
            this.timeRegDayEnd.timeDateValue = "";
            this.timeRegDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayEnd_userEventHandler_DateChanged);
            // 
            // timeRegDayStart
            // 
            this.timeRegDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeRegDayStart.Location = new System.Drawing.Point(135, 62);
            this.timeRegDayStart.Name = "timeRegDayStart";
            this.timeRegDayStart.Size = new System.Drawing.Size(65, 21);
            this.timeRegDayStart.TabIndex = 296;
            this.timeRegDayStart.timeDateValue = "";
            this.timeRegDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayStart_userEventHandler_DateChanged);
            // 
            // 양육내용엑셀출력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 589);
            this.Name = "양육내용엑셀출력";
            this.Text = "양육내용엑셀출력";
            this.Load += new System.EventHandler(this.양육내용엑셀출력_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistory)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
