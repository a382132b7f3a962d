/*
 * Handlers on the MDI form run batch maintenance by building SQL text and passing it to
 * DataAccess.GetDataSet or DataAccess.Execute. The attendance handler reads matching member rows,
 * then inserts one TblNm.ATT row for each member with no row yet for the year in cboYear. The two
 * ordering handlers reset RVORD to 999999 and then copy ord from RVD by RVNAME; the range handler
 * first fills RANGE2CODE, RANGECODE and RANGE2BOSS according to StDf.RANGEDEPTH. SetCreateTmpTable
 * builds a suffix from Environment.MachineName and writes per-machine table names into the TblNm
 * fields before creating those tables. Each handler calls ReSetTime first when StDf.DBDISCONNECTYN
 * is "Y", and reports any exception through DisplayError.
 */
using System;
using IxveNix.Win;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Properties;
using Stephen = IxveNix.Win;
using StephenCON = IxveNix.Win.Constants;
using StephenWBF = IxveNix.Win.BaseForms;
using StephenDU = IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms
{
    public partial class MDIForm : Stephen.BaseForms.BasicPageBase
    {
        private void toolStripButtonAtt_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the exact string "Y" triggers ReSetTime, so a value such as "y" skips it.
                if (Stephen.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }
                // The button is enabled again only after the loop finishes; the catch path does
                // not enable it again.
                toolStripButtonAtt.Enabled = false;

                StringBuilder sSQL = new StringBuilder();
                sSQL.AppendLine(" SELECT ID, NAME, NAMEDISTINCT ");
                sSQL.AppendLine(" FROM " + Stephen.Constants.TblNm.PTABLE);
                sSQL.AppendLine(" WHERE ( STATE1 = '" + Stephen.Constants.StDf.TADULTNAME + "' OR ");
                // The two STATE1 tests are in parentheses so that an appended CMEMBERSQL condition
                // applies to both states. CMEMBERSQL is appended as raw SQL, so it must be a
                // complete boolean expression. An empty value adds no filter.
                sSQL.AppendLine(" STATE1 = '" + Stephen.Constants.StDf.TYOUTHNAME + "' ) ");
                //facts에 체크된자료
                if (!Stephen.Constants.StDf.CMEMBERSQL.Equals(""))
                    sSQL.AppendLine(" AND " + Stephen.Constants.StDf.CMEMBERSQL);
                sSQL.AppendLine(" ORDER BY [ID] ");

                // Only the first table of the result is read.
                DataSet ds = DataAccess.GetDataSet(sSQL.ToString());
                DataTable tbl = ds.Tables[0];

                // Each member costs one SELECT against ATT, plus one INSERT when that member has
                // no row, so N members means up to 2N round trips.
                foreach (DataRow row in tbl.Rows)
                {
                    StringBuilder sSQLOLD = new StringBuilder();
                    sSQLOLD.AppendLine(" SELECT * ");
                    sSQLOLD.AppendLine(" FROM " + Stephen.Constants.TblNm.ATT);
                    sSQLOLD.AppendLine(" WHERE [YEAR] = '" + cboYear.Text.Replace("'", "''") + "'");
                    sSQLOLD.AppendLine(" AND [ID] = " + row["ID"]);
                    DataSet ds1 = DataAccess.GetDataSet(sSQLOLD.ToString());
                    DataTable tbl1 = ds1.Tables[0];

                    // The insert runs only when no row exists for this ID and year. Running the
                    // handler twice for the same year therefore adds nothing for members already
                    // seeded.
                    if (tbl1 == null || tbl1.Rows.Count < 1)
                    {

                        // The stored NAME is NAME followed directly by NAMEDISTINCT with no
                        // separator. For example, "A" and "2" become "A2".
                        string sNAME = row["NAME"].ToString();

                        sNAME += row["NAMEDISTINCT"].ToString();


                        // The column/value pairs in DictionaryEntry form are what GetInsertClause
                        // turns into INSERT text for TblNm.ATT.
                        ArrayList alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(row["ID"])));
                        alColumns.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cboYear.Text)));
                        alColumns.Add(new DictionaryEntry("NAME", sNAME));

                        string sInsertQry = Stephen.DimodeUtils.SQLStringBuilder.GetInsertClause(Stephen.Constants.TblNm.ATT, alColumns);
                        sInsertQry = Stephen.DimodeUtils.SQLStringBuilder.GetInsertClause(Stephen.Constants.TblNm.ATT, alColumns);
                        int resData = DataAccess.Execute(sInsertQry, Name, "년도별출결작성", "-1", "없음");


                    }

                }


                InformationMessage("자료 처리가 완료되었습니다.");
                toolStripButtonAtt.Enabled = true;
            }
            catch (Exception exc)
            {
                // An exception stops the loop at the failing member, and members later in the ID
                // order are not processed.
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        private void toolStripButtonRvname_Click(object sender, EventArgs e)
        {
            try
            {
                if (Stephen.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }
                string tblMem = Stephen.Constants.TblNm.PTABLE;
                string sqlString = string.Empty;
                int resData = 0;
                // Setting every RVORD to 999999 first means rows whose RVNAME is empty or has no
                // RVD match end with 999999 rather than an older value.
                sqlString = " UPDATE " + tblMem + " SET " + tblMem + ".RVORD = 999999 ";
                resData = DataAccess.Execute(sqlString, Name, "교구직책적용");

                // Rows whose RVNAME matches an RVD NAME take its ord. For example, an RVD row with
                // ord 3 gives RVORD 3. If RVD holds two rows with the same NAME, SQL Server's
                // UPDATE … FROM takes a value from either one.
                sqlString = " update " + tblMem + " SET " + tblMem + ".RVORD = [RVD].[ord] from " + tblMem +
                                " INNER JOIN RVD ON RVD.NAME = " + tblMem + ".RVNAME WHERE " + tblMem + ".RVNAME <> ''"
                            ;
                resData = DataAccess.Execute(sqlString, Name, "교구직책적용");


                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }

        }

        private void toolStripButtonRangeAdjust_Click(object sender, EventArgs e)
        {
            try
            {
                if (Stephen.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }
                // RANGEDEPTH is compared with "1", "2" and "3". Any other value skips the code and
                // leader updates and runs only the RVORD steps below.
                string sDepth = Stephen.Constants.StDf.RANGEDEPTH;
                string sYear = cboYear.Text.Replace("'", "''");
                string sqlString = string.Empty;
                int resData = 0;


                if (sDepth.Equals("1"))
                {
                    //교구관련적용
                    sqlString = " UPDATE P SET P.RANGE2CODE = GROUP1.[ID] ";
                    // At depth 1, both RANGE2CODE and RANGECODE receive the ID of the GROUP1 row
                    // whose SECTION1 equals RANGE for the chosen year.
                    sqlString = sqlString + " FROM P INNER JOIN GROUP1 ON P.RANGE = GROUP1.SECTION1  WHERE DEPTH = 1 and GROUP1.YEAR = '" + sYear + "' ";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                    //교구관련적용
                    sqlString = " UPDATE P SET P.RANGECODE = GROUP1.[ID] ";
                    sqlString = sqlString + " FROM P INNER JOIN GROUP1 ON P.RANGE = GROUP1.SECTION1  WHERE DEPTH = 1 and GROUP1.YEAR = '" + sYear + "' ";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");


                }


                if (sDepth.Equals("2"))
                {
                    //교구관련적용
                    sqlString = " UPDATE P SET P.RANGE2CODE = GROUP1.[ID] ";
                    // At depth 2, RANGE2CODE comes from the DEPTH 2 row matching both RANGE and
                    // RANGE1, while RANGECODE comes from the DEPTH 1 row matching RANGE alone. For
                    // example, RANGE 'A' with RANGE1 'B' takes the IDs of GROUP1 rows (A,B) and
                    // (A).
                    sqlString = sqlString + " FROM P INNER JOIN GROUP1 ON P.RANGE = GROUP1.SECTION1 AND P.RANGE1 = GROUP1.SECTION2 WHERE DEPTH = 2 and GROUP1.YEAR = '" + sYear + "' ";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                    //교구관련적용
                    sqlString = " UPDATE P SET P.RANGECODE = GROUP1.[ID] ";
                    sqlString = sqlString + " FROM P INNER JOIN GROUP1 ON P.RANGE = GROUP1.SECTION1  WHERE DEPTH = 1 and GROUP1.YEAR = '" + sYear + "' ";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                    //교구 리더 업데이트
                    sqlString = " UPDATE P SET RANGE2BOSS = G.NAME ";
                    // RANGE2BOSS is copied from G.NAME where CGNAME1 and CGNAME2 match RANGE and
                    // RANGE1 for the year. Rows with either value empty are excluded, and rows
                    // with no match keep their old RANGE2BOSS.
                    sqlString += " FROM P INNER JOIN G ON P.RANGE = G.CGNAME1 AND P.RANGE1 = G.CGNAME2  ";
                    sqlString = sqlString + " WHERE p.range <> '' and p.range1 <> ''  and g.year = '" + sYear + "'";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");



                }
                if (sDepth.Equals("3"))
                {

                    //교구관련적용
                    sqlString = " UPDATE P SET P.RANGE2CODE = GROUP1.[ID] ";
                    // At depth 3, RANGE2CODE matches all three sections at DEPTH 3, and RANGECODE
                    // takes the DEPTH 2 row matching the first two.
                    sqlString = sqlString + " FROM P INNER JOIN GROUP1 ON P.RANGE = GROUP1.SECTION1 AND P.RANGE1 = GROUP1.SECTION2 AND P.RANGE2 = GROUP1.SECTION3 WHERE DEPTH = 3 AND GROUP1.YEAR = '" + sYear + "' ";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                    //교구관련적용
                    sqlString = " UPDATE P SET P.RANGECODE = GROUP1.[ID] ";
                    sqlString = sqlString + " FROM P INNER JOIN GROUP1 ON P.RANGE = GROUP1.SECTION1 AND P.RANGE1 = GROUP1.SECTION2 WHERE DEPTH = 2 AND GROUP1.YEAR = '" + sYear + "' ";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                    //교구 리더 업데이트
                    sqlString = " UPDATE P SET RANGE2BOSS = G.NAME ";
                    // The leader join also requires RANGE2 = CGNAME3, and the filter excludes rows
                    // whose RANGE2 is empty.
                    sqlString += " FROM P INNER JOIN G ON P.RANGE = G.CGNAME1 AND P.RANGE1 = G.CGNAME2  AND P.RANGE2 = G.CGNAME3 ";
                    sqlString = sqlString + " WHERE p.range <> '' and p.range1 <> '' and p.range2 <> '' and g.year = '" + sYear + "'";
                    resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                }

                string tblMem = Stephen.Constants.TblNm.PTABLE;

                // These are the same reset-then-join steps as toolStripButtonRvname_Click. They
                // must run before the HID step, which reads the RVORD values they produce.
                sqlString = " UPDATE " + tblMem + " SET RVORD = 999999 ";
                resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                sqlString = "";
                sqlString = " UPDATE " + tblMem + " SET " + tblMem + ".RVORD = [RVD].[ord] ";
                sqlString = sqlString + " FROM " + tblMem + "  INNER JOIN RVD ON RVD.NAME =  " + tblMem + ".RVNAME";
                sqlString = sqlString + " WHERE " + tblMem + ".RVNAME <> ''";
                resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                // Every row in a HID group is set to the smallest RVORD above 0 in that group. For
                // example, rows with 999999 and 4 under one HID both become 4. HIDs with no
                // positive RVORD are absent from the subquery and stay unchanged.
                sqlString = " update p set p.rvord=a.minrvord from p inner join";
                sqlString += " (select hid,min(rvord) as [minrvord] from p where rvord > 0 group by hid) a";
                sqlString += " on p.hid = a.hid";
                resData = DataAccess.Execute(sqlString, Name, "교구관련적용");

                InformationMessage("자료 처리가 완료되었습니다.");
                toolStripButtonAtt.Enabled = true;

            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }

        }


        private void SetCreateSampleTable()
        {
            try
            {

                // The same removals of '-', '[' and ']' done at the start of SetCreateTmpTable,
                // without the '_' and '.' steps.
                string sNetBIOSName = Environment.MachineName;
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "-", "");
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "[", "");
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "]", "");
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }

        }
        private void SetCreateTmpTable()
        {
            try
            {

                // The machine name, passed through ReplaceCharType2 for '-', '[', ']', '_' and
                // '.', becomes the suffix of each per-machine table name. The CREATE TABLE
                // statements below use that name without brackets.
                string sNetBIOSName = Environment.MachineName;
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "-", "");
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "[", "");
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "]", "");
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, "_", "");
                sNetBIOSName = Stephen.DimodeUtils.ExtUtil.ReplaceCharType2(sNetBIOSName, ".", "");



                StringBuilder strSQLDrop = new StringBuilder();
                //TMPIDORTALBE_
                Stephen.Constants.TblNm.TMP_IDOR_TABLE = "TMPIDORTALBE_" + sNetBIOSName;
                strSQLDrop.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" + Stephen.Constants.TblNm.TMP_IDOR_TABLE + "]') AND type in (N'U')) ");
                strSQLDrop.AppendLine(" DROP TABLE " + Stephen.Constants.TblNm.TMP_IDOR_TABLE);
                int resData = DataAccess.Execute(strSQLDrop.ToString(), Name, "DB테이블");

                strSQLDrop = new StringBuilder();
                strSQLDrop.AppendLine(" CREATE TABLE " + Stephen.Constants.TblNm.TMP_IDOR_TABLE);
                strSQLDrop.AppendLine(" ( seqno int IDENTITY (1, 1) NOT NULL , id int primary key) ");
                resData = DataAccess.Execute(strSQLDrop.ToString(), Name, "DB테이블");

                //주민번호 조회리스트
                Stephen.Constants.TblNm.TMP_ID_TABLENM = "TMP_ID_TABLENM_" + sNetBIOSName;

                strSQLDrop = new StringBuilder();
                // JUMINLIST has no machine suffix and is created only when missing, so existing
                // rows are kept.
                strSQLDrop.AppendLine("IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" + Stephen.Constants.TblNm.JUMINLIST + "]') AND type in (N'U')) ");
                strSQLDrop.AppendLine(" CREATE TABLE " + Stephen.Constants.TblNm.JUMINLIST);
                strSQLDrop.AppendLine(" ([PERSNALID] [varbinary](255) NULL, ");
                strSQLDrop.AppendLine("	[U] [int] IDENTITY(1,1) NOT NULL, ");
                strSQLDrop.AppendLine("	[ID] [int] NOT NULL ) ");

                resData = DataAccess.Execute(strSQLDrop.ToString(), Name, "DB테이블");

                //신급통계

                Stephen.Constants.TblNm.TMP_NewMember_TABLENM = "NewMemberFixingTALBE_" + sNetBIOSName;

                strSQLDrop = new StringBuilder();
                // The NewMember table is created only if absent, so unlike TMP_IDOR_TABLE its rows
                // persist from one call to the next for the same machine.
                strSQLDrop.AppendLine("IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" + Stephen.Constants.TblNm.TMP_NewMember_TABLENM + "]') AND type in (N'U')) ");
                strSQLDrop.AppendLine(" CREATE TABLE " + Stephen.Constants.TblNm.TMP_NewMember_TABLENM);
                strSQLDrop.AppendLine(" ([U] [int] IDENTITY(1,1) NOT NULL, ");
                strSQLDrop.AppendLine("	[YEAR] [int] NOT NULL, ");
                strSQLDrop.AppendLine("	[REGCNT] [int] NULL, ");
                strSQLDrop.AppendLine("	[FIXCNT] [int] NULL, ");
                strSQLDrop.AppendLine("	[FIXAVG] [int] NULL, ");
                strSQLDrop.AppendLine("	[ETC] [NVARCHAR](20) NULL ) ");
                resData = DataAccess.Execute(strSQLDrop.ToString(), Name, "DB테이블");





            }
            catch (Exception exc)
            {
                // A failure skips the remaining statements, but any TblNm names already assigned
                // keep their new values.
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }

        }

        private void SetCreateFunction()
        {
            try
            {
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }

        }

        private void SetAddColumn()
        {
            try
            {
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }

        }
    }
    
}
