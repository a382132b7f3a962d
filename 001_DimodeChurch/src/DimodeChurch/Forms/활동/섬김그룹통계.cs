/*
 * Shows each member of a chosen service group for a date range, with one attendance column per
 * event date and a per-member total, and adds a grand-total row; the result can be sent to an
 * Excel workbook. Load fills the year, group and period combos and restores the attended-only
 * check from the registry. Picking a top-level group loads its sub-groups, and picking a year or
 * period sets the start and end pickers. btnSearch_Click calls FillStatics, which loads the event
 * dates into dayList, builds one SQL query with an ATTn column per date, binds the result, lays
 * out the columns and calls PrintSumRow. dayList and _lastQry are kept for btnExcel_Click, so an
 * export always reflects the last search; the four bottom buttons check a permission, open a
 * related form and close this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.DataAccess;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;

using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// 섬김그룹 통계
    /// </summary>
    public partial class 섬김그룹통계 : DimodeBaseSDI
    {
        public 섬김그룹통계()
        {
            InitializeComponent();
        }

        // 이전에 발행한 쿼리문
        private string _lastQry = string.Empty;
        /// <summary>
        /// Owner of this form, captured in Load and handed on to the target-entry form by
        /// btnSetup2_Click.
        /// </summary>
        private MDIForm _mdiForm = null;

        private void 그룹관리통계_Load(object sender, EventArgs e)
        {
            try
            {
                // The owner must be an MDIForm, or the cast throws and the rest of Load is
                // skipped; the catch then shows the error.
                _mdiForm = (MDIForm)this.Owner; // MDI Form
                DefineLists.FillYears(ref cboSearchYear);
                // Setting the selected year can raise cboSearchYear_SelectedIndexChanged, which
                // fills the same group combo. The explicit fill below also covers the case where
                // the selection does not change.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
                // Fills the top-level group combo from the admin or attendance-admin flag, the
                // user PID, the chosen search year and the include-ended check.
                // comboMultiSeekDef_SelectedIndexChanged and FillStatics later read its
                // SelectedItemKey.
                ServiceAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
                DefineLists.FillYears(ref cboYear);
                // The period combo holds months at indices 0 to 11 and the period entries at 12 to
                // 18 that cboMonth_SelectedIndexChanged and cboYear_Leave test for.
                DefineLists.FillBungi(ref cboMonth);
                string temp = Convert.ToInt32(DimodeDate.GetMonthType3()) + "월";
                // Selecting the current month raises cboMonth_SelectedIndexChanged, which sets
                // timeStart and timeEnd for that month.
                cboMonth.SelectedItem = temp;

                // Restores the attended-only filter that 출결그룹통계_FormClosed saves as "1" or "0";
                // any other stored value leaves it unchecked.
                if (DimodeRegistry.GetRigistryProfile("GROUPATTSTATISTIC", "ATT").Equals("1"))
                {
                    chkAtt.Checked = true;
                }
                else
                {
                    chkAtt.Checked = false;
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

        // 조회
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //전체 일자 가져옴
                FillStatics(true);

                // 검색항목 값을 제대로 선택하지 않은 경우
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    // Nothing more is queried until a top-level group is chosen; the sub-group
                    // combo is optional.
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }
                
                //해당일자만 가져옴
                FillStatics(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strDefID = string.Empty;
                string strDefIDSub = string.Empty;
                // The PID is pasted straight into the SQL below, so it is replaced by a fixed
                // numeric value when it is empty or does not parse as a long, keeping the
                // statement numeric.
                string strPid = Constants.Login.USERPID;

                if (strPid.Equals(""))
                    strPid = "-99887766";    

                long pidNumber;
                if (!long.TryParse(strPid, out pidNumber))
                    strPid = "-99887766";

                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    // Clears the old sub-group choice first, so FillStatics does not pair a new
                    // parent with a sub-group left from the previous parent.
                    comboMultiSeekDefSub.SelectedIndex = -1;
                    StringBuilder sb = new StringBuilder();
                    // Selects depth-2 groups with special attendance in use and not
                    // attendance-closed. A group qualifies if the user has r1 in service_right or
                    // is its pid owner, and it must sit under the chosen parent. Convert.ToDecimal
                    // on the parent key throws for non-numeric keys, which the catch then reports.
                    sb.AppendLine(" select * from service_def where u in ( ");
                    sb.AppendLine(" SELECT  U ");
                    sb.AppendLine(" FROM    service_def   ");
                    sb.AppendLine(" WHERE   depth =2 AND isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and u in (select defid from service_right where id=" + strPid + " and r1 = 1) \t    ");
                    sb.AppendLine(" union all\t\t\t     ");
                    sb.AppendLine(" select U from service_def  ");
                    sb.AppendLine(" where  depth = 2 AND isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and pid = " + strPid + " ) and parentu = " + Convert.ToDecimal(comboMultiSeekDef.SelectedItemKey));
                    sb.AppendLine(" order by U");
                    comboMultiSeekDefSub.Items.Clear();

                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each item pairs U with NAME, so comboMultiSeekDefSub.SelectedItemKey
                        // later yields the group U that FillStatics puts in its DefID filter.
                        comboMultiSeekDefSub.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                    }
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

        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same period-to-range mapping as cboMonth_SelectedIndexChanged, repeated here so
                // that editing the year and leaving the combo recomputes the range for the period
                // already chosen.
                if (cboMonth.SelectedIndex == 12) //1분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13) //2분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14) //3분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15) //4분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16) //상반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17) //하반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18) //연간
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // For a month entry the "월" suffix is stripped and DaysInMonth supplies the
                    // last day. With year text Y, "2월" gives Y-2-01 to Y-2-28, or Y-2-29 in a leap
                    // year. Year text that is not a number makes int.Parse throw, and the catch
                    // shows the error.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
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

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Indices 12 to 18 are the fixed periods named in the trailing comments. Each sets
                // whole-quarter, half-year or full-year bounds from cboYear's text.
                if (cboMonth.SelectedIndex == 12) //1분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13) //2분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14) //3분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15) //4분기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16) //상반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17) //하반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18) //연간
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // Any other index, including -1 when text was typed rather than picked, is
                    // treated as a month name, as in cboYear_Leave.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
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
        /// Event dates of the last search. FillStatics builds the ATTn columns and their headers
        /// from it, and btnExcel_Click reads it to lay out the sheet, so the two stay in step only
        /// while no new search has run.
        /// </summary>
        private ArrayList dayList = new System.Collections.ArrayList();

        /// <summary>
        /// Loads the rows for the current group and date range into DvMultiSeekName. blClear true
        /// forces the group filter to -1; false takes it from the combos. Errors are caught and
        /// displayed, so a half-finished run can leave the grid partly set up.
        /// </summary>
        private void FillStatics(bool blClear)
        {
            try
            {
                bool isChildSearch = false;
                string searchDef = "-1";
                if (blClear)
                {
                    searchDef = "-1";
                }
                else
                {
                    // A chosen sub-group wins. Otherwise the top-level key is used, and it is
                    // widened to GetChildU's result only when the group has children and
                    // isLevel1Creater allows it for this user.
                    if ((comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")) && (comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals("")))
                    {
                        searchDef = comboMultiSeekDefSub.SelectedItemKey;
                    }
                    else
                    {
                        //최상위 하위 조직도 1레벨에서 단체가 하나이면 하위도 포함한다.
                        searchDef = comboMultiSeekDef.SelectedItemKey;
                        if (ServiceAtt.isHasChild(comboMultiSeekDef.SelectedItemKey))
                        {
                            if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                            {
                                // searchDef is spliced into "DefID IN ( ... )" below, so this
                                // value is used as an IN-list.
                                searchDef = ServiceAtt.GetChildU(comboMultiSeekDef.SelectedItemKey);
                            }
                        }
                    }
                }
                // 날자만 가져온다.
                dayList = new ArrayList();
                // Dates of attendance events for the filter within the picker range. Their count
                // decides how many ATTn columns the query and grid get.
                dayList = ServiceAtt.GetAttSpecialDateList(searchDef, this.timeStart.Value, this.timeEnd.Value);
                #region
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT ID, NAME, NAMEDISTINCT ");
                sbSql.AppendLine(" ,SEX ,CVNAME, CVNAME1 ");
                // An empty or "ALL" option decrypts TEL and HANDPHONE with ftnGetDecryptNData and
                // the key; "PART" reads the plain columns. Any other value selects neither, and
                // the later Columns["TEL"] lookup then fails into the catch.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSql.AppendLine(",TEL");
                    sbSql.AppendLine(",HANDPHONE");
                }
                List<string> liAttTotal = new List<string>();
                // Each date d at position i adds an ATT(i+1) column, cast to INT, from
                // ftnGetAttService, and the same expression goes into liAttTotal. Two dates d1 and
                // d2 give ATT1, ATT2 and ATTTOTAL = expr(d1) + expr(d2).
                for (int i = 0; i < dayList.Count; i++)
                {
                    sbSql.AppendLine(" , Cast(dbo.ftnGetAttService(ID, DEFID, '" + dayList[i].ToString() + "', '1') AS INT ) ATT" + (i + 1).ToString());
                    liAttTotal.Add(string.Format(" Cast( dbo.ftnGetAttService(ID, DEFID, '{0}', '1') as INT) ", dayList[i].ToString()));
                }
                // With no dates there is no ATTTOTAL column, and the column layout and export both
                // test dayList.Count before touching it.
                if (dayList.Count > 0)
                    sbSql.AppendLine("," + string.Join(" + ", liAttTotal.ToArray()) + " ATTTOTAL ");

                sbSql.AppendLine(" FROM VIEW_SERVICEName_P ");
                sbSql.AppendLine(" WHERE DefID IN ( " + searchDef + " )");

                if (chkAtt.Checked)
                {
                    // The attended-only filter repeats the summed expression in WHERE and keeps
                    // rows whose total is above 0. Without dates the check has no effect.
                    if (dayList.Count > 0)
                        sbSql.AppendLine(" AND ( " + string.Join(" + ", liAttTotal.ToArray()) + " ) > 0 ");
                }
                if (chkSuryo.Checked)
                {
                    sbSql.AppendLine(" AND ISNULL(suryogbn, 0) = 1 ");
                }
                sbSql.AppendLine("order by name ");

                // Kept for the Excel export, which writes it to history with the key masked.
                this._lastQry = sbSql.ToString();
                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                DvMultiSeekName.SuspendLayout();
                DvMultiSeekName.DataSource = ds.Tables[0];
                // Clears the current cell so no row starts highlighted after rebinding.
                this.DvMultiSeekName.CurrentCell = null; // 컬럼 클릭했을때 
                // 검색건수.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal intCount = ds.Tables[0].Rows.Count;
                    lblCount.Text = "검색건수 : " + string.Format("{0:#,##0}", intCount);
                }
                else
                {
                    lblCount.Text = "검색건수 : 0";
                }
                #endregion
                int i2 = 0;
                // Hides every column, then shows only the ones laid out below. Each gets the next
                // DisplayIndex, giving ID, NAME, NAMEDISTINCT, SEX, CVNAME, CVNAME1, TEL,
                // HANDPHONE, then ATTTOTAL and the dated ATTn columns.
                DvMultiSeekName.ColumnsInvisibleAll();
                #region "column setting"
                this.DvMultiSeekName.Columns["ID"].HeaderText = "교번";
                this.DvMultiSeekName.Columns["ID"].Width = 65;
                this.DvMultiSeekName.Columns["ID"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["ID"].Visible = true;
                this.DvMultiSeekName.Columns["ID"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["NAME"].HeaderText = "이름";
                this.DvMultiSeekName.Columns["NAME"].Width = 75;
                this.DvMultiSeekName.Columns["NAME"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["NAME"].Visible = true;
                this.DvMultiSeekName.Columns["NAME"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].HeaderText = " ";
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].Width = 35;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].Visible = true;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["SEX"].HeaderText = "성별";
                this.DvMultiSeekName.Columns["SEX"].Width = 40;
                this.DvMultiSeekName.Columns["SEX"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["SEX"].Visible = true;
                this.DvMultiSeekName.Columns["SEX"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["CVNAME"].HeaderText = "직분";
                this.DvMultiSeekName.Columns["CVNAME"].Width = 90;
                this.DvMultiSeekName.Columns["CVNAME"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["CVNAME"].Visible = true;
                this.DvMultiSeekName.Columns["CVNAME"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["CVNAME1"].HeaderText = "세부직분";
                this.DvMultiSeekName.Columns["CVNAME1"].Width = 100;
                this.DvMultiSeekName.Columns["CVNAME1"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["CVNAME1"].Visible = true;
                this.DvMultiSeekName.Columns["CVNAME1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["TEL"].HeaderText = "전화번호";
                this.DvMultiSeekName.Columns["TEL"].Width = 100;
                this.DvMultiSeekName.Columns["TEL"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["TEL"].Visible = true;
                this.DvMultiSeekName.Columns["TEL"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;
                this.DvMultiSeekName.Columns["HANDPHONE"].HeaderText = "핸드폰";
                this.DvMultiSeekName.Columns["HANDPHONE"].Width = 100;
                this.DvMultiSeekName.Columns["HANDPHONE"].DisplayIndex = i2;
                this.DvMultiSeekName.Columns["HANDPHONE"].Visible = true;
                this.DvMultiSeekName.Columns["HANDPHONE"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                i2++;

                if (dayList.Count > 0)
                {
                    this.DvMultiSeekName.Columns["ATTTOTAL"].HeaderText = "합계"; 
                    this.DvMultiSeekName.Columns["ATTTOTAL"].Width = 55;
                    this.DvMultiSeekName.Columns["ATTTOTAL"].DisplayIndex = i2;
                    this.DvMultiSeekName.Columns["ATTTOTAL"].Visible = true;
                    this.DvMultiSeekName.Columns["ATTTOTAL"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    i2++;

                    for (int i = 0; i < dayList.Count; i++)
                    {
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        // The header of each ATTn column is its date. btnExcel_Click relies on
                        // this when it copies non-fixed headers into the sheet.
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].HeaderText = dayList[i].ToString();
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].Width = 80;
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].DisplayIndex = i2;
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].Visible = true;
                        i2++;
                    }
                }
                #endregion
                // Totals every column from index 7 onward and appends a summary row to the bound
                // table.
                PrintSumRow(7);
                //맨마지막 라인
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private string GetiodateQry()
        {
            StringBuilder sbDt = new StringBuilder();

            try
            {
                if (dayList.Count > 0)
                {
                    for (int i = 0; i < dayList.Count; i++)
                    {
                        if (i == 0)
                        {
                            sbDt.Append("[" + dayList[i].ToString() + "]");
                        }
                        else
                        {
                            sbDt.Append(",[" + dayList[i].ToString() + "]");
                        }

                    }
                }
                else
                {
                    sbDt.Append("[1919-01-01]");
                }
            }
            finally
            {
            }
            return sbDt.ToString();
        }

        private void PrintTotal(int startCellIndex)
        {
            try
            {
                DataTable dt = DvMultiSeekName.DataSource as DataTable;
                foreach (DataGridViewRow row in DvMultiSeekName.Rows)
                {
                    decimal total = 0;
                    for (int i = startCellIndex; i < dt.Columns.Count; i++)
                    {
                        object value = row.Cells[i].Value.ToString();
                        total += Convert.ToDecimal(Code.GetZero(value));
                    }
                    row.Cells["TT"].Value = total;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a total row to the bound DataTable. Each cell from startCellIndex onward is parsed
        /// as int, else as double, and added into totals[i]. DBNull or text cells are skipped, so a
        /// column with no numbers stays null. Example: ATT1 values 1, 0 and 1 give 2.
        /// </summary>
        private void PrintSumRow(int startCellIndex)
        {
            try
            {
                DataTable dt = DvMultiSeekName.DataSource as DataTable;

                object[] totals = new object[dt.Columns.Count];
                DataRow emptyRow = dt.NewRow();
                foreach (DataRow row in dt.Rows)
                {
                    for (int i = startCellIndex; i < dt.Columns.Count; i++)
                    {
                        object value = row[i];
                        int intValue;
                        double doubleValue;
                        // The first numeric value fixes the running type. An int total is kept as
                        // int until a later cell parses only as double, which converts the sum.
                        if (int.TryParse(value.ToString(), out intValue))
                        {
                            int total = Convert.ToInt32(Code.GetZero(totals[i]));
                            totals[i] = total + intValue;
                            continue;
                        }
                        if (double.TryParse(value.ToString(), out doubleValue))
                        {
                            double total = Convert.ToDouble(Code.GetZero(totals[i]));
                            totals[i] = total + doubleValue;
                            continue;
                        }
                    }
                }

                try
                {
                    if (dt.Columns[0].GetType() == typeof(string))
                        totals[0] = "합계";
                }
                catch { }

                // With exactly one data row no total row is added, since it would repeat that
                // row's numbers. The colouring below still applies to the last grid row, which is
                // then the data row.
                if (dt.Rows.Count != 1)
                    dt.Rows.Add(totals);

                // Colours the last grid row, the total row when one was added, white on blue so it
                // stands apart from member rows.
                DvMultiSeekName.Rows[DvMultiSeekName.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(7, 119, 201);
                DvMultiSeekName.Rows[DvMultiSeekName.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;

                Font myfont = DvMultiSeekName.Rows[DvMultiSeekName.Rows.Count - 1].DefaultCellStyle.Font;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 엑셀로 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled during the export and re-enabled in finally, including on
                // the early return below and on errors.
                this.Enabled = false;
                ArrayList sendList = new ArrayList();

                // Collects headers of columns outside the fixed set. In grid column order that is
                // SEX's "성별", which precedes the ATTn columns, followed by each ATTn date header.
                foreach (DataGridViewColumn dgvc in DvMultiSeekName.Columns)
                {
                    if (!dgvc.HeaderCell.Value.Equals("교번") &&
                        !dgvc.HeaderCell.Value.Equals("이름") &&
                        !dgvc.HeaderCell.Value.Equals(" ") &&
                        !dgvc.HeaderCell.Value.Equals("직분") &&
                        !dgvc.HeaderCell.Value.Equals("세부직분") &&
                        !dgvc.HeaderCell.Value.Equals("전화번호") &&
                        !dgvc.HeaderCell.Value.Equals("핸드폰") &&
                        !dgvc.HeaderCell.Value.Equals("합계"))
                    {
                        sendList.Add(dgvc.HeaderCell.Value);
                    }
                }

                if (DvMultiSeekName.Rows.Count == 0)
                    return;

                Excel.Application excel = new Excel.Application();
                Excel._Workbook workbook = excel.Workbooks.Add(System.Reflection.Missing.Value);    // 새 활성창을 생성한다. 
                Excel._Worksheet sheet = (Excel._Worksheet)workbook.ActiveSheet;
                // Excel is shown before filling, so the user sees the cells appear as they are
                // written.
                excel.Visible = true;

                int rowIndex = 1;
                sheet.Cells[rowIndex, 1] = "교번";
                sheet.Cells[rowIndex, 2] = "이름";
                sheet.Cells[rowIndex, 3] = "";
                sheet.Cells[rowIndex, 4] = "직분";
                sheet.Cells[rowIndex, 5] = "세부직분";
                sheet.Cells[rowIndex, 6] = "전화번호";
                sheet.Cells[rowIndex, 7] = "핸드폰";

                // Column 8 holds 합계 only when dates exist. sendList then starts at column 9, so 성별
                // lands in 9 and dates in 10 onward. Without dates, 성별 goes to column 8.
                if (dayList.Count > 0)
                    sheet.Cells[rowIndex, 8] = "합계";

                for (int h = 0; h < sendList.Count; h++)
                {
                    if (dayList.Count > 0)
                        sheet.Cells[rowIndex, 9 + h] = sendList[h].ToString();
                    else
                        sheet.Cells[rowIndex, 8 + h] = sendList[h].ToString();
                }
                rowIndex += 1;

                // Writes every grid row, including the total row from PrintSumRow, one sheet row
                // each from row 2, in the same column layout as the headers above.
                foreach (DataGridViewRow dRow in DvMultiSeekName.Rows)
                {
                    sheet.Cells[rowIndex, 1] = dRow.Cells["ID"].Value.ToString();
                    sheet.Cells[rowIndex, 2] = dRow.Cells["NAME"].Value.ToString();
                    sheet.Cells[rowIndex, 3] = dRow.Cells["NAMEDISTINCT"].Value.ToString();
                    sheet.Cells[rowIndex, 4] = dRow.Cells["CVNAME"].Value.ToString();
                    sheet.Cells[rowIndex, 5] = dRow.Cells["CVNAME1"].Value.ToString();
                    sheet.Cells[rowIndex, 6] = dRow.Cells["TEL"].Value.ToString();
                    sheet.Cells[rowIndex, 7] = dRow.Cells["HANDPHONE"].Value.ToString();
                    if (dayList.Count > 0)
                    {
                        sheet.Cells[rowIndex, 8] = dRow.Cells["ATTTOTAL"].Value.ToString();
                        sheet.Cells[rowIndex, 9] = dRow.Cells["SEX"].Value.ToString();
                    }
                    else
                    {
                        sheet.Cells[rowIndex, 8] = dRow.Cells["SEX"].Value.ToString();
                    }
                    for (int h = 0; h < dayList.Count; h++)
                    {
                        // ATTn cell values go through GetZero before Convert.ToInt32, and land in
                        // column 10+h to line up with the date headers from sendList.
                        sheet.Cells[rowIndex, 10 + h] = System.Convert.ToInt32(dRow.Cells["ATT" + (h + 1).ToString()].Value.ToString().GetZero());
                    }

                    rowIndex++;
                }

                DimodeExcel de = new DimodeExcel();

                // 1. 제목 설정
                string historyText = "[엑셀출력진입][건수:" + DvMultiSeekName.Rows.Count.ToString() + "]";

                // The decryption key embedded in the saved query is replaced by "****" before the
                // query is written to history. An empty key leaves the query unchanged.
                string loggedQry = string.IsNullOrEmpty(Constants.EVNKEY) ? this._lastQry : this._lastQry.Replace(Constants.EVNKEY, "****");

                // Two history records are written: one with the exported row count, and one with
                // the SQL that produced the grid.
                de.WriteHistory(historyText, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                de.WriteHistory(loggedQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);

                excel.Visible = true;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOK = false;
                // The permission is looked up by menu key and the user's group number. On success
                // the management form opens and this form closes; otherwise only a message is
                // shown.
                isOK = ExtUtil.isPerm("ServiceSpecialDef", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (isOK)
                {
                    섬김그룹관리 ff = new 섬김그룹관리();
                    ff.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOK = false;

                isOK = ExtUtil.isPerm("ServiceSpecialPerson", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (isOK)
                {
                    섬김그룹관리대상자입력 ff = new 섬김그룹관리대상자입력();
                    // Only this target-entry form is handed the MDI owner captured in Load.
                    ff.Owner = this._mdiForm;
                    ff.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOK = false;

                isOK = ExtUtil.isPerm("ServiceSpecialPermission", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (isOK)
                {
                    섬김그룹권한설정 ff = new 섬김그룹권한설정();
                    ff.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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

        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOK = false;

                isOK = ExtUtil.isPerm("ServiceSpecial", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (isOK)
                {
                    섬김그룹체크 ff = new 섬김그룹체크();
                    ff.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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

        private void DvMultiSeekName_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each DataSource change, so no row is left selected or current after a
            // search.
            DvMultiSeekName.ClearSelection(); //해당 로우 색 초기화
            DvMultiSeekName.CurrentCell = null; // 컬럼 클릭했을때 
        }

        private void 출결그룹통계_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the attended-only choice as "1" or "0", which Load reads back the next
                // time the form opens.
                if (chkAtt.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("GROUPATTSTATISTIC", "ATT", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("GROUPATTSTATISTIC", "ATT", "0");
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

        private void DvMultiSeekName_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the search year refills the top-level groups for that year.
            ServiceAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
        }

        // 종료포함검색
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Refills the top-level groups with ended groups included or excluded according to the
            // new check state.
            ServiceAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
        }

    }
}
