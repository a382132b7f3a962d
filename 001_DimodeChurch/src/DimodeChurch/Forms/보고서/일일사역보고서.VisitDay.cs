/*
 * Builds the print rows of a one-day visit report for one worker and appends them to the form's
 * _printDataPlan table. A list of WHERE conditions is assembled from the worker ID, the logged-in
 * user's permission flags and range level, the report day and a delete flag. The visit view is
 * then queried, with some address and contact columns decrypted in SQL. DAYPLAN is queried for the
 * same day and for the following day. Each visit becomes one print row carrying the day's plan and
 * the next day's plan; with no visits, a single plan-only row is added. Exceptions are reported
 * through DisplayError instead of propagating.
 */
#region USING
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using static IxveNix.Win.Constants;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Win;

#endregion

namespace DimodeChurch.Forms.보고서
{
    public partial class 일일사역보고서 : DimodeBaseSDI
    {


        /// <summary>
        /// day1 must be text that DateTime.Parse accepts, tid must be empty or convertible to
        /// decimal, and user is only copied into BOGOMAN. Rows are appended to _printDataPlan and
        /// nothing here clears it, so repeated calls accumulate rows.
        /// </summary>
        private void GetHistoryVisitInfoNew(string day1, string tid, string user)
        {
            try
            {
                // An empty day returns before any query is run, leaving _printDataPlan untouched.
                if (day1 == "") return;

                // Each entry is either an empty key with a ready-made SQL condition text or a
                // column name with a value; the whole list is handed to SQLStringBuilder.GetWhere.
                ArrayList arrayAndList = new ArrayList();

                ArrayList dayplanConditionList = new ArrayList();
                #region VISIT 가져오기


                #region VISITOR'S ID
                if (tid.Equals(""))
                {
                    // An empty tid is replaced by a fixed number so that Convert.ToDecimal
                    // succeeds here and again for the DAYPLAN lookup; the same value also ends up
                    // in BOGOMANID.
                    tid = "-99887766";
                    // Matches visits in which the worker appears in any of three person columns;
                    // for example, tid "15" yields " P1ID =15  OR P2ID = 15 OR P5id = 15 ".
                    string ID = " P1ID =" + System.Convert.ToDecimal(tid) + "  OR P2ID = " + System.Convert.ToDecimal(tid) + " OR P5id = " + System.Convert.ToDecimal(tid) + " ";
                    arrayAndList.Add(new DictionaryEntry("", ID));
                }
                else
                {
                    string ID = " P1ID =" + System.Convert.ToDecimal(tid) + "  OR P2ID = " + System.Convert.ToDecimal(tid) + " OR P5id = " + System.Convert.ToDecimal(tid) + " ";
                    arrayAndList.Add(new DictionaryEntry("", ID));
                }
                #endregion


                #region 솔류션 사용자의 권한에 따른 조회 필터 활성
                // The first matching branch wins. V_PERMCODE_VAR adds no filter. VRR together with
                // VPR allows the user's range or visits they took part in. VRR alone allows only
                // the range, and VPR alone only their own visits. With no flag set, a condition on
                // ID with a fixed negative value is added.
                StringBuilder sb = null;
                //본부 관리자
                if (Constants.Login.V_PERMCODE_VAR)
                {
                    //조회 조건 없음!!
                }
                //전체 목원 조회
                else if (Constants.Login.V_PERMCODE_VRR && Constants.Login.V_PERMCODE_VPR)
                {
                    sb = new StringBuilder();
                    // m_RangeLevel sets how many range levels constrain the PTABLE subquery: 1
                    // checks RANGE/SRANGE, 2 adds RANGE1/SRANGE1 and 3 adds RANGE2/SRANGE2. The
                    // level strings are pasted inside IN ( ), so they must already be valid SQL
                    // value lists. Any level other than 1 to 3 leaves sb empty, and that empty
                    // text is still added at the end.
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sb.Append("               )  ");
                        sb.Append("               OR ");
                        sb.Append(" (");
                        // The OR clause also admits visits in which the logged-in user's own
                        // USERPID is one of the three person columns, even when they fall outside
                        // the range.
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        sb.Append("               )  OR ");
                        sb.Append(" (");
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        sb.Append("               )  OR ");
                        sb.Append(" (");
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");
                    }
                    arrayAndList.Add(new DictionaryEntry("", sb.ToString()));
                }
                //조구만 자신의 관할만
                else if (Constants.Login.V_PERMCODE_VRR)
                {
                    //범위로 규제하는 코드
                    sb = new StringBuilder();

                    // These are the same range subqueries as above, but without the clause that
                    // admits the user's own visits.
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sb.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        sb.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        sb.Append("               )  ");
                    }
                    arrayAndList.Add(new DictionaryEntry("", sb.ToString()));
                }
                //자신만
                else if (Constants.Login.V_PERMCODE_VPR)
                {
                    // Limits the result to visits in which the logged-in user is P1, P2 or P5.
                    sb = new StringBuilder();
                    sb.Append(" (");
                    sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                    sb.Append(" )");
                    arrayAndList.Add(new DictionaryEntry("", sb.ToString()));
                }
                //데이터가 없다
                else
                {
                    arrayAndList.Add(new DictionaryEntry("ID", -9999999));
                }
                #endregion
                // The day and delete-flag conditions are added after the permission filter, so
                // they apply whichever branch ran.
                arrayAndList.Add(new DictionaryEntry("DAY", day1));
                //유효한 사람들만
                arrayAndList.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                StringBuilder sb_vhistD = new StringBuilder();

                sb_vhistD.AppendLine(" SELECT * , ");
                // An empty or "ALL" USEENCYPTOPT decrypts all four columns with ftnGetDecryptNData
                // and EVNKEY. "PART" reads BUNJI, HANDPHONE and TEL as stored and decrypts only
                // CONTENC. Both branches produce the same *DEC aliases, which the row mapping
                // below reads.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb_vhistD.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
                    sb_vhistD.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                    sb_vhistD.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                    sb_vhistD.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb_vhistD.AppendLine("BUNJI BUNJIDEC, ");
                    sb_vhistD.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                    sb_vhistD.AppendLine("HANDPHONE HANDPHONEDEC, ");
                    sb_vhistD.AppendLine("TEL TELDEC ");
                }
                sb_vhistD.AppendLine(" FROM " + TblNm.V_P);

                sb_vhistD.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(arrayAndList));

                // This order decides the order of the print rows added below.
                sb_vhistD.AppendLine(" ORDER BY DAY DESC ");
                // A fresh list keeps the visit filters out of the DAYPLAN query, which looks up
                // this worker's plan for day1 by P1ID and IODATE.
                arrayAndList = new ArrayList();
                arrayAndList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(tid)));
                arrayAndList.Add(new DictionaryEntry("IODATE", day1));

                StringBuilder sb_dayplan = new StringBuilder();

                sb_dayplan.AppendLine(" SELECT * ");
                sb_dayplan.AppendLine(" FROM " + TblNm.DAYPLAN);

                sb_dayplan.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(arrayAndList));

                DataSet _dayplanD = DataAccess.GetDataSet(sb_dayplan.ToString());


                DataSet _vhistD = DataAccess.GetDataSet(sb_vhistD.ToString());
                //다음날 계획
                DateTime datetime = DateTime.Parse(day1);
                // AddDays handles month and year rollover. The date is then formatted as a
                // zero-padded four-digit year, two-digit month and two-digit day joined by
                // hyphens, to compare against IODATE.
                DateTime nextday = datetime.AddDays(1);

                string nextDayStr = string.Format("{0:0000}", nextday.Year) + "-" + string.Format("{0:00}", nextday.Month) + "-" + string.Format("{0:00}", nextday.Day);

                dayplanConditionList = new ArrayList();
                dayplanConditionList.Add(new DictionaryEntry("IODATE", nextDayStr));
                // The next day's plan is looked up by the txtP1ID text rather than by tid, with
                // empty or "0" text mapped to P1ID 0. The two plan lookups can therefore refer to
                // different people.
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    dayplanConditionList.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    dayplanConditionList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                }
                StringBuilder sb_dayplan_Next = new StringBuilder();

                sb_dayplan_Next.AppendLine(" SELECT * ");
                sb_dayplan_Next.AppendLine(" FROM " + TblNm.DAYPLAN);

                sb_dayplan_Next.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(dayplanConditionList));

                DataSet _dayplanNext = DataAccess.GetDataSet(sb_dayplan_Next.ToString());

                string DAYPLAN = string.Empty;
                string DAYRESULT = string.Empty;
                string BOSSSAY = string.Empty;
                // Only the first next-day plan row is used; when there is none, the three values
                // stay empty strings.
                if (_dayplanNext.Tables[0].Rows.Count > 0)
                {
                    DAYPLAN = _dayplanNext.Tables[0].Rows[0]["DAYPLAN"].ToString();
                    DAYRESULT = _dayplanNext.Tables[0].Rows[0]["DAYRESULT"].ToString();
                    BOSSSAY = _dayplanNext.Tables[0].Rows[0]["BOSSSAY"].ToString();
                }

                // One print row is produced per visit row.
                if (_vhistD.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drRow in _vhistD.Tables[0].Rows)
                    {
                        DataRow dr = _printDataPlan.NewRow();
                        // Each part is converted to text and joined with spaces; a DBNull part
                        // becomes empty text and leaves doubled spaces.
                        dr["ADDR"] = drRow["SIDO"] + " " + drRow["GUGUN"] + " " + drRow["DONG"] + " " + drRow["BUNJIDEC"];
                        dr["RANGE"] = drRow["RANGE"];
                        dr["RANGE1"] = drRow["RANGE1"];
                        dr["RANGE2"] = drRow["RANGE2"];
                        // Joins the three range levels with spaces, leaving a trailing space.
                        dr["RANGETOTAL"] = drRow["RANGE"] + " " + drRow["RANGE1"] + " " + drRow["RANGE2"] + " ";

                        dr["SRANGE"] = drRow["SRANGE"];
                        dr["SRANGE1"] = drRow["SRANGE1"];
                        dr["SRANGE2"] = drRow["SRANGE2"];
                        dr["SRANGETOTAL"] = drRow["SRANGE"] + " " + drRow["SRANGE1"] + " " + drRow["SRANGE2"] + " ";

                        dr["NAME"] = drRow["NAME"];
                        dr["NAMEDISTINCT"] = drRow["NAMEDISTINCT"];
                        // Name and distinguishing suffix are joined with no separator.
                        dr["NAMETOTAL"] = drRow["NAME"].ToString() + drRow["NAMEDISTINCT"];
                        dr["DAY"] = drRow["DAY"];
                        dr["STATE"] = drRow["STATE"];
                        dr["STATE1"] = drRow["STATE1"];
                        dr["CVNAME"] = drRow["CVNAME"];
                        dr["CVNAME1"] = drRow["CVNAME1"];
                        dr["CONT"] = drRow["CONTDEC"];
                        dr["CONT1"] = drRow["CONT1"];

                        dr["TEL"] = drRow["TELDEC"];
                        dr["HANDPHONE"] = drRow["HANDPHONEDEC"];

                        dr["SEC"] = drRow["SEC"];
                        dr["SEC1"] = drRow["SEC1"];
                        dr["P1"] = drRow["P1"];
                        dr["P2"] = drRow["P2"];
                        dr["P3"] = drRow["P3"];
                        dr["P4"] = drRow["P4"];
                        dr["VPLACE"] = drRow["VPLACE"];
                        dr["ILEVEL"] = drRow["ILEVEL"];
                        // HID keeps the visit's own ID so the print row can be traced back to it.
                        dr["HID"] = drRow["ID"];
                        dr["NEXTDAYPLAN"] = DAYPLAN;
                        dr["NEXTDAYRESULT"] = DAYRESULT;
                        dr["NEXTBOSSSAY"] = BOSSSAY;

                        // The day's plan fields are repeated on every visit row, while report day,
                        // reporter and reporter ID are set whether or not a plan exists.
                        if (_dayplanD.Tables[0].Rows.Count > 0)
                        {
                            dr["BOGODAY"] = day1;
                            dr["BOGOMAN"] = user;
                            dr["BOGOMANID"] = tid;

                            dr["DAYPLAN"] = _dayplanD.Tables[0].Rows[0]["DAYPLAN"].ToString();
                            dr["DAYRESULT"] = _dayplanD.Tables[0].Rows[0]["DAYRESULT"].ToString();
                            dr["BOSSSAY"] = _dayplanD.Tables[0].Rows[0]["BOSSSAY"].ToString();
                            dr["BOSSSAYRE"] = _dayplanD.Tables[0].Rows[0]["BOSSSAYRE"].ToString();

                            // Times are expected as four characters, hours then minutes; for
                            // example, "0930" becomes "09시 30분". Any other length leaves the
                            // column unset.
                            if (_dayplanD.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4)
                            {
                                dr["ATTENDANCETIME"] = _dayplanD.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + _dayplanD.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                            }
                            if (_dayplanD.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4)
                            {
                                dr["LEAVINGTIME"] = _dayplanD.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + _dayplanD.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";
                            }
                        }
                        else
                        {
                            dr["BOGODAY"] = day1;
                            dr["BOGOMAN"] = user;
                            dr["BOGOMANID"] = tid;
                        }

                        _printDataPlan.Rows.Add(dr);
                    }
                }
                else
                {
                    // With no visits, a single row is added only if a plan exists for the day;
                    // otherwise nothing is added.
                    DataRow dr = _printDataPlan.NewRow();
                    if (_dayplanD.Tables[0].Rows.Count > 0)
                    {
                        dr["BOGODAY"] = day1;
                        dr["BOGOMAN"] = user;
                        dr["BOGOMANID"] = tid;

                        dr["DAYPLAN"] = _dayplanD.Tables[0].Rows[0]["DAYPLAN"].ToString();
                        dr["DAYRESULT"] = _dayplanD.Tables[0].Rows[0]["DAYRESULT"].ToString();
                        dr["BOSSSAY"] = _dayplanD.Tables[0].Rows[0]["BOSSSAY"].ToString();
                        dr["BOSSSAYRE"] = _dayplanD.Tables[0].Rows[0]["BOSSSAYRE"].ToString();

                        if (_dayplanD.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4)
                        {
                            dr["ATTENDANCETIME"] = _dayplanD.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + _dayplanD.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                        }
                        if (_dayplanD.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4)
                        {
                            dr["LEAVINGTIME"] = _dayplanD.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + _dayplanD.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";
                        }
                        // Next-day plan values are also carried here, so a report with no visits
                        // still shows tomorrow's plan.
                        dr["NEXTDAYPLAN"] = DAYPLAN;
                        dr["NEXTDAYRESULT"] = DAYRESULT;
                        dr["NEXTBOSSSAY"] = BOSSSAY;
                        _printDataPlan.Rows.Add(dr);
                    }
                }


                #endregion


            }
            catch (Exception ee)
            {
                // Any failure, such as day1 failing to parse or tid failing to convert, ends up
                // here. Rows already added to _printDataPlan before the failure remain.
                this.DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }
        }

    }
}
