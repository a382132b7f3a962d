/*
 * Shows a year of weekly attendance for people registered in the chosen year, filtered by a
 * multi-level range selection, in a grid that can be exported to Excel or used to open one
 * person's record in the owning main window. Load reads the owner MDIForm and its year, then fills
 * the year, range and sort combos. The three range SelectedIndexChanged handlers cascade, so each
 * level is refilled from the levels above it. Search calls FillPersonAttendInfo, which builds one
 * SQL string: a filtered person query wrapped as P_Temp, left-joined to that year's week columns
 * and sorted, with a totals row appended. Clicking an ID or name cell passes that ID on through
 * FillMainData.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;
using ST = IxveNix.Win;
using STC = IxveNix.Win.Constants;
using DB = IxveNix.DataAccess;
using DF = IxveNix.Win.DimodeUtils.DefineLists;
using SB = IxveNix.Win.DimodeUtils.SQLStringBuilder;

namespace DimodeChurch.Forms.출결
{
    public partial class 새가족52출결보기 : DimodeBaseSDI
    {
        public 새가족52출결보기()
        {
            InitializeComponent();

            SetPermissions(this.Name);

            // The fourth range level is hidden unless the configured depth is "4"; Load applies
            // the same rule again.
            if (!STC.StDf.RANGEDEPTH.Equals("4"))
                this.cboRange3.Visible = false;
        }

        private void FillComboBox()
        {
            try
            {
                // Defaults to the current calendar year. If that year is not among the filled
                // items, nothing is selected and btnSearch_Click will refuse to search.
                DF.FillYears(ref this.cboYear);
                this.cboYear.SelectedItem = DateTime.Now.Year.ToString();

                //단위 구분
                DF.FillGroup1Type2(ref this.cboRange, this._mdiformYear, STC.StDf.TRANGECODEFROM, STC.StDf.TRANGECODETO, "", "", "", "", 1);

                //sorting
                ((ComboBox)this.cboOrder).Items.Add(new ST.Structs.DictionaryEntryPair("P_Temp.ID", "교번"));
                ((ComboBox)this.cboOrder).Items.Add(new ST.Structs.DictionaryEntryPair("NAME", "이름"));
                ((ComboBox)this.cboOrder).Items.Add(new ST.Structs.DictionaryEntryPair("REGDAY", "등록일"));
                ((ComboBox)this.cboOrder).Items.Add(new ST.Structs.DictionaryEntryPair("TEL", "전화번호"));
                ((ComboBox)this.cboOrder).Items.Add(new ST.Structs.DictionaryEntryPair("HANDPHONE", "핸드폰"));
                ((ComboBox)this.cboOrder).Items.Add(new ST.Structs.DictionaryEntryPair("AreaOrderNum", STC.StDf.TRANGE2NAME + "순서"));
                ((ComboBox)this.cboOrder).SelectedIndex = 1;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Holds the last search result; its first table is bound to the grid, including the
        /// appended totals row.
        /// </summary>
        private DataSet DsPersonAttend = null;

        /// <summary>
        /// Taken from the owner in Load and used by FillMainData to show results in the main
        /// window.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region Form Load

        /// <summary>
        /// Year text copied from the owner's year combo. It is passed to every FillGroup1Type2
        /// call, so the range lists follow the owner's year, not this form's cboYear.
        /// </summary>
        string _mdiformYear = string.Empty;

        private void 새가족52출결보기_Load(object sender, EventArgs e)
        {
            try
            {
                // A depth of "4" shows cboRange3 and "3" hides it. Any other value keeps the state
                // the constructor set.
                if (STC.StDf.RANGEDEPTH.Equals("4"))
                    this.cboRange3.Visible = true;

                if (STC.StDf.RANGEDEPTH.Equals("3"))
                    this.cboRange3.Visible = false;

                // Assumes the form was shown with an MDIForm as Owner. If there is no owner, or it
                // is another type, the exception is caught below and the combos are not filled.
                this._mdiForm = ((MDIForm)this.Owner)._mdiForm;
                this._mdiformYear = ((MDIForm)this.Owner).cboYear.Text;

                // Runs after _mdiformYear is set, because the range combo is filled using that
                // year.
                FillComboBox();

                this.DvPersonAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                this.lblRangeName.Text = STC.StDf.TRANGENAME;
                // Reads cboYear after FillComboBox has selected the current year, so the caption
                // shows that year's full date span.
                this.Text = "등록일자 " + this.cboYear.SelectedItemValue + "-01-01 ~ " + this.cboYear.SelectedItemValue + "-12-31 까지의 출결 내용입니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region Binding
        /// <summary>
        /// Builds and runs one query with the database doing the joins, then binds the result. Grid
        /// columns 0–9 are the person fields, 10 is ATTTOTAL, and 11 onward are the week columns
        /// W01..Wnn. The label, width and header loops below rely on this order.
        /// </summary>
        private void FillPersonAttendInfo()
        {
            try
            {
                Int32 WeekNumberTo = 0;
                string yto = this.cboYear.SelectedItemValue + "-12-31";
                // The week number of 31 December sets how many week columns are read. If it
                // returns 53, the loops below add W01 through W53.
                WeekNumberTo = ST.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(yto));

                //Selet Phrase

                ArrayList alSelect = new ArrayList();
                // An empty option or "ALL" reads the phone numbers through the decrypt function,
                // aliased back to TEL and HANDPHONE so the outer query can use the same names.
                // "PART" reads the plain columns. Any other value adds no columns here.
                if (STC.StDf.USEENCYPTOPT.Equals("") || STC.StDf.USEENCYPTOPT.Equals("ALL"))
                    alSelect.AddRange(new string[] { "ID",
                    "NAME",
                    "REGDAY",
                    "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL",
                    "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE",
                    "RANGE",
                    "RANGE1",
                    "RANGE2",
                    "RANGE3",
                    "RANGE2CODE" });
                else if (STC.StDf.USEENCYPTOPT.Equals("PART"))
                    alSelect.AddRange(new string[] { "ID", 
                    "NAME",
                    "REGDAY",
                    "TEL",
                    "HANDPHONE",
                    "RANGE",
                    "RANGE1",
                    "RANGE2",
                    "RANGE3",
                    "RANGE2CODE" });

                ArrayList alWhere = new ArrayList();

                // When the checkbox is on, each level matches either the RANGE* columns or the
                // SRANGE* columns. Only one of the four blocks fires: the one matching how many
                // leading combos are filled. With cboRange "A", cboRange1 "B" and the rest empty,
                // block 2 adds (RANGE='A' AND RANGE1='B') OR (SRANGE='A' AND SRANGE1='B'). If
                // cboRange is empty, no range condition is added at all.
                if (this.chkSubRange.Checked)
                {
                    //교구 시작 -- > 부분 검색

                    //단계#1 선택단계 전체 
                    string bl1 = string.Empty;
                    if (!this.cboRange.Text.Trim().Equals("") &&
                        this.cboRange1.Text.Trim().Equals("") &&
                        this.cboRange2.Text.Trim().Equals("") &&
                        this.cboRange3.Text.Trim().Equals(""))
                    {
                        bl1 = "(RANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "' OR " + "SRANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "')";
                        alWhere.Add(new DictionaryEntry("", bl1));
                    }

                    //단계#2 선택단계 전체 
                    if (!this.cboRange.Text.Trim().Equals("") &&
                        !this.cboRange1.Text.Trim().Equals("") &&
                        this.cboRange2.Text.Trim().Equals("") &&
                        this.cboRange3.Text.Trim().Equals(""))
                    {
                        string bl1_1 = "(RANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "'" + " AND RANGE1 = '" + EscapeSql(this.cboRange1.Text.Trim()) + "')";
                        string bl1_2 = "(SRANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "'" + " AND SRANGE1 = '" + EscapeSql(this.cboRange1.Text.Trim()) + "')";
                        alWhere.Add(new DictionaryEntry("", bl1_1 + " OR " + bl1_2));
                    }

                    //단계#3 선택단계 전체 
                    if (!this.cboRange.Text.Trim().Equals("") &&
                        !this.cboRange1.Text.Trim().Equals("") &&
                        !this.cboRange2.Text.Trim().Equals("") &&
                        this.cboRange3.Text.Trim().Equals(""))
                    {
                        string bl1_3 = "(RANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "'" + " AND RANGE1 = '" + EscapeSql(this.cboRange1.Text.Trim()) + "'" + " AND RANGE2 = '" + EscapeSql(this.cboRange2.Text.Trim()) + "')";
                        string bl2 = "(SRANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "'" + " AND SRANGE1 = '" + EscapeSql(this.cboRange1.Text.Trim()) + "'" + " AND SRANGE2 = '" + EscapeSql(this.cboRange2.Text.Trim()) + "')";
                        alWhere.Add(new DictionaryEntry("", bl1_3 + " OR " + bl2));
                    }

                    //단계#4 선택단계 전체 
                    if (!this.cboRange.Text.Trim().Equals("") &&
                        !this.cboRange1.Text.Trim().Equals("") &&
                        !this.cboRange2.Text.Trim().Equals("") &&
                        !this.cboRange3.Text.Trim().Equals(""))
                    {
                        string bl1_4 = "(RANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "'" + " AND RANGE1 = '" + EscapeSql(this.cboRange1.Text.Trim()) + "'" + " AND RANGE2 = '" + EscapeSql(this.cboRange2.Text.Trim()) + "' AND RANGE3 = '" + EscapeSql(this.cboRange3.Text.Trim()) + "')";
                        string bl2 = "(SRANGE = '" + EscapeSql(this.cboRange.Text.Trim()) + "'" + " AND SRANGE1 = '" + EscapeSql(this.cboRange1.Text.Trim()) + "'" + " AND SRANGE2 = '" + EscapeSql(this.cboRange2.Text.Trim()) + "' AND SRANGE3 = '" + EscapeSql(this.cboRange3.Text.Trim()) + "')";
                        alWhere.Add(new DictionaryEntry("", bl1_4 + " OR " + bl2));
                    }
                }
                else
                {
                    // Without the checkbox, each level is passed as a key/value pair, including
                    // empty ones; SB.GetSelectClause decides how they are applied.
                    alWhere.Add(new DictionaryEntry("RANGE", this.cboRange.Text));
                    alWhere.Add(new DictionaryEntry("RANGE1", this.cboRange1.Text));
                    alWhere.Add(new DictionaryEntry("RANGE2", this.cboRange2.Text));
                    alWhere.Add(new DictionaryEntry("RANGE3", this.cboRange3.Text));
                }

                // A nested DictionaryEntry carries the registration date span. For year 2020 it is
                // 2020-01-01 to 2020-12-31.
                alWhere.Add(new DictionaryEntry("REGDAY", new DictionaryEntry(this.cboYear.SelectedItemValue + "-01-01", this.cboYear.SelectedItemValue + "-12-31")));

                // This inner query becomes the derived table P_Temp below.
                string aa = SB.GetSelectClause(alSelect,
                                                STC.TblNm.PTABLE,
                                                alWhere,
                                                SB.AndOr.And);

                StringBuilder sb = new StringBuilder();

                alSelect.Clear();
                alSelect.AddRange(new string[] { "P_Temp.ID",
                                                 "NAME",
                                                 "REGDAY",
                                                 "TEL",
                                                 "HANDPHONE",
                                                 "RANGE",
                                                 "RANGE1",
                                                 "RANGE2",
                                                 "RANGE3",
                                                 "RANGE2CODE" });

                // Adds one computed column per person, named ATTTOTAL, taken from a database
                // function for the combo's year.
                alSelect.AddRange(new string[] { "dbo.ftnAttCnt_p_year(P_Temp.id, '" + EscapeSql(((ComboBox)this.cboYear).Text) + "') ATTTOTAL" });

                for (int i = 1; i < WeekNumberTo + 1; i++)
                    alSelect.Add(string.Format("W{0:00}", i));

                // Outer select: P_Temp holds the filtered people. The LEFT OUTER JOIN keeps people
                // who have no attendance row for the year; their week cells come back null.
                sb.AppendLine(SB.GetSelect(alSelect) + " FROM ");
                sb.AppendLine("(" + aa + ")");
                sb.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                alSelect.Clear();
                alSelect.Add("ID");

                string week = "";
                for (int i = 1; i < WeekNumberTo + 1; i++)
                {
                    alSelect.Add(string.Format("W{0:00}", i));
                }
                // The year is written into the SQL without quotes, so it is compared as a number.
                sb.AppendLine(" ( " + SB.GetSelect(alSelect) + " FROM " + STC.TblNm.ATT + " WHERE YEAR = " + this.cboYear.SelectedItemValue + ") AS ATT_Temp ON P_Temp.ID = ATT_Temp.ID  ");

                //Order
                ArrayList alOrder = new ArrayList();
                // Uses the sort key picked in cboOrder, one of the keys added in FillComboBox.
                alOrder.Add(this.cboOrder.SelectedItemKey);

                sb.AppendLine(SB.GetOrder(alOrder));

                this.DsPersonAttend = DataAccess.GetDataSet(sb.ToString());

                //합계
                if (DsPersonAttend.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = DsPersonAttend.Tables[0].NewRow();

                    dr["ATTTOTAL"] = DsPersonAttend.Tables[0].Compute("Sum(ATTTOTAL)", "");

                    week = "";
                    for (int i = 1; i < WeekNumberTo + 1; i++)
                    {
                        week = string.Format("W{0:00}", i);

                        //출석 O
                        dr[week] = DsPersonAttend.Tables[0].Compute("COUNT(ID)", " " + week + " ='O'");
                    }

                    DsPersonAttend.Tables[0].Rows.Add(dr);
                }

                // From here the grid is bound and formatted inside SuspendLayout/ResumeLayout.
                if (this.DsPersonAttend.Tables.Count == 0) return;

                this.DvPersonAttend.SuspendLayout();

                this.DvPersonAttend.DataSource = this.DsPersonAttend.Tables[0];

                // There are exactly 11 labels for grid columns 0–10. The week columns keep the
                // headers set in the loop below.
                this.DvPersonAttend.ColumnsLabelText(new string[] { "교번",
                                                                    "이름",
                                                                    "등록일",
                                                                    "전화번호",
                                                                    "핸드폰",
                                                                    STC.StDf.TRANGENAME,
                                                                    STC.StDf.TRANGE1NAME,
                                                                    STC.StDf.TRANGE2NAME,
                                                                    STC.StDf.TRANGE3NAME,
                                                                    STC.StDf.TRANGE2NAME + "코드",
                                                                    "출석수" });

                //Frozen
                this.DvPersonAttend.Columns[1].Frozen = true;

                this.DvPersonAttend.ColumnsSize(new int[] { 60, 80, 80, 100, 100, 90, 90, 90, 90, 90, 50 });
                // RANGE2CODE is always hidden. RANGE3 is hidden too unless the depth is "4",
                // matching the hidden cboRange3.
                if (STC.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.DvPersonAttend.ColumnsInvisible(new string[] { "RANGE2CODE" });
                }
                else
                {
                    this.DvPersonAttend.ColumnsInvisible(new string[] { "RANGE2CODE", "RANGE3" });
                }

                this.DvPersonAttend.Columns["ATTTOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Week columns start at grid index 11. Header "01" goes on index 11, "02" on index
                // 12, and so on, each 20 pixels wide.
                for (int i = 11; i < (11 + WeekNumberTo); i++)
                {
                    this.DvPersonAttend.Columns[i].HeaderText = string.Format("{0:00}", i - 10);
                    this.DvPersonAttend.Columns[i].Width = 20;
                    this.DvPersonAttend.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                this.DvPersonAttend.ResumeLayout();

                this.lbStatus.Text = this.DvPersonAttend.Rows.Count.ToString() + " 명 검색되었습니다. ";
            }
            finally
            {
            }
        }
        #endregion

        #region 검색버튼

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops with a message when no year is selected, since every date and week
                // calculation uses it.
                if (this.cboYear.SelectedIndex == -1)
                {
                    this.InformationMessage("년도를 선택해주세요.");
                    return;
                }

                this.FillPersonAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 엑셀버튼 클릭
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported when the grid has no rows.
                if (this.DvPersonAttend.Rows.Count == 0) return;

                ST.DimodeUtils.DimodeExcel de = new IxveNix.Win.DimodeUtils.DimodeExcel();
                de.ShowExcel(this.DvPersonAttend);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 닫기버튼 클릭
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        private void DvPersonAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int columnIndex = e.ColumnIndex;
                int RowIndex = e.RowIndex;
                // Negative row indexes are header clicks and are ignored. Only the ID and name
                // columns open the person.
                if (RowIndex < 0) return;

                if (columnIndex == 0 || columnIndex == 1)
                {
                    FillMainData();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region 대장화면으로 이동 => FillMainData()
        /// <summary>
        /// Opens the clicked person in the main window. The totals row has a DBNull ID, which
        /// ToString turns into "", so the early return skips it.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                if (((DataGridView)this.DvPersonAttend).CurrentRow == null) return;

                string id = ((DataGridView)this.DvPersonAttend).CurrentRow.Cells["ID"].Value.ToString();
                if (id == "") return;

                //조건
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("ID", id));

                //정렬
                ArrayList alOrder = new ArrayList();
                alOrder.Add(new DictionaryEntry("NAME", "ASC"));

                //상태 그룹결과 화면
                if (STC.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alMainState = new ArrayList();

                    alMainState.Add(new DictionaryEntry("", SB.GetInCondition("ID", al).Replace("WHERE", "")));
                    alMainState.Add(new DictionaryEntry("", "3=3"));
                    alMainState.Add(new DictionaryEntry("", "4=4"));
                    alMainState.Add(new DictionaryEntry("", "5=5"));
                    alMainState.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + STC.TblNm.PTABLE + "]");
                    sb.AppendLine(SB.GetWhere(alMainState, SB.AndOr.And));
                    sb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before FillPerson runs; the value read afterwards is
                    // what FillMainStateCountNewNew receives.
                    this._mdiForm._lastQry = string.Empty;
                    this._mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alMainState, alOrder, SB.AndOr.And);
                    ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, sb.ToString());
                    ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                    return;
                }

                // In the other mode, a basic person query by ID, sorted by name, is passed to the
                // main window.
                string qry = SB.GetSelectClause(ST.DimodeUtils.PTable.BasicSelectItems,
                                                "[" + STC.TblNm.PTABLE + "]",
                                                al,
                                                SB.AndOr.Partial) + SB.GetOrder(alOrder);

                //검색 실행
                _mdiForm.FillPerson(qry);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 단계 변경 이벤트

        /// <summary>
        /// Choosing a top-level range clears all three lower combos and refills only cboRange1,
        /// with level 2. Setting the lower SelectedIndex to -1 makes their own handlers return at
        /// once instead of cascading.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange.SelectedIndex == -1) return;

                this.cboRange1.SelectedIndex = -1;
                this.cboRange2.SelectedIndex = -1;
                this.cboRange3.SelectedIndex = -1;
                this.cboRange1.Items.Clear();
                this.cboRange2.Items.Clear();
                this.cboRange3.Items.Clear();

                if (!this.cboRange.Text.Trim().Equals(""))
                {
                    DF.FillGroup1Type2(ref this.cboRange1, this._mdiformYear, STC.StDf.TRANGECODEFROM, STC.StDf.TRANGECODETO, this.cboRange.Text, "", "", "", 2);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Keeps the top two selections, clears levels 3 and 4, and refills cboRange2 with level 3.
        /// </summary>
        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange1.SelectedIndex == -1) return;

                this.cboRange2.SelectedIndex = -1;
                this.cboRange3.SelectedIndex = -1;
                this.cboRange2.Items.Clear();
                this.cboRange3.Items.Clear();

                if (!this.cboRange1.Text.Trim().Equals(""))
                {
                    DF.FillGroup1Type2(ref this.cboRange2, this._mdiformYear, STC.StDf.TRANGECODEFROM, STC.StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, "", "", 3);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Refills cboRange3 with level 4 from the three levels above. The guard checks cboRange1's
        /// text.
        /// </summary>
        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange2.SelectedIndex == -1) return;

                this.cboRange3.SelectedIndex = -1;
                this.cboRange3.Items.Clear();

                if (!this.cboRange1.Text.Trim().Equals(""))
                {
                    DF.FillGroup1Type2(ref this.cboRange3, this._mdiformYear, STC.StDf.TRANGECODEFROM, STC.StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, "", 4);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        #region Form Resize 이벤트 : 폼이 계속 작아질경우 제어
        /// <summary>
        /// Keeps the grid filling the form as it is resized. For example, with Width 1080, Height
        /// 740 and CaptionHeight 23, the grid becomes 1050 wide and 740−77−22−23−30 = 588 high.
        /// </summary>
        private void 새가족52출결보기_Resize(object sender, EventArgs e)
        {
            try
            {
                this.DvPersonAttend.Width = this.Width - 30;
                this.DvPersonAttend.Height = this.Height - this.dimodeGroupBox1.Height - this.dimodeStatusStrip1.Height - SystemInformation.CaptionHeight - 30;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
