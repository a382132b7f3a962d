/*
 * Searches rows over a date range and a range selection in one of two modes. The first mode lists
 * rows that name a chosen leader in any of three leader slots. The second ranks leaders by how
 * many in-range rows name them, weighted by how many co-leaders share each row. The year and
 * period combos fill the start and end pickers, which both SQL queries embed. The name box
 * resolves a leader ID when it loses focus, unless the no-ID box is checked. Both searches bind
 * their result to DvStatistic and then order, label and hide its columns; the other buttons export
 * that grid, pass its IDs to the 검색결과 form on the MDI owner, or rewrite REGLIST for the listed
 * IDs.
 */
using IxveNix.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using System.Collections;
using System.Text;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.검색
{
    ///--------------------------------------------------------------------
    /// <summary>
    /// 클래스명   : 인도자검색 
    /// 주요기능   : 인도자검색
    /// </summary>
    ///--------------------------------------------------------------------
    public class 인도자검색 : DimodeBaseSDI
    {
        #region 멤버변수 Field
        /// <summary>
        /// Set from Owner in the Load handler and used only by btnToResultForm_Click to reach the
        /// result form; if Load could not set it, that handler throws and DisplayError reports it.
        /// </summary>
        MDIForm _mdiForm = null;
        #endregion

        #region 생성자 Constructor
        public 인도자검색()
        {
            // Creates the controls and wires every handler, including Load, so it must run before
            // any of them can fire.
            InitializeComponent();
        }
        #endregion

        #region 이벤트 Event
        /// <summary>
        /// Turns the period combo into a date range for the year typed in cboYear. Indices 12 to 18
        /// are fixed spans: three-month quarters, half years and the whole year. Any other entry is
        /// read as a month number by stripping "월" from its text. The fixed spans only concatenate
        /// the year text, so a non-numeric year passes through them unchecked; only the month
        /// branch parses it.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
            if (cboMonth.SelectedIndex == 12)//1분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-01-01";
                timeEnd.Value = cboYear.Text.ToString() + "-03-31";
            }
            else if (cboMonth.SelectedIndex == 13)//2분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-04-01";
                timeEnd.Value = cboYear.Text.ToString() + "-06-30";
            }
            else if (cboMonth.SelectedIndex == 14)//3분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-07-01";
                timeEnd.Value = cboYear.Text.ToString() + "-09-30";
            }
            else if (cboMonth.SelectedIndex == 15)//4분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-10-01";
                timeEnd.Value = cboYear.Text.ToString() + "-12-31";
            }
            else if (cboMonth.SelectedIndex == 16)//상반기
            {
                timeStart.Value = cboYear.Text.ToString() + "-01-01";
                timeEnd.Value = cboYear.Text.ToString() + "-06-30";
            }
            else if (cboMonth.SelectedIndex == 17)//하반기
            {
                timeStart.Value = cboYear.Text.ToString() + "-07-01";
                timeEnd.Value = cboYear.Text.ToString() + "-12-31";
            }
            else if (cboMonth.SelectedIndex == 18)//연간
            {
                timeStart.Value = cboYear.Text.ToString() + "-01-01";
                timeEnd.Value = cboYear.Text.ToString() + "-12-31";
            }
            else
            {
                // The month is not zero-padded: "3월" gives year + "-3-01". For the end date,
                // DaysInMonth supplies the last day, so "2월" ends on 28 or 29 depending on the
                // year. If either text does not parse, int.Parse throws after timeStart has
                // already been set, so timeEnd keeps its old value and DisplayError reports the
                // error.
                timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth
                                            (int.Parse(cboYear.Text.ToString().ToString())
                                          , int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
            }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//cboMonth_SelectedIndexChanged

        /// <summary>
        /// Repeats the mapping from cboMonth_SelectedIndexChanged when focus leaves the year box,
        /// so a newly typed year updates the range without reselecting the period. Any change to
        /// the period list has to be made in both copies.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {

            if (cboMonth.SelectedIndex == 12)//1분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-01-01";
                timeEnd.Value = cboYear.Text.ToString() + "-03-31";
            }
            else if (cboMonth.SelectedIndex == 13)//2분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-04-01";
                timeEnd.Value = cboYear.Text.ToString() + "-06-30";
            }
            else if (cboMonth.SelectedIndex == 14)//3분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-07-01";
                timeEnd.Value = cboYear.Text.ToString() + "-09-30";
            }
            else if (cboMonth.SelectedIndex == 15)//4분기
            {
                timeStart.Value = cboYear.Text.ToString() + "-10-01";
                timeEnd.Value = cboYear.Text.ToString() + "-12-31";
            }
            else if (cboMonth.SelectedIndex == 16)//상반기
            {
                timeStart.Value = cboYear.Text.ToString() + "-01-01";
                timeEnd.Value = cboYear.Text.ToString() + "-06-30";
            }
            else if (cboMonth.SelectedIndex == 17)//하반기
            {
                timeStart.Value = cboYear.Text.ToString() + "-07-01";
                timeEnd.Value = cboYear.Text.ToString() + "-12-31";
            }
            else if (cboMonth.SelectedIndex == 18)//연간
            {
                timeStart.Value = cboYear.Text.ToString() + "-01-01";
                timeEnd.Value = cboYear.Text.ToString() + "-12-31";
            }
            else
            {
                timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth
                                            (int.Parse(cboYear.Text.ToString().ToString())
                                          , int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
            }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//cboYear_Leave

        private void 인도자검색_Load(object sender, EventArgs e)
        {
            try
            {
            // Owner must be an MDIForm. Any other owner type throws on this cast. A null owner is
            // stored as null and then throws when its cboYear is read below. In both cases the
            // range list is never filled.
            this._mdiForm = (MDIForm)this.Owner;
            DefineLists.FillYears(ref this.cboYear);
            DefineLists.FillBungi(ref this.cboMonth);
            // When this item is in the list, setting SelectedItem changes SelectedIndex, which
            // runs cboMonth_SelectedIndexChanged and fills the date pickers straight away.
            this.cboMonth.SelectedItem = "전체";
            this.lblRangeName.Text = StDf.TRANGE2NAME;
            this.lblTleader1Name.Text = StDf.TLEADER1NAME;

            // The range list is loaded for the year selected on the MDI owner, not for this form's
            // own cboYear.
            string strcode = ((MDIForm)this.Owner).cboYear.Text;

            DefineLists.FillGroup1Type2(ref cboRange, strcode,
                StDf.TRANGECODEFROM, StDf.TRANGECODETO   ,"", "","","",1);
            this.toolStripStatusLabel1.Text = string.Empty;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//인도자검색_Load

        /// <summary>
        /// The two radio buttons sit in the same group box, so only one is checked at a time and
        /// exactly one search runs. radio1 is checked at start, so a fresh form runs Search1.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
            if (this.radio1.Checked == true)
            {
                Search1();
            }

            if (this.radio2.Checked == true)
            {
                Search2();
            }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }// btnSearch_Click

        #endregion


        #region private ::: 메서드 Methods
        // 결과매칭
        private void Search1()
        {
            try
            {
            // Selects each row's codes, ranges, phones, REGDAY and three leader slots. The column
            // aliases listed here are looked up by name in the layout blocks below, so an alias
            // added or renamed here needs a matching block change.
            ArrayList arGet = new ArrayList();
            arGet.Add("ID"              );
            arGet.Add("NAME"            );
            arGet.Add("BIRTH"           );
            arGet.Add("RANGECODE"       );
            arGet.Add("RANGE2CODE"      );
            arGet.Add("RANGE"           );
            arGet.Add("RANGE1"          );
            arGet.Add("RANGE2"          );

            // The encryption option decides where the phone numbers come from. An empty value or
            // "ALL" decrypts the ENC columns in SQL with Constants.EVNKEY and aliases them TEL and
            // HANDPHONE. "PART" reads the plain columns. Any other value selects neither, so the
            // TEL layout block finds no column and the resulting exception goes to DisplayError.
            if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
            {
            arGet.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL"  );
            arGet.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE" );
            }
            else if (StDf.USEENCYPTOPT.Equals("PART"))
            {
            arGet.Add("TEL"             );
            arGet.Add("HANDPHONE"       );
            }
            arGet.Add("REGDAY"          );
            arGet.Add("LEADERID"        );
            arGet.Add("LEADER"          );
            arGet.Add("LEADER1ID"       );
            arGet.Add("LEADER1"         );
            arGet.Add("LEADER2ID"       );
            arGet.Add("LEADER2"        );
            

            ArrayList arWhere = new ArrayList();
            // The range condition is always added, even when the range box is empty.
            arWhere.Add(new DictionaryEntry("RANGE" , cboRange.Text));
            // The REGDAY entry carries both picker strings as one nested start/end pair.
            arWhere.Add(new DictionaryEntry("REGDAY" , new DictionaryEntry(this.timeStart.Value, this.timeEnd.Value)));
            if (!this.txtLeader.Text.Trim().Equals(""))
            {
                // Single quotes are doubled because the name lands inside a quoted SQL literal.
                // The entry has an empty key and the whole condition as its value, with the three
                // leader-name comparisons ORed together.
                string leaderName = this.txtLeader.Text.Replace("'", "''");
                arWhere.Add(new DictionaryEntry("", " LEADER = '" + leaderName + "' OR LEADER1 = '" + leaderName + "' OR LEADER2 = '" + leaderName + "'"));
            }
            // An ID of "0" or a blank ID is skipped, leaving only the name condition above to
            // narrow by leader. The ID text is written unquoted, as a number.
            if (!this.txtLEADERID.Text.Trim().Equals("0") && !this.txtLEADERID.Text.Trim().Equals(""))
                arWhere.Add(new DictionaryEntry("", " LEADERID = " + this.txtLEADERID.Text + " OR LEADER1ID = " + this.txtLEADERID.Text + " OR LEADER2ID = " + this.txtLEADERID.Text));
            

            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine(SQLStringBuilder.GetSelect(arGet) );
            sbSql.AppendLine(" FROM " + TblNm.PTABLE);
            sbSql.AppendLine(SQLStringBuilder.GetWhere(arWhere, SQLStringBuilder.AndOr.AND) );
            sbSql.AppendLine(" ");

            // The layout blocks below expect one grid column for each alias in arGet.
            DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
            this.DvStatistic.DataSource = ds.Tables[0];

            if (ds.Tables[0].Rows.Count > 0)
            {
                // For 25 rows the status reads "25건을 검색하였습니다."; an empty result blanks the status.
                this.toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
            }
            else
            {
                this.toolStripStatusLabel1.Text = string.Empty;
            }

            // isubpos assigns display positions in block order, and hidden columns still take a
            // position. ID gets 0, NAME 1, BIRTH 2 and the hidden RANGECODE 3, so the visible
            // RANGE column sits at position 5.
            int isubpos = 0;

            this.DvStatistic.Columns["ID"].HeaderText = "교번";
            this.DvStatistic.Columns["ID"].Visible = true;
            this.DvStatistic.Columns["ID"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["ID"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["NAME"].HeaderText = "이름";
            this.DvStatistic.Columns["NAME"].Visible = true;
            this.DvStatistic.Columns["NAME"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["NAME"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["BIRTH"].HeaderText = "생년월일";
            this.DvStatistic.Columns["BIRTH"].Visible = true;
            this.DvStatistic.Columns["BIRTH"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["BIRTH"].Width = 80;
            isubpos++;

            // Range and leader headers come from the configurable StDf names. The code columns and
            // leader ID columns are hidden but stay in the bound table.
            this.DvStatistic.Columns["RANGECODE"].HeaderText = StDf.TRANGENAME + "코드";
            this.DvStatistic.Columns["RANGECODE"].Visible = false;
            this.DvStatistic.Columns["RANGECODE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGECODE"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["RANGE2CODE"].HeaderText = StDf.TRANGE2NAME + "코드";
            this.DvStatistic.Columns["RANGE2CODE"].Visible = false;
            this.DvStatistic.Columns["RANGE2CODE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE2CODE"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
            this.DvStatistic.Columns["RANGE"].Visible = true;
            this.DvStatistic.Columns["RANGE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
            this.DvStatistic.Columns["RANGE1"].Visible = false;
            this.DvStatistic.Columns["RANGE1"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE1"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
            this.DvStatistic.Columns["RANGE2"].Visible = false;
            this.DvStatistic.Columns["RANGE2"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE2"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["TEL"].HeaderText = "전화";
            this.DvStatistic.Columns["TEL"].Visible = true;
            this.DvStatistic.Columns["TEL"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["TEL"].Width = 100;
            isubpos++;


            this.DvStatistic.Columns["HANDPHONE"].HeaderText = "핸드폰";
            this.DvStatistic.Columns["HANDPHONE"].Visible = true;
            this.DvStatistic.Columns["HANDPHONE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["HANDPHONE"].Width = 100;
            isubpos++;

            this.DvStatistic.Columns["REGDAY"].HeaderText = "등록일";
            this.DvStatistic.Columns["REGDAY"].Visible = true;
            this.DvStatistic.Columns["REGDAY"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["REGDAY"].Width = 80;
            isubpos++;

            // Headers are offset by one from the column names: LEADER takes TLEADER1NAME, LEADER1
            // takes TLEADER2NAME and LEADER2 takes TLEADER3NAME.
            this.DvStatistic.Columns["LEADERID"].HeaderText = StDf.TLEADER1NAME + "ID";
            this.DvStatistic.Columns["LEADERID"].Visible = false;
            this.DvStatistic.Columns["LEADERID"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["LEADERID"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["LEADER"].HeaderText = StDf.TLEADER1NAME;
            this.DvStatistic.Columns["LEADER"].Visible = true;
            this.DvStatistic.Columns["LEADER"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["LEADER"].Width = 70;
            isubpos++;


            this.DvStatistic.Columns["LEADER1ID"].HeaderText = StDf.TLEADER2NAME + "ID";
            this.DvStatistic.Columns["LEADER1ID"].Visible = false;
            this.DvStatistic.Columns["LEADER1ID"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["LEADER1ID"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["LEADER1"].HeaderText = StDf.TLEADER2NAME;
            this.DvStatistic.Columns["LEADER1"].Visible = true;
            this.DvStatistic.Columns["LEADER1"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["LEADER1"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["LEADER2ID"].HeaderText = StDf.TLEADER3NAME + "ID";
            this.DvStatistic.Columns["LEADER2ID"].Visible = false;
            this.DvStatistic.Columns["LEADER2ID"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["LEADER2ID"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["LEADER2"].HeaderText = StDf.TLEADER3NAME;
            this.DvStatistic.Columns["LEADER2"].Visible = true;
            this.DvStatistic.Columns["LEADER2"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["LEADER2"].Width = 70;
            isubpos++;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//Search1

        // 결과매칭
        private void Search2()
        {
            try
            {
            // The range, name and ID filters here apply to the leader's own row from P, not to the
            // rows that name that leader.
            ArrayList arWhere = new ArrayList();
            arWhere.Add(new DictionaryEntry("RANGE", cboRange.Text));

            // The typed name is matched against the leader's NAME. Search1 instead matches it
            // against the three leader-name columns.
            if (!this.txtLeader.Text.Trim().Equals(""))
                arWhere.Add(new DictionaryEntry("NAME", this.txtLeader.Text));
            if (!this.txtLEADERID.Text.Trim().Equals("0") && !this.txtLEADERID.Text.Trim().Equals(""))
                arWhere.Add(new DictionaryEntry("", " ID = " + this.txtLEADERID.Text + " OR ID = " + this.txtLEADERID.Text));

            StringBuilder sbSql = new StringBuilder();

            // Uses the same encryption choice as Search1. Person columns come from P, and the two
            // scores come from the grouped subquery aliased T.
            if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
            {
                sbSql.AppendLine(" SELECT P.ID ID , P.NAME NAME, P.BIRTH BIRTH,P.RANGECODE RANGECODE, P.RANGE2CODE RANGE2CODE, P.RANGE RANGE, ");
                sbSql.AppendLine(" P.RANGE2 RANGE2, P.RANGE1 RANGE1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.TELENC) TEL , dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.HANDPHONEENC) HANDPHONE ,  T.P_CNT P_CNT, T.T_CNT T_CNT");
            }
            else if (StDf.USEENCYPTOPT.Equals("PART"))
            {
                sbSql.AppendLine(" SELECT P.ID ID , P.NAME NAME, P.BIRTH BIRTH,P.RANGECODE RANGECODE, P.RANGE2CODE RANGE2CODE, P.RANGE RANGE, ");
                sbSql.AppendLine(" P.RANGE2 RANGE2, P.RANGE1 RANGE1, P.TEL TEL , P.HANDPHONE HANDPHONE ,  T.P_CNT P_CNT, T.T_CNT T_CNT");
            }
            // P_CNT counts the in-range rows that name the leader in any slot. T_CNT sums the CNT
            // score of those rows.
            sbSql.AppendLine(" FROM P, (SELECT LID ,COUNT(ID) P_CNT, SUM(CNT) T_CNT");
            sbSql.AppendLine("    From");
            // CNT is 1 when both other slots are also set, 2 when exactly one is, and 3 when this
            // leader stands alone. For a row with LEADERID 5, LEADER1ID 8 and LEADER2ID 0, this
            // branch gives leader 5 a score of 2 and the next branch gives leader 8 a score of 2.
            // A row naming only 5 gives it 3.
            sbSql.AppendLine("    (SELECT LEADERID LID, ID, (CASE WHEN LEADER1ID <> 0 and LEADER2ID <> 0  THEN 1 WHEN LEADER1ID <> 0 OR LEADER2ID <> 0  THEN 2 ELSE 3 END ) CNT");
            sbSql.AppendLine("    From P");
            // BETWEEN includes both picker dates, which go in as quoted literals. All three
            // branches repeat the same range.
            sbSql.AppendLine("    WHERE REGDAY BETWEEN '" + this.timeStart.Value + "' AND '" + this.timeEnd.Value + "'");
            sbSql.AppendLine("    AND LEADERID <> 0");
            // UNION ALL keeps duplicates, so a row holding the same ID in two slots is counted
            // twice for that ID.
            sbSql.AppendLine("    Union All");
            sbSql.AppendLine("    SELECT LEADER1ID LID, ID,  (CASE WHEN LEADERID <> 0 and LEADER2ID <> 0  THEN 1 WHEN LEADERID <> 0 OR LEADER2ID <> 0  THEN 2 ELSE 3 END ) CNT");
            sbSql.AppendLine("    From P");
            sbSql.AppendLine("    WHERE REGDAY BETWEEN '" + this.timeStart.Value + "' AND '" + this.timeEnd.Value + "'");
            sbSql.AppendLine("    AND LEADER1ID <> 0");
            sbSql.AppendLine("    Union All");
            sbSql.AppendLine("    SELECT LEADER2ID LID, ID,  (CASE WHEN LEADERID <> 0 and LEADER1ID <> 0  THEN 1 WHEN LEADERID <> 0 OR LEADER1ID <> 0  THEN 2 ELSE 3 END  ) CNT");
            sbSql.AppendLine("    From P");
            sbSql.AppendLine("    WHERE REGDAY BETWEEN '" + this.timeStart.Value + "' AND '" + this.timeEnd.Value + "'");
            sbSql.AppendLine("    AND LEADER2ID <> 0) T");
            // Grouping by LID gives one row per leader ID. The join on P.id then keeps only leader
            // IDs that also have a row of their own.
            sbSql.AppendLine(" GROUP BY LID) T");
            sbSql.AppendLine(" Where P.id = t.LID");
            // The builder's WHERE is rewritten to AND, so the filters extend the join condition
            // instead of opening a second WHERE clause.
            sbSql.AppendLine(SQLStringBuilder.GetWhere(arWhere, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
            // Highest total score comes first; ties go to the leader with fewer counted rows.
            sbSql.AppendLine(" ORDER BY T_CNT DESC, P_CNT");

            DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
            this.DvStatistic.DataSource = ds.Tables[0];

            if (ds.Tables[0].Rows.Count > 0)
            {
                this.toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
            }
            else
            {
                this.toolStripStatusLabel1.Text = string.Empty;
            }

            // Uses the same position scheme as Search1. This query has no REGDAY or leader
            // columns, so only these blocks apply, and the two scores come last.
            int isubpos = 0;

            this.DvStatistic.Columns["ID"].HeaderText = "교번";
            this.DvStatistic.Columns["ID"].Visible = true;
            this.DvStatistic.Columns["ID"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["ID"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["NAME"].HeaderText = "이름";
            this.DvStatistic.Columns["NAME"].Visible = true;
            this.DvStatistic.Columns["NAME"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["NAME"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["BIRTH"].HeaderText = "생년월일";
            this.DvStatistic.Columns["BIRTH"].Visible = true;
            this.DvStatistic.Columns["BIRTH"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["BIRTH"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["RANGECODE"].HeaderText = StDf.TRANGENAME + "코드";
            this.DvStatistic.Columns["RANGECODE"].Visible = false;
            this.DvStatistic.Columns["RANGECODE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGECODE"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["RANGE2CODE"].HeaderText = StDf.TRANGE2NAME + "코드";
            this.DvStatistic.Columns["RANGE2CODE"].Visible = false;
            this.DvStatistic.Columns["RANGE2CODE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE2CODE"].Width = 70;
            isubpos++;

            this.DvStatistic.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
            this.DvStatistic.Columns["RANGE"].Visible = true;
            this.DvStatistic.Columns["RANGE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
            this.DvStatistic.Columns["RANGE1"].Visible = false;
            this.DvStatistic.Columns["RANGE1"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE1"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
            this.DvStatistic.Columns["RANGE2"].Visible = false;
            this.DvStatistic.Columns["RANGE2"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["RANGE2"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["TEL"].HeaderText = "전화";
            this.DvStatistic.Columns["TEL"].Visible = true;
            this.DvStatistic.Columns["TEL"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["TEL"].Width = 100;
            isubpos++;


            this.DvStatistic.Columns["HANDPHONE"].HeaderText = "핸드폰";
            this.DvStatistic.Columns["HANDPHONE"].Visible = true;
            this.DvStatistic.Columns["HANDPHONE"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["HANDPHONE"].Width = 100;
            isubpos++;

            this.DvStatistic.Columns["P_CNT"].HeaderText = "점수1";
            this.DvStatistic.Columns["P_CNT"].Visible = true;
            this.DvStatistic.Columns["P_CNT"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["P_CNT"].Width = 80;
            isubpos++;

            this.DvStatistic.Columns["T_CNT"].HeaderText = "점수2";
            this.DvStatistic.Columns["T_CNT"].Visible = true;
            this.DvStatistic.Columns["T_CNT"].DisplayIndex = isubpos;
            this.DvStatistic.Columns["T_CNT"].Width = 70;
            isubpos++;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//Search2

        /// <summary>
        /// Resets only the range and leader inputs. The dates, mode, grid and status keep their
        /// current state.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
            this.cboRange.SelectedIndex = -1;
            this.cboRange.Text = string.Empty;
            this.txtLeader.Text = string.Empty;
            this.txtLEADERID.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//btnClear_Click

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
            this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//btnClose_Click

        //입력란에서 포커스가 벗어나면 발생합니다. 자동체크
        private void txtLeader_Leave(object sender, EventArgs e)
        {
            try
            {
            // With chkNoId checked, the typed name stays without an ID, so both searches filter on
            // the name alone.
            if (chkNoId.Checked) return;

            // An empty name clears the ID, so no stale ID stays behind for the searches.
            if (txtLeader.Text.Trim().ToString().Equals(""))
                this.txtLEADERID.Text = string.Empty;
            else
            {
                DimodeChurch.Forms.공통.동명이인선택 f = new DimodeChurch.Forms.공통.동명이인선택();
                // The match comes back as a pair: the ID as Key and the name as Value.
                DictionaryEntry de = f.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader.Text, "");

                // A null key or null value leaves both boxes unchanged. On a match, the typed text
                // is replaced by the returned name.
                if (de.Key == null || de.Value == null) return;
                this.txtLEADERID.Text = de.Key.ToString();
                this.txtLeader.Text = de.Value.ToString();

            }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//txtLeader_Leave

        //텍스트가 바뀔때 발생 
        private void txtLeader_TextChanged(object sender, EventArgs e)
        {
            try
            {
            // Emptying the name also empties the ID, so both leader conditions drop out of the
            // next search together.
            if (this.txtLeader.Text.Equals(""))
                this.txtLEADERID.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//txtLeader_TextChanged

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
            // An empty grid exports nothing.
            if (this.DvStatistic.Rows.Count == 0) return;
            DimodeExcel wf = new DimodeExcel();
            wf.ShowExcel(this.DvStatistic);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//btnExcel_Click

        private void chkNoId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            // Checking drops any resolved ID. Unchecking restores nothing until the name box next
            // loses focus.
            if (this.chkNoId.Checked)
                this.txtLEADERID.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//chkNoId_CheckedChanged

        // 검색결과창으로
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
            // The result form is built from the IDs of every row now in the grid, so it reflects
            // whichever search ran last.
            if (this.DvStatistic.Rows.Count == 0)
            {
                InformationMessage("검색된 분이 없습니다.");
                return;
            }
            ArrayList htWhere = new ArrayList(); //해쉬 테이블의 배열 저장소를 선언
            // Each grid row becomes an ("ID", value) pair. Depending on MAINNEWSTATESHOW, the list
            // below is used either as an IN list or as equality conditions ORed together.
            foreach (DataGridViewRow dr in this.DvStatistic.Rows)
            {

            htWhere.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
            }

            ArrayList htColumnName = new ArrayList();
            htColumnName.Add("NAME");
           

            // With "Y", all IDs go into one IN condition ANDed with fixed conditions, and a
            // per-STATE count over the same IDs is passed along. Otherwise the ID pairs are handed
            // over directly and joined with OR.
            if (StDf.MAINNEWSTATESHOW.Equals("Y"))
            {
                ArrayList htStateLookup_Arr = new ArrayList();



                // The WHERE keyword is removed so the IN text can sit as a raw condition inside
                // the list that GetWhere wraps below.
                htStateLookup_Arr.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", htWhere).Replace("WHERE", "")));
                // Conditions 3=3 through 6=6 are always true, so they do not narrow the result.
                htStateLookup_Arr.Add(new DictionaryEntry("", "3=3"));
                htStateLookup_Arr.Add(new DictionaryEntry("", "4=4"));
                htStateLookup_Arr.Add(new DictionaryEntry("", "5=5"));
                htStateLookup_Arr.Add(new DictionaryEntry("", "6=6"));

                StringBuilder sbSql1 = new StringBuilder();
                // Counts rows per STATE among the listed IDs, using the same condition list that
                // FillPerson receives.
                sbSql1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                sbSql1.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                sbSql1.AppendLine(SQLStringBuilder.GetWhere(htStateLookup_Arr, SQLStringBuilder.AndOr.AND));
                sbSql1.AppendLine(" GROUP BY STATE ");


                // _lastQry is emptied before FillPerson and read afterwards by the state-count
                // call, so that call receives whatever FillPerson has left in it.
                _mdiForm._lastQry = "";
                // ShowResForm comes before the form is looked up under "검색결과" in
                // _htDockingFormsNew. The three calls that follow all act on the form found under
                // that key.
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).FillPerson(htStateLookup_Arr, htColumnName, SQLStringBuilder.AndOr.AND);
                ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).FillMainStateCountNewNew(_mdiForm._lastQry, sbSql1.ToString());
                ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).MainSelectStateData();
            }
            else
            {
               

                // Here FillPerson receives the raw ID pairs joined with OR, and then
                // SetDataToDetailForm runs on the same form.
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).FillPerson(htWhere, htColumnName, SQLStringBuilder.AndOr.OR);
                ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).SetDataToDetailForm();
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

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
            // Rebuilds REGLIST in two steps. First it blanks the column on every row of the table;
            // then it fills it for each grid row's ID from dbo.ftnGetRegList over the picker
            // range. Afterwards only the listed IDs hold a value. The button is shown only while
            // radio2 is checked, where the grid lists leaders from Search2.
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(" UPDATE " + TblNm.PTABLE);
            sbSql.AppendLine(" SET REGLIST = '' ");
            // The blanking statement has no WHERE clause. It runs even when the grid is empty, and
            // in that case nothing is filled afterwards.
            int rtn = DataAccess.Execute(sbSql.ToString(), this.Name, "일괄적용", "-1", "없음");

            // Each ID is updated in its own Execute call. If one call throws, the loop stops at
            // the catch: IDs before it are filled and the rest stay blank.
            foreach (DataGridViewRow dr in this.DvStatistic.Rows)
            {
                string sCellPID = dr.Cells["ID"].Value.ToString();

                sbSql = new StringBuilder();

                sbSql.AppendLine(" UPDATE " + TblNm.PTABLE);
                // The ID is written unquoted, as a number; the dates are written as quoted
                // literals.
                sbSql.AppendLine(" SET REGLIST = dbo.ftnGetRegList(" + sCellPID + ", '" + this.timeStart.Value + "', '" + this.timeEnd.Value + "')");
                sbSql.AppendLine(" WHERE ID = " + sCellPID);

                rtn = DataAccess.Execute(sbSql.ToString(), this.Name, "일괄적용", "-1", "없음");

            }
            InformationMessage("처리하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void radio1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            // The first mode hides the REGLIST button; radio2's handler shows it again.
            this.btnUpdate.Visible = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//radio1_CheckedChanged

        private void radio2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            // Shows the REGLIST button, which applies to the leader list that Search2 produces.
            this.btnUpdate.Visible = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtLeader_MouseLeave(object sender, System.EventArgs e)
        {
            // Runs only when both Constants flags are set. If a name has been typed but no ID
            // resolved, a Tab keystroke moves focus onward so txtLeader_Leave runs the lookup
            // without the user tabbing out.
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!this.txtLEADERID.Text.Trim().Equals("")) return;
                if (this.txtLeader.Text.Trim().Equals("")) return;

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }//txtLeader_MouseLeave

        #endregion

        #region 소멸자, Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null and only the base
                // Dispose call does any work.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion



        #region 생성자에 의한 생성 Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkNoId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblTleader1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLEADERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClearSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(899, 667);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBox1.Controls.Add(this.radio2);
            this.dimodeGroupBox1.Controls.Add(this.radio1);
            this.dimodeGroupBox1.Controls.Add(this.chkNoId);
            this.dimodeGroupBox1.Controls.Add(this.lblTleader1Name);
            this.dimodeGroupBox1.Controls.Add(this.txtLEADERID);
            this.dimodeGroupBox1.Controls.Add(this.txtLeader);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.timeEnd);
            this.dimodeGroupBox1.Controls.Add(this.timeStart);
            this.dimodeGroupBox1.Controls.Add(this.cboMonth);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(789, 116);
            this.dimodeGroupBox1.TabIndex = 232;
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Location = new System.Drawing.Point(450, 39);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(107, 16);
            this.radio2.TabIndex = 10;
            this.radio2.Text = "인도자별리스트";
            this.radio2.UseVisualStyleBackColor = true;
            this.radio2.CheckedChanged += new System.EventHandler(this.radio2_CheckedChanged);
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(450, 15);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(71, 16);
            this.radio1.TabIndex = 9;
            this.radio1.TabStop = true;
            this.radio1.Text = "기본검색";
            this.radio1.UseVisualStyleBackColor = true;
            this.radio1.CheckedChanged += new System.EventHandler(this.radio1_CheckedChanged);
            // 
            // chkNoId
            // 
            this.chkNoId.AutoSize = true;
            this.chkNoId.BackColor = System.Drawing.Color.Transparent;
            this.chkNoId.CheckedByStar = "";
            this.chkNoId.CheckedByYN = "N";
            this.chkNoId.Location = new System.Drawing.Point(175, 39);
            this.chkNoId.Name = "chkNoId";
            this.chkNoId.Size = new System.Drawing.Size(47, 16);
            this.chkNoId.TabIndex = 5;
            this.chkNoId.TabStop = false;
            this.chkNoId.Text = "無ID";
            this.chkNoId.UseVisualStyleBackColor = true;
            this.chkNoId.CheckedChanged += new System.EventHandler(this.chkNoId_CheckedChanged);
            // 
            // lblTleader1Name
            // 
            this.lblTleader1Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader1Name.Location = new System.Drawing.Point(229, 36);
            this.lblTleader1Name.Name = "lblTleader1Name";
            this.lblTleader1Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader1Name.TabIndex = 6;
            this.lblTleader1Name.Text = "자유1명칭";
            this.lblTleader1Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader1Name.UseCustomBorder = false;
            // 
            // txtLEADERID
            // 
            this.txtLEADERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADERID.Enabled = false;
            this.txtLEADERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADERID.Location = new System.Drawing.Point(297, 36);
            this.txtLEADERID.Name = "txtLEADERID";
            this.txtLEADERID.ReadOnly = true;
            this.txtLEADERID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADERID.TabIndex = 7;
            this.txtLEADERID.TabStop = false;
            this.txtLEADERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DECIMALCHAR;
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(355, 36);
            this.txtLeader.MaxLength = 20;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(76, 21);
            this.txtLeader.TabIndex = 8;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NOCHAR;
            this.txtLeader.TextChanged += new System.EventHandler(this.txtLeader_TextChanged);
            this.txtLeader.Leave += new System.EventHandler(this.txtLeader_Leave);
            this.txtLeader.MouseLeave += new System.EventHandler(this.txtLeader_MouseLeave);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(7, 41);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 249;
            this.lblRangeName.Text = "3단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(65, 37);
            this.cboRange.MaxDropDownItems = 100;
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(104, 20);
            this.cboRange.TabIndex = 4;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(331, 14);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 3;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(345, 10);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(88, 21);
            this.timeEnd.TabIndex = 3;
            this.timeEnd.TabStop = false;
            this.timeEnd.Value = "2007-12-03";
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(243, 10);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(88, 21);
            this.timeStart.TabIndex = 2;
            this.timeStart.TabStop = false;
            this.timeStart.Value = "2007-12-03";
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(165, 11);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(72, 20);
            this.cboMonth.TabIndex = 1;
            this.cboMonth.TabStop = false;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(33, 15);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(31, 12);
            this.dimodeLabel1.TabIndex = 247;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(65, 11);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(94, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.TabStop = false;
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new System.Drawing.Point(12, 133);
            this.DvStatistic.Margin = new System.Windows.Forms.Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new System.Drawing.Size(878, 510);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 5;
            this.DvStatistic.TabStop = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 645);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(899, 22);
            this.dimodeStatusStrip1.TabIndex = 148;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(809, 82);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NonUse;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(82, 23);
            this.btnExcel.TabIndex = 359;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Exit;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(809, 108);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NonUse;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 23);
            this.btnClose.TabIndex = 358;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(809, 5);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NonUse;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(81, 23);
            this.btnSearch.TabIndex = 357;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(809, 30);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NonUse;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(81, 23);
            this.btnClearSearch.TabIndex = 360;
            this.btnClearSearch.Text = "조건지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnToResultForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.Font = new System.Drawing.Font("돋움", 9F);
            this.btnToResultForm.ForeColor = System.Drawing.Color.Transparent;
            this.btnToResultForm.Location = new System.Drawing.Point(809, 56);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NonUse;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(81, 23);
            this.btnToResultForm.TabIndex = 361;
            this.btnToResultForm.Text = "검색창으로";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpdate.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Location = new System.Drawing.Point(563, 36);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NonUse;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(143, 23);
            this.btnUpdate.TabIndex = 358;
            this.btnUpdate.Text = "형식설정에 적용";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // 인도자검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 667);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "인도자검색";
            this.Text = "인도자검색";
            this.Load += new System.EventHandler(this.인도자검색_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 멤버필드 Field
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        /// <summary>
        /// Both pickers take their Value as a yyyy-MM-dd string. The period handlers write them,
        /// and both the searches and the REGLIST update embed them in SQL.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
        private IxveNix.Win.Controls.DimodeComboBox cboMonth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel lblTleader1Name;
        /// <summary>
        /// Disabled and read-only. Only txtLeader_Leave fills it; the name, checkbox and clear
        /// handlers empty it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtLEADERID;
        private IxveNix.Win.Controls.DimodeTextBox txtLeader;
        /// <summary>
        /// Read-only grid shared by both searches. Its columns come from whichever query ran last,
        /// and the Excel, result-form and REGLIST buttons all read its rows.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvStatistic;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoId;
        private IxveNix.Win.Controls.DimodeRadioButton radio2;
        private IxveNix.Win.Controls.DimodeRadioButton radio1;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        /// <summary>
        /// Hidden at start; the two radio handlers toggle it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


    }
}
