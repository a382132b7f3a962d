/*
 * Fills the daily ministry report form from the database: today's plan, result and the two BOSSSAY
 * texts for one person and date, the next day's plan, a grid of past visits, and the selection
 * lists. Each loader builds column and condition lists, turns them into SQL through
 * SQLStringBuilder.GetSelectClause, runs it with DataAccess.GetDataSet and copies the first row or
 * table into controls. The person filter comes from txtP1ID or comboP1, and the date from
 * timeIODATE or the timeIODateStart/timeIODateEnd pair. Visit history and the person list are
 * further narrowed by the flags and range strings held in Constants.Login.
 */
namespace DimodeChurch.Forms.보고서
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

    public partial class 일일사역보고서 : DimodeBaseSDI
    {
        /// <summary>
        /// Loads the DAYPLAN row for the person in txtP1ID on the date in timeIODATE and shows four
        /// of its text columns in the memo boxes; any failure is shown through DisplayError instead
        /// of being thrown.
        /// </summary>
        private void FillTodayDayPlan()
        {
            try
            {
                // Twelve columns are requested, but only DAYPLAN, DAYRESULT, BOSSSAY and BOSSSAYRE
                // are read back below.
                var selectItemList = new ArrayList();
                selectItemList.Add("IODATE");
                selectItemList.Add("P1");
                selectItemList.Add("DAYPLAN");
                selectItemList.Add("DAYRESULT");
                selectItemList.Add("DAWNPRAY");
                selectItemList.Add("SPORTS");
                selectItemList.Add("ATTENDANCETIME");
                selectItemList.Add("LEAVINGTIME");
                selectItemList.Add("P1ID");
                selectItemList.Add("U");
                selectItemList.Add("BOSSSAY");
                selectItemList.Add("BOSSSAYRE");

                var whereItemList = new ArrayList();
                // Blank text and "0" both become a P1ID condition of 0, so an unselected person
                // still gives a valid numeric filter and does not make Convert throw.
                if (txtP1ID.Text.Equals("") ||
                    txtP1ID.Text.Equals("0"))
                {
                    whereItemList.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    // Text that is not a number makes Convert.ToDecimal throw, and the catch block
                    // reports it.
                    whereItemList.Add(new DictionaryEntry("P1ID",
                                                          Convert.ToDecimal(txtP1ID.Text)));
                }
                // The date condition takes timeIODATE.timeDateValue as it is, so only rows for
                // that one day match.
                whereItemList.Add(new DictionaryEntry("IODATE",
                                                       timeIODATE.timeDateValue));

                var sort = new ArrayList();
                string sql = SQLStringBuilder.GetSelectClause(
                        selectItemList, TblNm.DAYPLAN, whereItemList, sort);

                DataSet ds = DataAccess.GetDataSet(sql);

                // With no matching row, all four memos are cleared so text from the previously
                // shown day or person does not stay on screen.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    memoDAYPLAN.Text = string.Empty;
                    memoDAYRESULT.Text = string.Empty;
                    memoBOSSSAY.Text = string.Empty;
                    memoBOSSSAYRE.Text = string.Empty;
                }
                else
                {
                    // Only the first row is used; if several rows match, the rest are ignored.
                    memoDAYPLAN.Text = ds.Tables[0].Rows[0]["DAYPLAN"].ToString();
                    memoDAYRESULT.Text = ds.Tables[0].Rows[0]["DAYRESULT"].ToString();
                    memoBOSSSAY.Text = ds.Tables[0].Rows[0]["BOSSSAY"].ToString();
                    memoBOSSSAYRE.Text = ds.Tables[0].Rows[0]["BOSSSAYRE"].ToString();
                }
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
        /// Shows the DAYPLAN for the day after the given date in memoNextDAYPLAN, for the same
        /// person as FillTodayDayPlan; errors are reported through DisplayError.
        /// </summary>
        private void FillNextDayPlan(string day)
        {
            try
            {
                // An empty string means no date is set, so nothing is queried and the memo keeps
                // its current text.
                if (day == string.Empty)
                {
                    return;
                }

                // A string that cannot be read as a date throws here and ends up in the catch
                // block.
                DateTime currDay = Convert.ToDateTime(day);
                DateTime TomorrowDay;
                TomorrowDay = new DateTime();
                // AddDays(1) rolls over month and year ends, so the last day of a month gives the
                // first day of the next month.
                TomorrowDay = currDay.AddDays(1);

                var selectItemList = new ArrayList();
                selectItemList.Add("IODATE");
                selectItemList.Add("P1");
                selectItemList.Add("DAYPLAN");
                selectItemList.Add("DAYRESULT");
                selectItemList.Add("DAWNPRAY");
                selectItemList.Add("SPORTS");
                selectItemList.Add("ATTENDANCETIME");
                selectItemList.Add("LEAVINGTIME");
                selectItemList.Add("P1ID");
                selectItemList.Add("U");
                selectItemList.Add("BOSSSAY");
                selectItemList.Add("BOSSSAYRE");

                var whereItemList = new ArrayList();

                // Same person rule as FillTodayDayPlan, but parsed with Convert.ToInt32, so a
                // value with a decimal part throws here where the other method would accept it.
                if (txtP1ID.Text.Equals("") ||
                   txtP1ID.Text.Equals("0"))
                {
                    whereItemList.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    whereItemList.Add(new DictionaryEntry("P1ID",
                                                          Convert.ToInt32(txtP1ID.Text)));
                }
                // The next day is passed as the string from DimodeDate.GetShortDateString, not as
                // a DateTime value.
                whereItemList.Add(new DictionaryEntry("IODATE",
                                                       DimodeDate.GetShortDateString(
                                                               TomorrowDay)));

                var sort = new ArrayList();
                string sql = SQLStringBuilder.GetSelectClause(
                        selectItemList, TblNm.DAYPLAN, whereItemList, sort);

                DataSet ds = DataAccess.GetDataSet(sql);

                if (ds.Tables[0].Rows.Count == 0)
                {
                    // The nextweek control is cleared only when StDf.C_ENV, trimmed and
                    // lower-cased, equals "snnc"; other environments leave it unchanged.
                    if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                    {
                        nextweek.Text = string.Empty;
                    }
                    memoNextDAYPLAN.Text = string.Empty;
                }
                else
                {
                    // Only the plan text is shown for the next day; its other columns are not
                    // used.
                    memoNextDAYPLAN.Text = ds.Tables[0].Rows[0]["DAYPLAN"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region FillOrgVisit

        /// <summary>
        /// Loads visits in the timeIODateStart–timeIODateEnd range into DvHistoryVisit, newest
        /// first, filtered by the person picked in comboP1 and by what the logged-in user may see.
        /// There is no catch, so query errors reach the caller; the finally block only disposes the
        /// DataSet.
        /// </summary>
        private void FillHistoryVisitInfo()
        {
            DataSet ds = null;

            try
            {
                // Both ends of the date range are needed; if either is blank, the grid is left as
                // it is.
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "")
                {
                    return;
                }

                StringBuilder sbXTRA = new StringBuilder();
                var pItemList = new ArrayList();
                pItemList.Add("DAY");
                pItemList.Add("VPLACE");
                pItemList.Add("ID");
                pItemList.Add("NAME");
                pItemList.Add("SEC");
                pItemList.Add("SEC1");
                pItemList.Add("ILEVEL");
                pItemList.Add("P1");
                pItemList.Add("P2");
                pItemList.Add("CONT1");
                // CONT is not a stored column but the result of the database function
                // ftnGetDecryptNData applied to CONTENC with Constants.EVNKEY; it is hidden in the
                // grid below.
                pItemList.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                pItemList.Add("P1ID");
                pItemList.Add("P2ID");
                pItemList.Add("U");
                pItemList.Add("P3");
                pItemList.Add("P4");
                pItemList.Add("FOLLOW");
                pItemList.Add("HID");
                pItemList.Add("vGubun");

                var pXTRAItemList = new ArrayList();
                // With no key selected, typed text in comboP1 is matched against the P1, P2 and P5
                // name columns; with a key, the numeric P1ID, P2ID and P5ID columns are used. If
                // both are empty, no person filter is added.
                if (comboP1.SelectedItemKey.Equals(""))
                {
                    if (!comboP1.Text.Equals(""))
                    {
                        // Each apostrophe is doubled so a name such as O'Neil stays inside the
                        // quoted SQL literal instead of ending it early.
                        string p1Text = comboP1.Text.Replace("'", "''");
                        string sTmp = " ( P1 = '" + p1Text + "'" +
                                                " OR P2 = '" + p1Text + "'" +
                                                " OR P5 = '" + p1Text + "' ) ";
                        // An entry with an empty key carries a raw SQL fragment, unlike entries
                        // whose key names a column.
                        pXTRAItemList.Add(new DictionaryEntry("", sTmp));
                    }
                }
                else
                {
                    string sTmp = " ( P1ID = " + comboP1.SelectedItemKey +
                                          " OR P2ID = " + comboP1.SelectedItemKey +
                                          " OR P5ID = " + comboP1.SelectedItemKey + " ) ";
                    pXTRAItemList.Add(new DictionaryEntry("", sTmp));
                }
                // The DAY condition holds a nested start/end pair, which sets a range rather than
                // a single value.
                pXTRAItemList.Add(new DictionaryEntry("DAY",
                                                       new DictionaryEntry(
                                                               timeIODateStart.Value,
                                                               timeIODateEnd.Value)));

                pXTRAItemList.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Users with V_PERMCODE_VAR get no visibility filter at all, which is why this
                // branch is empty. The later branches are checked only when VAR is false.
                if (Constants.Login.V_PERMCODE_VAR)
                {
                }
                else if (Constants.Login.V_PERMCODE_VRR &&
                        Constants.Login.V_PERMCODE_VPR)
                {
                    sbXTRA = new StringBuilder();
                    // Range levels add to each other: level 1 checks RANGE/SRANGE, level 2 also
                    // needs RANGE1/SRANGE1, and level 3 also needs RANGE2/SRANGE2. For example,
                    // level 2 with m_RangeStrLevel1 "'A'" and m_RangeStrLevel2 "'B'" keeps only
                    // IDs that are in group A at the first level and in group B at the second.
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        sbXTRA.Append("  [ID] IN  ");
                        sbXTRA.Append("               (");
                        // The m_RangeStrLevel strings are placed inside IN ( ) as they are, so
                        // they must already be comma-separated SQL literals.
                        sbXTRA.Append("                   SELECT [ID] from " + TblNm.PTABLE +
                                      " WHERE " +
                                      " ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  " +
                                      " OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sbXTRA.Append("               )  ");
                        sbXTRA.Append("               OR ");
                        sbXTRA.Append(" (");
                        // USERPID is added without quotes, so it is compared as a number with the
                        // P1id, P2id and P5id columns.
                        sbXTRA.Append(" P1id = " + Constants.Login.USERPID +
                                      " OR P2id = " + Constants.Login.USERPID +
                                      " OR P5id = " + Constants.Login.USERPID);
                        sbXTRA.Append(" )");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        sbXTRA.Append("  [ID] IN  ");
                        sbXTRA.Append("               (");
                        sbXTRA.Append("                   SELECT [ID] from " + TblNm.PTABLE +
                                      " WHERE " +
                                      " ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  " +
                                      " OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) " +
                                      " AND " +
                                      "( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  " +
                                      " OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");

                        sbXTRA.Append("               )  ");
                        sbXTRA.Append("OR ");
                        sbXTRA.Append(" (");
                        sbXTRA.Append(" P1id = " + Constants.Login.USERPID +
                                      " OR P2id = " + Constants.Login.USERPID +
                                      " OR P5id = " + Constants.Login.USERPID);
                        sbXTRA.Append(" )");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        sbXTRA.Append("  [ID] IN  ");
                        sbXTRA.Append("               (");
                        sbXTRA.Append("                   SELECT [ID] from " + TblNm.PTABLE +
                                      " WHERE " +
                                      " ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  " +
                                      " OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) " +
                                      " AND " +
                                      "( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  " +
                                      " OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) " +
                                      " AND " +
                                      "( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  " +
                                      " OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");

                        sbXTRA.Append("               )  ");
                        sbXTRA.Append("OR ");
                        sbXTRA.Append(" (");
                        sbXTRA.Append(" P1id = " + Constants.Login.USERPID +
                                      " OR P2id = " + Constants.Login.USERPID +
                                      " OR P5id = " + Constants.Login.USERPID);
                        sbXTRA.Append(" )");
                    }
                    // If m_RangeLevel is not 1, 2 or 3, none of the blocks above appends anything
                    // and the fragment added here is empty.
                    pXTRAItemList.Add(new DictionaryEntry("", sbXTRA.ToString()));
                }
                else if (Constants.Login.V_PERMCODE_VRR)
                {
                    sbXTRA = new StringBuilder();
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        sbXTRA.Append("  [ID] IN  ");
                        sbXTRA.Append("               (");
                        sbXTRA.Append("                   SELECT [ID] from " + TblNm.PTABLE +
                                      " WHERE " +
                                      " ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  " +
                                      " OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");

                        sbXTRA.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        sbXTRA.Append("  [ID] IN  ");
                        sbXTRA.Append("               (");
                        sbXTRA.Append("                   SELECT [ID] from " + TblNm.PTABLE +
                                      " WHERE " +
                                      " ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  " +
                                      " OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) " +
                                      " AND " +
                                      "( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  " +
                                      " OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");

                        sbXTRA.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        sbXTRA.Append("  [ID] IN  ");
                        sbXTRA.Append("               (");
                        sbXTRA.Append("                   SELECT [ID] from " + TblNm.PTABLE +
                                      " WHERE " +
                                      " ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  " +
                                      " OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) " +
                                      " AND " +
                                      "( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  " +
                                      " OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) " +
                                      " AND " +
                                      "( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  " +
                                      " OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");

                        sbXTRA.Append("               )  ");
                    }
                    pXTRAItemList.Add(new DictionaryEntry("", sbXTRA.ToString()));
                }
                else if (Constants.Login.V_PERMCODE_VPR)
                {
                    sbXTRA = new StringBuilder();

                    sbXTRA.Append(" (");
                    sbXTRA.Append(" P1id = " + Constants.Login.USERPID +
                                  " OR P2id = " + Constants.Login.USERPID +
                                  " OR P5id = " + Constants.Login.USERPID);
                    sbXTRA.Append(" )");

                    pXTRAItemList.Add(new DictionaryEntry("", sbXTRA.ToString()));
                }
                else
                {
                    // Users with none of the three flags get a fixed ID condition here instead of
                    // a range or ownership filter.
                    pXTRAItemList.Add(new DictionaryEntry("ID", -9999999));
                }

                var pXTRASort = new ArrayList();
                // DAY DESC puts the newest visits at the top of the grid.
                pXTRASort.Add(new DictionaryEntry("DAY", "DESC"));

                string pbacklqry = SQLStringBuilder.GetSelectClause(
                       pItemList, TblNm.V, pXTRAItemList, pXTRASort);
                ds = DataAccess.GetDataSet(pbacklqry);
                // _lastQry is set only after GetDataSet returns, so a query that throws leaves the
                // previous value in place.
                _lastQry = pbacklqry;

                // If no table comes back, the grid keeps its earlier data source.
                if (ds.Tables.Count == 0)
                {
                    return;
                }

                DvHistoryVisit.DataSource = ds.Tables[0];
                // These ten labels follow the order of the first ten selected columns, from DAY to
                // CONT1; the second-visitor and third-visitor headings come from StDf.
                DvHistoryVisit.ColumnsLabelText(new string[]{"날짜"
                                                               ,"장소"
                                                               ,"교번"
                                                               ,"대상자"
                                                               ,"심방구분"
                                                               ,"구분1" 
                                                               ,"등급" 
                                                               ,StDf.TVISIT1NAME 
                                                               ,StDf.TVISIT2NAME 
                                                               ,"담당목사의견"});
                // These nine columns are loaded but hidden, which leaves exactly the ten labelled
                // columns visible.
                DvHistoryVisit.ColumnsInvisible(new string[]{"U" 
                                                               ,"P1ID"
                                                               ,"P2ID"                                                           
                                                               ,"P3"
                                                               ,"P4"
                                                               ,"FOLLOW"
                                                               ,"HID"
                                                               ,"CONT"
                                                               ,"vGubun"});
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
            }
        }

        #endregion

        #region FillCombo

        /// <summary>
        /// Fills every selection list on the form. comboP1 is filled according to the user's role,
        /// and the other lists are filled the same way for all users.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The server year, and not the local clock, sets which year of the g table is used
                // in the range filter.
                string lYEAR = DimodeDate.GetServerYear();
                // The range code bounds come from StDf through Code.GetZero and become the BETWEEN
                // limits on gid. A double with no fraction prints without a decimal point, so 100
                // gives "100".
                double RangeCodeF = Convert.ToDouble(
                        Code.GetZero(StDf.TRANGECODEFROM));
                double RangeCodeT = Convert.ToDouble(
                        Code.GetZero(StDf.TRANGECODETO));

                var strLRange = new StringBuilder();
                var strMainLimit = new StringBuilder();

                // Prime pastors and admins get the full person list, and so do users without
                // IS_RANGELIMITUSE in the final else.
                if (Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN)
                {
                    DefineLists.FillEssentialUserWork(
                          ref comboP1);
                }
                else if (Constants.Login.IS_RANGELIMITUSE)
                {
                    // Range-limited users who are not IS_RANGE get a list limited to themselves
                    // and, when range strings exist, to authorised users in their range groups.
                    if (!Constants.Login.IS_RANGE)
                    {
                        // Only non-empty level strings add a cgname filter, so a user with only
                        // m_RangeStrLevel1 set gets a single AND on cgname1.
                        if (!Constants.Login.m_RangeStrLevel1.Equals(""))
                        {
                            strLRange.AppendLine(" AND (cgname1 IN " + "(" + Constants.Login.m_RangeStrLevel1 + "))");
                        }
                        if (!Constants.Login.m_RangeStrLevel2.Equals(""))
                        {
                            strLRange.AppendLine(" AND (cgname2 IN " + "(" + Constants.Login.m_RangeStrLevel2 + "))");
                        }
                        if (!Constants.Login.m_RangeStrLevel3.Equals(""))
                        {
                            strLRange.AppendLine(" AND (cgname3 IN " + "(" + Constants.Login.m_RangeStrLevel3 + "))");
                        }

                        // If no level string was set, the list falls back to the user's own
                        // USERPID only.
                        if (strLRange.ToString().Length > 0)
                        {
                            // USERPID is quoted here, unlike the numeric comparisons in
                            // FillHistoryVisitInfo. Other users must exist in g for the server
                            // year with auth_flag '1', a srvname in StDf.TRANGEALLSRVNAME, and a
                            // gid in range that also passes the cgname filters.
                            strMainLimit.AppendLine(" and (USERPID = '" + Constants.Login.USERPID + "' ");
                            strMainLimit.AppendLine(" or USERPID in (select id from g where [year]=" + lYEAR + " ");
                            strMainLimit.AppendLine(" and isnull (auth_flag,'')='1' AND srvname IN (" + StDf.TRANGEALLSRVNAME + ")  ");
                            strMainLimit.AppendLine(" AND gid Between " + RangeCodeF + " AND " + RangeCodeT + strLRange.ToString() + ") ");
                            strMainLimit.AppendLine(" ) ");
                        }
                        else
                        {
                            strMainLimit.AppendLine(" and (USERPID = '" + Constants.Login.USERPID + "') ");
                        }
                        DefineLists.FillEssentialUserWorkRangeLimit(
                            ref comboP1, strMainLimit.ToString());
                    }
                    else
                    {
                        // IS_RANGE users who are range-limited see only themselves in comboP1.
                        strMainLimit.AppendLine(" and (USERPID = '" + Constants.Login.USERPID + "' )");
                        DefineLists.FillEssentialUserWorkRangeLimit(
                                ref comboP1, strMainLimit.ToString());
                    }
                }
                else
                {
                    DefineLists.FillEssentialUserWork(ref comboP1);
                }

                // cboP2 always gets the full list, whatever limits were put on comboP1.
                DefineLists.FillEssentialUserWork(ref cboP2);
                DefineLists.FillOONOK(ref comboDAWNPRAY);
                DefineLists.FillOONOK(ref comboSPORTS);
                DefineLists.FillSecList(ref cboSec);
                DefineLists.FillDefineItemLv1List(ref comboiLevel, TblNm.VISITLEVEL);

                DefineLists.FillHH(ref comboATTENDANCETIME1);
                DefineLists.FillHH(ref comboLEAVINGTIME1);
                DefineLists.FillMM(ref comboATTENDANCETIME2);
                DefineLists.FillMM(ref comboLEAVINGTIME2);

                // Hours are added as zero-padded strings "00" to "23" and minutes as "00" to "59",
                // so each combo holds 24 or 60 items.
                for (int i = 0; i < 24; i++)
                    combostartHour.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++)
                    combostartMinute.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 24; i++)
                    comboendHour.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++)
                    comboendMinute.Items.Add(string.Format("{0:00}", i));

                // SelectedItem is set to the string "00", which matches the first item added
                // above. The loops do not clear existing items, so calling this method twice would
                // list each value twice.
                combostartHour.SelectedItem = "00";
                combostartMinute.SelectedItem = "00";
                comboendHour.SelectedItem = "00";
                comboendMinute.SelectedItem = "00";

            }
            finally
            {

            }
        }

        #endregion
    }
}
