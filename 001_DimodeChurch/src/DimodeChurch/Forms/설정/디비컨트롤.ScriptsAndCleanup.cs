/*
 * Holds the maintenance actions of a database-control settings screen. The update action rebuilds
 * a dated backup folder under the startup path and reads connection values from the SERVER table.
 * It downloads a script file and two application folders, and restores an executable image stored
 * in RIMAGE to read its file version. It then runs the script's dated SQL blocks from that version
 * on, and replaces RIMAGE rows with the downloaded files. The other handlers run bulk SQL against
 * the member tables, rebuild a weekly attendance date table, and toggle the checkboxes of a panel.
 * Long loops call Application.DoEvents so listBoxAll and the form keep repainting while work
 * continues.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Data.SqlClient;
using System.Xml;
using System.Diagnostics;


using CodeVendor.Controls;

namespace DimodeChurch.Forms.설정
{
    public partial class 디비컨트롤 : DimodeChurch.Forms.DimodeBaseSDI
    {      
        /// <summary>
        /// Order matters here: the folder reset comes first, then the server info and downloads,
        /// then the version read from RIMAGE, the script run, deleteExe and finally updateImage for
        /// each application. The version must be read from the stored executable image before
        /// deleteExe removes those rows.
        /// </summary>
        private void dimodeButton13_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxAll.Visible = true;
                // The folder name is "backup_" plus the server date with its dashes removed, so a
                // yyyy-MM-dd value becomes an eight-digit yyyyMMdd suffix.
                String eBackup = Application.StartupPath + "\\backup_" + DimodeDate.GetServerYearMonthDay10().Replace("-", "");
                DirectoryInfo encryptDir = new DirectoryInfo(eBackup.Trim());
                // The recursive delete makes every run start from an empty folder, so files left
                // by an earlier run on the same day are not loaded into RIMAGE again.
                if (encryptDir.Exists)
                {
                    encryptDir.Delete(true);
                }
                if (!Directory.Exists(eBackup))
                {
                    Directory.CreateDirectory(eBackup);
                }
                // DirectoryInfo.ToString returns the path it was built from, so these three paths
                // are subfolders of eBackup.
                String encryptInfoPath = encryptDir + "\\공통\\교적";  //경로
                String encryptInfoPath2 = encryptDir + "\\공통\\재정";  //경로
                String encryptInfoPath3 = encryptDir + "\\공통\\쿼리";  //경로

                // CreateDirectory also creates the intermediate 공통 folder, so no separate call is
                // needed for it.
                Directory.CreateDirectory(encryptInfoPath);  // 공통경로 폴더 생성
                Directory.CreateDirectory(encryptInfoPath2);  // 공통경로 폴더 생성
                Directory.CreateDirectory(encryptInfoPath3);  // 공통경로 폴더 생성

                StringBuilder sb = new StringBuilder();

                // env1 to env3 are decrypted on the server by ftnGetDecryptNData with the EVNKEY
                // constant. They come back under the aliases env11, env22 and env33, which the FTP
                // constructor below reads.
                sb.AppendLine(" SELECT URL, ID, PWD," +
                              "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', env1) env11, " +
                              "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', env2) env22, " +
                              "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', env3) env33");
                sb.AppendLine(" FROM SERVER ");
                sb.AppendLine(" WHERE [USE]=1");

                FTP ftp;
                // This lookup and the APPLICATION lookups pass "QuavoVik" to GetDataSet, while the
                // RIMAGE queries later use the ref overload with an empty last argument.
                DataSet dsFTP = DataAccess.GetDataSet(sb.ToString(), "QuavoVik"); //FTP서버 정보 또는 외부 연결서버 정보 구하기  

                // Only the first active SERVER row is used. With no active row nothing is
                // downloaded or updated, and the method goes straight to the completion message.
                if (dsFTP.Tables[0].Rows.Count > 0)
                {
                    // The three decrypted values are passed in column order env1, env2, env3.
                    ftp = new FTP(dsFTP.Tables[0].Rows[0]["env11"].ToString(),
                                       dsFTP.Tables[0].Rows[0]["env22"].ToString(),
                                       dsFTP.Tables[0].Rows[0]["env33"].ToString());
                   
                    sb = new StringBuilder();
                    // Each APPLICATION lookup uses the APP_PATH of the first active row with that
                    // NAME. A missing row only skips that one download.
                    sb.AppendLine(" SELECT APP_PATH FROM APPLICATION WHERE NAME='스크립트' AND [USE]=1 ");
                    DataSet dsPath = DataAccess.GetDataSet(sb.ToString(), "QuavoVik");
                    if (dsPath.Tables[0].Rows.Count > 0)
                    {
                        // The script goes through downloadScript into the 쿼리 folder. The two
                        // application folders go through downloadFolder into 교적 and 재정.
                        ftp.downloadScript(dsPath.Tables[0].Rows[0]["APP_PATH"].ToString(), encryptInfoPath3);
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT APP_PATH FROM APPLICATION WHERE NAME='교적' AND [USE]=1 ");
                    dsPath = DataAccess.GetDataSet(sb.ToString(), "QuavoVik");
                    if (dsPath.Tables[0].Rows.Count > 0)
                    {
                        ftp.downloadFolder(dsPath.Tables[0].Rows[0]["APP_PATH"].ToString(), encryptInfoPath);
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT APP_PATH FROM APPLICATION WHERE NAME='재정' AND [USE]=1 ");
                    dsPath = DataAccess.GetDataSet(sb.ToString(), "QuavoVik");
                    if (dsPath.Tables[0].Rows.Count > 0)
                    {
                        ftp.downloadFolder(dsPath.Tables[0].Rows[0]["APP_PATH"].ToString(), encryptInfoPath2);
                    }
                    
                    // sp is a per-church folder under the backup folder, named 교회 when CHNAME is
                    // empty. It receives the restored executable and log.txt.
                    String sp = "";
                    if (Constants.Church.CHNAME.Equals(""))
                    {
                        sp = eBackup + "\\교회";
                    }
                    else
                    {
                        sp = eBackup + "\\" + Constants.Church.CHNAME;
                    }
                    String log = sp + "\\log.txt";
                    DirectoryInfo Dir = new DirectoryInfo(sp);
                    if (Dir.Exists)
                    {
                        // Clearing sp first means the log and the executable written below come
                        // only from this run.
                        Dir.Delete(true);
                    }
                    if (!Directory.Exists(sp))
                    {
                        Directory.CreateDirectory(sp);
                    }
                    
                     // newVersion is an eight-digit string that runScriptNewVersion compares
                     // numerically with each block's day. "00000000" lets every block with a
                     // non-negative day run.
                     String newVersion = "00000000";
                     
                     sb = new StringBuilder();
                     // Rows are sorted by SDATE ascending, so row 0 is the earlier of the two
                     // executable images stored in RIMAGE.
                     sb.AppendLine("select RNAME, SDATE, RIMAGE from rimage where RNAME='cyvero.exe' or RNAME='welrorel.exe' order by SDATE ASC "); 
                     DataSet dsVersion = new DataSet();
                     DataAccess.GetDataSet(ref dsVersion, sb.ToString(), CommandType.Text, "");
                     String[] files3;
                     String verContent = "";
                     // Both branches write the stored image over checkPath3 with FileMode.Create,
                     // which truncates any existing file, and then read its version the same way.
                     if (dsVersion.Tables[0].Rows.Count > 0)
                     {
                         String checkPath3 = sp + "\\" + dsVersion.Tables[0].Rows[0]["RNAME"].ToString();
                         if (File.Exists(checkPath3))
                         {
                             FileInfo fi = new FileInfo(checkPath3);
                             string[] strFileAtt = { fi.Name, fi.FullName, fi.LastWriteTime.ToString("yyyy-MM-dd"), fi.LastWriteTime.ToString("HH:mm:ss") };
                             byte[] RIMAGE = (byte[])dsVersion.Tables[0].Rows[0]["RIMAGE"];
                             FileStream fs3 = new FileStream(checkPath3, System.IO.FileMode.Create);
                             fs3.Write(RIMAGE, 0, RIMAGE.Length);
                             fs3.Close();
                             
                             // The version comes from the file's FileVersion: parts 1 and 2 are
                             // appended to "20". For example "1.23.0456.0" becomes "20" + "23" +
                             // "0456" = "20230456". A version with fewer than three parts throws
                             // here, and the exception leaves this handler through the outer
                             // catch.
                             verContent = FileVersionInfo.GetVersionInfo(checkPath3).FileVersion;
                             String[] array3 = verContent.Split('.');
                             newVersion = "20" + array3[1] + array3[2];                          
                         }
                         else
                         {
                             byte[] RIMAGE = (byte[])dsVersion.Tables[0].Rows[0]["RIMAGE"];
                             FileStream fs3 = new FileStream(checkPath3, System.IO.FileMode.Create);
                             fs3.Write(RIMAGE, 0, RIMAGE.Length);
                             fs3.Close();
                             verContent = FileVersionInfo.GetVersionInfo(checkPath3).FileVersion;
                             String[] array3 = verContent.Split('.');
                             newVersion = "20" + array3[1] + array3[2];    
                         }
                     }
                     else
                     {
                         newVersion = "00000000";
                     }
                    
                    //스크립트 업데이트
                     files3 = Directory.GetFiles(@encryptInfoPath3);
                    if (files3.Length != 0)
                    {
                        listBoxAll.Items.Add("Script Filename :" + files3[0]);
                        listBoxAll.Items.Add("Last Updatedate :" + newVersion);
                        listBoxAll.SelectedIndex = listBoxAll.Items.Count - 1;
                        // The log path under sp is passed in, so the script results end up beside
                        // the restored executable.
                        runScriptNewVersion(files3[0], newVersion, log);
                    }

                    // deleteExe runs after the version read above and before the image updates, so
                    // the two executable rows are removed and are not reinserted from these
                    // folders unless the folders contain them.
                    this.deleteExe();
                    updateImage("교적", encryptInfoPath);
                    // DoEvents between the two batches lets the listBox show progress before the
                    // next folder is processed.
                    Application.DoEvents();

                    updateImage("재정", encryptInfoPath2);
                    Application.DoEvents();
                }
                                                 
                this.InformationMessage("업데이트 완료하였습니다.");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads an XML document whose updateScript root holds dv elements, each with day, summary
        /// and content children. It executes the content of every dv whose day is at least
        /// lastDate. For example, with lastDate "20230456" a block with day 20230401 is skipped and
        /// blocks with day 20230456 or later run. The results are logged to the given file.
        /// </summary>
        private void runScriptNewVersion(String scriptFile, String lastDate, String log)
        {
            try
            {
                //테이블에 컬럼 추가
                String SQL = "ALTER TABLE RIMAGE ADD CHURCH bit null ";
               // Adds the CHURCH flag that updateImage reads to decide whether to skip a file. The
               // returned string is kept in dispTest and not inspected.
               String dispTest = DataAccess.ExecuteNoneException(SQL, CommandType.Text, "");
                
                //파일에 있는 xml 읽어오기
                String xmlStr = File.ReadAllText(scriptFile);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlStr);
                XmlNodeList nodes = xmlDoc.SelectNodes("/updateScript/dv");

                String content = string.Empty;
                String summary = string.Empty;
                // str collects the log lines. Each executed block adds three entries: a separator,
                // the result string and another separator. Slots after the last entry stay null.
                String[] str = new String[30000];
                int ctemp = 0;
                //반복해서 데이터베이스에 스크립트 실행
                foreach (XmlNode node in nodes)
                {
                    // Both values go through Convert.ToInt64, so day must be numeric. A
                    // non-numeric day throws, ends the loop in the catch below, and no log is
                    // written.
                    if (Convert.ToInt64(node["day"].InnerText) < Convert.ToInt64(lastDate))
                    {
                        
                    }
                    else
                    {
                        str[ctemp++] = ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>";

                        summary = node["summary"].InnerText;
                        content = node["content"].InnerText;
                        // The string returned for each executed block is what the log records for
                        // it.
                        str[ctemp++] = DataAccess.ExecuteNoneException(content, CommandType.Text, "");
                       
                        str[ctemp++] = ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>";
                    }
                }
                // The log is written once, after all blocks, so an exception anywhere before this
                // line leaves no log file.
                File.WriteAllLines(log, str);  
            }
            catch (Exception exc)
            {
                // Exceptions are only printed to the console. The caller then continues with
                // deleteExe and the image updates.
                Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// For each file in path, looks for a RIMAGE row with the same RFILENAME and a GUBUN equal
        /// to app. When that row has CHURCH set to true the file is skipped. Otherwise the row is
        /// deleted and the file's bytes are inserted as a new row.
        /// </summary>
        private void updateImage(String app, String path)
        {
            String[] files = Directory.GetFiles(path);// 다운받아진 폴더 내 파일 리스트 보여 주는 부분                    
            foreach (String fileName in files)
            {
                
                String RNAME = Path.GetFileName(fileName);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT CHURCH FROM RIMAGE");
                sb.AppendLine(" WHERE RFILENAME ='" + RNAME.Replace("'", "''") + "' ");
                sb.AppendLine(" AND GUBUN ='" + app + "' ");
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, sb.ToString(), CommandType.Text, "");
                if (ds.Tables[0].Rows.Count != 0)
                {                    
                    // Equals(true) on the boxed value is true only for a bit value of 1. A value
                    // of 0 or DBNull, and a file with no existing row, all fall through to the
                    // update.
                    if (ds.Tables[0].Rows[0]["CHURCH"].Equals(true))
                    {
                        listBoxAll.Items.Add("Skip " + app + " : " + RNAME);
                        listBoxAll.SelectedIndex = listBoxAll.Items.Count - 1;
                        Application.DoEvents();
                        continue;
                    }
                }

                listBoxAll.Items.Add("Update " + app + " : " + RNAME);
                listBoxAll.SelectedIndex = listBoxAll.Items.Count - 1;
                Application.DoEvents();

                sb = new StringBuilder();
                sb.AppendLine(" DELETE FROM RIMAGE ");
                sb.AppendLine(" WHERE RFILENAME ='" + RNAME.Replace("'", "''") + "' ");
                sb.AppendLine(" AND GUBUN ='" + app + "' ");
                // Deleting before inserting leaves one row per RFILENAME and GUBUN pair after each
                // update.
                int intResult = DataAccess.Execute(sb.ToString(), this.Name, "교적업데이트");
                
                // The image parameter's size is the file length converted to Int32, matching the
                // buffer ReadFile returns.
                SqlParameter[] arParms = {						
							new SqlParameter("@RNAME", SqlDbType.NVarChar, 50),
							new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50),
							new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(new FileInfo(fileName).Length)),
                            new SqlParameter("@RETC", SqlDbType.NVarChar, 100),
                            new SqlParameter("@SDATE", SqlDbType.NVarChar, 10),
                            new SqlParameter("@STIME", SqlDbType.NVarChar, 10),
                            new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20)
            
                            };
                // RNAME and RFILENAME both take the file name. SDATE and STIME take the file's
                // last write time, which here reflects the download.
                arParms[0].Value = RNAME;                         
                arParms[1].Value = RNAME;
                FileInfo f = new FileInfo(fileName);
                arParms[2].Value = ReadFile(f); 
                arParms[3].Value = ""; // 파일에 대한 설명                                  
                arParms[4].Value = f.LastWriteTime.ToString("yyyy-MM-dd");
                arParms[5].Value = f.LastWriteTime.ToString("HH:mm:ss");
                arParms[6].Value = app;

                sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO RIMAGE ");
                sb.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN  ) ");
                sb.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN  ) ");
                // The insert runs through the parameterized Execute overload, so the file bytes
                // are sent as a parameter rather than as SQL text.
                intResult = DataAccess.Execute(sb.ToString(), arParms, this.Name, "교적업데이트", "-1", "없음");                
            }
        }
        /// <summary>
        /// Removes the rows for both executable names whatever their GUBUN.
        /// </summary>
        private void deleteExe()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" DELETE FROM RIMAGE ");
            sb.AppendLine(" WHERE RFILENAME ='cyvero.exe' ");
            int intResult = DataAccess.Execute(sb.ToString(), this.Name, "교적업데이트");

            sb = new StringBuilder();
            sb.AppendLine(" DELETE FROM RIMAGE ");
            sb.AppendLine(" WHERE RFILENAME ='welrorel.exe' ");
            intResult = DataAccess.Execute(sb.ToString(), this.Name, "교적업데이트"); 
        }
             

        /// <summary>
        /// Allocates a buffer sized to the file length and fills it with one Read call over the
        /// whole stream.
        /// </summary>
        private byte[] ReadFile(FileInfo fileInfo)
        {
            byte[] buffer = new byte[fileInfo.Length];
            try
            {
                FileStream fileStream = fileInfo.OpenRead();
                fileStream.Read(buffer, 0, Convert.ToInt32(fileStream.Length));
                fileStream.Close();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            
            return buffer;
        }

        /// <summary>
        /// Clears RVNAME on every P row. Then, for each P row whose range is in the listed group
        /// names, it copies srvname from the g row with PRGGBN '1', the same group list and the
        /// same ID that has the highest u.
        /// </summary>
        private void dimodeButton14_Click(object sender, EventArgs e)
        {
            try
            {
                int intResult = 0;                
                // Clearing first means members without a matching g row end with an empty RVNAME
                // instead of a value left from before.
                string sql = "UPDATE P SET RVNAME = ''";
                intResult = DataAccess.Execute(sql, this.Name, "DB변환");
                
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select ID from p  ");
                sb.AppendLine(" WHERE range in ('새가족동산', '1사랑동산', '2희락동산',  ");
                sb.AppendLine(" '3화평동산', '4인내동산', '5자비동산', '6양선동산', '7충성동산', '8온유동산', ");
                // 새가족동산 appears twice in the list; a repeated value in IN does not change the
                // result.
                sb.AppendLine(" '9절제동산', '새가족동산', 'M.C' ");
                sb.AppendLine(" )  ");
                sb.AppendLine(" order by id ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataSet ds2 = null;
                String id = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Quotes are doubled because the ID is embedded in the SQL text of the
                        // following queries.
                        id = dr["ID"].ToString().Replace("'", "''");
                        sb = new StringBuilder();
                        sb.AppendLine(" select top 1 ID, srvname from g  ");
                        sb.AppendLine(" WHERE  PRGGBN = '1' and CGNAME1 in ('새가족동산', '1사랑동산', '2희락동산',  ");
                        sb.AppendLine(" '3화평동산', '4인내동산', '5자비동산', '6양선동산', '7충성동산', '8온유동산', ");
                        sb.AppendLine(" '9절제동산', '새가족동산', 'M.C' ");
                        sb.AppendLine(" )  AND ID = '" + id + "'");
                        sb.AppendLine(" order by u desc ");

                        ds2 = DataAccess.GetDataSet(sb.ToString());

                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            sb = new StringBuilder();
                            // The query returns srvname while the code reads SRVNAME. DataTable
                            // column lookup falls back to a case-insensitive match, so the value
                            // is found.
                            sb.AppendLine(" UPDATE P SET RVNAME ='" + ds2.Tables[0].Rows[0]["SRVNAME"].ToString().Replace("'", "''") + "' WHERE ID = '" + id + "'");
                            intResult = DataAccess.Execute(sb.ToString(), this.Name, "DB변환");
                        }
                        Application.DoEvents();
                    }                    
                }

                InformationMessage("완료하였습니다."); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does the same as dimodeButton14_Click, but uses g rows with PRGGBN '2' and writes into
        /// SRVNAME.
        /// </summary>
        private void dimodeButton15_Click(object sender, EventArgs e)
        {            
            try
            {
                int intResult = 0;
                string sql = "UPDATE P SET SRVNAME = ''";
                intResult = DataAccess.Execute(sql, this.Name, "DB변환");

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select ID from p  ");
                sb.AppendLine(" WHERE range in ('새가족동산', '1사랑동산', '2희락동산',  ");
                sb.AppendLine(" '3화평동산', '4인내동산', '5자비동산', '6양선동산', '7충성동산', '8온유동산', ");
                sb.AppendLine(" '9절제동산', '새가족동산', 'M.C' ");
                sb.AppendLine(" )  ");
                sb.AppendLine(" order by id ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataSet ds2 = null;
                String id = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        id = dr["ID"].ToString().Replace("'", "''");
                        sb = new StringBuilder();
                        sb.AppendLine(" select top 1 ID, srvname from g  ");
                        sb.AppendLine(" WHERE  PRGGBN = '2' and CGNAME1 in ('새가족동산', '1사랑동산', '2희락동산',  ");
                        sb.AppendLine(" '3화평동산', '4인내동산', '5자비동산', '6양선동산', '7충성동산', '8온유동산', ");
                        sb.AppendLine(" '9절제동산', '새가족동산', 'M.C' ");
                        sb.AppendLine(" )  AND ID = '" + id + "'");
                        sb.AppendLine(" order by u desc ");

                        ds2 = DataAccess.GetDataSet(sb.ToString());

                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" UPDATE P SET SRVNAME ='" + ds2.Tables[0].Rows[0]["SRVNAME"].ToString().Replace("'", "''") + "' WHERE ID = '" + id + "'");
                            intResult = DataAccess.Execute(sb.ToString(), this.Name, "DB변환");
                        }
                        Application.DoEvents();
                    }
                }

                InformationMessage("완료하였습니다."); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one SQL batch that creates TBLDATE plus the month number if it is absent, and
        /// stores the month in RDNAMEDEF. The batch then deletes the selected year's rows and
        /// inserts one numbered row per Sunday for a year starting at the first day of that month.
        /// </summary>
        private void btnSessionMonth_stca_Click(object sender, EventArgs e)
        {
            try
            {
                String year = cboYear_stca.Text.ToString();
                int month = Convert.ToInt32(cboSessionMonth_stca.Text);
                StringBuilder strQry = new StringBuilder();

                // 출결테이블 재생성
                strQry.AppendLine(" declare @cntChk int ");
                // A column count of 0 in INFORMATION_SCHEMA.COLUMNS means no table with that name
                // exists yet, so the CREATE runs only once.
                strQry.AppendLine(" select @cntChk = count(*) from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = 'TBLDATE" + month + "' ");
                // The tab separators keep IF, BEGIN, CREATE and END on one line of the batch.
                strQry.AppendLine(" IF @cntChk = 0 " + "\t" +
                    "BEGIN" + "\t" +
                    "CREATE TABLE TBLDATE" + month + "( [no] [int] NOT NULL, [year] [nvarchar](4) NOT NULL, [date1] [nvarchar](50) NULL, [WETC] [nvarchar](50) NULL ) ON [PRIMARY]" + "\t" +
                    "END ");
                strQry.AppendLine("update RDNAMEDEF set TSCHOOLMONTH = '" + month + "' ");
                
                // 출결 테이블에 주차 저장
                strQry.AppendLine("DELETE FROM tbldate" + month + " WHERE [year]=" + year);
                // A non-numeric month fails earlier in Convert.ToInt32, and a bad year fails here.
                // Both are reported through DisplayError, and nothing is executed.
                DateTime dtmStart = Convert.ToDateTime(year + "-" + month + "-" + "01");
                DateTime dtmCurrent = dtmStart;
                // endDate is one day short of a year after the start, so a start on the first of
                // March ends on the last day of February of the next year.
                DateTime endDate = dtmCurrent.AddYears(1).AddDays(-1);

                //시작주일
                DateTime start_date;
                if (dtmCurrent.DayOfWeek == DayOfWeek.Sunday)
                {
                    start_date = dtmCurrent;
                }
                else //시작 주일이 아니면
                {
                    // DayOfWeek numbers Sunday as 0 and Saturday as 6, so adding 7 minus that
                    // value reaches the next Sunday. A Wednesday (3) moves forward 4 days.
                    start_date = (dtmCurrent.AddDays(7 - (int)dtmCurrent.DayOfWeek));
                }

                int cntWeek = 1;
                while (start_date <= endDate)
                {
                    // Week numbers below 10 get a leading zero, so week 5 is W05 and week 12 is
                    // W12.
                    string weekNm = cntWeek.ToString().Length == 1 ? "W0" + cntWeek.ToString() : "W" + cntWeek.ToString();

                    //출결 데이터 저장
                    strQry.AppendLine("INSERT INTO TBLDATE" + month + " ([no],[year],[date1],[WETC])");
                    // date1 comes from ToShortDateString, so its format follows the current
                    // culture of the machine.
                    strQry.AppendLine(string.Format(" VALUES ({0},'{1}','{2}','{3}')", cntWeek, year, start_date.ToShortDateString(), weekNm));

                    start_date = start_date.AddDays(7);
                    cntWeek++;
                }
                
                // The whole batch runs in one Execute call. The cached Constants.StDf.TSCHOOLMONTH
                // is changed only after that call returns.
                DataAccess.Execute(strQry.ToString(), this.Name, "교회학교출결테이블생성2");
                Constants.StDf.TSCHOOLMONTH = month.ToString();

                this.InformationMessage("완료되었습니다.");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// After a year is chosen and two confirmations, writes an entry history record and updates
        /// range, range1 and range2 on p. The values come from the g row for that year with prggbn
        /// '1' that has the highest u. A completion history record is written afterwards.
        /// </summary>
        private void dimodeButton16_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.Text.Equals(""))
                {
                    this.InformationMessage("년도를 선택해 주세요.");
                    return;
                }

               DialogResult rst = this.ConfirmMessage("교구 히스토리 내용을 교적에 정말로 반영하시겠습니까?");
               if (rst != DialogResult.OK )
               {
                   return;
               }

               rst = this.ConfirmMessage("한번 더 묻습니다. 정말 교구 히스토리 내용을 교적에 정말로 반영하시겠습니까?");
               if (rst != DialogResult.OK)
               {
                   return;
               }


               String search_date = DimodeDate.GetServerYearMonthDay10();
               String input_time = DimodeDate.GetCurrentDateTimeType5();

               

               ArrayList dicBindInfo = new ArrayList();
               // WriteHistory receives a single placeholder entry with key "-1" and value 없음.
               dicBindInfo.Add(new System.Collections.DictionaryEntry("-1", "없음"));
               String gubun = "진입";
               DataAccess.WriteHistory(gubun, this.Name, "교구히스토리적용", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dicBindInfo,
                                      search_date, input_time);

               StringBuilder sb = new StringBuilder();
               sb.AppendLine(" update p set ");
               sb.AppendLine(" p.range = utmp.cgname1, p.range1 = utmp.cgname2, p.range2 = utmp.cgname3 ");
               sb.AppendLine(" FROM  p ");
               sb.AppendLine(" OUTER APPLY (SELECT TOP 1 u, id, cgname1, cgname2, cgname3 ");
               sb.AppendLine(" FROM g ");
               sb.AppendLine(" WHERE id = p.id and [year] = '" + cboYear.Text.Replace("'", "''") + "' and prggbn = '1' ");
               sb.AppendLine(" ORDER BY u DESC) utmp ");
               // OUTER APPLY yields NULL for members with no g row in that year. The u > 0 filter
               // excludes them, so their ranges stay as they were.
               sb.AppendLine(" where utmp.u > 0  ");
                
               int intResult = DataAccess.Execute(sb.ToString(), this.Name, "교구히스토리적용");


               search_date = DimodeDate.GetServerYearMonthDay10();
               input_time = DimodeDate.GetCurrentDateTimeType5();
               gubun = "완료";
               DataAccess.WriteHistory(gubun, this.Name, "교구히스토리적용", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dicBindInfo,
                                      search_date, input_time);

               InformationMessage("자료 처리가 완료되었습니다.");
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
        /// After two confirmations, copies p.name into the name column of v, addr, c, stateh, bapt,
        /// cellpray and e by matching id. It then refreshes the name columns on p that point at
        /// other members, and finally g.name. Each statement runs separately, so a failure part way
        /// leaves the earlier updates applied and skips the completion history.
        /// </summary>
        private void dimodeButton17_Click(object sender, EventArgs e)
        {
            try
            {
                 DialogResult rst = this.ConfirmMessage("실행하시겠습니까?");
               if (rst != DialogResult.OK )
               {
                   return;
               }

               rst = this.ConfirmMessage("한번 더 묻습니다. 정말 실행하시겠습니까?");
               if (rst != DialogResult.OK)
               {
                   return;
               }


               String search_date = DimodeDate.GetServerYearMonthDay10();
               String input_time = DimodeDate.GetCurrentDateTimeType5();

               

               ArrayList dicBindInfo = new ArrayList();
               dicBindInfo.Add(new System.Collections.DictionaryEntry("-1", "없음"));
               String gubun = "진입";
               DataAccess.WriteHistory(gubun, this.Name, "이름일괄변경", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dicBindInfo,
                                      search_date, input_time);

               StringBuilder sb = new StringBuilder();
                sb.AppendLine(" update v set v.name = p.name ");
                sb.AppendLine(" from v inner join p ");
                sb.AppendLine(" on v.id = p.id   "); 
                int intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update addr set addr.name = p.name ");
                sb.AppendLine(" from addr inner join p ");
                sb.AppendLine(" on addr.id = p.id   ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update c set c.name = p.name ");
                sb.AppendLine(" from c inner join p ");
                sb.AppendLine(" on c.id = p.id   ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update stateh set stateh.name = p.name ");
                sb.AppendLine(" from stateh inner join p ");
                sb.AppendLine(" on stateh.id = p.id    ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update bapt set bapt.name = p.name ");
                sb.AppendLine(" from bapt inner join p ");
                sb.AppendLine(" on bapt.id = p.id    ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update cellpray set cellpray.name = p.name ");
                sb.AppendLine(" from cellpray inner join p ");
                sb.AppendLine(" on cellpray.id = p.id    ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update e set e.name = p.name ");
                sb.AppendLine(" from e inner join p ");
                sb.AppendLine(" on e.id = p.id    ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                // ftnGetnamebyid turns a member id into a name. Only rows with a positive
                // reference id are changed, so rows with 0 or NULL keep their current value.
                sb.AppendLine(" update p set core = [dbo].[ftnGetnamebyid](hid) where hid > 0 ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update p set leader = [dbo].[ftnGetnamebyid](leaderid) where leaderid > 0  ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                sb.AppendLine(" update p set rcore = [dbo].[ftnGetnamebyid](rid) where rid > 0  ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경");

                sb = new StringBuilder();
                // A self-join on the P table sets PARTNER to the NAME of the row whose ID equals
                // PARTNERID.
                sb.AppendLine(" UPDATE " + Constants.TblNm.P + "  SET " + Constants.TblNm.P + ".PARTNER = VTMP.NAME  ");
                sb.AppendLine(" FROM " + Constants.TblNm.P + " INNER JOIN  ");
                sb.AppendLine(" (");
                sb.AppendLine("  SELECT ID, NAME FROM " + Constants.TblNm.P);
                sb.AppendLine("  WHERE PARTNERID > 0  ");
                sb.AppendLine(" ) VTMP ");
                sb.AppendLine(" ON " + Constants.TblNm.P + ".PARTNERID = VTMP.ID ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경"); 

                sb = new StringBuilder();
                // g is refreshed last from the id each row carries, through the same lookup
                // function.
                sb.AppendLine(" update g set name = [dbo].[ftnGetnamebyid](id) where id > 0  ");
                intResult = DataAccess.Execute(sb.ToString(), this.Name, "이름일괄변경"); 

               search_date = DimodeDate.GetServerYearMonthDay10();
               input_time = DimodeDate.GetCurrentDateTimeType5();
               gubun = "완료";
               DataAccess.WriteHistory(gubun, this.Name, "이름일괄변경", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dicBindInfo,
                                      search_date, input_time);

               InformationMessage("자료 처리가 완료되었습니다.");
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
        /// Copies HID from P into V for every matching ID. Controls are disabled while the
        /// statement runs.
        /// </summary>
        private void btnHidUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetControlEnable(false);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE V SET V.HID = P.HID FROM V INNER JOIN P ON V.ID = P.ID ");
                int intResult = DataAccess.Execute(sb.ToString(), this.Name, "심방세대주변경");
                
                InformationMessage("자료 처리가 완료되었습니다.");

                this.SetControlEnable(true);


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
        /// Sets every DimodeCheckBox directly inside pnlControlID to the state of chkC_All. Other
        /// control types are skipped, and checkboxes nested in child containers are not reached
        /// because only the panel's own Controls collection is walked.
        /// </summary>
        private void chkC_All_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var control in pnlControlID.Controls)
            {
                DimodeCheckBox chk = control as DimodeCheckBox;
                if (chk == null)
                {
                    continue;
                }

                chk.Checked = chkC_All.Checked;
            }
        }
    }

}
