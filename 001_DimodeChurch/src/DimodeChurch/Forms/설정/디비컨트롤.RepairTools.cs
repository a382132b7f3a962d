/*
 * Runs one-off database conversion and repair jobs for this settings form, one job per button
 * handler. Each handler builds SQL text, reads rows with DataAccess.GetDataSet and writes changes
 * with DataAccess.Execute or SQLStringBuilder insert and update clauses. The jobs build GROUP1
 * tree rows from rd1 and cell1, re-encrypt WD passwords, import SAMPLEYOUTH people, rebuild the
 * RAN2 and FREE11 summary columns, strip spaces from class names, recompute group codes for a
 * year, and regenerate the weekly date table. The handlers share no state apart from form
 * controls, so each can run on its own and in any order.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;

namespace DimodeChurch.Forms.설정
{
    public partial class 디비컨트롤 : DimodeBaseSDI
    {
        /// <summary>
        /// Copies the rd1 hierarchy into GROUP1 as year 2015 rows. Each rd1 row with an empty name1
        /// becomes a depth 1 row. Any other row becomes a depth 2 row, followed by one depth 3 row
        /// for each matching cell1 entry. IDs are handed out in read order from one counter, so a
        /// parent always gets a smaller ID than its children.
        /// </summary>
        private void dimodeButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // The first ID is TRANGECODEFROM plus one, and it grows by 10 after each insert.
                // With a base of 1000, the rows get 1001, 1011, 1021 and so on.
                decimal RANGECODE = Convert.ToDecimal(StDf.TRANGECODEFROM) + 1;
                ArrayList alhd = new ArrayList();
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" select name, name1 from rd1 where [use] = '*'  ");
                // Keeps only names that also have a depth 1 row in rd1 marked with use = '*'.
                sbSql.AppendLine(" and name in ( select name from rd1 where [use] = '*'  and depth = 1) ");
                // This ordering fixes the ID order, because IDs are assigned as the rows are read.
                sbSql.AppendLine(" order by rangecode , ORD, ORD1");
                StringBuilder sbSql1 = new StringBuilder();
                int rt = 0;

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        String range = dr["name"].ToString();
                        String range1 = dr["name1"].ToString();

                        Console.WriteLine(range);
                        Console.WriteLine(range1);

                        // An empty name1 marks a top-level entry, so no child rows are looked up
                        // for it.
                        if (range1.Equals(""))
                        {
                            alhd = new ArrayList();
                            alhd.Add(new DictionaryEntry("ID", RANGECODE));
                            alhd.Add(new DictionaryEntry("SECTION1", range));
                            alhd.Add(new DictionaryEntry("depth", 1));
                            alhd.Add(new DictionaryEntry("YEAR", 2015));
                            string Insert = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alhd);
                            rt = DataAccess.Execute(Insert, Name, "입력", "-1", "없음");
                            RANGECODE += 10;
                        }
                        else
                        {
                            // The depth 2 row is inserted before its cell1 children, so it takes
                            // the lower ID.
                            alhd = new ArrayList();
                            alhd.Add(new DictionaryEntry("ID", RANGECODE));
                            alhd.Add(new DictionaryEntry("SECTION1", range));
                            alhd.Add(new DictionaryEntry("SECTION2", range1));
                            alhd.Add(new DictionaryEntry("depth", 2));
                            alhd.Add(new DictionaryEntry("YEAR", 2015));
                            string Insert = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alhd);
                            rt = DataAccess.Execute(Insert, Name, "입력", "-1", "없음");
                            RANGECODE += 10;

                            sbSql1 = new StringBuilder();
                            sbSql1.AppendLine(" select * from cell1  ");
                            // Single quotes in the names are doubled so they stay inside the SQL
                            // string literals.
                            sbSql1.AppendLine(" where range = '" + range.Replace("'", "''") + "' and range1 = '" + range1.Replace("'", "''") + "' ");
                            sbSql1.AppendLine(" order by  range2code   ");

                            DataSet ds1 = DataAccess.GetDataSet(sbSql1.ToString());
                            // Each cell1 row for this name and name1 pair becomes a depth 3 row,
                            // in range2code order. If there are no cell1 rows, only the depth 2
                            // row is written.
                            foreach (DataRow dr1 in ds1.Tables[0].Rows)
                            {
                                string range2 = dr1["range2"].ToString();
                                alhd = new ArrayList();
                                alhd.Add(new DictionaryEntry("ID", RANGECODE));
                                alhd.Add(new DictionaryEntry("SECTION1", range));
                                alhd.Add(new DictionaryEntry("SECTION2", range1));
                                alhd.Add(new DictionaryEntry("SECTION3", range2));
                                alhd.Add(new DictionaryEntry("depth", 3));
                                alhd.Add(new DictionaryEntry("YEAR", 2015));
                                Insert = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alhd);
                                rt = DataAccess.Execute(Insert, Name, "입력", "-1", "없음");
                                RANGECODE += 10;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failing statement ends the loop. Rows inserted before it are not
                // undone here.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// For every WD row with merchdelete = '1', encrypts the WD2 value with ExtUtil.SetEncript
        /// and stores the result in the WD column of the rows with the same USERNO. There is no try
        /// block, so any exception goes to the caller of the event handler.
        /// </summary>
        private void dimodeButton9_Click(object sender, EventArgs e)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder sbSql1 = new StringBuilder();

            sbSql1.AppendLine(" SELECT * FROM [wd] where merchdelete = '1' ");

            int rt = 0;

            DataSet ds1 = DataAccess.GetDataSet(sbSql1.ToString());
            if (ds1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    string USERNO = dr["USERNO"].ToString();
                    string WD = dr["WD2"].ToString();
                    string WD1 = ExtUtil.SetEncript(WD);
                    Console.WriteLine(WD1);

                    sql = new StringBuilder();
                    // Runs one UPDATE per source row. If several rows share a USERNO, they all get
                    // the same value.
                    sql.AppendLine("UPDATE WD SET WD = '" + WD1.Replace("'", "''") + "' WHERE USERNO = '" + USERNO.Replace("'", "''") + "'");

                    rt = DataAccess.Execute(sql.ToString(), Name, "입력", "-1", "없음");
                }
            }
        }

        /// <summary>
        /// Imports SAMPLEYOUTH rows into the person data. A row with a name is matched against P by
        /// name and decrypted phone number. A match gets its department columns updated and a 2014
        /// STCA row. Without a match, the job allocates a new ID and inserts P, STCA and ADDR rows.
        /// All touched P rows get the same FREE12 tag. DoEvents runs once per row to keep the form
        /// responsive.
        /// </summary>
        private void dimodeButton10_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alhd = new ArrayList();
                ArrayList alnew = new ArrayList();
                ArrayList alwhere = new ArrayList();


                StringBuilder sbSql = new StringBuilder();
                StringBuilder sbSql1 = new StringBuilder();
                // The aa column is the address with CR and LF removed. The cc column is the birth
                // date in yyyy-mm-dd form (CONVERT style 23).
                sbSql1.AppendLine(" select *, REPLACE(REPLACE([주소], CHAR(13), ''), CHAR(10), '') aa, CONVERT(CHAR(10), [생년월일], 23) cc FROM [SAMPLEYOUTH]  ");
                StringBuilder sql = new StringBuilder();

                int rt = 0;

                DataSet ds1 = DataAccess.GetDataSet(sbSql1.ToString());
                if (ds1.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        if (!dr["이름"].ToString().Equals("") && !dr["이름"].ToString().Equals(""))
                        {
                            // The replace is case-sensitive and removes every uppercase A, B or C
                            // in the trimmed name. For example, " DanaB " becomes "Dana".
                            string name = dr["이름"].ToString().Trim().Replace("A", "").Replace("B", "").Replace("C", "");

                            sbSql = new StringBuilder();
                            sbSql.AppendLine(" select ID FROM P WHERE NAME = '" + name.Replace("'", "''") + "'");
                            // The stored phone number is decrypted on the server with
                            // ftnGetDecryptNData. It is compared with the sheet's phone value
                            // after single quotes are removed.
                            sbSql.AppendLine(" AND [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) ='" + dr["핸드폰"].ToString().Replace("'", "").Replace("'", "") + "'");
                            Console.WriteLine(sbSql.ToString());

                            DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                            // Only the first returned ID is used when several P rows match.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                alnew = new ArrayList();
                                alnew.Add(new DictionaryEntry("GNAME", dr["부서1"].ToString()));
                                alnew.Add(new DictionaryEntry("GNAME1", dr["부서2"].ToString()));
                                alnew.Add(new DictionaryEntry("GNAME2", dr["부서3"].ToString()));
                                // The FREE12 tag marks each person touched by this import, in both
                                // the update and the insert branch.
                                alnew.Add(new DictionaryEntry("FREE12", "20141029변환"));

                                alwhere = new ArrayList();
                                alwhere.Add(new DictionaryEntry("ID", Convert.ToInt32(ds.Tables[0].Rows[0]["ID"])));

                                string sUpdate = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alnew, alwhere);
                                rt = DataAccess.Execute(sUpdate, Name, "입력", "-1", "없음");

                                
                                //유년부재적관리

                                alhd = new ArrayList();
                                // Adds a 2014 STCA row for the existing person with the sheet's
                                // three department names.
                                alhd.Add(new DictionaryEntry("ID", Convert.ToInt32(ds.Tables[0].Rows[0]["ID"])));
                                alhd.Add(new DictionaryEntry("NAME", name));
                                alhd.Add(new DictionaryEntry("YEAR", "2014"));
                                alhd.Add(new DictionaryEntry("GNAME", dr["부서1"].ToString()));
                                alhd.Add(new DictionaryEntry("GNAME1", dr["부서2"].ToString()));
                                alhd.Add(new DictionaryEntry("GNAME2", dr["부서3"].ToString()));

                                sUpdate = SQLStringBuilder.GetInsertClause(TblNm.STCA, alhd);
                                rt = DataAccess.Execute(sUpdate, Name, "입력", "-1", "없음");

                            }
                            else
                            {
                                // The ID comes back from ExecuteScalar and is kept as a string. It
                                // serves as the key for the P, STCA and ADDR inserts below.
                                StringBuilder sql1 = new StringBuilder();
                                // A new person ID is taken by inserting into NEXTPID and reading
                                // SCOPE_IDENTITY. The same value is used as both ID and HID, which
                                // makes the person the head of their own household.
                                sql1.AppendLine(" INSERT INTO NEXTPID (NAME) VALUES ('0000') ");
                                sql1.AppendLine(" SELECT SCOPE_IDENTITY()");

                                string strPID = Convert.ToString(DataAccess.ExecuteScalar(sql1.ToString(), CommandType.Text, ""));
                                alhd = new ArrayList();
                                alhd.Add(new DictionaryEntry("ID", strPID));
                                alhd.Add(new DictionaryEntry("HID", strPID));
                                alhd.Add(new DictionaryEntry("RELATIVE", "본인"));
                                alhd.Add(new DictionaryEntry("NAME", name));
                                alhd.Add(new DictionaryEntry("GNAME", dr["부서1"].ToString()));
                                alhd.Add(new DictionaryEntry("GNAME1", dr["부서2"].ToString()));
                                alhd.Add(new DictionaryEntry("GNAME2", dr["부서3"].ToString()));
                                // The value is the text of an ftnGetEncryptNData call on the
                                // cleaned address. BUNJIENC and ADDRENC get the same address, and
                                // the phone and email are wrapped the same way.
                                alhd.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + dr["aa"].ToString().Replace("'", "") + "')"));
                                alhd.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + dr["aa"].ToString().Replace("'", "") + "')"));
                                alhd.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + dr["핸드폰"].ToString().Replace("'", "").Replace("'", "") + "')"));
                                alhd.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + dr["이메일"].ToString().Replace("'", "") + "')"));
                                alhd.Add(new DictionaryEntry("ETC", dr["비고"].ToString()));
                                // BIRTH comes from the formatted cc column, not from the raw birth
                                // date.
                                alhd.Add(new DictionaryEntry("BIRTH", dr["cc"].ToString()));
                                alhd.Add(new DictionaryEntry("SEX", dr["성별"].ToString()));
                                alhd.Add(new DictionaryEntry("SOLAR", dr["양음"].ToString()));
                                alhd.Add(new DictionaryEntry("FREE12", "20141029변환"));
                                // A fixed first-input date matches the FREE12 tag.
                                alhd.Add(new DictionaryEntry("FIRSTINPUTDAY", "2014-10-29"));
                                

                                string Insert = SQLStringBuilder.GetInsertClause(TblNm.PTABLE, alhd);

                                rt = DataAccess.Execute(Insert, Name, "입력", "-1", "없음");


                                //유년부재적관리
                                alhd = new ArrayList();
                                alhd.Add(new DictionaryEntry("ID", strPID));
                                alhd.Add(new DictionaryEntry("NAME", name));
                                alhd.Add(new DictionaryEntry("YEAR", "2014"));
                                alhd.Add(new DictionaryEntry("GNAME", dr["부서1"].ToString()));
                                alhd.Add(new DictionaryEntry("GNAME1", dr["부서2"].ToString()));
                                alhd.Add(new DictionaryEntry("GNAME2", dr["부서3"].ToString()));

                                Insert = SQLStringBuilder.GetInsertClause(TblNm.STCA, alhd);
                                rt = DataAccess.Execute(Insert, Name, "입력", "-1", "없음");

                                //주소변경
                                alhd = new ArrayList();
                                alhd.Add(new DictionaryEntry("ID", strPID));
                                alhd.Add(new DictionaryEntry("NAME", name));
                                alhd.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + dr["aa"].ToString().Replace("'", "") + "')"));
                                alhd.Add(new DictionaryEntry("CONVDAY", "2014-10-29"));

                                // Adds an address-change row for the new person, with the same
                                // encrypted address and a fixed CONVDAY.
                                Insert = SQLStringBuilder.GetInsertClause(TblNm.ADDR, alhd);
                                rt = DataAccess.Execute(Insert, Name, "입력", "-1", "없음"); 
                            }
                        }
                        // Runs for every source row, including rows skipped for an empty name.
                        Application.DoEvents();
                    }

                }

                // Shown only if no exception was raised during the loop.
                MessageBox.Show("완료되었습니다.");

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
        /// Rebuilds the RAN2 column. RAN2 is first cleared in p and pdelete, then refilled only for
        /// p rows with YORAMID &gt; 0. Clearing first leaves RAN2 empty for rows that have no
        /// linked record.
        /// </summary>
        private void btnUpdateRan2_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls stay disabled while the three updates run.
                SetControlEnable(false);

                StringBuilder sbSql = null;

                sbSql = new StringBuilder();
                sbSql.AppendLine(" update p set RAN2 = '' ");
                int rt = DataAccess.Execute(sbSql.ToString(), Name, "배우자(요람)");

                sbSql = new StringBuilder();
                sbSql.AppendLine(" update pdelete set RAN2 = '' ");
                rt = DataAccess.Execute(sbSql.ToString(), Name, "배우자(요람)");

                sbSql = new StringBuilder();
                // When ftnGetCvnamebyid returns an empty string, the text is the name, '씨 ' and
                // the relation. Otherwise the looked-up name sits between them. For example,
                // YORAMNAME 'Lee' and YORAMRELATIVE 'R' with an empty lookup give 'Lee씨 R'.
                sbSql.AppendLine(" update p set RAN2 = (case [dbo].[ftnGetCvnamebyid](YORAMID) when '' then YORAMNAME + '씨 ' + YORAMRELATIVE ");
                sbSql.AppendLine(" else YORAMNAME  + ' ' + [dbo].[ftnGetCvnamebyid](YORAMID) + ' ' + YORAMRELATIVE end) ");
                sbSql.AppendLine(" where YORAMID > 0  ");
                rt = DataAccess.Execute(sbSql.ToString(), Name, "배우자(요람)");

                InformationMessage("자료 처리가 완료되었습니다.");
                SetControlEnable(true);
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
        /// Removes all whitespace inside the class-name column of [1교회학교_0227]. The distinct names
        /// are read first, then the column is trimmed in SQL, and then each name is rewritten
        /// without inner spaces.
        /// </summary>
        private void dimodeButton11_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                // One row is returned per combination of the two codes and the name. A name shared
                // by several codes appears several times, and later passes update nothing once it
                // has been renamed.
                sql.AppendLine(" select [반명칭] AS AA from [1교회학교_0227] ");
                sql.AppendLine(" group by [교구코드], [반코드], [반명칭] ");
                sql.AppendLine(" order by [교구코드], [반코드], [반명칭] ");
                sql.AppendLine(" ");
                sql.AppendLine(" ");

                int rt = 0;
                DataSet ds = DataAccess.GetDataSet(sql.ToString());

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("UPDATE [1교회학교_0227] SET [반명칭] = RTRIM(LTRIM([반명칭])) ");
                // This trim runs after the names were read, so the C# Trim on each name is what
                // lets the WHERE clause below match the trimmed column.
                rt = DataAccess.Execute(sbSql.ToString(), Name, "DB변환");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        String aa = dr["AA"].ToString().Trim();
                        String bb = String.Empty;


                        // Trimming each character turns every whitespace character into an empty
                        // string. For example, "3 반 A" becomes "3반A".
                        for (int i = 0; i < aa.Length; i++)
                        {
                            bb += aa[i].ToString().Trim();
                        }

                        Console.WriteLine(bb);

                        sbSql = new StringBuilder();
                        // Blank names are skipped, so no UPDATE matches empty values.
                        if (!aa.Trim().Equals(""))
                        {
                            sbSql.AppendLine("UPDATE [1교회학교_0227] SET [반명칭] = '" + bb.Replace("'", "''") + "'");
                            sbSql.AppendLine("WHERE [반명칭] = '" + aa.Replace("'", "''") + "'");
                            rt = DataAccess.Execute(sbSql.ToString(), Name, "DB변환");
                        }
                        


                        Application.DoEvents();
                    }

                }
                
                MessageBox.Show("완료");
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
        /// Writes SMSONLYNAMEOPT to the console. For each P name whose first character
        /// Code.IsHangul accepts, it also writes Code.GetSmsNameOnly. The database is not changed.
        /// </summary>
        private void dimodeButton12_Click(object sender, EventArgs e)
        {
            Console.WriteLine(Constants.StDf.SMSONLYNAMEOPT);

            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT Name FROM P ");
            DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                String name = dr["NAME"].ToString().Trim();

                // Guards chars[0], which would throw on an empty name.
                if (name.Length > 0)
                {
                    char[] chars = name.ToCharArray();

                    if (Code.IsHangul(chars[0]))
                    {
                        Console.WriteLine(Code.GetSmsNameOnly(name));
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes the group code columns from the stored group names with ftnGetGcodeByGnames
        /// for one year. The statements run in list order, and the first failure skips the rest.
        /// </summary>
        private void btnGroupRecoverRun_Click(object sender, EventArgs e)
        {
            string strYear = DimodeDate.GetServerYear();

            // The combo text replaces the server year only if it is exactly four digits. Any other
            // entry, such as 'abcd' or two digits, keeps the server year.
            if (!cboYears.Text.Equals(string.Empty) && cboYears.Text.Length == 4 && cboYears.Text.All(char.IsDigit))
                strYear = cboYears.Text;

            List<string> sqlList = new List<string>();
            // All p and PDELETE rows are recalculated with the chosen year's codes, not only that
            // year's rows.
            sqlList.Add("UPDATE p " + Environment.NewLine
                + "SET " + Environment.NewLine
                + "rangecode   =  [dbo].[ftnGetGcodeByGnames](range,'','','','" + strYear + "'), " + Environment.NewLine
                + "range2code  =  [dbo].[ftnGetGcodeByGnames](range,range1,range2,'','" + strYear + "'), " + Environment.NewLine
                + "srange2code =  [dbo].[ftnGetGcodeByGnames](srange,srange1,srange2,'','" + strYear + "')"
            );

            sqlList.Add("UPDATE PDELETE " + Environment.NewLine
                + "SET range2code = [dbo].[ftnGetGcodeByGnames](range,range1,range2,'','" + strYear + "'), " + Environment.NewLine
                + "srange2code    = [dbo].[ftnGetGcodeByGnames](srange,srange1,srange2,'','" + strYear + "')"
            );

            // For g and STCA, only rows of the chosen year are updated.
            sqlList.Add("UPDATE g SET gid=[dbo].[ftnGetGcodeByGnames](cgname1,cgname2,cgname3,cgname4,'" + strYear + "' ) WHERE [year]= " + strYear);

            sqlList.Add("UPDATE STCA SET [CODE]=[dbo].[ftnGetGcodeByGnames](gname,gname1,gname2,gname3,'" + strYear + "') WHERE [YEAR]=" + strYear);

            try
            {
                int retult = 0;
                foreach (string sql in sqlList)
                    retult = DataAccess.Execute(sql, Name, "DB변환-조직코드재설정");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Because this is in finally, the message also appears after an error has been
                // shown by DisplayError.
                InformationMessage("처리되었습니다.");
            }
        }

        /// <summary>
        /// Regenerates TBLDATENEW. It deletes every row, then for each label year from 1998 to 2050
        /// inserts one row per Sunday in a one-year window. The window starts on day 1 of the month
        /// chosen in cboSessionMonth. Exceptions are rethrown rather than shown through
        /// DisplayError.
        /// </summary>
        private void btnSessionMonth_Click(object sender, EventArgs e)
        {
            try
            {
                int month = Convert.ToInt32(cboSessionMonth.Text);
                bool minus = false;

                string sMonth = string.Empty;

                // For any month other than January, the window begins in the previous calendar
                // year. With month 3 and label year i, it runs from the first of March of i-1 to
                // the last day of February of i.
                if (month != 1)
                {
                    minus = true;
                }
                // Pads the month to two digits, so 3 becomes "03" for the parsed date string.
                sMonth = month.ToString().Length == 1 ? "0" + month.ToString() : month.ToString();
                DataAccess.Execute("DELETE FROM " + TblNm.TBLDATENEW, Name, ((DimodeButton)sender).Text, Constants.Login.USERPID, Constants.Login.USERNAME);

                for (int i = 1998; i <= 2050; i++)
                {
                    int year = i;
                    if (minus)
                    {
                        year = i - 1;
                    }

                    DateTime sDateTime = Convert.ToDateTime(year + "-" + sMonth + "-01");
                    // The window ends one day before the same date a year later, so it covers
                    // exactly one year.
                    DateTime eDateTime = sDateTime.AddYears(1).AddDays(-1);
                    DateTime firstSunday;

                    if (sDateTime.DayOfWeek == DayOfWeek.Sunday)
                    {
                        firstSunday = sDateTime;
                    }
                    else
                    {
                        // DayOfWeek counts from Sunday = 0, so a start on a Wednesday (3) moves
                        // ahead 4 days to the next Sunday.
                        firstSunday = sDateTime.AddDays(7 - (int)sDateTime.DayOfWeek);
                    }
                    DateTime tmpDateTim = firstSunday;
                    int no = 1;
                    StringBuilder sbSql = new StringBuilder();
                    while (tmpDateTim <= eDateTime)
                    {
                        // Weeks 1 to 9 become W01 to W09, and later weeks become W10 and up. A
                        // window holds 52 or 53 Sundays.
                        string sWeek = no.ToString().Length == 1 ? "W0" + no.ToString() : "W" + no.ToString();
                        sbSql.AppendLine("INSERT INTO " + TblNm.TBLDATENEW + " ([no],[year],[date1],[WETC])");
                        // The year column stores the label year i, not the window's calendar year.
                        // date1 is written in the current culture's short date format.
                        sbSql.AppendLine(string.Format(" VALUES ({0},'{1}','{2}','{3}')", no, i, tmpDateTim.ToShortDateString(), sWeek));
                        sbSql.AppendLine();

                        tmpDateTim = tmpDateTim.AddDays(7);
                        no++;
                    }
                    // All of a label year's inserts are sent as one batch.
                    DataAccess.Execute(sbSql.ToString(), Name, ((DimodeButton)sender).Text, Constants.Login.USERPID, Constants.Login.USERNAME);
                }
                InformationMessage("완료되었습니다");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }  
        /// <summary>
        /// Fills FREE11 in p with the leader's name, cvname and decrypted phone for every member of
        /// the leader's range and range1. FREE11 is first cleared in P and PDELETE. The 구역장 pass
        /// runs before the 목자 pass, so where a group has both, the 목자 text overwrites the other.
        /// </summary>
        private void btnFree11_Click(object sender, EventArgs e)
        {
            try
            {
                SetControlEnable(false);
                StringBuilder sbSql = null;

                sbSql = new StringBuilder();
                sbSql.AppendLine(" update P set FREE11 = '' ");
                int rt = DataAccess.Execute(sbSql.ToString(), Name, "구역장정보(자유11)");

                sbSql = new StringBuilder();
                sbSql.AppendLine(" update PDELETE set FREE11 = '' ");
                rt = DataAccess.Execute(sbSql.ToString(), Name, "구역장정보(자유11)");

                sbSql = new StringBuilder();
                sbSql.AppendLine(" update p set FREE11 = gp.name + ' ' + isnull(gp.cvname, '') +  ' ' + isnull(cellphone, '') ");
                sbSql.AppendLine(" from p inner join ");
                sbSql.AppendLine(" (");
                sbSql.AppendLine(" select g.id, p.name, CGNAME1, cgname2, p.cvname,");
                sbSql.AppendLine(" dbo.ftnGetDecryptNData('ENCRYPTION_KEY_PLACEHOLDER', handphoneenc) cellphone");
                sbSql.AppendLine(" from g ");
                sbSql.AppendLine(" inner join p");
                // A leader is a g row for a person whose own range and range1 equal the row's
                // CGNAME1 and CGNAME2.
                sbSql.AppendLine(" on g.ID = p.ID and p.range = g.CGNAME1 and p.RANGE1 = g.CGNAME2");
                // The year comes from the MDI form's year combo, with single quotes doubled.
                sbSql.AppendLine(" where G.SRVNAME = '구역장' and G.YEAR = '" + _mdiForm.cboYear.Text.Replace("'", "''") + "' ");
                sbSql.AppendLine(" ) gp");
                // Every p row in the same range and range1 as the leader gets that leader's text,
                // including the leader's own row.
                sbSql.AppendLine(" on p.range = gp.CGNAME1 and p.RANGE1 = gp.CGNAME2");
                rt = DataAccess.Execute(sbSql.ToString(), Name, "구역장정보(자유11)");


                sbSql = new StringBuilder();
                sbSql.AppendLine(" update p set FREE11 = gp.name + ' ' + isnull(gp.cvname, '') +  ' ' + isnull(cellphone, '') ");
                sbSql.AppendLine(" from p inner join ");
                sbSql.AppendLine(" (");
                sbSql.AppendLine(" select g.id, p.name, CGNAME1, cgname2, p.cvname,");
                sbSql.AppendLine(" dbo.ftnGetDecryptNData('ENCRYPTION_KEY_PLACEHOLDER', handphoneenc) cellphone");
                sbSql.AppendLine(" from g ");
                sbSql.AppendLine(" inner join p");
                sbSql.AppendLine(" on g.ID = p.ID and p.range = g.CGNAME1 and p.RANGE1 = g.CGNAME2");
                sbSql.AppendLine(" where G.SRVNAME = '목자' and G.YEAR = '" + _mdiForm.cboYear.Text.Replace("'", "''") + "' ");
                sbSql.AppendLine(" ) gp");
                sbSql.AppendLine(" on p.range = gp.CGNAME1 and p.RANGE1 = gp.CGNAME2");
                rt = DataAccess.Execute(sbSql.ToString(), Name, "구역장정보(자유11)");


                InformationMessage("자료 처리가 완료되었습니다.");
                SetControlEnable(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the 주소변환 form modelessly and returns at once.
        /// </summary>
        private void btnADDRUpdateTool1_Click(object sender, EventArgs e)
        {
            var frm = new 주소변환();
            frm.Show();
        }

        private void btnServiceVELTANO_Click(object sender, EventArgs e)
        {
        }
    }
}
