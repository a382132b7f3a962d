/*
 * Runs one-off bulk maintenance jobs against the database from button handlers on the 디비컨트롤 form.
 * Most handlers build SQL text in a StringBuilder and send it through DataAccess.Execute. Several
 * use a clear-then-refill pair: a first UPDATE blanks derived columns and a second UPDATE ... FROM
 * ... INNER JOIN recomputes them. Others read rows with DataAccess.GetDataSet and issue one
 * statement per row to reformat dates, strip spaces, mark weekly attendance, link spouses or load
 * photo files from a folder. Some handlers call SetControlEnable(false) before the work and
 * SetControlEnable(true) after the completion message, and every handler reports exceptions
 * through DisplayError.
 */
using System;
using System.Windows.Forms;
using CodeVendor.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using IxveNix.DataAccess;
using System.Collections;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    public partial class 디비컨트롤 : DimodeBaseSDI
    {
        #region 최종헌금일 반영
        /// <summary>
        /// Recomputes LASTCOLLECTIONDAY on every row of the TblNm.P table from the latest IODATE1
        /// found for that row's ID in TblNm.IODETAIL1D.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                StringBuilder ssb;
                ssb = new StringBuilder();
               
                // Blanking every row first is needed because the join update below only touches
                // rows that have matching detail rows. Without it, rows whose detail rows are gone
                // would keep a stale day.
                ssb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTCOLLECTIONDAY = ''  ");
                int eff = 0;
                eff = DataAccess.Execute(ssb.ToString(), Name, "최종헌금일반영");

                ssb = new StringBuilder();
                ssb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                ssb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                ssb.AppendLine(" (");
                // Takes the largest IODATE1 per person and slices its text into positions 1-4, 5-6
                // and 7-8, joined with dashes, so an eight-character yyyyMMdd value becomes
                // yyyy-MM-dd.
                ssb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                ssb.AppendLine(" + '-' + ");
                ssb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                ssb.AppendLine(" + '-' + ");
                ssb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                ssb.AppendLine(" IOPERSID ");
                ssb.AppendLine(" FROM " + TblNm.IODETAIL1D);
                // Only eight-character values take part, so the slicing above always has enough
                // characters to work on.
                ssb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                // Detail rows with a zero or negative IOPERSID are left out of the grouping.
                ssb.AppendLine("  AND IOPERSID > 0  ");
                ssb.AppendLine("  GROUP BY IOPERSID");
                ssb.AppendLine(" ) VTMP ");
                // Rows of TblNm.P whose ID matches no IOPERSID keep the empty value set by the
                // first statement.
                ssb.AppendLine(" ON " + TblNm.P + ".ID = VTMP.IOPERSID ");
                eff = DataAccess.Execute(ssb.ToString(), Name, "최종헌금일반영");

                InformationMessage("자료 처리가 완료되었습니다.");
                SetControlEnable(true);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Creates the TblNm.P_TMP table with an identity column U and nullable text columns in
        /// Korean_Wansung_CI_AS collation. On success no message is shown; any exception from
        /// Execute goes to DisplayError.
        /// </summary>
        private void btnCreatePtmp_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" CREATE TABLE " + TblNm.P_TMP);
                sb.AppendLine(" ( ");
                sb.AppendLine(" [U] [int] IDENTITY(1,1) NOT NULL , ");
                sb.AppendLine(" [USERID] [nvarchar](20) COLLATE Korean_Wansung_CI_AS NULL, ");
                sb.AppendLine(" [ID] [int] NULL, ");
                sb.AppendLine(" [NAME] [nvarchar](20) COLLATE Korean_Wansung_CI_AS NULL,  ");
                sb.AppendLine(" [RANGE] [nvarchar](20) COLLATE Korean_Wansung_CI_AS NULL,  ");
                sb.AppendLine(" [RANGE1] [nvarchar](20) COLLATE Korean_Wansung_CI_AS NULL,  ");
                sb.AppendLine(" [RANGE2] [nvarchar](20) COLLATE Korean_Wansung_CI_AS NULL, ");
                sb.AppendLine(" [CVNAME] [nvarchar](10) COLLATE Korean_Wansung_CI_AS NULL, ");
                sb.AppendLine(" [CVNAME1] [nvarchar](10) COLLATE Korean_Wansung_CI_AS NULL");
                sb.AppendLine(" ) ");
                int re = DataAccess.Execute(sb.ToString(), Name, "DB테이블");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Rewrites BIRTH from the dotted FREE2 text for each row whose FREE2 is not empty, issuing
        /// one UPDATE per row.
        /// </summary>
        private void dimodeButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet temp = DataAccess.GetDataSet("SELECT * FROM P WHERE LEN(FREE2) > 0 ");
                StringBuilder sb = new StringBuilder();
                ArrayList vA = new ArrayList();
                ArrayList arr = new ArrayList();
                ArrayList warr = new ArrayList();
                foreach (DataRow dr in temp.Tables[0].Rows)
	            {
		            vA.Clear();
                    sb = new StringBuilder();
                    // FREE2 is split on '.', and each part is parsed as an integer and zero-padded
                    // to two digits. For example, "1990.3.7" becomes "1990-03-07". The parts are
                    // joined with '-'.
                    ArrayList al = new ArrayList(dr["FREE2"].ToString().Split('.'));
                    for (int i  = 0; i < al.Count; i++)
                    {
                        int dd = 0;
                        // A part that is not an integer throws a FormatException here, for example
                        // the empty part produced by two dots in a row. This ends the whole loop
                        // at that row, and rows processed earlier stay updated.
                        dd = Convert.ToInt32(al[i]);

                        string zero = "";
                        // Parsing drops any leading zeros before the padding is applied, so "007"
                        // becomes "07" and "12" stays "12". A value without dots produces a single
                        // part with no dash.
                        if (dd.ToString().Length == 1)
                        {
                            zero = "0" + dd.ToString();
                        }
                        else
                        {
                            zero = dd.ToString();
                        }
                        
                        sb.Append(i < al.Count - 1 ? zero + "-" : zero);
                    }
                    
                    
                    arr = new ArrayList();
                    warr = new ArrayList();
                    // The BIRTH/value pair and the ID/value pair go to
                    // SQLStringBuilder.GetUpdateClause together with TblNm.PTABLE. The returned
                    // SQL is executed once per row.
                    arr.Add(new DictionaryEntry("BIRTH", sb.ToString()));
                    warr.Add(new DictionaryEntry("ID", Convert.ToInt32(dr["ID"].ToString())));
                    string sql = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arr, warr);
                    int rtn = DataAccess.Execute(sql, "", "입력", "-1", "없음");
	            }
            }
            catch ( Exception er )
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the leader's RANGE, RANGE1, RANGE2, CVNAME, CVNAME1 and phone values onto every
        /// row whose LEADERID matches a positive ID in the same table. StDf.USEENCYPTOPT decides
        /// which phone column is used.
        /// </summary>
        private void btnLeaderRange_Click(object sender, EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                StringBuilder ssb;
                ssb = new StringBuilder();

                int eff = 0;

                // An empty value or "ALL" works on the HANDPHONEENC column and clears it to null.
                // "PART" works on the plain HANDPHONE column and clears it to ''. Any other value
                // runs no SQL, but the completion message is still shown.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // Clearing first means rows whose LEADERID matches no positive ID end up with
                    // empty leader fields, because the join update below never reaches those rows.
                    ssb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LEADERRANGE = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERRANGE1 = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERRANGE2 = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERCVNAME = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERCVNAME1 = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERHANDPHONEENC = null  ");
                    eff = DataAccess.Execute(ssb.ToString(), Name, "인도자정보일괄반영");

                    ssb = new StringBuilder();
                    ssb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LEADERRANGE = VTMP.RANGE  ");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERRANGE1 = VTMP.RANGE1");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERRANGE2 = VTMP.RANGE2");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERCVNAME = VTMP.CVNAME");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERCVNAME1 = VTMP.CVNAME1");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERHANDPHONEENC = VTMP.HANDPHONEENC");
                    ssb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                    ssb.AppendLine(" (");
                    // The subquery reads the same table, so each row's leader values come from the
                    // row whose ID equals its LEADERID.
                    ssb.AppendLine("  SELECT ID, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1, HANDPHONEENC FROM " + TblNm.P);
                    ssb.AppendLine("  WHERE ID > 0  ");
                    ssb.AppendLine(" ) VTMP ");
                    ssb.AppendLine(" ON " + TblNm.P + ".LEADERID = VTMP.ID ");
                    eff = DataAccess.Execute(ssb.ToString(), Name, "인도자정보일괄반영");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ssb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LEADERRANGE = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERRANGE1 = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERRANGE2 = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERCVNAME = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERCVNAME1 = ''  ");
                    ssb.AppendLine(" , " + TblNm.P + ".LEADERHANDPHONE = ''  ");
                    eff = DataAccess.Execute(ssb.ToString(), Name, "인도자정보일괄반영");

                    ssb = new StringBuilder();
                    ssb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LEADERRANGE = VTMP.RANGE  ");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERRANGE1 = VTMP.RANGE1");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERRANGE2 = VTMP.RANGE2");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERCVNAME = VTMP.CVNAME");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERCVNAME1 = VTMP.CVNAME1");
                    ssb.AppendLine(" ," + TblNm.P + ".LEADERHANDPHONE = VTMP.HANDPHONE");
                    ssb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                    ssb.AppendLine(" (");
                    ssb.AppendLine("  SELECT ID, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1, HANDPHONE FROM " + TblNm.P);
                    ssb.AppendLine("  WHERE ID > 0  ");
                    ssb.AppendLine(" ) VTMP ");
                    ssb.AppendLine(" ON " + TblNm.P + ".LEADERID = VTMP.ID ");
                    eff = DataAccess.Execute(ssb.ToString(), Name, "인도자정보일괄반영");
                }
            
                InformationMessage("자료 처리가 완료되었습니다.");
                SetControlEnable(true);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads photo files for person rows from a chosen folder into TblNm.PIMAGE. For each row
        /// it builds a file name from the checked naming option, tries .jpg first and then .png,
        /// and replaces the stored image when a file exists. Nothing runs if the folder dialog is
        /// cancelled.
        /// </summary>
        private void dimodeButton4_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                FolderBrowserDialog fd = new FolderBrowserDialog();
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // NAMEDISTINCT is turned into '' when null, so the name patterns that append
                    // it collapse to the name alone.
                    sb.AppendLine("SELECT ID, NAME, ISNULL(NAMEDISTINCT,'') NAMEDISTINCT ");
                    if (radioFREE.Checked)
                    {
                        // txtFREE holds a column name that is added to the select list. Doubling
                        // "]" keeps the bracket quoting intact, and the same text later indexes
                        // the DataRow to build the file name.
                        sb.AppendLine(",[" + txtFREE.Text.Replace("]", "]]") + "]");
                    }
                    sb.AppendLine("FROM P  ");
                    // When neither sex option is checked, no WHERE clause is added and every row
                    // is read.
                    if (rdoPicSEX_MAN.Checked)
                    {
                        sb.AppendLine("WHERE SEX = '남'");
                    }
                    else if (rdoPicSEX_WOMAN.Checked)
                    {
                        sb.AppendLine("WHERE SEX = '여'");
                    }
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    if ( ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow temp in ds.Tables[0].Rows)
                        {
                            string vid = temp["ID"].ToString();
                            // An empty ID is replaced so that the DELETE statement below still has
                            // a complete WHERE clause.
                            if (vid.Equals("")) vid = "-9988776";
                            int eff = 0;
                            string fiData = string.Empty;

                            // If none of the naming options is checked, fiData stays empty. new
                            // FileInfo("") then throws ArgumentException, which ends the loop
                            // through the catch.
                            if (radioidName.Checked)
                            {
                                // For a NAME value X and ID 15, the path is the selected folder
                                // followed by \X15.jpg.
                                fiData = fd.SelectedPath + "\\" + temp["NAME"].ToString() + temp["ID"].ToString() + ".jpg";
                            }
                            else if (radioid.Checked)
                            {
                                fiData = fd.SelectedPath + "\\" + temp["ID"].ToString() + ".jpg";
                            }
                            else if (radioName.Checked)
                            {
                                fiData = fd.SelectedPath + "\\" + temp["NAME"].ToString() + ".jpg";
                            }
                            else if (radioNAME_NAMEDISTINCT.Checked)
                            {
                                fiData = fd.SelectedPath + "\\" + temp["NAME"].ToString() + temp["NAMEDISTINCT"].ToString() + ".jpg";
                            }
                            else if (radioNAME_NAMEDISTINCT_ID.Checked) 
                            {
                                fiData = fd.SelectedPath + "\\" + temp["NAME"].ToString() + temp["NAMEDISTINCT"].ToString() + temp["ID"].ToString() + ".jpg";
                            }
                            else if (radioFREE.Checked)
                            {
                                string ss = txtFREE.Text;
                                fiData = fd.SelectedPath + "\\" + temp[ss].ToString() + ".jpg";
                            }
                            // Only the .jpg path is checked here. The .png lookup in the else
                            // branch happens only when this file is absent.
                            FileInfo fi = new FileInfo(fiData);
                            if (fi.Exists)
                            {
                                SqlParameter[] param = new SqlParameter[7];
                                param[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                                // The ID is supplied as text to an Int parameter, so it must
                                // convert to an integer when the command runs.
                                param[0].Value = temp["ID"].ToString();
                                param[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 20);
                                param[1].Value = temp["NAME"].ToString();

                                // The parameter size comes from the file length. Convert.ToInt32
                                // throws OverflowException for a file larger than int.MaxValue
                                // bytes.
                                param[2] = new SqlParameter("@PIMAGE", SqlDbType.Image, Convert.ToInt32(fi.Length));
                                param[2].Value = ExtUtil.ReadFile(fi);


                                param[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                                // The stored extension has no dot, for example "jpg".
                                param[3].Value = fi.Extension.Replace(".", "");

                                param[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                                // SDATE and STIME record the file's creation time, not the time of
                                // the import.
                                param[4].Value = DimodeDate.GetShortDateString(fi.CreationTime);

                                param[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                                param[5].Value = DimodeDate.GetShortDateHHmmss(fi.CreationTime);

                                param[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                                param[6].Value = "개인";

                                sb = new StringBuilder();
                                // Deleting by ID before the insert makes the new image replace any
                                // existing image rows for that ID instead of sitting beside them.
                                sb.AppendLine(" DELETE FROM " + TblNm.PIMAGE);
                                sb.AppendLine(" WHERE ID = " + vid);
                                eff = DataAccess.Execute(sb.ToString(), Name, "DB테이블");

                                sb = new StringBuilder();
                                sb.AppendLine(" INSERT INTO " + TblNm.PIMAGE);
                                sb.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                                sb.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");
                                // This overload also takes the parameter array and the row's ID
                                // and NAME, in addition to the SQL and the form name.
                                eff = DataAccess.Execute(sb.ToString(), param, Name, "사진저장", temp["ID"].ToString(), 
                                    temp["NAME"].ToString());
                            }
                            else
                            {
                                // The .png lookup uses the same naming patterns as the .jpg
                                // lookup, with only the extension changed.
                                string fiData2 = string.Empty;

                                if (radioidName.Checked)
                                {
                                    fiData2 = fd.SelectedPath + "\\" + temp["NAME"].ToString() + temp["ID"].ToString() + ".png";
                                }
                                else if (radioid.Checked)
                                {
                                    fiData2 = fd.SelectedPath + "\\" + temp["ID"].ToString() + ".png";
                                }
                                else if (radioName.Checked)
                                {
                                    fiData2 = fd.SelectedPath + "\\" + temp["NAME"].ToString() + ".png";
                                }
                                else if (radioNAME_NAMEDISTINCT.Checked)
                                {
                                    fiData2 = fd.SelectedPath + "\\" + temp["NAME"].ToString() + temp["NAMEDISTINCT"].ToString() + ".png";
                                }
                                else if (radioNAME_NAMEDISTINCT_ID.Checked)
                                {
                                    fiData2 = fd.SelectedPath + "\\" + temp["NAME"].ToString() + temp["NAMEDISTINCT"].ToString() + temp["ID"].ToString() + ".png";
                                }
                                else if (radioFREE.Checked)
                                {
                                    string ss = txtFREE.Text;
                                    fiData2 = fd.SelectedPath + "\\" + temp[ss].ToString() + ".png";
                                }

                                FileInfo fi2 = new FileInfo(fiData2);
                                fi2 = new FileInfo(fiData2);
                                if (fi2.Exists)
                                {
                                    SqlParameter[] param = new SqlParameter[7];
                                    param[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                                    param[0].Value = temp["ID"].ToString();
                                    param[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 20);
                                    param[1].Value = temp["NAME"].ToString();

                                    param[2] = new SqlParameter("@PIMAGE", SqlDbType.Image, Convert.ToInt32(fi2.Length));
                                    param[2].Value = ExtUtil.ReadFile(fi2);


                                    param[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                                    param[3].Value = fi2.Extension.Replace(".", "");

                                    param[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                                    param[4].Value = DimodeDate.GetShortDateString(fi2.CreationTime);

                                    param[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                                    param[5].Value = DimodeDate.GetShortDateHHmmss(fi2.CreationTime);

                                    param[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                                    param[6].Value = "개인";

                                    sb = new StringBuilder();
                                    sb.AppendLine(" DELETE FROM " + TblNm.PIMAGE);
                                    sb.AppendLine(" WHERE ID = " + vid);
                                    eff = DataAccess.Execute(sb.ToString(), Name, "DB테이블");

                                    sb = new StringBuilder();
                                    sb.AppendLine(" INSERT INTO " + TblNm.PIMAGE);
                                    sb.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                                    sb.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");
                                    eff = DataAccess.Execute(sb.ToString(), param, Name, "사진저장", temp["ID"].ToString(),
                                        temp["NAME"].ToString());

                                }
                                else
                                {
                                    // A row that has neither a .jpg nor a .png file is skipped
                                    // without any message.
                                    continue;
                                }
                            }
                        }
                        // This message is shown once after the loop, however many files were
                        // actually found.
                        InformationMessage("완료되었습니다.");
                    }
                    else InformationMessage("교인 데이터가 존재하지않습니다.");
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
        /// Opens a user-chosen Access .mdb file and runs an UPDATE on it through
        /// OleDataHelper.ExTest that sets column [검색암호] of table [환경] to ''. Cancelling the dialog
        /// returns without any change.
        /// </summary>
        private void dimodeButton6_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.InitialDirectory = Application.StartupPath;
                openFileDialog1.Filter = "access mdb (*.mdb) |*.mdb";
                
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                 OleDataHelper.ExTest(openFileDialog1.FileName, "UPDATE [환경] SET [검색암호] = '' ");
                 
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
        /// Removes every space character from RCORE on rows where RCORE is longer than one
        /// character. For example, "A B C" becomes "ABC". Other whitespace, such as tabs, is kept.
        /// </summary>
        private void dimodeButton5_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" SELECT RCORE, id FROM P WHERE LEN(RCORE) > 1 ORDER BY ID ");
                int eff = 0;
                DataSet TMP = DataAccess.GetDataSet(sb2.ToString());
                if (TMP.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow ss in TMP.Tables[0].Rows)
                    {
                        string sssss = ss["RCORE"].ToString();
                        string[] st = sssss.Split(' ');
                        string temp44 = "";
                        for (int i = 0;i < st.Length; i++) temp44  += st[i];
                        

                        // Split always returns at least one element, so this holds for every
                        // fetched row, and rows without spaces are rewritten unchanged.
                        if (st.Length > 0)
                        {
                            sb = new StringBuilder();
                            // Apostrophes are doubled so the value stays a valid SQL string
                            // literal.
                            sb.AppendLine("UPDATE P SET RCORE = '" + temp44.Replace("'", "''") + "'");
                            sb.AppendLine("WHERE ID = " + ss["ID"].ToString());
                            Console.WriteLine(sb.ToString());
                            eff = DataAccess.Execute(sb.ToString(), Name, "쉼표적용");
                        }
                        // DoEvents lets the form repaint and respond between row updates while the
                        // loop is long.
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
        /// For each [1chul] row with worship '주일 낮' and an attday inside the hard-coded range,
        /// marks the matching week column of ATT with 'O' for every ID listed in yescheck, limited
        /// to the hard-coded YEAR.
        /// </summary>
        private void dimodeButton7_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" select yescheck, [nocheck], attday  from [1chul] ");
                sb2.AppendLine(" where worship ='주일 낮' and attday between '20130101' and '20131231' ");
                sb2.AppendLine(" order by attday  ");
                int eff = 0;
                DataSet TMP = DataAccess.GetDataSet(sb2.ToString());
                if (TMP.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow ss in TMP.Tables[0].Rows)
                    {
                        string sssss = ss["yescheck"].ToString();
                        // yescheck holds comma-separated IDs, which may be wrapped in brackets.
                        // The brackets are stripped when the WHERE clause is built.
                        string[] st = sssss.Split(',');
                        string attday = ss["attday"].ToString();
                        // The format strings have no effect on string arguments, so the result is
                        // just the eight-character attday split into yyyy-MM-dd. An attday shorter
                        // than eight characters makes Substring throw, which stops the loop.
                        string t1 = string.Format("{0:0000}", attday.Substring(0, 4)) + "-" + string.Format("{0:00}", attday.Substring(4, 2)) + "-" + string.Format("{0:00}", attday.Substring(6, 2));
                        DateTime ddd = DateTime.Parse(t1);
                        string week = Code.GetWeekOfYear(ddd).ToString();
                        // The week number from Code.GetWeekOfYear is padded to two digits, so week
                        // 7 selects column W07 and week 23 selects column W23.
                        string weekield = "W" + String.Format("{0:D2}", int.Parse(week));
                        for (int i = 0; i < st.Length; i++)
                        {
                            // Empty entries are skipped, such as the last element produced by a
                            // trailing comma in "1,2,".
                            if (!st[i].ToString().Equals(""))
                            {
                                sb = new StringBuilder();
                                sb.AppendLine("UPDATE ATT SET " + weekield + " = 'O'");
                                sb.AppendLine("WHERE ID = '" + st[i].Replace("[","").Replace("]","").Replace("'", "''") + "'");
                                sb.AppendLine("AND [YEAR] = '2013'" );
                                Console.WriteLine(sb.ToString());
                                eff = DataAccess.Execute(sb.ToString(), Name, "사무장출결");
                            }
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

        #region 배우자값 일괄 업데이트
        /// <summary>
        /// After confirmation, fills in PARTNERID, PARTNER, PARTNERCV and PARTNERCV1 for rows that
        /// lack partner data, using household (HID) and RELATIVE values. It then clears partner
        /// links where either side has a death state. History entries are written before and after
        /// the work.
        /// </summary>
        private void btnPartnerUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("배우자(ID) 정보를 일괄로 업데이트 할까요?");
                // Any answer other than OK returns before the controls are disabled or any history
                // is written.
                if (dr != DialogResult.OK) return;

                SetControlEnable(false);
                string tempTbl = TblNm.PTABLE;
                // The date and time are captured once, so the "진입" and "완료" history entries carry
                // the same timestamps.
                string currentday = DimodeDate.GetServerYearMonthDay10();
                string currenttime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList vp = new ArrayList();
                vp.Add(new DictionaryEntry("-1", "없음"));
                string vhow = "진입";
                IxveNix.Win.DataAccess.WriteHistory(vhow, this.Name, "배우자일괄반영", Login.USERID, Login.USERPID, Login.USERNAME, vp, currentday,
                    currenttime);
                
                StringBuilder sb = new StringBuilder();
                StringBuilder sb2 = new StringBuilder();
                StringBuilder sb3 = new StringBuilder();

                sb.AppendLine(" SELECT id, name, PARTNER, hid  from "+tempTbl);
                // Candidates are rows with a positive id and a positive hid whose PARTNER text is
                // missing or whose partnerID is missing or zero.
                sb.AppendLine(" WHERE (isnull(PARTNER, '') = '' OR isnull(partnerID, 0) = 0) and isnull(hid, 0) > 0 and id > 0 ");
                sb.AppendLine(" ORDER BY HID ");

                ArrayList partnerArr = new ArrayList();
                ArrayList partnerWhere = new ArrayList();
                ArrayList upParam = new ArrayList();
                decimal vID = 0;
                decimal vHID = 0;
                int eff = 0;

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow temp in ds.Tables[0].Rows)
                    {
                        sb2 = new StringBuilder();
                        vID = Convert.ToDecimal(Code.GetZero(temp["ID"].ToString()));
                        vHID = Convert.ToDecimal(Code.GetZero(temp["HID"].ToString()));


                        // 자신의 ID 가 HID 와 틀리면
                        if (vID != vHID)
                        {
                            // For a member who is not the household head, a partner is found only
                            // when this member's RELATIVE is a spouse term. The partner is then
                            // the '본인' row whose ID equals this member's HID. Members with other
                            // RELATIVE values get no match and are left unchanged.
                            sb2.AppendLine(" SELECT   ID, NAME, CVNAME, CVNAME1 ");
                            sb2.AppendLine(" FROM " + tempTbl);
                            sb2.AppendLine("  WHERE   ([RELATIVE] IN ('본인')) AND (ID IN ");
                            sb2.AppendLine("                     (SELECT HID ");
                            sb2.AppendLine("                      From  " + tempTbl);
                            sb2.AppendLine("                     WHERE   (ID = " + vID + ") AND ([RELATIVE] IN ('아내', '부인', '부군' , '처','남편'))))");
                        }
                        // 자신의 ID 가 HID 와 같으면
                        if (vID == vHID)
                        {
                            // For a household head (ID equals HID), the partner is any row in the
                            // same HID whose RELATIVE is one of the spouse terms.
                            sb2.AppendLine(" SELECT id , name, CVNAME, CVNAME1 ");
                            sb2.AppendLine(" FROM " + tempTbl);
                            sb2.AppendLine(" where hid = " + vID + " and relative in ('아내', '부인', '부군' , '처','남편')");
                        }
                        DataSet partner = DataAccess.GetDataSet(sb2.ToString()); 
                        if (partner.Tables[0].Rows.Count > 0)
                        {
                            // When several rows match, only the first one is used.
                            decimal partnerid = Convert.ToDecimal( Code.GetZero(partner.Tables[0].Rows[0]["ID"].ToString()));
                            string partnername = partner.Tables[0].Rows[0]["NAME"].ToString();
                            string partnercv =partner.Tables[0].Rows[0]["CVNAME"].ToString();
                            string partnercv1= partner.Tables[0].Rows[0]["CVNAME1"].ToString();

                            sb3 = new StringBuilder();
                            sb3.AppendLine(" UPDATE "+ tempTbl);
                            // Apostrophes in the copied name and CV values are doubled to keep the
                            // SQL literals valid.
                            sb3.AppendLine(" SET PARTNERID = " + partnerid + " , PARTNER = '" + partnername.Replace("'", "''") + "' , PARTNERCV = '" + partnercv.Replace("'", "''") +
                                "', PARTNERCV1 = '" + partnercv1.Replace("'", "''") + "' WHERE ID = " +vID);
                            eff = DataAccess.Execute(sb3.ToString(), Name, "배우자일괄반영");

                        }
                    }
                }
                
                // Runs after the linking loop. It resets partnerid to 0 and partner and partnercv
                // to '' on a row when that row or its linked partner has state '별세', '소천' or '사망',
                // and the partner row itself has a positive partnerid.
                sb3 = new StringBuilder();
                sb3.AppendLine(" update p set p.partnerid = 0, partner = '', partnercv = '' from p Inner Join");
                sb3.AppendLine(" (select cvname,state,partnerid,id from p ) p1");
                sb3.AppendLine(" on p.partnerid = p1.id Where (p.state = '별세' or p1.state = '별세'or p.state = '소천' or p1.state = '소천' or p.state = '사망' or p1.state = '사망') and p1.partnerid > 0");
                eff = DataAccess.Execute(sb3.ToString(), Name, "배우자일괄반영");


                vhow = "완료";
                // This second history entry reuses vp and the timestamps captured at the start,
                // and differs from the first only in vhow.
                IxveNix.Win.DataAccess.WriteHistory(vhow, this.Name, "배우자일괄반영", Login.USERID, Login.USERPID, Login.USERNAME, vp, currentday,
                    currenttime);
                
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
        #endregion
    }
}
