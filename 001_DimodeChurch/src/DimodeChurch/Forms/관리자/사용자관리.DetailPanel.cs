/*
 * Shows and edits the user chosen in the DvUserInfo grid. A cell click clears the panel's inputs,
 * then copies the current row's cells into text boxes, combo boxes and check boxes, and then looks
 * up the user's menu group with the user ID just placed in txtUserID. Other event handlers fill
 * dependent combo boxes (cboCvname into cboCvname1, and cboGYear down through cboCgname1 to
 * cboCgname4). They also rate password strength, turn a typed name into a person ID, and blank a
 * stored password. SetIsPastor resets and reassigns the pastor flags across the user table, and
 * two lookups count matching rows in WD.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Copies every field of DvUserInfo.CurrentRow into the panel, so it must run only after
        /// the caller has checked that CurrentRow is not null.
        /// </summary>
        private void FillPanelInfo()
        {
            // This try has no catch, so any exception here goes up to the caller;
            // DvUserInfo_CellClick catches it and passes it to DisplayError.
            try
            {
                // Every read assumes the column is in the grid and its cell Value is not null,
                // because ToString on a null Value throws; a DBNull value becomes an empty string.
                txtUserID.Text = DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString();
                txtUSERNAME.Text = DvUserInfo.CurrentRow.Cells["UserName"].Value.ToString();
                txtUSERPID.Text = DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString();

                cboCvname.Text = DvUserInfo.CurrentRow.Cells["CVNAME"].Value.ToString();
                cboCvname1.Text = DvUserInfo.CurrentRow.Cells["CVNAME1"].Value.ToString();

                txtUserNO.Text = DvUserInfo.CurrentRow.Cells["UserNO"].Value.ToString();

                // These columns are handed to CheckedByStar as raw cell text, unlike the later
                // columns, which are compared with "1" or "*" here.
                chkMEM.CheckedByStar = DvUserInfo.CurrentRow.Cells["MEM"].Value.ToString();
                chkCSH.CheckedByStar = DvUserInfo.CurrentRow.Cells["CSH"].Value.ToString();
                chkSCH.CheckedByStar = DvUserInfo.CurrentRow.Cells["SCH"].Value.ToString();
                chkCEL.CheckedByStar = DvUserInfo.CurrentRow.Cells["CEL"].Value.ToString();
                chkROM.CheckedByStar = DvUserInfo.CurrentRow.Cells["ROM"].Value.ToString();
                chkEDU.CheckedByStar = DvUserInfo.CurrentRow.Cells["EDU"].Value.ToString();
                chkCAR.CheckedByStar = DvUserInfo.CurrentRow.Cells["CAR"].Value.ToString();
                chkEPQ.CheckedByStar = DvUserInfo.CurrentRow.Cells["EPQ"].Value.ToString();
                chkLIB.CheckedByStar = DvUserInfo.CurrentRow.Cells["LIB"].Value.ToString();
                chkENT.CheckedByStar = DvUserInfo.CurrentRow.Cells["ENT"].Value.ToString();
                chkNMR.CheckedByStar = DvUserInfo.CurrentRow.Cells["NMR"].Value.ToString();
                chkMOB.CheckedByStar = DvUserInfo.CurrentRow.Cells["MOB"].Value.ToString();
                chkWEBMEM.CheckedByStar = DvUserInfo.CurrentRow.Cells["WEBMEM"].Value.ToString();
                chkYOR.CheckedByStar = DvUserInfo.CurrentRow.Cells["YOR"].Value.ToString();
                chkCs_barcode.CheckedByStar = DvUserInfo.CurrentRow.Cells["cs_barcode"].Value.ToString();


                // Only the exact text "1" checks the box; "0", an empty string or any other value
                // clears it, so the box always reflects the current row and never the previous
                // one.
                if (DvUserInfo.CurrentRow.Cells["IS_NOTWEB"].Value.ToString().Equals("1"))
                {
                    chkIS_NOTWEB.Checked = true;
                }
                else
                {
                    chkIS_NOTWEB.Checked = false;
                }


                //학생교사용 관리자
                if (DvUserInfo.CurrentRow.Cells["IS_SCHOOLADMIN"].Value.ToString().Equals("1"))
                {
                    chkIS_SCHOOLADMIN.Checked = true;
                }
                else
                {
                    chkIS_SCHOOLADMIN.Checked = false;
                }

                //청년회 관리자
                if (DvUserInfo.CurrentRow.Cells["IS_YOUTHADMIN"].Value.ToString().Equals("1"))
                {
                    chkIS_YOUTHADMIN.Checked = true;
                }
                else
                {
                    chkIS_YOUTHADMIN.Checked = false;
                }

                //심방관리 사용
                if (DvUserInfo.CurrentRow.Cells["IS_VISIT"].Value.ToString().Equals("1"))
                {
                    chkIS_VISIT.Checked = true;
                }
                else
                {
                    chkIS_VISIT.Checked = false;
                }

                //SMS 관리 사용
                if (DvUserInfo.CurrentRow.Cells["IS_SMS"].Value.ToString().Equals("1"))
                {
                    chkIS_SMS.Checked = true;
                }
                else
                {
                    chkIS_SMS.Checked = false;
                }

                if (DvUserInfo.CurrentRow.Cells["IS_RANGELIMITUSE"].Value.ToString().Equals("1"))
                {
                    chkRnageLimitUse.Checked = true;
                }
                else
                {
                    chkRnageLimitUse.Checked = false;
                }

                //전화번호
                if (DvUserInfo.CurrentRow.Cells["IS_TEL"].Value.ToString().Equals("1"))
                {
                    chkIS_TEL.Checked = true;
                }
                else
                {
                    chkIS_TEL.Checked = false;
                }

                //일별설정
                if (DvUserInfo.CurrentRow.Cells["IS_DAYPLAN"].Value.ToString().Equals("1"))
                {
                    chkIS_DAYPLAN.Checked = true;
                }
                else
                {
                    chkIS_DAYPLAN.Checked = false;
                }

                if (DvUserInfo.CurrentRow.Cells["IS_ADMIN"].Value.ToString().Equals("1"))
                {
                    chkIS_ADMIN.Checked = true;
                }
                else
                {
                    chkIS_ADMIN.Checked = false;
                }

                // The IS_PRIME_PASTOR column drives the box named chkIS_dam; the column and
                // control names differ.
                if (DvUserInfo.CurrentRow.Cells["IS_PRIME_PASTOR"].Value.ToString().Equals("1"))
                {
                    chkIS_dam.Checked = true;
                }
                else
                {
                    chkIS_dam.Checked = false;
                }

                if (DvUserInfo.CurrentRow.Cells["IS_ATTADMIN"].Value.ToString().Equals("1"))
                {
                    chkIS_ATTADMIN.Checked = true;
                }
                else
                {
                    chkIS_ATTADMIN.Checked = false;
                }

                if (DvUserInfo.CurrentRow.Cells["IS_RANGE"].Value.ToString().Equals("1"))
                {
                    chkIS_RANGE.Checked = true;
                }
                else
                {
                    chkIS_RANGE.Checked = false;
                }

                if (DvUserInfo.CurrentRow.Cells["GIB"].Value.ToString().Equals("1"))
                {
                    chkGIB.Checked = true;
                }
                else
                {
                    chkGIB.Checked = false;
                }
             
                if (DvUserInfo.CurrentRow.Cells["IS_PWD"].Value.ToString().Equals("1"))
                {
                    chkIS_PWD.Checked = true;
                }
                else
                {
                    chkIS_PWD.Checked = false;
                }

                if (DvUserInfo.CurrentRow.Cells["IS_DANGHOI"].Value.ToString().Equals("1"))
                {
                    chkIS_DANGHOI.Checked = true;
                }
                else
                {
                    chkIS_DANGHOI.Checked = false;
                }

                //학사관리 사용
                if (DvUserInfo.CurrentRow.Cells["IS_ACADEMY"].Value.ToString().Equals("1"))
                {
                    chkIS_ACADEMY.Checked = true;
                }
                else
                {
                    chkIS_ACADEMY.Checked = false;
                }

                
               // The day-plan order is set as combo text, so a value that is not in the list still
               // shows as typed text.
               cboDayPlanOrd.Text = DvUserInfo.CurrentRow.Cells["DAYPLANORD"].Value.ToString();
               txtDayPlanEtc.Text = DvUserInfo.CurrentRow.Cells["DAYPLANETC"].Value.ToString();
               
                // All six permission boxes are cleared first, so a V_PERMCODE that is not exactly
                // 20 characters long leaves them unchecked instead of keeping the previous user's
                // values.
                chkVAR.Checked = false;
                chkVAU.Checked = false;
                chkVRA.Checked = false;
                chkVRU.Checked = false;
                chkVPR.Checked = false;
                chkVPU.Checked = false;
                string vpermcode = DvUserInfo.CurrentRow.Cells["V_PERMCODE"].Value.ToString();
                // Only positions 0, 1, 5, 6, 10 and 11 are read. For "11000110001100000000", all
                // six boxes are checked, and a 19-character code skips this block.
                if (vpermcode.Length == 20)
                {
                    if (vpermcode.Substring(0, 1).Equals("1")) chkVAR.Checked = true; else chkVAR.Checked = false;
                    if (vpermcode.Substring(1, 1).Equals("1")) chkVAU.Checked = true; else chkVAU.Checked = false;
                    if (vpermcode.Substring(5, 1).Equals("1")) chkVRA.Checked = true; else chkVRA.Checked = false;
                    if (vpermcode.Substring(6, 1).Equals("1")) chkVRU.Checked = true; else chkVRU.Checked = false;
                    if (vpermcode.Substring(10, 1).Equals("1")) chkVPR.Checked = true; else chkVPR.Checked = false;
                    if (vpermcode.Substring(11, 1).Equals("1")) chkVPU.Checked = true; else chkVPU.Checked = false;
                }

 
                // This runs after the CheckedByStar assignment for YOR, so Checked ends up true
                // only when the cell is exactly "*".
                chkYOR.Checked = DvUserInfo.CurrentRow.Cells["YOR"].Value.ToString().Equals("*");

             
                // The MOPT columns count as set only when they hold "*", while ONLINE_ADMIN below
                // counts as set only when it holds "1".
                chkMOPT1.Checked = DvUserInfo.CurrentRow.Cells["MOPT1"].Value.ToString().Equals("*");
                chkMOPT2.Checked = DvUserInfo.CurrentRow.Cells["MOPT2"].Value.ToString().Equals("*");
                chkMOPT3.Checked = DvUserInfo.CurrentRow.Cells["MOPT3"].Value.ToString().Equals("*");
                chkMOPT4.Checked = DvUserInfo.CurrentRow.Cells["MOPT4"].Value.ToString().Equals("*");
                chkMOPT5.Checked = DvUserInfo.CurrentRow.Cells["MOPT5"].Value.ToString().Equals("*");
                chkMOPT6.Checked = DvUserInfo.CurrentRow.Cells["MOPT6"].Value.ToString().Equals("*");
                chkONLINE_ADMIN.Checked = DvUserInfo.CurrentRow.Cells["ONLINE_ADMIN"].Value.ToString().Equals("1");
            }

            finally
            {
            }
        }

        /// <summary>
        /// Selects in comboGROUPNAME the menu group name stored for the user ID in txtUserID, so
        /// txtUserID must already hold the current user.
        /// </summary>
        private void FillGroupName()
        {
            try
            {
                // Clearing first means that when no group row is found, or its name is blank, the
                // combo stays empty and does not show the previous user's group.
                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = string.Empty;

                StringBuilder SQLQur = new StringBuilder();

                SQLQur.AppendLine(" SELECT GROUPNO, GROUPNAME ");
                SQLQur.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MENUGROUPUSER);
                SQLQur.AppendLine(" WHERE SUBSYSTEMNO = '" + IxveNix.Win.Constants.SUBSYSTEMNO + "'");

                // Single quotes are doubled so the ID stays inside the SQL literal; for example
                // O'Neil becomes 'O''Neil'.
                SQLQur.AppendLine(" AND USERID = '" + txtUserID.Text.Replace("'", "''") + "'");

                DataSet ss = DataAccess.GetDataSet(SQLQur.ToString());
                // Only the first returned row is used; any further rows for the same user are
                // ignored.
                if (ss.Tables[0].Rows.Count > 0)
                {
                    string code = ss.Tables[0].Rows[0]["GROUPNO"].ToString();
                    string name = ss.Tables[0].Rows[0]["GROUPNAME"].ToString();

                    // A blank name leaves the combo empty. A name that is not among the combo's
                    // items leaves SelectedIndex at the -1 set above, because WinForms ignores an
                    // item that is not in the list.
                    if (!name.Trim().Equals(""))
                    {
                        comboGROUPNAME.SelectedItem = name;
                    }
                }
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
        /// Refreshes the whole detail panel for the clicked grid row; errors from the fill methods
        /// are caught here and shown through DisplayError.
        /// </summary>
        private void DvUserInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Password fields, the strength label and the group pickers are reset before the
                // null check, so even a click with no current row leaves no stale input from the
                // previous user.
                lblFREE2.Text = string.Empty;
                txtPassword.Text = string.Empty;
                txtPasswordRe.Text = string.Empty;
      

                cboJD.SelectedIndex = -1;
                cboJD.Text = string.Empty;


                ////작은 그룹정리
                cboCgname1.SelectedIndex = -1;
                // Setting SelectedIndex to -1 can raise the cascade handlers below, and their -1
                // guards make them return without refilling anything.
                cboCgname2.SelectedIndex = -1;
                cboCgname3.SelectedIndex = -1;
                cboCgname4.SelectedIndex = -1;

                ////작은 그룹정리
                cboCgname1.Text = string.Empty;
                cboCgname2.Text = string.Empty;
                cboCgname3.Text = string.Empty;
                cboCgname4.Text = string.Empty;
                
                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = "";
                txtCode.Text = string.Empty;

                // With no current row, the panel stays cleared and nothing is loaded.
                if (DvUserInfo.CurrentRow == null)
                    return;

                // FillPanelInfo must run before FillGroupName, because FillGroupName builds its
                // query from the txtUserID value that FillPanelInfo writes.
                FillPanelInfo();
                FillGroupName();

                FillHistoryGroupInfo();
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

       

        /// <summary>
        /// 목사의 존재여부를 확인한다.
        /// </summary>
        /// <param name="pastorid">목사 아이디</param>
        /// <returns>true : 목사 데이터 미 존재,  false : 목사 데이터 존재</returns>
        public bool IsExistPastorID(string pastorid)
        {
            StringBuilder SQLQur = new StringBuilder();
            // A null ID is treated as an empty string, and its quotes are doubled. The return
            // value is inverted relative to the name: a count of 0 returns true, and a count of 3
            // returns false.
            SQLQur.AppendLine(" SELECT Count(*) AS Cnt FROM WD WHERE PASTORID = '" + (pastorid ?? string.Empty).Replace("'", "''") + "'");

            DataSet ds = DataAccess.GetDataSet(SQLQur.ToString());
            // The count arrives as a column value and is turned into text and then parsed;
            // Count(*) always returns one row, so Rows[0] is present.
            int iCnt = Convert.ToInt32(ds.Tables[0].Rows[0]["Cnt"].ToString());

            if (iCnt > 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// 사용자 아이디의 존재여부를 확인한다.
        /// </summary>
        /// <param name="User">사용자 아이디</param>
        /// <returns>true : 사용자 데이터 미 존재,  false : 사용자 데이터 존재</returns>
        public bool IsExistUserLoginID(string User)
        {
            StringBuilder SQLQur = new StringBuilder();
            // USER is a reserved word in SQL Server, so the column name is wrapped in brackets; as
            // with the pastor check, true means no matching row.
            SQLQur.AppendLine(" SELECT Count(*) AS Cnt FROM WD WHERE [USER] = '" + (User ?? string.Empty).Replace("'", "''") + "'");

            DataSet ds = DataAccess.GetDataSet(SQLQur.ToString());
            int iCnt = Convert.ToInt32(ds.Tables[0].Rows[0]["Cnt"].ToString());

            if (iCnt > 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

  

        /// <summary>
        /// Closes the form; any error during closing is shown through DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

            finally
            {
            }
        }
   
        private void comboCVNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection returns early, so cboCvname1 is left unchanged when
                // cboCvname is reset.
                if (cboCvname.SelectedIndex == -1)
                    return;

                // The old cboCvname1 choice is cleared before cboCvname1 is filled again from the
                // newly selected cboCvname text.
                cboCvname1.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillCVName1List(ref cboCvname1, cboCvname.Text);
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
        /// Rebuilds the IS_PASTOR and IS_EVENGELIST flags for the user table from the three
        /// TBOSSTYPE conditions.
        /// </summary>
        private void SetIsPastor()
        {
            try
            {
                int iReturn = 0;
                StringBuilder SQLQur = new StringBuilder();

                // This first update has no WHERE clause, so it sets both flags to 0 on every row
                // before any condition is applied.
                SQLQur.Append(" UPDATE " + IxveNix.Win.Constants.TblNm.USERINFO);
                SQLQur.Append(" SET IS_PASTOR = 0, IS_EVENGELIST = 0 ");

                iReturn = DataAccess.Execute(SQLQur.ToString(), this.Name, "수정");

                // Each TBOSSTYPE value is appended as the body of a WHERE clause, so an empty
                // value is skipped rather than producing a bare WHERE.
                if (!IxveNix.Win.Constants.StDf.TBOSSTYPE1.Equals(""))
                {
                    SQLQur = new StringBuilder();
                    SQLQur.Append(" UPDATE " + IxveNix.Win.Constants.TblNm.USERINFO);
                    SQLQur.Append(" SET IS_PASTOR = 2, IS_EVENGELIST = 0 ");
                    SQLQur.Append(" WHERE " + IxveNix.Win.Constants.StDf.TBOSSTYPE1);
                    iReturn = DataAccess.Execute(SQLQur.ToString(), this.Name, "수정");
                }

                if (!IxveNix.Win.Constants.StDf.TBOSSTYPE2.Equals(""))
                {
                    SQLQur = new StringBuilder();
                    SQLQur.Append(" UPDATE " + IxveNix.Win.Constants.TblNm.USERINFO);
                    SQLQur.Append(" SET IS_PASTOR = 1, IS_EVENGELIST = 0 ");
                    SQLQur.Append(" WHERE " + IxveNix.Win.Constants.StDf.TBOSSTYPE2);
                    iReturn = DataAccess.Execute(SQLQur.ToString(), this.Name, "수정");
                }


                // The updates run in order 1, 2, 3, so the last matching one wins; a row that
                // matches TBOSSTYPE1 and TBOSSTYPE3 ends with IS_PASTOR = 0 and IS_EVENGELIST = 1.
                if (!IxveNix.Win.Constants.StDf.TBOSSTYPE3.Equals(""))
                {
                    SQLQur = new StringBuilder();
                    SQLQur.Append(" UPDATE " + IxveNix.Win.Constants.TblNm.USERINFO);
                    SQLQur.Append(" SET IS_PASTOR = 0, IS_EVENGELIST = 1 ");
                    SQLQur.Append(" WHERE " + IxveNix.Win.Constants.StDf.TBOSSTYPE3);
                    iReturn = DataAccess.Execute(SQLQur.ToString(), this.Name, "수정");
                }
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

            finally
            {
            }

        }

  
    

        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the user leaves the name box, resolves the typed name to a person ID through 동명이인선택
        /// and fills the two CV combos from that person's record.
        /// </summary>
        private void txtUSERNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the person ID, so a name and an ID from different people
                // never stay paired.
                if (txtUSERNAME.Text.Equals(""))
                {
                    txtUSERPID.Text = string.Empty;
                    return;
                }



                동명이인선택 Dialog1 = new 동명이인선택();
                // The lookup takes the encryption option, the key, the typed name and an empty
                // string, and returns an entry used as Key = person ID, Value = name.
                System.Collections.DictionaryEntry dic =
                    Dialog1.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, IxveNix.Win.Constants.EVNKEY, txtUSERNAME.Text, "");


                // If the lookup returns no key or no value, the typed name and the current ID are
                // left as they are.
                if (dic.Key == null || dic.Value == null)
                    return;

                txtUSERPID.Text = dic.Key.ToString();
                // The typed name is replaced with the name from the lookup, which can differ from
                // a partial name the user entered.
                txtUSERNAME.Text = dic.Value.ToString();

                if (txtUSERPID.Text.Equals(""))
                {
                    return;
                }                

                DataTable tbl1 = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT,IxveNix.Win.Constants.EVNKEY, txtUSERPID.Text);
                // The CV combos are filled only when exactly one record matches the ID; no rows or
                // several rows leave them unchanged.
                if (tbl1.Rows.Count == 1)
                {
                    cboCvname.Text = tbl1.Rows[0]["CVNAME"].ToString();
                    cboCvname1.Text = tbl1.Rows[0]["CVNAME1"].ToString();
                }
               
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
        /// Clearing the name also clears the person ID at once, without waiting for the Leave
        /// handler.
        /// </summary>
        private void txtUSERNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtUSERNAME.Text.Equals(""))
                {
                    txtUSERPID.Text = "";
                }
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
        /// Unchecking chkMEM clears the menu-group choice; checking it again does not bring the old
        /// group back.
        /// </summary>
        private void chkMEM_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkMEM.Checked)
                {
                    comboGROUPNAME.SelectedIndex = -1;
                    comboGROUPNAME.Text = string.Empty;
                }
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
        /// ShowDialog blocks until the 그룹관리 form is closed.
        /// </summary>
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            try
            {
                그룹관리 G1 = new 그룹관리();
                G1.BringToFront();
                G1.ShowDialog();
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
        /// Opens 그룹별메뉴관리 modally, passing true to its constructor.
        /// </summary>
        private void btnNewGroupMenu_Click(object sender, EventArgs e)
        {
            try
            {
                그룹별메뉴관리 G1 = new 그룹별메뉴관리(true);
                G1.BringToFront();
                G1.ShowDialog();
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
        /// Updates the strength label on every keystroke. A score below 4 shows the weak-password
        /// message, and any score of 4 or more shows the message that the complexity rule is met,
        /// so every score gets one of the two.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed first, so leading and trailing spaces do not raise the
                // score.
                int iScore = IxveNix.Win.DimodeUtils.PasswordAdvisor.CheckStrength(txtPassword.Text.Trim()); 
               
                if (iScore < 4)
                {
                    lblFREE2.Text = "쉬운 비밀번호입니다.";
                }
                else if (iScore >= 4)
                {
                    lblFREE2.Text = "암호 복잡성을 충족합니다.";
                }
                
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
        /// Repeats the same strength check when focus leaves chkPassword, but only while that box
        /// is checked.
        /// </summary>
        private void chkPassword_Leave(object sender, EventArgs e)
        {
            try
            {
                if (chkPassword.Checked)
                {
                    int iScore = IxveNix.Win.DimodeUtils.PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());

                    if (iScore < 4)
                    {
                        lblFREE2.Text = "쉬운 비밀번호입니다.";
                    }
                    else if (iScore >= 4)
                    {
                        lblFREE2.Text = "암호 복잡성을 충족합니다.";
                    }
                }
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
        /// Blanks the stored password of the selected user after three guards: a row is selected,
        /// the account is not "superuser", and the user confirms with OK.
        /// </summary>
        private void bntClearWd_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvUserInfo.CurrentRow == null)
                {
                    InformationMessage("사용자를 선택해주세요.");
                    return;
                }
                // The match is exact and case-sensitive, so only the ID "superuser" is refused.
                if (DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString().Equals("superuser"))
                {
                    InformationMessage("관리목적으로 사용하는 계정이므로 비번 변경을 할 수 없습니다.");
                    return;
                }

                DialogResult DR = ConfirmMessage("암호를 정말 삭제하시겠습니까?");
                if (DR != DialogResult.OK)
                    return;

                ArrayList updatedata = new ArrayList();

                // The WD column is set to an empty string.
                updatedata.Add(new DictionaryEntry("WD", ""));
                // This entry has no column name and carries a complete SQL assignment. It sets
                // WDENC to the SQL Server SHA1 hash of an empty varchar, so the stored hash
                // matches the empty WD value.
                updatedata.Add(new DictionaryEntry("", "WDENC = HASHBYTES('SHA1', CAST('' as varchar(512))) "));


                ArrayList checkdata = new ArrayList();
                // The update is limited to the UserID of the selected row.
                checkdata.Add(new DictionaryEntry("UserID", DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString()));

                string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.USERINFO, updatedata, checkdata);
                int iReturn = DataAccess.Execute(strQry, this.Name, "적용", "-1", "없음");
            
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
        /// First level of the group cascade: a selection writes its key to txtCode, clears levels 2
        /// to 4, and fills level 2 from the year and level-1 text.
        /// </summary>
        private void cboCgname1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing this combo from another handler raises this event with -1, and
                // returning here stops that from triggering another refill.
                if (cboCgname1.SelectedIndex == -1)
                    return;

                txtCode.Text = cboCgname1.SelectedItemKey;
                
               
                cboCgname2.SelectedIndex = -1;
                cboCgname3.SelectedIndex = -1;
                cboCgname4.SelectedIndex = -1;

                // The last argument, 2, is the level being filled; the blank arguments are the
                // levels not chosen yet.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboCgname2, cboGYear.Text, "", "",  cboCgname1.Text, "", "", "", 2);
               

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
        /// Second level: txtCode takes the level-2 key, levels 3 and 4 are cleared, and level 3 is
        /// filled from the year and levels 1 and 2.
        /// </summary>
        private void cboCgname2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboCgname2.SelectedIndex == -1)
                    return;

                // txtCode always holds the key of the deepest level the user picked last, so
                // choosing level 2 replaces the level-1 key.
                txtCode.Text = cboCgname2.SelectedItemKey;

                cboCgname3.SelectedIndex = -1;
                cboCgname4.SelectedIndex = -1;


                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboCgname3, cboGYear.Text, "", "", cboCgname1.Text, cboCgname2.Text, "", "", 3);
                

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
        /// Third level: txtCode takes the level-3 key, level 4 is cleared, and level 4 is filled
        /// from the year and levels 1 to 3.
        /// </summary>
        private void cboCgname3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboCgname3.SelectedIndex == -1)
                    return;

                txtCode.Text = cboCgname3.SelectedItemKey;

                cboCgname4.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboCgname4, cboGYear.Text, "", "", cboCgname1.Text, cboCgname2.Text, cboCgname3.Text, "", 4);
             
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
        /// A new year refills level 1 for that year; a cleared year returns without changes.
        /// </summary>
        private void cboGYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGYear.SelectedIndex == -1)
                    return;

                // Only cboCgname1 is refilled here; levels 2 to 4 change only when a level above
                // them is chosen.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboCgname1, cboGYear.Text, "", "", "", "", "", "", 1);
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

            finally
            {
            }
        }
    }
}
