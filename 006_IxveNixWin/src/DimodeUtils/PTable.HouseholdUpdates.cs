/*
 * Maintains household links in the member table, where rows sharing an HID form one household and
 * RELATIVE holds each member's relation label. Each routine reads one household's rows in RELAORD,
 * BIRTH order and finds the head (본인 or 세대주) and the spouse from those labels and SEX. It then
 * writes paired updates through SQLStringBuilder.GetUpdateClause and DataAccess.ExecuteType2,
 * passing the acting user's id, pid and name. One routine hands headship to an attending spouse,
 * two cross-link the head's and spouse's PARTNER fields, one cross-links their YORAM fields, and
 * one stamps the household's latest contact day. Two checks look up a single row by ID, and no
 * method catches exceptions, so conversion and data-access errors reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
        /// <summary>
        /// 세대주를 재조정한다.
        /// </summary>
        public static void SetMannaUpdateCore(string strUserId, string strUserPid, string strUserName, string pid
                                                 , string targetHid, string core)
        {
            // Hands headship of household targetHid to the spouse, but only when the spouse's
            // STATE is 출석자 (attending). The household is re-keyed to the spouse's ID, the spouse
            // becomes 본인, and the former head is relabelled husband or wife according to the
            // head's own SEX. If no attending spouse row is found, XHid and XWhostWorkid stay
            // empty and none of the three updates runs.
            try
            {
                // XCore and XHid hold the new head's name and ID. XHostId is the current head's
                // row ID, and XWHostCore and XOrds are the label and RELAORD that row will
                // receive. XWhostWorkid is the spouse's row ID, used to relabel that row.
                string XCore = string.Empty;
                string XHid = string.Empty;
                string XHostId = string.Empty;
                string XHostRel = string.Empty;
                int XOrds = 0;
                string XWHostCore = string.Empty;
                string XWhostId = string.Empty;
                string XWhostWorkid = string.Empty;

                StringBuilder StrSql = new StringBuilder();
                StrSql.AppendLine(@" SELECT ID, NAME, NAMEDISTINCT, RELATIVE, MARDAY, STATE, STATE1, SEX, ");
                StrSql.AppendLine(@" PARTNER, PARTNERID, CVNAME, CVNAME1 ");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.PTABLE);
                // Convert.ToDecimal throws FormatException for an empty or non-numeric targetHid,
                // so a bad value stops the method here, before any update runs.
                StrSql.AppendLine(@" WHERE HID = " + Convert.ToDecimal(targetHid));
                // This ordering decides which rows the loop sees before it stops at the attending
                // spouse. XHostId is filled only if the head's row sorts before the spouse's row.
                StrSql.AppendLine(@" ORDER BY RELAORD,BIRTH ");
                // If the HID has no rows, every X value stays empty and every update below is
                // skipped.
                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // A head row records its ID and picks the label it will be demoted to. A male
                    // head (남) gets 남편 and a female head (여) gets 처, each with the RELAORD that
                    // DefineLists.GetRelativeOrd returns for that label. Any other SEX value
                    // leaves XWHostCore empty and XOrds at 0.
                    if (row["RELATIVE"].ToString().Equals("본인") || row["RELATIVE"].ToString().Equals("세대주"))
                    {
                        XHostId = row["ID"].ToString();
                        if (row["SEX"].ToString().Equals("남")) {
                            XWHostCore = "남편";
                            XOrds = DefineLists.GetRelativeOrd("남편");
                        }
                        else if (row["SEX"].ToString().Equals("여")) {
                            XWHostCore = "처";
                            XOrds = DefineLists.GetRelativeOrd("처");
                        }
                    }

                    // Husband labels are 남편, 부군, or 배우자 on a male row. Only a row whose STATE is
                    // 출석자 qualifies, and the first qualifying row ends the scan through the break
                    // below.
                    if (row["RELATIVE"].ToString().Equals("남편") || row["RELATIVE"].ToString().Equals("부군")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("남")))
                    {
                        if (row["STATE"].ToString().Equals("출석자"))
                        {
                            XWhostWorkid = row["ID"].ToString();
                            // The new head's name is NAME followed directly by NAMEDISTINCT, so
                            // "Name" and "2" give "Name2".
                            XCore = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                            // The spouse's own row ID becomes the new household ID, so XHid and
                            // XWhostWorkid end up holding the same value.
                            XHid = row["ID"].ToString();
                            break;
                        }
                    }
                    // Wife labels are 처, 부인, 아내, or 배우자 on a female row. The same attendance rule
                    // and early break apply, so whichever attending spouse row sorts first is
                    // chosen.
                    if (row["RELATIVE"].ToString().Equals("처") || row["RELATIVE"].ToString().Equals("부인") || row["RELATIVE"].ToString().Equals("아내")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("여")))
                    {
                        if (row["STATE"].ToString().Equals("출석자"))
                        {
                            XWhostWorkid = row["ID"].ToString();
                            XCore = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                            XHid = row["ID"].ToString();
                            break;
                        }
                    }
                }

                // A single placeholder entry ("-1" paired with 없음, meaning none) is built once and
                // passed to every ExecuteType2 call in this method.
                ArrayList arrhist = new ArrayList();
                arrhist.Add(new DictionaryEntry("-1", "없음"));

                ArrayList valuelists = new ArrayList();
                ArrayList keylists = new ArrayList();

                // The key is HID rather than ID, so every row of the household gets the new CORE
                // name and moves to HID equal to the spouse's ID. For example, household 100 with
                // spouse ID 105 becomes household 105.
                if (!targetHid.Equals("") && !XHid.Equals(""))
                {
                    //세대주입력
                    valuelists = new ArrayList();
                    valuelists.Add(new DictionaryEntry("CORE", XCore));
                    valuelists.Add(new DictionaryEntry("HID", Convert.ToDecimal(XHid)));

                    keylists = new ArrayList();
                    keylists.Add(new DictionaryEntry("HID", Convert.ToDecimal(targetHid)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                            null,
                                            "일괄처리",
                                            "세대주변경",
                                            strUserId, strUserPid, strUserName,
                                            arrhist,
                                            "교적");
                }

                // The spouse row is found by its own ID, so the HID change above does not affect
                // which row this relabels to 본인 with its matching RELAORD.
                if (!XWhostWorkid.Equals("") && !XWhostWorkid.Equals("0"))
                {
                    //세대주의 본인입력
                    valuelists = new ArrayList();
                    valuelists.Add(new DictionaryEntry("RELATIVE", "본인"));
                    valuelists.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd("본인")));

                    keylists = new ArrayList();
                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XWhostWorkid)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                            null,
                                            "일괄처리",
                                            "세대주변경",
                                            strUserId, strUserPid, strUserName,
                                            arrhist,
                                            "교적");
                }

                // This runs only when an attending spouse was found and set as the new head. The
                // former head is then demoted to XWHostCore/XOrds.
                if (!XHostId.Equals("") && !XHostId.Equals("0") && !XWhostWorkid.Equals("") && !XWhostWorkid.Equals("0"))
                {
                    //기존세대주의 원상복구
                    valuelists = new ArrayList();
                    valuelists.Add(new DictionaryEntry("RELATIVE", XWHostCore));
                    valuelists.Add(new DictionaryEntry("RELAORD", XOrds));

                    keylists = new ArrayList();
                    // The former head is also addressed by ID, so the re-keyed HID does not affect
                    // which row receives XWHostCore and XOrds.
                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XHostId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                            null,
                                            "일괄처리",
                                            "세대주변경",
                                            strUserId, strUserPid, strUserName,
                                            arrhist,
                                            "교적");
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 배우자를 조회하여 배우자 테이블에 적용
        /// </summary>
        public static void SetPartnerByHid(string targetHid, string strUserId, string strUserPid, string strUserName)
        {
            // Cross-links the head and spouse of household targetHid. Each row receives the
            // other's name, ID, CVNAME pair and, when it is valid, marriage day in its PARTNER
            // fields. Both partner fields are then blanked if either person is recorded as
            // deceased. Both updates require both people to be present.
            try
            {
                string XCoreName = string.Empty;
                string XCoreId = string.Empty;
                string XCoreMarDay = string.Empty;
                string XCoreState = string.Empty;
                string XCoreCV = "";
                string XCoreCV1 = "";
                string XPartnerName = string.Empty;
                string XPartnerId = string.Empty;
                string XPartnerMarDay = string.Empty;
                string XPartnerState = string.Empty;
                string XPartnerCV = "";
                string XPartnerCV1 = "";

                StringBuilder StrSql = new StringBuilder();
                StrSql.AppendLine(@" SELECT ID, NAME, NAMEDISTINCT, RELATIVE, MARDAY, STATE, STATE1, SEX, ");
                StrSql.AppendLine(@" PARTNER, PARTNERID, CVNAME, CVNAME1 ");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.PTABLE);
                StrSql.AppendLine(@" WHERE HID = " + Convert.ToDecimal(targetHid));
                StrSql.AppendLine(@" ORDER BY RELAORD,BIRTH ");
                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());
                // This scan never breaks, so when several rows match a role, the last one in
                // RELAORD, BIRTH order wins. Unlike the headship handover, the spouse's attendance
                // is not checked here.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["RELATIVE"].ToString().Equals("본인") || row["RELATIVE"].ToString().Equals("세대주"))
                    { 
                        // The head's name written onto the spouse row keeps NAMEDISTINCT in every
                        // environment.
                        XCoreName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                        XCoreId = row["ID"].ToString();
                        XCoreMarDay = row["MARDAY"].ToString();
                        XCoreState = row["STATE"].ToString();
                        XCoreCV = row["CVNAME"].ToString();
                        XCoreCV1 = row["CVNAME1"].ToString();
                    }
                    // The spouse's CVNAME and CVNAME1 become the head's PARTNERCV and PARTNERCV1,
                    // and the spouse's MARDAY is the value tested for the head's update.
                    if (row["RELATIVE"].ToString().Equals("남편") || row["RELATIVE"].ToString().Equals("부군")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("남")))
                    {
                        XPartnerName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
						// Under the "ralnoro" environment, the partner name is stored without
						// NAMEDISTINCT. The head's name written to the partner still includes it.
						if (Constants.StDf.C_ENV.ToLower() == "ralnoro") XPartnerName = row["NAME"].ToString();
                        XPartnerId = row["ID"].ToString();
                        XPartnerMarDay = row["MARDAY"].ToString();
                        XPartnerState = row["STATE"].ToString();
                        XPartnerCV = row["CVNAME"].ToString();
                        XPartnerCV1 = row["CVNAME1"].ToString();
                    }
                    if (row["RELATIVE"].ToString().Equals("처") || row["RELATIVE"].ToString().Equals("부인") || row["RELATIVE"].ToString().Equals("아내")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("여")))
                    {
                        XPartnerName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
						if (Constants.StDf.C_ENV.ToLower() == "ralnoro") XPartnerName = row["NAME"].ToString();
                        XPartnerId = row["ID"].ToString();
                        XPartnerMarDay = row["MARDAY"].ToString();
                        XPartnerState = row["STATE"].ToString();
                        XPartnerCV = row["CVNAME"].ToString();
                        XPartnerCV1 = row["CVNAME1"].ToString();
                    }
                }

                StringBuilder StrLog = new StringBuilder();
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");

                ArrayList arrhist = new ArrayList();
                arrhist.Add(new DictionaryEntry("-1", "없음"));

                ArrayList valuelists = new ArrayList();
                ArrayList keylists = new ArrayList();
                
                // Both a head and a spouse are needed, and an ID of "" or "0" counts as missing. A
                // household with only a head therefore gets no PARTNER update from this method.
                if (!XCoreId.Equals("") && !XCoreId.Equals("0") && !XPartnerId.Equals("") && !XPartnerId.Equals("0"))
                {
                    valuelists.Clear();
                    keylists.Clear();
                    valuelists.Add(new DictionaryEntry("PARTNER", XPartnerName));
                    if (!XPartnerId.Equals("") && !XPartnerId.Equals("0"))
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(XPartnerId)));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", 0));
                    }
                    string format = "yyyy-MM-dd";
                    DateTime date;
                    // MARDAY is included only when the spouse's value parses exactly as yyyy-MM-dd
                    // under the invariant culture. Slashes, a month or day without a leading zero,
                    // or an empty value fail the test, and the column is left out of the update.
                    if (DateTime.TryParseExact(XPartnerMarDay, format, System.Globalization.CultureInfo.InvariantCulture
                                                , System.Globalization.DateTimeStyles.None, out date))
                    {
                        valuelists.Add(new DictionaryEntry("MARDAY", XPartnerMarDay));
                    }
                    valuelists.Add(new DictionaryEntry("PARTNERCV", XPartnerCV));
                    valuelists.Add(new DictionaryEntry("PARTNERCV1", XPartnerCV1));
                    // UPDATEDATE comes from DimodeDate.GetCurrentDateTimeType1, the same call the
                    // deceased-clearing statement uses for its timestamp.
                    valuelists.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XCoreId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");

                    // The deceased states are 별세, 소천 and 사망. If either person has one, the partner
                    // fields just written on the head are blanked again and PARTNERID is set to 0.
                    // MARDAY keeps whatever the first update wrote.
                    if (XCoreState.Equals("별세") || XPartnerState.Equals("별세") || XCoreState.Equals("소천") || XPartnerState.Equals("소천")|| XCoreState.Equals("사망") || XPartnerState.Equals("사망"))
                    {
                        // This statement is built as text instead of through GetUpdateClause, and
                        // XCoreId is inserted exactly as read from the row.
                        clause = "UPDATE " + Constants.TblNm.PTABLE + " SET PARTNER = '',PARTNERID = 0,"
                            + "PARTNERCV = '', PARTNERCV1 = '', "
                            + "UpdateDate = '" + DimodeDate.GetCurrentDateTimeType1() + "' where ID = " + XCoreId;

                        result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");
                    }
                }

                // This mirror update writes the head's name, ID, CVNAME pair and valid MARDAY onto
                // the spouse's row. It uses the same rule that skips it when either ID is missing.
                if (!XPartnerId.Equals("") && !XPartnerId.Equals("0") && !XCoreId.Equals("") && !XCoreId.Equals("0"))
                {
                    valuelists.Clear();
                    keylists.Clear();
                    valuelists.Add(new DictionaryEntry("PARTNER", XCoreName));
                    if (!XCoreId.Equals("") && !XCoreId.Equals("0"))
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(XCoreId)));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", 0));
                    }
                    string format = "yyyy-MM-dd";
                    DateTime date;
                    // Here the head's own MARDAY is validated and copied, so each row receives the
                    // other person's marriage day.
                    if (DateTime.TryParseExact(XCoreMarDay, format, System.Globalization.CultureInfo.InvariantCulture
                                                , System.Globalization.DateTimeStyles.None, out date))
                    {
                        valuelists.Add(new DictionaryEntry("MARDAY", XCoreMarDay));
                    }
                    valuelists.Add(new DictionaryEntry("PARTNERCV", XCoreCV));
                    valuelists.Add(new DictionaryEntry("PARTNERCV1", XCoreCV1));
                    valuelists.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XPartnerId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");

                    // This is the same deceased test used for the head, so a death on either side
                    // clears the partner fields on both rows.
                    if (XCoreState.Equals("별세") || XPartnerState.Equals("별세") || XCoreState.Equals("소천") || XPartnerState.Equals("소천") || XCoreState.Equals("사망") || XPartnerState.Equals("사망"))
                    {
                        clause = "UPDATE " + Constants.TblNm.PTABLE + " SET PARTNER = '',PARTNERID = 0,"
                            + "PARTNERCV = '', PARTNERCV1 = '', "
                            + " UpdateDate = '" + DimodeDate.GetCurrentDateTimeType1() + "' where ID = " + XPartnerId;

                        result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");
                    }
                }
            }
            finally
            {
            }
        }

		/// <summary>
		/// Performs the same head-to-spouse cross-link as SetPartnerByHid, with two differences.
		/// Each side is updated even when the other person is missing. MARDAY is chosen by
		/// comparing the rows' updatedate values instead of checking its format, and it is written
		/// as read.
		/// </summary>
		public static void SetPartnerByHid_Goo(string targetHid, string strUserId, string strUserPid, string strUserName)
        {
			try
            {
                string XCoreName = string.Empty;
                string XCoreId = string.Empty;
                string XCoreMarDay = string.Empty;
                string XCoreState = string.Empty;
                string XCoreCV = "";
                string XCoreCV1 = "";
                // This defaults to the method's start time. A household with no head keeps this
                // value for the timestamp comparison below.
                DateTime XCorePartnerModifieddate = DateTime.Now;
                
                string XPartnerName = string.Empty;
                string XPartnerId = string.Empty;
                string XPartnerMarDay = string.Empty;
                string XPartnerState = string.Empty;
                string XPartnerCV = "";
                string XPartnerCV1 = "";
                DateTime XPartnerPartnerModifieddate = DateTime.Now;

                StringBuilder StrSql = new StringBuilder();
                StrSql.AppendLine(@" SELECT ID, NAME, NAMEDISTINCT, RELATIVE, MARDAY, STATE, STATE1, SEX, ");
                // updatedate is also read so the two rows' last-change times can be compared when
                // MARDAY is chosen.
                StrSql.AppendLine(@" PARTNER, PARTNERID, CVNAME, CVNAME1,updatedate ");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.PTABLE);
                StrSql.AppendLine(@" WHERE HID = " + Convert.ToDecimal(targetHid));
                StrSql.AppendLine(@" ORDER BY RELAORD,BIRTH ");
                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["RELATIVE"].ToString().Equals("본인") || row["RELATIVE"].ToString().Equals("세대주"))
                    { 
                        XCoreName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                        XCoreId = row["ID"].ToString();
                        XCoreMarDay = row["MARDAY"].ToString();
                        XCoreState = row["STATE"].ToString();
                        XCoreCV = row["CVNAME"].ToString();
                        XCoreCV1 = row["CVNAME1"].ToString();
                        string XCoreModifieddate = row["updatedate"].ToString();
                        // An empty updatedate falls back to the current time, so an unstamped row
                        // counts as freshly changed. DateTime.Parse uses the current culture and
                        // throws FormatException on text it cannot read.
                        if (XCoreModifieddate == string.Empty) XCoreModifieddate = DateTime.Now.ToString();
                        XCorePartnerModifieddate = DateTime.Parse(XCoreModifieddate);

                    }
                    if (row["RELATIVE"].ToString().Equals("남편") || row["RELATIVE"].ToString().Equals("부군")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("남")))
                    {
                        XPartnerName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
						if (Constants.StDf.C_ENV.ToLower() == "ralnoro") XPartnerName = row["NAME"].ToString();
                        XPartnerId = row["ID"].ToString();
                        XPartnerMarDay = row["MARDAY"].ToString();
                        XPartnerState = row["STATE"].ToString();
                        XPartnerCV = row["CVNAME"].ToString();
                        XPartnerCV1 = row["CVNAME1"].ToString();
                        // The spouse's timestamp uses the same empty-to-now fallback and parse
                        // rules as the head's.
                        string XPartnerModifieddate = row["updatedate"].ToString();
                        if (XPartnerModifieddate == string.Empty) XPartnerModifieddate = DateTime.Now.ToString();
                        XPartnerPartnerModifieddate = DateTime.Parse(XPartnerModifieddate);
                    }
                    if (row["RELATIVE"].ToString().Equals("처") || row["RELATIVE"].ToString().Equals("부인") || row["RELATIVE"].ToString().Equals("아내")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("여")))
                    {
                        XPartnerName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
						if (Constants.StDf.C_ENV.ToLower() == "ralnoro") XPartnerName = row["NAME"].ToString();
                        XPartnerId = row["ID"].ToString();
                        XPartnerMarDay = row["MARDAY"].ToString();
                        XPartnerState = row["STATE"].ToString();
                        XPartnerCV = row["CVNAME"].ToString();
                        XPartnerCV1 = row["CVNAME1"].ToString();
                        string XPartnerModifieddate = row["updatedate"].ToString();
                        if (XPartnerModifieddate == string.Empty) XPartnerModifieddate = DateTime.Now.ToString();
                        XPartnerPartnerModifieddate = DateTime.Parse(XPartnerModifieddate);
                    }
                }

                StringBuilder StrLog = new StringBuilder();
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");

                ArrayList arrhist = new ArrayList();
                arrhist.Add(new DictionaryEntry("-1", "없음"));

                ArrayList valuelists = new ArrayList();
                ArrayList keylists = new ArrayList();

                // Only a head is required. With no spouse, PARTNER is written as an empty name and
                // PARTNERID as 0, so any earlier link on the head is removed.
                if (!XCoreId.Equals("") && !XCoreId.Equals("0"))
                {
                    valuelists.Clear();
                    keylists.Clear();
                    valuelists.Add(new DictionaryEntry("PARTNER", XPartnerName));
                    if (!XPartnerId.Equals("") && !XPartnerId.Equals("0"))
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(XPartnerId)));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", 0));
                    }
					string format = "yyyy-MM-dd";
					DateTime date;
                    
					// The head keeps its own MARDAY only if its updatedate is strictly later than
					// the spouse's. Otherwise it takes the spouse's MARDAY, unless there is no
					// spouse.
					if (DateTime.Compare(XCorePartnerModifieddate, XPartnerPartnerModifieddate) > 0)
                    {
                        valuelists.Add(new DictionaryEntry("MARDAY", XCoreMarDay));
                    }
                    else
                    {
                        // With no spouse, XPartnerMarDay is empty, so the head keeps its own
                        // MARDAY instead.
                        if (XPartnerId.Equals("") || XPartnerId.Equals("0"))
                        {
                            valuelists.Add(new DictionaryEntry("MARDAY", XCoreMarDay));
                        }
                        else
                        {
                            valuelists.Add(new DictionaryEntry("MARDAY", XPartnerMarDay));
                        }
                    }
                    // These two main updates do not set UPDATEDATE, so this step does not move the
                    // timestamps compared above. Only the deceased clearing below writes one.
                    valuelists.Add(new DictionaryEntry("PARTNERCV", XPartnerCV));
                    valuelists.Add(new DictionaryEntry("PARTNERCV1", XPartnerCV1));
                    
                    
                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XCoreId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");

                    // This uses the same deceased clearing as SetPartnerByHid. Here it also runs
                    // when only the head exists, if the head's own STATE is deceased.
                    if (XCoreState.Equals("별세") || XPartnerState.Equals("별세") || XCoreState.Equals("소천") || XPartnerState.Equals("소천") || XCoreState.Equals("사망") || XPartnerState.Equals("사망"))
                    {
                        clause = "UPDATE " + Constants.TblNm.PTABLE + " SET PARTNER = '',PARTNERID = 0,"
                            + "PARTNERCV = '', PARTNERCV1 = '', "
                            + "UpdateDate = '" + DimodeDate.GetCurrentDateTimeType1() + "' where ID = " + XCoreId;

                        result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");
                    }
                }

                // The spouse side runs whenever a spouse exists, even without a head. In that case
                // PARTNER is empty and PARTNERID is 0.
                if (!XPartnerId.Equals("") && !XPartnerId.Equals("0"))
                {
                    valuelists.Clear();
                    keylists.Clear();
                    valuelists.Add(new DictionaryEntry("PARTNER", XCoreName));
                    if (!XCoreId.Equals("") && !XCoreId.Equals("0"))
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(XCoreId)));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("PARTNERID", 0));
                    }
                    string format = "yyyy-MM-dd";
                    DateTime date;
                    
					// As the mirror rule, the spouse keeps its own MARDAY only when its updatedate
					// is strictly later than the head's, and otherwise takes the head's. When one
					// row is strictly newer, both rows end with that row's marriage day.
					if (DateTime.Compare(XPartnerPartnerModifieddate, XCorePartnerModifieddate) > 0)
                    {
                        valuelists.Add(new DictionaryEntry("MARDAY", XPartnerMarDay));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("MARDAY", XCoreMarDay));
                    }
                    valuelists.Add(new DictionaryEntry("PARTNERCV", XCoreCV));
                    valuelists.Add(new DictionaryEntry("PARTNERCV1", XCoreCV1));
                    
                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XPartnerId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");

                    // The same deceased test blanks the spouse row's partner fields and stamps its
                    // UpdateDate.
                    if (XCoreState.Equals("별세") || XPartnerState.Equals("별세") || XCoreState.Equals("소천") || XPartnerState.Equals("소천") || XCoreState.Equals("사망") || XPartnerState.Equals("사망"))
                    {
                        clause = "UPDATE " + Constants.TblNm.PTABLE + " SET PARTNER = '',PARTNERID = 0,"
                            + "PARTNERCV = '', PARTNERCV1 = '', "
                            + " UpdateDate = '" + DimodeDate.GetCurrentDateTimeType1() + "' where ID = " + XPartnerId;

                        result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "배우자입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Links the head and spouse through the YORAM fields. Each row gets the other's name and
        /// ID, plus a relation label derived from the head's SEX. No date handling or deceased test
        /// applies, and the partner name always includes NAMEDISTINCT.
        /// </summary>
        public static void SetLanderelPartnerByHid(string targetHid, string strUserId, string strUserPid,string strUserName)
        {
            try
            {
                string XCoreName = string.Empty;
                string XCoreId = string.Empty;
                string XCoreState = string.Empty;
                string XPartnerName = string.Empty;
                string XPartnerId = string.Empty;
                string XPartnerState = string.Empty;
                string XCoreToParRelation = string.Empty;
                string XPartnerToParRelation = string.Empty;

                StringBuilder StrSql = new StringBuilder();
                StrSql.AppendLine(@" SELECT * ");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.PTABLE);
                // Convert.ToInt32 throws OverflowException for an HID above Int32.MaxValue.
                // Because SELECT * is used, the columns read below must exist in the table.
                StrSql.AppendLine(@" WHERE HID = " + Convert.ToInt32(targetHid));
                StrSql.AppendLine(@" ORDER BY RELAORD,BIRTH ");

                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["RELATIVE"].ToString().Equals("본인") || row["RELATIVE"].ToString().Equals("세대주"))
                    {
                        XCoreName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                        XCoreId = row["ID"].ToString();
                        XCoreState = row["STATE"].ToString();
                        // For a male head, XPartnerToParRelation is 부군 and XCoreToParRelation is
                        // 부인. These are written crosswise below, so the head's own row gets 부군 and
                        // the spouse's row gets 부인. A female head gets 부인 on her row and 부군 on the
                        // spouse's. Any other SEX value leaves both labels empty.
                        if (row["SEX"].ToString().Equals("남"))
                        {
                            XCoreToParRelation = "부인";
                            XPartnerToParRelation = "부군";
                        }
                        if (row["SEX"].ToString().Equals("여"))
                        {
                            XCoreToParRelation = "부군";
                            XPartnerToParRelation = "부인";
                        }
                    }
                    // The husband and wife label sets are the same as elsewhere in this file.
                    // Without a break, the last matching spouse row in RELAORD, BIRTH order wins.
                    if (row["RELATIVE"].ToString().Equals("남편") || row["RELATIVE"].ToString().Equals("부군")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("남")))
                    {
                        XPartnerName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                        XPartnerId = row["ID"].ToString();
                        XPartnerState = row["STATE"].ToString();
                    }
                    if (row["RELATIVE"].ToString().Equals("처") || row["RELATIVE"].ToString().Equals("부인")
                        || row["RELATIVE"].ToString().Equals("아내")
                        || (row["RELATIVE"].ToString().Equals("배우자") && row["SEX"].ToString().Equals("여")))
                    {
                        XPartnerName = row["NAME"].ToString() + row["NAMEDISTINCT"].ToString();
                        XPartnerId = row["ID"].ToString();
                        XPartnerState = row["STATE"].ToString();
                    }
                }

                StringBuilder StrLog = new StringBuilder();
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");
                StrLog.AppendLine("");

                ArrayList arrhist = new ArrayList();
                arrhist.Add(new DictionaryEntry("-1", "없음"));

                ArrayList valuelists = new ArrayList();
                ArrayList keylists = new ArrayList();

                //본인의 요람정보와 배우자정보 입력                
                if (!XCoreId.Equals("") && !XCoreId.Equals("0"))
                {
                    valuelists.Clear();
                    keylists.Clear();

                    valuelists.Add(new DictionaryEntry("YORAMNAME", XPartnerName));
                    if (!XPartnerId.Equals("") && !XPartnerId.Equals("0"))
                    {
                        valuelists.Add(new DictionaryEntry("YORAMID", Convert.ToDecimal(XPartnerId)));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("YORAMID", 0));
                    }
                    valuelists.Add(new DictionaryEntry("YORAMRELATIVE", XPartnerToParRelation));
                    valuelists.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XCoreId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "요람가족입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");
                }

                //배우자의 요람정보와 본인정보 입력
                if (!XPartnerId.Equals("") && !XPartnerId.Equals("0"))
                {
                    valuelists.Clear();
                    keylists.Clear();

                    valuelists.Add(new DictionaryEntry("YORAMNAME", XCoreName));
                    if (!XCoreId.Equals("") && !XCoreId.Equals("0"))
                    {
                        valuelists.Add(new DictionaryEntry("YORAMID", Convert.ToDecimal(XCoreId)));
                    }
                    else
                    {
                        valuelists.Add(new DictionaryEntry("YORAMID", 0));
                    }
                    valuelists.Add(new DictionaryEntry("YORAMRELATIVE", XCoreToParRelation));
                    valuelists.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    keylists.Add(new DictionaryEntry("ID", Convert.ToDecimal(XPartnerId)));

                    string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                    int result = DataAccess.ExecuteType2(clause,
                                                null,
                                                "일괄처리",
                                                "요람가족입력",
                                                strUserId, strUserPid, strUserName,
                                                arrhist,
                                                "교적");
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// 최종접촉일을 조회하여 세대정보에 넣는다.
        /// </summary>
        public static void SetLastVisitDay(string targetHid, string strUserId, string strUserPid, string strUserName)
        {
            // Sets LASTVISITDAY on every row of household targetHid to the largest DAY in table V
            // among rows for that HID flagged DELETE_FLAG 'S'.
            try
            {
                string mDay = string.Empty;

                StringBuilder StrSql = new StringBuilder();
                // Only rows with DELETE_FLAG 'S' count toward the maximum. The result is whatever
                // MAX yields for the DAY column's type.
                StrSql.AppendLine(@" SELECT MAX(DAY) AS MDAY ");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.V);
                StrSql.AppendLine(@" WHERE DELETE_FLAG ='S' AND HID = " + Convert.ToInt32(targetHid));
                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());
                // MAX without GROUP BY returns one row even when nothing matches, and its value is
                // then NULL. DBNull.ToString gives an empty string, so a household with no
                // matching visits has LASTVISITDAY set to empty.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    mDay = ds.Tables[0].Rows[0]["MDAY"].ToString();
                }

                ArrayList valuelists = new ArrayList();
                ArrayList keylists = new ArrayList();

                ArrayList arrhist = new ArrayList();
                arrhist.Add(new DictionaryEntry("-1", "없음"));

                valuelists.Add(new DictionaryEntry("LASTVISITDAY", mDay));
                // The key is HID, so every member row of the household receives the same
                // LASTVISITDAY. This Int32 conversion has the same overflow limit as the query.
                keylists.Add(new DictionaryEntry("HID", Convert.ToInt32(targetHid)));

                string clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, valuelists, keylists);
                int result = DataAccess.ExecuteType2(clause,
                                            null,
                                            "일괄처리",
                                            "최종접촉일",
                                            strUserId, strUserPid, strUserName,
                                            arrhist,
                                            "교적");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true when the row with ID targetId has a name matching tagetName in one of three
        /// spellings. A missing row gives false, and a null targetId throws at the empty-string
        /// test.
        /// </summary>
        public static bool IsIdNameCheck(string targetId, string tagetName)
        {
            bool IsSuccess = false;
            try
            {

                // An empty ID becomes 0 so the conversion succeeds. The lookup then matches only a
                // row whose ID is 0.
                if (targetId.Equals("")) targetId = "0";
                //idnumber를 조회하여 조회결과가 없으면 false
                StringBuilder StrSql = new StringBuilder();
                StrSql.AppendLine(@" SELECT ID, NAME, NAMEDISTINCT");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.PTABLE);
                StrSql.AppendLine(@" WHERE ID = " + Convert.ToDecimal(targetId));
                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());

                if (ds.Tables[0].Rows.Count != 0)
                {
                    string XName = ds.Tables[0].Rows[0]["NAME"].ToString();
                    string XNamedistinct = ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
                    // For NAME "Name" and NAMEDISTINCT "2", the accepted forms are "Name", "Name2"
                    // and "Name 2". Contains compares strings ordinally and case-sensitively, so
                    // any other spacing or casing fails. With an empty NAMEDISTINCT, the second
                    // form equals the first and the third ends in a space.
                    List<string> l = new List<string>() { 
                          XName, 
                          XName + XNamedistinct,
                          XName + " " +  XNamedistinct
                         };
                    if (l.Contains(tagetName)) IsSuccess = true;
                }
                return IsSuccess;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns true when the row with ID targetid has a BAPTCHURCH equal to one of two fixed
        /// strings, compared exactly. A missing row or any other value gives false, and a null
        /// targetid throws at the empty-string test.
        /// </summary>
        public static bool isLanderelBaptChurch(string targetid)
        {
            bool IsSuccess = false;
            try
            {
                // An empty ID is replaced with a fixed negative number so Convert.ToDecimal
                // succeeds. The result then depends on whether a row has that ID.
                if (targetid.Equals("")) targetid = "-99887766";

                StringBuilder StrSql = new StringBuilder();
                StrSql.AppendLine(@" SELECT ID, BAPTCHURCH");
                StrSql.AppendLine(@" FROM " + Constants.TblNm.PTABLE);
                StrSql.AppendLine(@" WHERE ID = " + Convert.ToDecimal(targetid));
                DataSet ds = DataAccess.GetDataSet(StrSql.ToString());

                if (ds.Tables[0].Rows.Count != 0)
                {
                    if (ds.Tables[0].Rows[0]["BAPTCHURCH"].ToString().Equals("torrefen") || ds.Tables[0].Rows[0]["BAPTCHURCH"].ToString().Equals("새문안교회"))
                    {
                        IsSuccess = true;
                    }
                }
                return IsSuccess;
            }
            finally
            {
            }
        }
    }
}
