/*
 * Shows the members of a chosen attendance group over a date range in a grid, with one attendance
 * column per special-attendance date, a total column and an appended sum row, and can export that
 * grid to Excel. On load the year, period and top-level group combos are filled, and the "attended
 * only" checkbox is restored from the registry. Picking a top-level group fills the subgroup
 * combo, and the year and period combos write the range into timeStart and timeEnd. FillStatics
 * reads the selected group key and that range to fill dayList, build and run the SELECT, and lay
 * out the columns; btnExcel_Click later reuses dayList and _lastQry, so an export always reflects
 * the last search. The numbered setup buttons check a menu permission, open a sibling form and
 * close this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 출결그룹통계 : DimodeChurch.Forms.DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDefSub;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
        private IxveNix.Win.Controls.DimodeComboBox cboMonth;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeDataGridView DvMultiSeekName;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        /// <summary>
        /// Dates returned by GroupAtt.GetAttSpecialDateList for the last search. Its count decides
        /// how many ATTn columns the query selects, whether ATTTOTAL exists, and how the grid and
        /// the Excel sheet are laid out, so it must stay in step with the bound table. FillStatics
        /// replaces it on every call.
        /// </summary>
        ArrayList dayList = new ArrayList();
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
        private System.Windows.Forms.Label label5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
        private IxveNix.Win.Controls.DimodeCheckBox chkAtt;
        private IxveNix.Win.Controls.DimodeLabel lblCount;
        private IxveNix.Win.Controls.DimodeCheckBox chkSuryo;
        private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
        /// <summary>
        /// SQL text of the last FillStatics query. It is kept so the Excel export can write it to
        /// the history log, with Constants.EVNKEY masked.
        /// </summary>
        string _lastQry = string.Empty;
        /// <summary>
        /// Set from Owner in the Load handler. Only btnSetup2_Click passes it on, as the owner of
        /// the form it opens.
        /// </summary>
        MDIForm _mdiForm = null;

        public 출결그룹통계()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        #region[폼로드]
        /// <summary>
        /// Order matters here. cboSearchYear must be filled and selected before the group combo is
        /// filled, because FillLevel1ReadCreateData reads cboSearchYear.Text. Setting SelectedItem
        /// can itself raise cboSearchYear_SelectedIndexChanged, which runs the same fill.
        /// </summary>
        private void 그룹관리통계_Load(object sender, EventArgs e)
        {
            try
            {
                // A direct cast: an Owner of another type throws here, the catch shows the error,
                // and the rest of the load is skipped. A null Owner just leaves _mdiForm null.
                _mdiForm = (MDIForm)Owner;
                DimodeUtils.DefineLists.FillYears(ref cboSearchYear);
                // The server year is converted to int, so the selection only takes effect if
                // FillYears added an item equal to that int.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeUtils.DimodeDate.GetServerYear());
                // Admins and attendance admins get the wider list (true is passed). The list also
                // depends on the chosen year and on whether ended groups are included (chkEnd).
                DimodeUtils.GroupAtt.FillLevel1ReadCreateData(
                                                   Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN,
                                                   ref comboMultiSeekDef,
                                                   Constants.Login.USERPID,
                                                   this.cboSearchYear.Text, chkEnd.Checked);
                DimodeUtils.DefineLists.FillYears(ref cboYear);
                DimodeUtils.DefineLists.FillBungi(ref cboMonth);
                // Convert.ToInt32 drops any leading zero, so "03" becomes 3 and then "3월", which
                // is the form the month items take. Selecting it raises
                // cboMonth_SelectedIndexChanged, which sets the date pickers from whatever
                // cboYear.Text holds after FillYears.
                string month = Convert.ToInt32(DimodeUtils.DimodeDate.GetMonthType3()) + "월";
                cboMonth.SelectedItem = month;
                // Only a stored "1" checks the box; any other value leaves it unchecked. The value
                // is written back in 출결그룹통계_FormClosed.
                if (DimodeRegistry.GetRigistryProfile("GROUPATTSTATISTIC", "ATT").Equals("1"))
                {
                    chkAtt.Checked = true;
                }
                else chkAtt.Checked = false;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region[조회]
        /// <summary>
        /// FillStatics(true) runs before the validation, so the grid is rebound with defids "-1"
        /// even when no group is chosen and the method returns early. The real search then runs
        /// with FillStatics(false).
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillStatics(true);
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    this.InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }
                FillStatics(false);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region[닫기]
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region[자리행정실 소속 선택]
        /// <summary>
        /// Refills the subgroup combo with the depth-2 groups under the selected top-level group
        /// that have useattspecial = 1 and ATTCLOSE not 1. A group qualifies if the user has r1 = 1
        /// on it in multi_seek_right, or if its pid is the user. The union can repeat a U, but the
        /// outer IN keeps each group once, and the rows are ordered by U.
        /// </summary>
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                string where = string.Empty;
                string departno = string.Empty;
                string pid = Constants.Login.USERPID;
                if (pid.Equals(""))
                {
                    pid = "-99887766"; // 절대로 나올수 없는 pid
                }

                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    // The subgroup selection is cleared before the items are replaced, so a later
                    // search falls back to the top-level group until a new subgroup is picked.
                    comboMultiSeekDefSub.SelectedIndex = -1;
                    StringBuilder sbQry = new StringBuilder();
                    sbQry.AppendLine(" select * from multi_seek_def where u in ( ");
                    sbQry.AppendLine(" SELECT  U ");
                    sbQry.AppendLine(" FROM    multi_seek_def   ");
                    sbQry.AppendLine(" WHERE   depth =2 AND isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and u in (select defid from multi_seek_right where id=" + pid + " and r1 = 1) \t    ");
                    sbQry.AppendLine(" union all\t\t\t     ");
                    sbQry.AppendLine(" select U from multi_seek_def  ");
                    // SelectedItemKey goes through Convert.ToDecimal, so a non-numeric key throws
                    // before the query runs and ends in DisplayError.
                    sbQry.AppendLine(" where  depth = 2 AND isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and pid = " + pid + " ) and parentu = " + Convert.ToDecimal(comboMultiSeekDef.SelectedItemKey) + "");
                    sbQry.AppendLine(" order by U");
                    comboMultiSeekDefSub.Items.Clear();
                    DataSet ds = DataAccess.GetDataSet(sbQry.ToString());
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each item pairs the group key U with its display NAME. FillStatics reads
                        // the key back through SelectedItemKey.
                        comboMultiSeekDefSub.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                    }
                }
            }
            catch (Exception ex) {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion
        #region[년도변경]
        /// <summary>
        /// Recomputes the range from the year and period combos when the year box loses focus,
        /// using the same mapping as cboMonth_SelectedIndexChanged, so the two must be changed
        /// together. Indexes 12–15 map to the four three-month ranges, 16 and 17 to the two halves,
        /// and 18 to the whole year. Any other index is taken as a month: its text loses "월" and is
        /// parsed.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboMonth.SelectedIndex == 12)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // For year "2024" and "2월" this gives 2024-02-01 to 2024-02-29, since
                    // DateTime.DaysInMonth(2024, 2) is 29. Non-numeric year or month text throws
                    // FormatException, which is caught and shown.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" +
                    cboMonth.Text.ToString().Replace("월", "") + "-" +
                    DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()),
                    int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same mapping as cboYear_Leave, run when the period changes. For index 13 and year "2024"
        /// it sets 2024-04-01 to 2024-06-30.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboMonth.SelectedIndex == 12)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" +
                    cboMonth.Text.ToString().Replace("월", "") + "-" +
                    DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()),
                    int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region[하위부서 데이터조회]
        /// <summary>
        /// With blClear true the query filters on defids "-1" instead of a chosen group. Otherwise
        /// a chosen subgroup wins. Failing that, the top-level key is used, and if that group has
        /// children and the user is its level-1 creator (or IS_ADMIN is passed true), it is
        /// replaced by the child keys from GetChildU. Whatever defids holds is spliced into "DefID
        /// IN ( ... )", so it must be a valid SQL list.
        /// </summary>
        void FillStatics(bool blClear)
        {
            try
            {
                bool hasChild = false;
                string defids = "-1";
                if (blClear)
                {
                    defids = "-1";
                }
                else
                {
                    if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                        && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                    {
                        defids = comboMultiSeekDefSub.SelectedItemKey;
                    }
                    else
                    {
                        defids = comboMultiSeekDef.SelectedItemKey;
                        if (GroupAtt.isHasChild(comboMultiSeekDef.SelectedItemKey))
                        {
                            if (GroupAtt.isLevel1Creater(
                              Constants.Login.IS_ADMIN,
                              comboMultiSeekDef.SelectedItemKey,
                              Constants.Login.USERPID))
                            {
                                defids = GroupAtt.GetChildU(comboMultiSeekDef.SelectedItemKey);
                            }
                        }
                    }
                }
                dayList = new ArrayList();
                // Dates found for these groups between timeStart and timeEnd. Each becomes one
                // ATTn column below.
                dayList = GroupAtt.GetAttSpecialDateList(defids, this.timeStart.Value, this.timeEnd.Value);
                StringBuilder sbQry = new StringBuilder();
                sbQry.AppendLine(" SELECT ID, NAME, NAMEDISTINCT ");
                sbQry.AppendLine(" ,SEX ,CVNAME, CVNAME1 ");
                // An empty or "ALL" option reads the encrypted phone columns through
                // ftnGetDecryptNData with EVNKEY; "PART" selects the plain columns. The column
                // layout further down expects TEL and HANDPHONE in the result.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbQry.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sbQry.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbQry.AppendLine(",TEL");
                    sbQry.AppendLine(",HANDPHONE");
                }
                List<string> arr = new List<string>();
                for (int i = 0; i < dayList.Count; i++)
                {
                    // Each date gets a column numbered from 1. For dates d1 and d2 this makes ATT1
                    // and ATT2, and arr keeps the same expressions without aliases so they can be
                    // summed for ATTTOTAL and reused in the WHERE filter.
                    sbQry.AppendLine(" , Cast(dbo.ftnGetAttSpecial(ID, DEFID, '" + dayList[i].ToString() + "', '1') AS INT ) ATT" + (i + 1).ToString());
                    arr.Add(string.Format(" Cast( dbo.ftnGetAttSpecial(ID, DEFID, '{0}', '1') as INT) ", dayList[i].ToString()));
                }
                if (dayList.Count > 0)
                {
                    // With two dates ATTTOTAL is "expr1 + expr2". With no dates this column is not
                    // selected at all, which is why its layout is guarded further down.
                    sbQry.AppendLine("," + String.Join(" + ", arr.ToArray()) + " ATTTOTAL ");
                }

                sbQry.AppendLine(" FROM VIEW_MultiSeekName_P ");
                sbQry.AppendLine(" WHERE DefID IN ( " + defids + " )");
                if (chkAtt.Checked)
                {
                    // The "attended only" filter needs at least one date. With none, chkAtt has no
                    // effect on the query.
                    if (dayList.Count > 0)
                    {
                        sbQry.AppendLine(" AND ( " + String.Join(" + ", arr.ToArray()) + " ) > 0 ");
                    }
                }
                if(chkSuryo.Checked)
                {
                    sbQry.AppendLine(" AND ISNULL(suryogbn, 0) = 1 ");
                }
                sbQry.AppendLine("order by name ");
                // Stored before execution, so the text is kept even if the query then fails.
                _lastQry = sbQry.ToString();
                DataSet ds = DataAccess.GetDataSet(sbQry.ToString());
                this.DvMultiSeekName.SuspendLayout();
                // Binding raises DataBindingComplete, whose handler clears the selection and
                // current cell.
                this.DvMultiSeekName.DataSource = ds.Tables[0];
                #region[col정리]
                this.DvMultiSeekName.CurrentCell = null;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Counted before PrintSumRow appends the sum row, so the label shows only
                    // member rows; 1234 rows shows as "1,234".
                    decimal TOTCNT = (decimal)ds.Tables[0].Rows.Count;
                    this.lblCount.Text = "검색건수 : " + String.Format("{0:#,##0}", TOTCNT);
                }
                else
                {
                    this.lblCount.Text = "검색건수 : 0";
                }

                int colIndex = 0;
                // Every column is hidden first; the steps below show only the listed columns, and
                // colIndex gives them display positions 0–7 (ID through HANDPHONE), then ATTTOTAL
                // at 8 and the dates from 9 on. Any other column in the result stays hidden.
                DvMultiSeekName.ColumnsInvisibleAll();

                this.DvMultiSeekName.Columns["ID"].HeaderText = "교번";
                this.DvMultiSeekName.Columns["ID"].Width = 65;
                this.DvMultiSeekName.Columns["ID"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["ID"].Visible = true;
                this.DvMultiSeekName.Columns["ID"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                this.DvMultiSeekName.Columns["NAME"].HeaderText = "이름";
                this.DvMultiSeekName.Columns["NAME"].Width = 75;
                this.DvMultiSeekName.Columns["NAME"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["NAME"].Visible = true;
                this.DvMultiSeekName.Columns["NAME"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                this.DvMultiSeekName.Columns["NAMEDISTINCT"].HeaderText = " ";
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].Width = 35;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].Visible = true;
                this.DvMultiSeekName.Columns["NAMEDISTINCT"].DefaultCellStyle.Alignment =
               DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                this.DvMultiSeekName.Columns["SEX"].HeaderText = "성별";
                this.DvMultiSeekName.Columns["SEX"].Width = 40;
                this.DvMultiSeekName.Columns["SEX"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["SEX"].Visible = true;
                this.DvMultiSeekName.Columns["SEX"].DefaultCellStyle.Alignment =
               DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                this.DvMultiSeekName.Columns["CVNAME"].HeaderText = "직분";
                this.DvMultiSeekName.Columns["CVNAME"].Width = 90;
                this.DvMultiSeekName.Columns["CVNAME"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["CVNAME"].Visible = true;
                this.DvMultiSeekName.Columns["CVNAME"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                this.DvMultiSeekName.Columns["CVNAME1"].HeaderText = "세부직분";
                this.DvMultiSeekName.Columns["CVNAME1"].Width = 100;
                this.DvMultiSeekName.Columns["CVNAME1"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["CVNAME1"].Visible = true;
                this.DvMultiSeekName.Columns["CVNAME1"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;
                
                this.DvMultiSeekName.Columns["TEL"].HeaderText = "전화번호";
                this.DvMultiSeekName.Columns["TEL"].Width = 100;
                this.DvMultiSeekName.Columns["TEL"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["TEL"].Visible = true;
                this.DvMultiSeekName.Columns["TEL"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                this.DvMultiSeekName.Columns["HANDPHONE"].HeaderText = "핸드폰";
                this.DvMultiSeekName.Columns["HANDPHONE"].Width = 100;
                this.DvMultiSeekName.Columns["HANDPHONE"].DisplayIndex = colIndex;
                this.DvMultiSeekName.Columns["HANDPHONE"].Visible = true;
                this.DvMultiSeekName.Columns["HANDPHONE"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                colIndex += 1;

                // ATTTOTAL and the ATTn columns exist only when dates were found. Looking them up
                // by name without this check would fail on a query with no dates.
                if (dayList.Count > 0)
                {
                    this.DvMultiSeekName.Columns["ATTTOTAL"].HeaderText = "합계";
                    this.DvMultiSeekName.Columns["ATTTOTAL"].Width = 55;
                    this.DvMultiSeekName.Columns["ATTTOTAL"].DisplayIndex = colIndex;
                    this.DvMultiSeekName.Columns["ATTTOTAL"].Visible = true;
                    this.DvMultiSeekName.Columns["ATTTOTAL"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                    colIndex += 1;

                    for (int i = 0; i < dayList.Count; i++)
                    {
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].DefaultCellStyle.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                        // The header is the date text itself. btnExcel_Click later collects these
                        // headers as the names of the date columns.
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].HeaderText = dayList[i].ToString();
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].Width = 80;
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].DisplayIndex = colIndex;
                        this.DvMultiSeekName.Columns["ATT" + (i + 1).ToString()].Visible = true;
                        colIndex += 1;
                    }
                }
                #endregion
                // 7 is a position in the DataTable's own column order, not the display order. With
                // both phone columns selected, index 7 is HANDPHONE, and the ATTn columns and
                // ATTTOTAL follow it.
                PrintSumRow(7);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region[동적쿼리]
        /// <summary>
        /// Joins the dates as bracketed names: dates a and b give "[a],[b]". With no dates it
        /// returns a single bracketed literal so the text is never empty.
        /// </summary>
        string GetiodateQry()
        {
            StringBuilder sbQry = new StringBuilder();
            try
            {
                if (dayList.Count > 0)
                {
                    for (int i = 0; i < dayList.Count; i++)
                    {
                        if (i == 0)
                        {
                            sbQry.Append("[" + dayList[i].ToString() + "]");
                        }
                        else sbQry.Append(",[" + dayList[i].ToString() + "]");
                    }
                }
                else
                {
                    sbQry.Append("[1919-01-01]");
                }
            }
            finally
            {
            }
            return sbQry.ToString();
        }
        #endregion
        #region[주차계]
        /// <summary>
        /// For each grid row, adds the cells from startCellIndex up to the DataTable's column
        /// count, each converted with Convert.ToDecimal after Code.GetZero, and writes the sum into
        /// the row's "TT" cell. The loop bound comes from the table while cells are indexed by
        /// position in the grid row.
        /// </summary>
        private void PrintTotal(int startCellIndex)
        {
            try
            {
                DataTable dt = this.DvMultiSeekName.DataSource as DataTable;
                foreach (DataGridViewRow row in this.DvMultiSeekName.Rows)
                {
                    decimal sum = 0;
                    for (int i = startCellIndex; i < dt.Columns.Count; i++)
                    {
                        string value = row.Cells[i].Value.ToString();
                        sum += Convert.ToDecimal(Code.GetZero(value));
                    }
                    row.Cells["TT"].Value = sum;
                }
            }
            finally
            {
            }
        }
        #endregion
        #region[합계]
        /// <summary>
        /// Builds one extra row holding the column totals from startCellIndex on and appends it to
        /// the bound table. objs[i] starts null and accumulates per column: text that parses as int
        /// is added as int, otherwise text that parses as double is added as double, and anything
        /// else is skipped. For example, ATT1 values 1, 0 and 1 give 2.
        /// </summary>
        private void PrintSumRow(int startCellIndex)
        {
            try
            {
                DataTable dt = this.DvMultiSeekName.DataSource as DataTable;
                object[] objs = new object[dt.Columns.Count];

                DataRow dr = dt.NewRow();

                foreach (DataRow row in dt.Rows)
                {
                    // 합산해야할 셀인덱스부터 계산함.
                    for (int i = startCellIndex; i < dt.Columns.Count; i++)
                    {
                        string value = row[i].ToString();

                        int iVal; double dbVal;
                        if (int.TryParse(value, out iVal))
                        {
                            int curr = Convert.ToInt32(Code.GetZero(objs[i]));
                            objs[i] = curr + iVal;
                        }
                        else if (double.TryParse(value, out dbVal))
                        {
                            double curr = Convert.ToDouble(Code.GetZero(objs[i]));
                            objs[i] = curr + dbVal;
                        }
                    }
                }
                try
                {
                    // 첫번째컬럼은 문자열 이므로..
                    if (dt.Columns[0].DataType == typeof(string))
                        objs[0] = "합계";
                }
                catch { }

                // With exactly one member the sum row is not added, since it would repeat that
                // row. With zero rows a row containing only the label is still added.
                if (dt.Rows.Count != 1)
                    dt.Rows.Add(objs);

                // AllowUserToAddRows is false, so the last grid row is the appended sum row (or
                // the single member row when none was added). That row is the one coloured blue
                // with white text.
                this.DvMultiSeekName.Rows[this.DvMultiSeekName.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(7, 119, 201);
                this.DvMultiSeekName.Rows[this.DvMultiSeekName.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;

                Font bold = this.DvMultiSeekName.Rows[this.DvMultiSeekName.Rows.Count - 1].DefaultCellStyle.Font;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region[엑셀보내기]
        /// <summary>
        /// Every column header outside the fixed list goes into colList, in column order. SEX
        /// ("성별") is not in the list and sits before the ATTn columns, so colList is "성별" followed
        /// by the dates. This is why the header row puts 합계 at column 8 and 성별 at 9 while each data
        /// row puts ATTTOTAL at 8, SEX at 9 and ATTn from 10. With no dates both rows put 성별/SEX at
        /// column 8.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled while Excel is filled and re-enabled in finally, including
                // on the early return and on errors.
                this.Enabled = false;
                ArrayList colList = new ArrayList();
                foreach (DataGridViewColumn col in DvMultiSeekName.Columns)
                {
                    if (!col.HeaderCell.Value.Equals("교번") &&
                        !col.HeaderCell.Value.Equals("이름") &&
                        !col.HeaderCell.Value.Equals(" ") &&
                        !col.HeaderCell.Value.Equals("직분") &&
                        !col.HeaderCell.Value.Equals("세부직분") &&
                        !col.HeaderCell.Value.Equals("전화번호") &&
                        !col.HeaderCell.Value.Equals("핸드폰") &&
                        !col.HeaderCell.Value.Equals("합계") 
                        )
                    {
                        colList.Add(col.HeaderCell.Value);
                    }
                }
                // Nothing is exported and Excel is not started for an empty grid.
                if (this.DvMultiSeekName.Rows.Count == 0) return;
                Excel.Application application = new Excel.ApplicationClass();
                Excel.Workbook workbook = application.Workbooks.Add(System.Reflection.Missing.Value);
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.ActiveSheet;
                application.Visible = true;
                var rowidx = 1;
                worksheet.Cells[rowidx, 1] = "교번";
                worksheet.Cells[rowidx, 2] = "이름";
                worksheet.Cells[rowidx, 3] = "";
                worksheet.Cells[rowidx, 4] = "직분";
                worksheet.Cells[rowidx, 5] = "세부직분";
                worksheet.Cells[rowidx, 6] = "전화번호";
                worksheet.Cells[rowidx, 7] = "핸드폰";
                if(dayList.Count > 0)
                    worksheet.Cells[rowidx, 8] = "합계";
                for (int i = 0; i < colList.Count; i++)
                {
                    if(dayList.Count > 0)
                        worksheet.Cells[rowidx, 9 + i] = colList[i].ToString();
                    else worksheet.Cells[rowidx, 8 + i] = colList[i].ToString();
                }
                rowidx++;
                // The appended sum row is a grid row too, so it is exported as the last line.
                foreach (DataGridViewRow row in DvMultiSeekName.Rows)
                {
                    worksheet.Cells[rowidx, 1] = row.Cells["ID"].Value.ToString();
                    worksheet.Cells[rowidx, 2] = row.Cells["NAME"].Value.ToString();
                    worksheet.Cells[rowidx, 3] = row.Cells["NAMEDISTINCT"].Value.ToString();
                    worksheet.Cells[rowidx, 4] = row.Cells["CVNAME"].Value.ToString();
                    worksheet.Cells[rowidx, 5] = row.Cells["CVNAME1"].Value.ToString();
                    worksheet.Cells[rowidx, 6] = row.Cells["TEL"].Value.ToString();
                    worksheet.Cells[rowidx, 7] = row.Cells["HANDPHONE"].Value.ToString();
                    if (dayList.Count > 0)
                    {
                        worksheet.Cells[rowidx, 8] = row.Cells["ATTTOTAL"].Value.ToString();
                        worksheet.Cells[rowidx, 9] = row.Cells["SEX"].Value.ToString();
                    }
                    else
                    {
                        worksheet.Cells[rowidx, 8] = row.Cells["SEX"].Value.ToString();
                    }
                    for (int i = 0; i < dayList.Count; i++)
                    {
                        // Each attendance cell is written as an int after passing through
                        // Code.GetZero.
                        worksheet.Cells[rowidx, 10 + i] =
                            Convert.ToInt32(Code.GetZero(row.Cells["ATT" + (i + 1).ToString()].Value.ToString())); 
                    }
                    rowidx++;
                }
                DimodeExcel dimodeExcel = new DimodeExcel();
                // Two history entries are written: the row count, then the last query text.
                string userLog = "[엑셀출력진입][건수:" + DvMultiSeekName.Rows.Count.ToString() + "]";
                dimodeExcel.WriteHistory(userLog, Name, "엑셀",
                                                Constants.Login.USERID,
                                                Constants.Login.USERPID,
                                                Constants.Login.USERNAME, null);
                // When EVNKEY is set, every occurrence of it in the stored query is replaced with
                // "****" before logging.
                string logQry = string.IsNullOrEmpty(Constants.EVNKEY) ? _lastQry : _lastQry.Replace(Constants.EVNKEY, "****");
                dimodeExcel.WriteHistory(logQry, Name, "엑셀",
                                                Constants.Login.USERID,
                                                Constants.Login.USERPID,
                                                Constants.Login.USERNAME, null);
                application.Visible = true;
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }
        #endregion

        #region[설정보기버튼]
        /// <summary>
        /// Each setup button follows the same pattern: ExtUtil.isPerm with the form's menu key and
        /// the user's GROUPNO; on success it opens that form and closes this one, otherwise it
        /// shows a message. This one checks "AttentionSpecialDef".
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                isPerm = DimodeUtils.ExtUtil.isPerm("AttentionSpecialDef", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹관리 f = new 출결그룹관리();
                    f.Show();
                    Close();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                    return;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Checks "AttentionSpecialPerson". Unlike the other setup buttons, it gives the new form
        /// _mdiForm as its owner before showing it.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                isPerm = DimodeUtils.ExtUtil.isPerm("AttentionSpecialPerson", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹관리대상자입력 f = new 출결그룹관리대상자입력();
                    f.Owner = this._mdiForm;
                    f.Show();
                    Close();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                    return;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Checks "AttentionSpecialPermission" before opening the permission form.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                isPerm = DimodeUtils.ExtUtil.isPerm("AttentionSpecialPermission", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹권한설정 f = new DimodeChurch.Forms.출결.출결그룹권한설정();
                    f.Show();
                    Close();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                    return;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Checks "AttentionSpecial" before opening the attendance-check form.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                isPerm = DimodeUtils.ExtUtil.isPerm("AttentionSpecial", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹체크 f = new 출결그룹체크();
                    f.Show();
                    Close();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                    return;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// Runs after every rebind, so no row appears selected after a search.
        /// </summary>
        private void DvMultiSeekName_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.DvMultiSeekName.ClearSelection();
            this.DvMultiSeekName.CurrentCell = null;
        }

        /// <summary>
        /// Saves chkAtt as "1" or "0" under GROUPATTSTATISTIC/ATT; the Load handler reads it back.
        /// </summary>
        private void 출결그룹통계_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (chkAtt.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("GROUPATTSTATISTIC", "ATT", "1");
                }
                else DimodeRegistry.SetRegistryProfile("GROUPATTSTATISTIC", "ATT", "0");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void DvMultiSeekName_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A different search year changes which top-level groups apply, so the combo is refilled
        /// with the same arguments as in Load.
        /// </summary>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            DimodeUtils.GroupAtt.FillLevel1ReadCreateData(
                                               Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN,
                                               ref comboMultiSeekDef,
                                               Constants.Login.USERPID,
                                               this.cboSearchYear.Text, chkEnd.Checked);
        }

        /// <summary>
        /// Including or excluding ended groups changes the top-level list, so it is refilled the
        /// same way.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            DimodeUtils.GroupAtt.FillLevel1ReadCreateData(
                                   Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN,
                                   ref comboMultiSeekDef,
                                   Constants.Login.USERPID,
                                   this.cboSearchYear.Text, chkEnd.Checked);
        }
    }
}
