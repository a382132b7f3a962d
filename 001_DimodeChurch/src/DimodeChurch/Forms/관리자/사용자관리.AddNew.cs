/*
 * Creates a new login account for a registered church member when the 신규 button is clicked. A
 * chain of checks on the ID, password, member link and option boxes runs first, and all but one of
 * them stop at the first failure with a message. When they pass, every value is gathered into one
 * column/value list for a single insert into TblNm.USERINFO, and the password travels as the @PW
 * SQL parameter. Afterwards the code writes a history entry, in one environment copies the
 * password onto the member record, and, if a menu group is chosen, replaces the user's group row
 * for the current subsystem, then reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using CodeVendor.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Data.SqlClient;
using FastReport;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        #region 컨트롤 이벤트 메소드
        /// <summary>
        ///신규버튼 Click 이벤트 메서드
        /// </summary>
        /// 신규로 입력을 처리합니다.
        /// 자체 유효성 검사 및 필수입력값 검자 후 ArrayList로 저장하여 SQLStringBuilder.GetInsertClause
        /// 메서드를 사용하여 Insert문을 생성하여 저장합니다.
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Any exception, from a query, a number conversion or the final row selection, is
            // caught at the bottom and shown through DisplayError, so the method never throws to
            // the caller.
            try
            {
                // The raw text is kept for the '-' check below; the strength check and the value
                // sent as @PW use a trimmed copy with apostrophes removed instead.
                string stpassword = this.txtPassword.Text;
                if (this.txtUserID.Text.Length == 0)
                {
                    InformationMessage("유저 아이디를 입력해주세요.");
                    return;
                }
                // The ID is trimmed for the character check but not for the duplicate check or the
                // insert, so surrounding spaces pass here and are still saved.
                if (!this.IsValidLoginStr(this.txtUserID.Text.Trim()))
                {
                    InformationMessage("아이디에는 특수 문자를 사용할 수 없습니다.");
                    return;
                }
                // The check passes only when IsExistUserLoginID returns true; a false result is
                // what this form reports as a duplicate login ID.
                if (!IsExistUserLoginID(this.txtUserID.Text))
                {
                    InformationMessage("중복된 로그인 아이디가 존재합니다");
                    return;
                }

                // This check runs before the match check, so an input containing '-' clears both
                // boxes even when they agree.
                if (Regex.IsMatch(stpassword, "[-]"))
                {
                    InformationMessage("특수문자 - 는 사용하실 수 없습니다.");
                    this.txtPassword.Text = "";
                    this.txtPasswordRe.Text = "";
                    return;
                }

                // The two boxes are compared untrimmed, so "abc" and "abc " count as different
                // here.
                if (!this.txtPassword.Text.Equals(this.txtPasswordRe.Text))
                {
                    InformationMessage("비밀번호가 서로 다릅니다. 다시 입력주세요.");
                    this.txtPassword.Text = "";
                    this.txtPasswordRe.Text = "";
                    this.txtPassword.Focus();
                    return;
                }
                if (this.txtUSERNAME.Text.Equals(""))
                {
                    InformationMessage("이름을 입력해주세요.");
                    return;
                }
                // "0" and empty text both mean no member record is linked; whitespace-only text
                // gets past this test.
                if (this.txtUSERPID.Text.Equals("0") || this.txtUSERPID.Text.Equals(""))
                {
                    InformationMessage("등록된 교인이 아닙니다. 교인등록 후 사용자 등록을 해주세요.");
                    return;
                }
                // As with the login ID, a false result is reported as the member already having a
                // login.
                if (!IsExistPastorID(this.txtUSERPID.Text))
                {
                    InformationMessage("이미 로그인 정보가 있는 사용자입니다.");
                    return;
                }
                // This is only a warning and does not return, so a user with no 직분 is still saved,
                // with CVNAME taken from the empty combo text.
                if (this.cboCvname.SelectedIndex == -1)
                {
                    InformationMessage("직분을 입력하지 않았습니다. 심방 교역자 리스트에서 제외됩니다.");
                }
                // A group is required only when chkMEM is checked; otherwise a chosen group is
                // optional but is still saved further down.
                if (this.chkMEM.Checked)
                {
                    if (comboGROUPNAME.SelectedIndex < 0)
                    {
                        InformationMessage("그룹 지정을 해 주세요.");
                        return;
                    }
                }
                // The two range options are mutually exclusive; either one alone, or neither, is
                // accepted.
                if (this.chkIS_RANGE.Checked == true && this.chkRnageLimitUse.Checked == true)
                {
                    InformationMessage("전체교구관리자와 담당교구제한 두가지를 동시에 설정할 수 없습니다.");
                    return;
                }

                // The save is refused for any score under 4. The score is taken on the trimmed
                // text, the same value later bound as @PW.
                int nResult = PasswordAdvisor.CheckStrength(this.txtPassword.Text.Trim());
                if (nResult < 4)
                {
                    InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                    return;
                }


                // Each DictionaryEntry pairs a column name with its value for
                // SQLStringBuilder.GetInsertClause. UserID/USER, UserName/PASTORNAME and
                // UserPID/PASTORID each repeat one input under two column names.
                ArrayList arrUSER = new ArrayList();
                arrUSER.Add(new DictionaryEntry("UserID", this.txtUserID.Text));
                arrUSER.Add(new DictionaryEntry("USER", this.txtUserID.Text));
                arrUSER.Add(new DictionaryEntry("UserName", this.txtUSERNAME.Text));
                arrUSER.Add(new DictionaryEntry("PASTORNAME", this.txtUSERNAME.Text));
                arrUSER.Add(new DictionaryEntry("UserPID", this.txtUSERPID.Text));
                arrUSER.Add(new DictionaryEntry("PASTORID", this.txtUSERPID.Text));

                //Web로그인에 필요한 비밀번호 암호화 암호화 레지스트리 text , encrypt , HASHBYTES    
                arrUSER.Add(new DictionaryEntry("WD", DimodeUtils.ExtUtil.SetEncript(this.txtPassword.Text.Trim().Replace("'", ""))));
                // These two entries hold SQL Server expressions over @PW (PWDENCRYPT, and
                // HASHBYTES of SHA1 over a varchar cast) rather than the password. They depend on
                // the @PW parameter passed to DataAccess.Execute with the insert.
                arrUSER.Add(new DictionaryEntry("PWD", "PWDENCRYPT(@PW)"));
                arrUSER.Add(new DictionaryEntry("WDENC", "HASHBYTES('SHA1', CAST(@PW as varchar(512)))"));

                arrUSER.Add(new DictionaryEntry("CVNAME", this.cboCvname.Text));
                arrUSER.Add(new DictionaryEntry("CVNAME1", this.cboCvname1.Text));

                arrUSER.Add(new DictionaryEntry("MEM", this.chkMEM.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("CSH", this.chkCSH.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("SCH", this.chkSCH.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("CEL", this.chkCEL.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("ROM", this.chkROM.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("EDU", this.chkEDU.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("CAR", this.chkCAR.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("EPQ", this.chkEPQ.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("LIB", this.chkLIB.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("ENT", this.chkENT.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("MOB", this.chkMOB.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("NMR", this.chkNMR.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("PASTORCASH", this.chkPASTORCASH.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("cs_barcode", this.chkCs_barcode.CheckedByStar));

                // Each option box below maps to a 1/0 integer column, unlike the CheckedByStar
                // values above.
                if (this.chkIS_NOTWEB.Checked)
                    arrUSER.Add(new DictionaryEntry("IS_NOTWEB", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_NOTWEB", 0));

                // YOR is written only for the two environments named here. In any other
                // environment the column is left out of the insert entirely.
                if (StDf.C_ENV.Trim().ToLower().Equals("galberel") || StDf.C_ENV.Trim().ToLower().Equals("aldetra"))
                    arrUSER.Add(new DictionaryEntry("YOR", this.chkYOR.CheckedByStar));
                if (this.chkIS_SCHOOLADMIN.Checked)
                    arrUSER.Add(new DictionaryEntry("IS_SCHOOLADMIN", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_SCHOOLADMIN", 0));
                if (this.chkIS_YOUTHADMIN.Checked)
                    arrUSER.Add(new DictionaryEntry("IS_YOUTHADMIN", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_YOUTHADMIN", 0));
                if (this.chkIS_SMS.Checked)
                    arrUSER.Add(new DictionaryEntry("IS_SMS", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_SMS", 0));
                if (this.chkIS_RANGE.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_RANGE", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_RANGE", 0));
                if (this.chkRnageLimitUse.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_RANGELIMITUSE", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_RANGELIMITUSE", 0));
                if (this.chkIS_VISIT.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_VISIT", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_VISIT", 0));
                if (this.chkIS_TEL.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_TEL", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_TEL", 0));
                if (this.chkIS_DAYPLAN.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_DAYPLAN", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_DAYPLAN", 0));
                if (this.chkIS_ADMIN.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_ADMIN", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_ADMIN", 0));
                if (this.chkIS_dam.Checked)
                    arrUSER.Add(new DictionaryEntry("IS_PRIME_PASTOR", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_PRIME_PASTOR", 0));
                if (this.chkIS_ADMIN.Checked)
                    arrUSER.Add(new DictionaryEntry("IS_ATTADMIN", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_ATTADMIN", 0));
                // Empty text stores 0; any other text must parse as an integer, or Convert.ToInt32
                // throws and the catch shows the error before anything is inserted.
                if (this.cboDayPlanOrd.Text.Trim().Equals(""))
                    arrUSER.Add(new DictionaryEntry("DAYPLANORD", 0));
                else
                    arrUSER.Add(new DictionaryEntry("DAYPLANORD", Convert.ToInt32(this.cboDayPlanOrd.Text.Trim())));
                arrUSER.Add(new DictionaryEntry("DAYPLANETC", this.txtDayPlanEtc.Text.Trim()));
                if (this.chkGIB.Checked == true)
                    arrUSER.Add(new DictionaryEntry("GIB", 1));
                else
                    arrUSER.Add(new DictionaryEntry("GIB", 0));
                if (this.chkIS_PWD.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_PWD", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_PWD", 0));

                //신년도 명단 자동할당 
                if (this.chkIS_DANGHOI.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_DANGHOI", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_DANGHOI", 0));
                //아카데미 (교육원)
                if (this.chkIS_ACADEMY.Checked == true)
                    arrUSER.Add(new DictionaryEntry("IS_ACADEMY", 1));
                else
                    arrUSER.Add(new DictionaryEntry("IS_ACADEMY", 0));

                // Both online columns are added only when the box is checked. When it is unchecked
                // they are absent from the insert rather than set to 0.
                if (this.chkONLINE_ADMIN.Checked == true)
                {
                    arrUSER.Add(new DictionaryEntry("IS_ONLINE", 1));
                    arrUSER.Add(new DictionaryEntry("ONLINE_ADMIN", 1));
                }

                //2012-08-26 사용자 별 권한 할당을 위한 코드
                StringBuilder sbCode = new StringBuilder();
                // V_PERMCODE is a 20-character string of '0'/'1': VAR and VAU in positions 1-2,
                // VRA and VRU in 6-7, VPR and VPU in 11-12, and fixed zeros elsewhere. Example:
                // only VAR and VPR checked gives "10000000001000000000".
                if (this.chkVAR.Checked)
                    sbCode.Append("1");
                else
                    sbCode.Append("0");
                if (this.chkVAU.Checked)
                    sbCode.Append("1");
                else
                    sbCode.Append("0");
                // These fixed zero blocks keep each pair at its fixed position, so the string
                // length stays 20 whatever is checked.
                sbCode.Append("000");
                if (this.chkVRA.Checked)
                    sbCode.Append("1");
                else
                    sbCode.Append("0");
                if (this.chkVRU.Checked)
                    sbCode.Append("1");
                else
                    sbCode.Append("0");
                sbCode.Append("000");
                if (this.chkVPR.Checked)
                    sbCode.Append("1");
                else
                    sbCode.Append("0");
                if (this.chkVPU.Checked)
                    sbCode.Append("1");
                else
                    sbCode.Append("0");
                sbCode.Append("000");
                sbCode.Append("00000");

                arrUSER.Add(new DictionaryEntry("V_PERMCODE", sbCode.ToString()));

                // The date comes from the server and the time from GetCurrentDateTimeType5. Both
                // are captured before the insert and passed to WriteHistory.
                string WriteDate = DimodeDate.GetServerYearMonthDay10();
                string WriteTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrHistoryKeyVal = new ArrayList();
                // Empty PID text already returned earlier, so the "-1"/"없음" fallback is reached
                // only when the PID text is whitespace.
                if (this.txtUSERPID.Text.Trim().Length > 0)
                {
                    arrHistoryKeyVal.Add(new DictionaryEntry(this.txtUSERPID.Text, this.txtUSERNAME.Text));
                }
                else
                {
                    arrHistoryKeyVal.Add(new DictionaryEntry("-1", "없음"));
                }


                string strQuery = SQLStringBuilder.GetInsertClause(TblNm.USERINFO, arrUSER);
                // The same trimmed, apostrophe-stripped password is bound as @PW for every
                // expression that names it. The clicked button's text is passed along as the
                // action label.
                int nRows = DataAccess.Execute(strQuery, new SqlParameter[] { new SqlParameter("@PW", this.txtPassword.Text.Trim().Replace("'", "")) }, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");

                // The history record is written right after the insert, with a fixed label in
                // place of the executed query text.
                strQuery = "화면출력진입";
                // 2012-08-15 히스토리등록 쿼리문 수정 
                IxveNix.Win.DataAccess.WriteHistory(strQuery, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrHistoryKeyVal, WriteDate, WriteTime);
                // 2012-08-15 히스토리등록 쿼리문 수정 

                //============================================================
                //2019-09-03 로그인 비밀번호는 교적 비밀번호와 동일
                //============================================================
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // In the one environment named above, the member record in TblNm.P gets the
                    // same password, through PWDENCRYPT on the same @PW value.
                    if (!this.txtPassword.Text.Trim().Equals(""))
                    {
                        // GetZero's result must convert to a number above 0; if Convert.ToDecimal
                        // fails, the catch handles it after the user row already exists.
                        if (Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(this.txtUSERPID.Text.Trim())) > 0)
                        {
                            StringBuilder sbDravaVik = new StringBuilder();
                            sbDravaVik.AppendLine(" UPDATE " + TblNm.P);
                            sbDravaVik.AppendLine(" SET PWD = PWDENCRYPT(@PW)");
                            sbDravaVik.AppendLine(" WHERE ID = " + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(this.txtUSERPID.Text.Trim())));
                            // This reassigns nRows, so the zero-row check below tests this update
                            // when it runs, and the USERINFO insert otherwise.
                            nRows = DataAccess.Execute(sbDravaVik.ToString(), new SqlParameter[] { new SqlParameter("@PW", this.txtPassword.Text.Trim().Replace("'", "")) }, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");
                        }
                    }
                }
                //============================================================
                if (nRows == 0) throw new System.Exception("DB처리시 문제가 발생하였습니다.");
                    
                // Deleting every MENUGROUPUSER row for this user and subsystem before inserting
                // one leaves exactly one group row for that pair.
                if (this.comboGROUPNAME.SelectedIndex > -1)
                {
                    ArrayList sqlKeyVal = new ArrayList();
                    sqlKeyVal.Add(new DictionaryEntry("SUBSYSTEMNO", IxveNix.Win.Constants.SUBSYSTEMNO));
                    sqlKeyVal.Add(new DictionaryEntry("USERID", this.txtUserID.Text));
                    strQuery = SQLStringBuilder.GetDeleteClause(TblNm.MENUGROUPUSER, sqlKeyVal, SQLStringBuilder.AndOr.And);
                    nRows = DataAccess.Execute(strQuery, this.Name, "적용", "-1", "없음");

                    // arrUSER is reused for the group row, after the user insert has already
                    // consumed its earlier contents.
                    arrUSER = new ArrayList();
                    arrUSER.Add(new DictionaryEntry("UserID", this.txtUserID.Text));
                    arrUSER.Add(new DictionaryEntry("GroupNO", this.comboGROUPNAME.SelectedItemKey));
                    arrUSER.Add(new DictionaryEntry("GroupName", this.comboGROUPNAME.SelectedItemValue));
                    arrUSER.Add(new DictionaryEntry("SUBSYSTEMNO", IxveNix.Win.Constants.SUBSYSTEMNO));

                    strQuery = SQLStringBuilder.GetInsertClause(TblNm.MENUGROUPUSER, arrUSER);
                    nRows = DataAccess.Execute(strQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                }
                
                // After the reload, the last row is selected on the basis that it is the newly
                // added user. If the grid comes back empty, the index is -1 and the exception goes
                // to the catch.
                FillGridViewInfo();
                DvUserInfo.CurrentCell = DvUserInfo.Rows[DvUserInfo.Rows.Count - 1].Cells[0];
                SetIsPastor();
            }
            catch (System.Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion
    }
}
