/*
 * Shows cell-worship attendance per section for a chosen year and month. On load the year and
 * month lists are filled. Changing either combo rebuilds the shared date-range fields, then runs
 * SearchData and ApplyStyle. SearchData queries the database, computes per-section rates and a
 * totals row, and binds the table to DvLevel1; ApplyStyle then shows and orders the columns.
 * Double-clicking a row opens a detail dialog for that section, and the Excel button exports the
 * grid and logs the row count and the last query.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.구역관리
{
    public partial class 구역예배현황 : DimodeBaseSDI
    {
        /// <summary>
        /// startDay, endDay and year are written by the two combo handlers and read only by
        /// SearchData, so they must be set before it runs.
        /// </summary>
        String startDay = "";
        String endDay = "";
        String year = "";
        #region << Form 의 디폴트 member>>
        /// <summary>
        /// Holds the SQL text of the last search so that btnExcel_Click can write it to the history
        /// log; it stays empty until a search has run.
        /// </summary>
        private String _lastQry = "";
        public 구역예배현황()
        {
            InitializeComponent();
        }

        private void 구역예배현황_Load(object sender, EventArgs e)
        {
            try
            {
                #region << Loading 기본 작업 >>
                // Both lists are passed by ref to the shared helpers, which fill them with the
                // selectable years and months.
                DimodeUtils.DefineLists.FillYears(ref cboYear);
                DimodeUtils.DefineLists.FillMonths(ref cboMonth);
                #endregion << Loading 기본 작업 >>
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion << Form 의 디폴트에 관련된 member>>

        #region <<< 상단에서 발생하는 모든 Event 를 취급 >>>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region <<< DataGridView 의 모든 Event 를 처리 >>>

        /// <summary>
        /// Turns the chosen year and month into the first and last day of that month, then
        /// refreshes the grid.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The month must be exactly two characters, such as "05"; any other text falls
                // through to the fallback range.
                if (cboYear.Text.Length == 4 && cboMonth.Text.Length == 2)
                {
                    // For example, year "2023" and month "05" give startDay "2023-05-01", and
                    // GetMonthLastDay derives endDay from it.
                    startDay = cboYear.Text + "-" + cboMonth.Text+"-01";
                    endDay = DimodeDate.GetMonthLastDay(startDay);
                    year = cboYear.Text;
                }
                else
                {
                    // With no usable selection, the range falls back to the month starting
                    // 1901-01-01. year still takes the raw combo text, so a non-numeric year fails
                    // in SearchData's Convert.ToInt32 and is reported there.
                    startDay = "1901-01-01";
                    endDay = DimodeDate.GetMonthLastDay(startDay);
                    year = cboYear.Text;
                }
                // SearchData must run first, because ApplyStyle looks up columns by name and those
                // exist only once the table is bound.
                SearchData();
                ApplyStyle();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same logic as cboYear_SelectedIndexChanged, so a change to one handler should be made to
        /// both.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.Text.Length == 4 && cboMonth.Text.Length == 2)
                {
                    startDay = cboYear.Text + "-" + cboMonth.Text+"-01";
                    endDay = DimodeDate.GetMonthLastDay(startDay);
                    year = cboYear.Text;
                }
                else
                {
                    startDay = "1901-01-01";
                    endDay = DimodeDate.GetMonthLastDay(startDay);
                    year = cboYear.Text;
                }
                SearchData();
                ApplyStyle();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds the attendance summary for the current range, appends a totals row and binds the
        /// result to DvLevel1. Errors are shown through DisplayError rather than thrown.
        /// </summary>
        private void SearchData()
        {
            try
            {
                int yearValue = Convert.ToInt32(year);
                // The dates are inserted into SQL string literals, so single quotes are doubled.
                String fromDay = (startDay ?? "").Replace("'", "''");
                String toDay = (endDay ?? "").Replace("'", "''");
                StringBuilder lstrSql = new StringBuilder();
                // The outer query groups by SECTION1. rangeCount counts the cells in each section,
                // attCount sums attendance, and rAttCount sums rcount (cells that met). attper and
                // attRangeMemberCnt are placeholders filled in the loop below.
                lstrSql.AppendLine(string.Format("select aat.[SECTION1] as [section] ,count(aaT.[section1]) as [rangeCount], sum(aat.[attcount]) as [attCount], SUM(aat.[rcount]) as [rAttCount], '' as attper, 0.0 as attRangeMemberCnt from ("));
                lstrSql.AppendLine(string.Format("select aa.[ID],aa.SEC1,aa.[SECTION1],aa.[SECTION2],bb.[RANGE],bb.[RANGE1],isnull(bb.[ATTCOUNT],0) as attcount,case when bb.[RANGE] is null then 0 else 1 end as rcount"));
                lstrSql.AppendLine(string.Format("from group1 as aa"));
                // OUTER APPLY gives each group1 row at most one WEEKLYCELL row in the date range:
                // the one with the highest ATTCOUNT. A cell with no meeting still appears, with
                // attcount 0 and rcount 0, so it counts toward rangeCount only.
                lstrSql.AppendLine(string.Format("outer apply (select TOP 1 [range],[range1],[attcount] from WEEKLYCELL where (aa.SECTION1=[RANGE]) and (aa.SECTION2=[range1]) and ([MEETINGDAY] BETWEEN '{0}' AND '{1}') order by isnull(ATTCOUNT,0) desc) as bb", fromDay, toDay));
                // Only depth-2 rows of the chosen year whose id lies between the configured code
                // bounds are included.
                lstrSql.AppendLine(string.Format("where ([year]={0}) and ([depth]=2) and (id BETWEEN {1} AND {2})", yearValue, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO));
                lstrSql.AppendLine(string.Format(") as aaT"));
                lstrSql.AppendLine(string.Format("group by aat.SECTION1"));
                // Sections are ordered by the database function ftnGetGcode, not alphabetically.
                lstrSql.AppendLine(string.Format("order by [dbo].ftnGetGcode(aaT.[SECTION1],'','','',{0},1)", yearValue));
                DataSet ds = DataAccess.GetDataSet(lstrSql.ToString(), Name, "검색");
                // Stored only after GetDataSet returns. If the query throws, the previous query
                // text is kept.
                _lastQry = lstrSql.ToString();
                int rangeCount = 0;
                int rAttCount = 0;
                int attCount = 0;
                double attPer = 0;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int rCount = 0;
                    int rCount2 = 0;
                    int attCount2 = 0;
                    String srange = row["section"].ToString().Trim();
                    double dattPer = 0;
                    rCount = Convert.ToInt32(row["rangeCount"]);
                    rCount2 = Convert.ToInt32(row["rAttCount"]);
                    attCount2 = Convert.ToInt32(row["attCount"]);
                    // Average attendance per cell that met. For example, 45 attendees over 6
                    // meeting cells gives 7.5. When no cell met, 0/0 yields NaN, which is reset to
                    // 0.
                    dattPer = Math.Round((Convert.ToDouble(attCount2) / Convert.ToDouble(rCount2)), 1);
                    if (Double.IsNaN(dattPer))
                    {
                        dattPer = 0;
                    }
                    // attper is built by MakePercent from the number of cells that met and the
                    // total number of cells, with 1 as its last argument.
                    row["attper"] = ExtUtil.MakePercent(rCount2, rCount, 1);
                    row["attRangeMemberCnt"] = dattPer;
                    // Running totals feed the totals row appended after the loop.
                    rangeCount += rCount;
                    rAttCount += rCount2;
                    attCount += attCount2;
                }
                //총계
                attPer = Math.Round((Convert.ToDouble(attCount) / Convert.ToDouble(rAttCount)), 1);
                // The overall average is also NaN when no cell met at all, or when the table is
                // empty.
                if (Double.IsNaN(attPer))
                {
                    attPer = 0;
                }
                // The totals row goes into the same table, so it is bound and shown as the last
                // row.
                DataRow totalRow = ds.Tables[0].NewRow();
                totalRow["section"] = "총계" + Environment.NewLine + "평균";
                totalRow["rangeCount"] = rangeCount;
                totalRow["rAttCount"] = rAttCount;
                totalRow["attper"] = ExtUtil.MakePercent(rAttCount, rangeCount, 1);
                // DataTable column lookup ignores case, so "attcount" here refers to the attCount
                // column from the query.
                totalRow["attcount"] = attCount;
                totalRow["attRangeMemberCnt"] = attPer;
                ds.Tables[0].Rows.Add(totalRow);
                DvLevel1.DataSource = ds.Tables[0];
                // Clearing the current cell leaves no row looking selected after the rebind.
                DvLevel1.CurrentCell = null;
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void DvLevel1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every bind, so the grid starts with nothing highlighted.
            DvLevel1.ClearSelection();
        }

        /// <summary>
        /// Hides every column, then shows six in a fixed order, using idispidx to assign
        /// consecutive display positions.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvLevel1.SuspendLayout();

                DvLevel1.ColumnsInvisibleAll();
                int idispidx = 0;
                DvLevel1.ColumnHeadersHeight = 35;
                DvLevel1.Columns["section"].HeaderText = Constants.StDf.TRANGENAME;
                DvLevel1.Columns["section"].Visible = true;
                DvLevel1.Columns["section"].DisplayIndex = idispidx;
                DvLevel1.Columns["section"].Width = 60;
                DvLevel1.Columns["section"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                idispidx += 1;
                DvLevel1.Columns["rangeCount"].HeaderText = "총" + Constants.StDf.TRANGE2NAME + "수";
                DvLevel1.Columns["rangeCount"].Visible = true;
                DvLevel1.Columns["rangeCount"].DisplayIndex = idispidx;
                DvLevel1.Columns["rangeCount"].Width = 100;
                DvLevel1.Columns["rangeCount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                idispidx += 1;
                DvLevel1.Columns["rAttCount"].HeaderText = "참여" + Constants.StDf.TRANGE2NAME + "수";
                DvLevel1.Columns["rAttCount"].Visible = true;
                DvLevel1.Columns["rAttCount"].DisplayIndex = idispidx;
                DvLevel1.Columns["rAttCount"].Width = 80;
                DvLevel1.Columns["rAttCount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                idispidx += 1;
                DvLevel1.Columns["attper"].HeaderText = "참가율";
                DvLevel1.Columns["attper"].Visible = true;
                DvLevel1.Columns["attper"].DisplayIndex = idispidx;
                DvLevel1.Columns["attper"].Width = 80;
                DvLevel1.Columns["attper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                idispidx += 1;

                DvLevel1.Columns["attcount"].HeaderText = "참여" + Environment.NewLine + "인원수";
                DvLevel1.Columns["attcount"].Visible = true;
                DvLevel1.Columns["attcount"].DisplayIndex = idispidx;
                DvLevel1.Columns["attcount"].Width = 80;
                DvLevel1.Columns["attcount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                idispidx += 1;
                // Thousands separators with up to two decimals. Values are already rounded to one
                // decimal in SearchData.
                DvLevel1.Columns["attRangeMemberCnt"].DefaultCellStyle.Format = @"###,###,###.##";
                DvLevel1.Columns["attRangeMemberCnt"].HeaderText = "구역당" + Environment.NewLine + "참여수";
                DvLevel1.Columns["attRangeMemberCnt"].Visible = true;
                DvLevel1.Columns["attRangeMemberCnt"].DisplayIndex = idispidx;
                DvLevel1.Columns["attRangeMemberCnt"].Width = 80;
                DvLevel1.Columns["attRangeMemberCnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                idispidx += 1;

                DvLevel1.ResumeLayout();
                DvLevel1.SortDisable();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the detail list as a modal dialog for the section in the current row, passing the
        /// year and month combo texts as shown.
        /// </summary>
        private void DvLevel1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    return;
                }

                구역예배현황상세리스트 ci = new 구역예배현황상세리스트();
                ci._year = cboYear.Text.ToString();
                ci._month = cboMonth.Text.ToString();
                // DataGridView column lookup by name ignores case, so "SECTION" matches the
                // "section" column.
                ci._range = DvLevel1.CurrentRow.Cells["SECTION"].Value.ToString();
                ci.ShowDialog();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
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
        /// Exports the grid to Excel, then writes two history entries under the logged-in user: the
        /// row count, then the SQL of the last search.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                #region <<<<< 색인 엑셀 >>>>
                // Nothing is exported when the grid has no rows. After a successful search, the
                // totals row means there is at least one row.
                if (DvLevel1.Rows.Count == 0)
                    return;
                DimodeExcel dext = new DimodeExcel();
                dext.ShowExcel(DvLevel1);
                String lstrTmp = "[엑셀출력진입][건수:" + DvLevel1.Rows.Count.ToString() + "]";
                dext.WriteHistory(lstrTmp, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                dext.WriteHistory(_lastQry, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                #endregion <<<<< 색인 엑셀 >>>>
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
