/*
 * Fills the form's print table _printDataPlan with visit rows and day-plan text for the person in
 * txtP1ID over the chosen date range. GetHistoryVisitInfoDayOrg first builds a condition list for
 * the visit view and turns it into SQL through SQLStringBuilder.GetWhere. The list holds a person
 * filter, a visibility filter chosen from the logged-in user's permission flags and range level,
 * the date range and a delete flag. It then queries the day-plan table for the start date and for
 * the following day. Each visit is copied into a print row along with those plans, or a single
 * plan-only row is added when nothing matches; any exception goes to DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보고서 {
    public partial class 일일사역보고서 : DimodeBaseSDI {

        /// <summary>
        /// Reads the date pickers, txtP1ID, btnRangeSearch and the static login settings, and only
        /// appends to _printDataPlan. It returns nothing and clears nothing, so calling it twice
        /// adds the same rows twice.
        /// </summary>
        private void GetHistoryVisitInfoDayOrg()
        {
            try
            {
                // Both ends of the range are required; an empty value on either returns before any
                // query runs, leaving _printDataPlan unchanged.
                if (this.timeIODateStart.Value == "" || this.timeIODateEnd.Value == "")
                    return;

                ArrayList arrList = new ArrayList();

                // With no person chosen (empty text or "0"), a condition on P1ID, P2ID and P5id is
                // still added, comparing all three to the same fixed number instead of a real id.
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    string strWhere = " P1ID = -998877  OR P2ID = -998877 OR P5id = -998877 ";
                    arrList.Add(new DictionaryEntry("", strWhere));
                }
                else
                {

                    // A chosen person matches when they appear in any of P1ID, P2ID or P5id.
                    // Convert.ToDecimal throws a FormatException on non-numeric text, which the
                    // catch at the end reports through DisplayError.
                    string strWhere = " P1ID =" + Convert.ToDecimal(txtP1ID.Text) + "  OR P2ID = " + Convert.ToDecimal(txtP1ID.Text) + " OR P5id = " + Convert.ToDecimal(txtP1ID.Text) + " ";
                    arrList.Add(new DictionaryEntry("", strWhere));

                }

                StringBuilder stRangeSecurity = new StringBuilder();

                // V_PERMCODE_VAR adds no visibility condition at all. Otherwise the combination of
                // V_PERMCODE_VRR and V_PERMCODE_VPR picks one branch below, and a user with
                // neither flag gets a fixed ID condition instead.
                if (Constants.Login.V_PERMCODE_VAR)
                {
                }
                else if (Constants.Login.V_PERMCODE_VRR && Constants.Login.V_PERMCODE_VPR)
                {
                    //자신이 인도하는 사람과 자기가 속한 지구의 전체 사람
                    stRangeSecurity = new StringBuilder();


                    // Range checks nest by level: level 1 tests RANGE/SRANGE against
                    // m_RangeStrLevel1, level 2 also requires RANGE1/SRANGE1 in m_RangeStrLevel2,
                    // and level 3 also requires RANGE2/SRANGE2 in m_RangeStrLevel3. Each list is
                    // spliced as text into IN ( ... ), so it must already be a comma-separated
                    // list of SQL literals. A level outside 1 to 3 leaves the builder empty.
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {

                        stRangeSecurity.Append("  [ID] IN  ");
                        stRangeSecurity.Append("               (");
                        stRangeSecurity.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        stRangeSecurity.Append("               )  ");
                        stRangeSecurity.Append("               OR ");
                        stRangeSecurity.Append(" (");
                        // The second half of the OR admits rows where the logged-in user (USERPID)
                        // is P1, P2 or P5, even when the person lies outside the user's range.
                        stRangeSecurity.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        stRangeSecurity.Append(" )");

                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        stRangeSecurity.Append("  [ID] IN  ");
                        stRangeSecurity.Append("               (");
                        stRangeSecurity.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        stRangeSecurity.Append("               )  OR ");

                        stRangeSecurity.Append(" (");
                        stRangeSecurity.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        stRangeSecurity.Append(" )");

                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        stRangeSecurity.Append("  [ID] IN  ");
                        stRangeSecurity.Append("               (");
                        stRangeSecurity.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        stRangeSecurity.Append("               )  OR ");

                        stRangeSecurity.Append(" (");
                        stRangeSecurity.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        stRangeSecurity.Append(" )");

                    }

                    // The whole OR expression goes in as one entry with an empty key. GetWhere is
                    // called with AndOr.And below, so it is combined with the person filter and
                    // the date range.
                    arrList.Add(new DictionaryEntry("", stRangeSecurity.ToString()));

                }
                else if (Constants.Login.V_PERMCODE_VRR)
                {
                    // Range-only permission uses the same level-nested subquery on TblNm.PTABLE,
                    // but without the USERPID alternative.
                    stRangeSecurity = new StringBuilder();

                    if (Constants.Login.m_RangeLevel.Equals(1)) {

                        stRangeSecurity.Append("  [ID] IN  ");
                        stRangeSecurity.Append("               (");
                        stRangeSecurity.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        stRangeSecurity.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        stRangeSecurity.Append("  [ID] IN  ");
                        stRangeSecurity.Append("               (");
                        stRangeSecurity.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        stRangeSecurity.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        stRangeSecurity.Append("  [ID] IN  ");
                        stRangeSecurity.Append("               (");
                        stRangeSecurity.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        stRangeSecurity.Append("               )  ");

                    }

                    arrList.Add(new DictionaryEntry("", stRangeSecurity.ToString()));

                }
                else if (Constants.Login.V_PERMCODE_VPR)
                {
                    //자신이 인도하는 사람만 보고서 작성가능
                    stRangeSecurity = new StringBuilder();
                    // Personal-only permission limits rows to those where the user is P1, P2 or
                    // P5.
                    stRangeSecurity.Append(" (");
                    stRangeSecurity.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                    stRangeSecurity.Append(" )");
                    arrList.Add(new DictionaryEntry("", stRangeSecurity.ToString()));
                }
                else
                {
                    // With neither range nor personal permission, an "ID" entry with a fixed value
                    // takes the place of a range filter.
                    arrList.Add(new DictionaryEntry("ID", -9999999));

                }

                // When btnRangeSearch is hidden, an extra "P1" condition with a fixed text value
                // is added on top of the other filters.
                if (!this.btnRangeSearch.Visible)
                {
                    arrList.Add(new DictionaryEntry("P1", "검색불가"));

                }


                // DAY receives the start and end picker values together as one nested
                // DictionaryEntry, start first.
                arrList.Add(new DictionaryEntry("DAY", new DictionaryEntry(this.timeIODateStart.Value, this.timeIODateEnd.Value)));
                // Only rows with DELETE_FLAG "S" are read.
                arrList.Add(new DictionaryEntry("DELETE_FLAG", "S"));


                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

                strSQL.AppendLine(" SELECT *,  ");

                // USEENCYPTOPT selects how the address, contact and phone columns are read. An
                // empty value or "ALL" decrypts all four encrypted columns with ftnGetDecryptNData
                // and Constants.EVNKEY, while "PART" decrypts only CONTENC and takes BUNJI,
                // HANDPHONE and TEL as stored. Both branches yield the aliases BUNJIDEC, CONTDEC,
                // HANDPHONEDEC and TELDEC, and the row copy below reads those names.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {

                    strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
                    strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                    strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                    strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");

                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {

                    strSQL.AppendLine("BUNJI BUNJIDEC, ");
                    strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                    strSQL.AppendLine("HANDPHONE HANDPHONEDEC, ");
                    strSQL.AppendLine("TEL TELDEC ");
                }



                strSQL.AppendLine(" FROM " + TblNm.V_P);

                strSQL.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));
                // Newest visit days come first, and that order carries into _printDataPlan.
                strSQL.AppendLine(" ORDER BY DAY DESC ");

                //새로운 계획
                arrList = new ArrayList();

                // arrList is replaced with a fresh list for the plan query, which matches only the
                // start date. For a multi-day range, the plan fields therefore come from the first
                // day alone.
                arrList.Add(new DictionaryEntry("IODATE", this.timeIODateStart.Value));

                // With no person chosen, the plan lookup uses P1ID 0.
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                    arrList.Add(new DictionaryEntry("P1ID", 0));
                else
                    arrList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                System.Text.StringBuilder strDAYPLANSQL = new System.Text.StringBuilder();
                strDAYPLANSQL.AppendLine(" SELECT * ");
                strDAYPLANSQL.AppendLine(" FROM " + TblNm.DAYPLAN);
                strDAYPLANSQL.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));

                //다음날의 계획
                DateTime tmpdt = DateTime.Parse(this.timeIODateStart.Value);
                // AddDays handles month and year rollover, and DateTime.Parse reads the picker
                // text with the current culture.
                var nextDate = tmpdt.AddDays(1);

                // The next-day key is rebuilt as year-month-day with zero padding, so month 3 and
                // day 5 give "-03-05" after the four-digit year.
                var tmpNextDay = string.Format("{0:0000}", nextDate.Year) + "-"
               + string.Format("{0:00}", nextDate.Month) + "-"
               + string.Format("{0:00}", nextDate.Day);

                arrList = new ArrayList();

                arrList.Add(new DictionaryEntry("IODATE", tmpNextDay));

                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                    arrList.Add(new DictionaryEntry("P1ID", 0));
                else
                    arrList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                System.Text.StringBuilder strNextDayNewSQL = new System.Text.StringBuilder();
                strNextDayNewSQL.AppendLine(" SELECT * ");
                strNextDayNewSQL.AppendLine(" FROM " + TblNm.DAYPLAN);
                strNextDayNewSQL.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));


                // Both plan queries run before the visit query, and only the first row of each is
                // used.
                DataSet drDaypPlan = DataAccess.GetDataSet(strDAYPLANSQL.ToString());
                DataSet drNextDayPlan = DataAccess.GetDataSet(strNextDayNewSQL.ToString());

                string strNEXTDAYPLAN = string.Empty;
                string strNEXTDAYRESULT = string.Empty;
                string strNEXTBOSSSAY = string.Empty;
                string strNEXTBOSSSAYRE = string.Empty;

                // A missing next-day plan leaves these strings empty, and the empty values are
                // still written to the print rows.
                if (drNextDayPlan.Tables[0].Rows.Count > 0)
                {
                    strNEXTDAYPLAN = drNextDayPlan.Tables[0].Rows[0]["DAYPLAN"].ToString();
                    strNEXTDAYRESULT = drNextDayPlan.Tables[0].Rows[0]["DAYRESULT"].ToString();
                    strNEXTBOSSSAY = drNextDayPlan.Tables[0].Rows[0]["BOSSSAY"].ToString();
                    strNEXTBOSSSAYRE = drNextDayPlan.Tables[0].Rows[0]["BOSSSAYRE"].ToString();

                }

                //방문을 한사람들
                DataSet dsState = DataAccess.GetDataSet(strSQL.ToString());

                // Every visit becomes its own print row, and the plan columns are repeated on each
                // one.
                if (dsState.Tables[0].Rows.Count > 0)
                {



                    foreach (DataRow drState in dsState.Tables[0].Rows)
                    {
                        DataRow dr = _printDataPlan.NewRow();

                        // The address joins SIDO, GUGUN, DONG and the BUNJIDEC alias with spaces.
                        // A DBNull part concatenates as empty text, which leaves doubled spaces.
                        dr["ADDR"] = drState["SIDO"] + " " + drState["GUGUN"] + " " + drState["DONG"] + " " + drState["BUNJIDEC"];

                        dr["RANGE"] = drState["RANGE"];
                        dr["RANGE1"] = drState["RANGE1"];
                        dr["RANGE2"] = drState["RANGE2"];
                        // RANGETOTAL, and SRANGETOTAL below, keep a trailing space after the third
                        // part.
                        dr["RANGETOTAL"] = drState["RANGE"] + " " + drState["RANGE1"] + " " + drState["RANGE2"] + " ";


                        dr["SRANGE"] = drState["SRANGE"];
                        dr["SRANGE1"] = drState["SRANGE1"];
                        dr["SRANGE2"] = drState["SRANGE2"];
                        dr["SRANGETOTAL"] = drState["SRANGE"] + " " + drState["SRANGE1"] + " " + drState["SRANGE2"] + " ";


                        dr["NAME"] = drState["NAME"];
                        dr["NAMEDISTINCT"] = drState["NAMEDISTINCT"];
                        // NAMETOTAL appends NAMEDISTINCT directly to NAME with no separator.
                        dr["NAMETOTAL"] = drState["NAME"] + "" + drState["NAMEDISTINCT"];


                        dr["DAY"] = drState["DAY"];

                        dr["STATE"] = drState["STATE"];
                        dr["STATE1"] = drState["STATE1"];

                        dr["CVNAME"] = drState["CVNAME"];
                        dr["CVNAME1"] = drState["CVNAME1"];


                        // CONT, TEL and HANDPHONE take the alias columns chosen by the encryption
                        // option above, while CONT1 is copied as stored.
                        dr["CONT"] = drState["CONTDEC"];
                        dr["CONT1"] = drState["CONT1"];
                        dr["TEL"] = drState["TELDEC"];
                        dr["HANDPHONE"] = drState["HANDPHONEDEC"];
                        dr["SEC"] = drState["SEC"];
                        dr["SEC1"] = drState["SEC1"];

                        dr["P1"] = drState["P1"];
                        dr["P2"] = drState["P2"];
                        dr["P3"] = drState["P3"];
                        dr["P4"] = drState["P4"];


                        dr["VPLACE"] = drState["VPLACE"];
                        dr["ILEVEL"] = drState["ILEVEL"];

                        // HID carries the visit view's ID column.
                        dr["HID"] = drState["ID"];

                        // The next-day plan values are identical on every row because they were
                        // read once before the loop.
                        dr["NEXTDAYPLAN"] = strNEXTDAYPLAN;
                        dr["NEXTDAYRESULT"] = strNEXTDAYRESULT;
                        dr["NEXTBOSSSAY"] = strNEXTBOSSSAY;


                        if (drDaypPlan.Tables[0].Rows.Count > 0)
                        {
                            dr["DAYPLAN"] = drDaypPlan.Tables[0].Rows[0]["DAYPLAN"].ToString();
                            dr["DAYRESULT"] = drDaypPlan.Tables[0].Rows[0]["DAYRESULT"].ToString();
                            dr["BOSSSAY"] = drDaypPlan.Tables[0].Rows[0]["BOSSSAY"].ToString();
                            dr["BOSSSAYRE"] = drDaypPlan.Tables[0].Rows[0]["BOSSSAYRE"].ToString();


                            // Times are stored as four characters, hours then minutes, so "0930"
                            // becomes "09시 30분". Any other length leaves the column unset on that
                            // row.
                            if (drDaypPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4)
                            {
                                dr["ATTENDANCETIME"] = drDaypPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + drDaypPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                            }

                            if (drDaypPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4)
                            {
                                dr["LEAVINGTIME"] = drDaypPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + drDaypPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";

                            }
                        }


                        _printDataPlan.Rows.Add(dr);
                    }
                }
                else
                {
                    // With no visits, one row is still added so the report shows the day's plan
                    // and the next-day plan.
                    DataRow dr = _printDataPlan.NewRow();
                    dr["NEXTDAYPLAN"] = strNEXTDAYPLAN;
                    dr["NEXTDAYRESULT"] = strNEXTDAYRESULT;
                    dr["NEXTBOSSSAY"] = strNEXTBOSSSAY;

                    if (drDaypPlan.Tables[0].Rows.Count > 0)
                    {
                        dr["DAYPLAN"] = drDaypPlan.Tables[0].Rows[0]["DAYPLAN"].ToString();
                        dr["DAYRESULT"] = drDaypPlan.Tables[0].Rows[0]["DAYRESULT"].ToString();
                        dr["BOSSSAY"] = drDaypPlan.Tables[0].Rows[0]["BOSSSAY"].ToString();
                        dr["BOSSSAYRE"] = drDaypPlan.Tables[0].Rows[0]["BOSSSAYRE"].ToString();


                        if (drDaypPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4)
                        {
                            dr["ATTENDANCETIME"] = drDaypPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + drDaypPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                        }

                        if (drDaypPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4)
                        {
                            dr["LEAVINGTIME"] = drDaypPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + drDaypPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";

                        }
                    }
                    else
                    {
                        // Without a plan for the start date, the plan text columns are set to
                        // empty strings and the time columns stay unset.
                        dr["DAYPLAN"] = "";
                        dr["DAYRESULT"] = "";
                        dr["BOSSSAY"] = "";
                        dr["BOSSSAYRE"] = "";
                    }

                    _printDataPlan.Rows.Add(dr);
                }



            }
            catch (Exception e)
            {
                // Parse, conversion and query errors all end here. Rows already appended to
                // _printDataPlan before the failure remain in the table.
                DisplayError(Name, e.Message, e);
            }
            finally
            {
            }


        }
    }
}
