/*
 * Handles the edit, delete and clear buttons of the user screen, using the grid's current row as
 * the target user. Modify checks the panel in a fixed order and stops at the first failure. It
 * then builds an ordered list of column/value pairs, updates the user row matched by UserNO, and
 * replaces the user's menu-group row. Last, it refills the grid and puts the cursor back. Delete
 * removes the user row by UserNO and the group rows by login ID, then clears the panel and reloads
 * the grid.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// 사용자관리: the 수정 / 삭제 / 화면지움 buttons that the Designer wires (btnModify, btnDelete,
    /// btnClear). 수정 saves the panel into the chosen user's WD row the way 신규 writes a new one (a
    /// password is changed only when one is typed) and reassigns the menu group; 삭제 removes the user
    /// and their group row.
    /// </summary>
    public partial class 사용자관리
    {
        /// <summary>
        /// Turns a checkbox state into 1 or 0 for the integer flag columns. The menu columns use
        /// CheckedByStar instead.
        /// </summary>
        private static object Flag(bool on) { return on ? 1 : 0; }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvUserInfo.CurrentRow == null || this.txtUserNO.Text.Trim().Length == 0)
                {
                    InformationMessage("수정할 사용자를 선택해주세요.");
                    return;
                }
                string userID = this.txtUserID.Text.Trim();
                if (userID.Length == 0)
                {
                    InformationMessage("유저 아이디를 입력해주세요.");
                    return;
                }
                if (!this.IsValidLoginStr(userID))
                {
                    InformationMessage("아이디에는 특수 문자를 사용할 수 없습니다.");
                    return;
                }
                // The old login ID is read before anything is saved. The group delete at 146 needs
                // it, because the user row may be stored under a new ID.
                string oldID = DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString();
                // The duplicate message shows when IsExistUserLoginID returns false. The check
                // runs only when the ID was changed, so keeping the same ID always passes.
                if (!userID.Equals(oldID) && !IsExistUserLoginID(userID))
                {
                    InformationMessage("중복된 로그인 아이디가 존재합니다");
                    return;
                }
                if (this.txtUSERNAME.Text.Equals(""))
                {
                    InformationMessage("이름을 입력해주세요.");
                    return;
                }
                // A group is required only when chkMEM is checked. Otherwise an empty group is
                // accepted, and the user simply ends up with no group row.
                if (this.chkMEM.Checked && comboGROUPNAME.SelectedIndex < 0)
                {
                    InformationMessage("그룹 지정을 해 주세요.");
                    return;
                }
                // The two range options cannot both be saved. The UI handler
                // chkRnageLimitUse_CheckedChanged already disables the unchecked one, and this
                // check catches any case that still gets through.
                if (this.chkIS_RANGE.Checked && this.chkRnageLimitUse.Checked)
                {
                    InformationMessage("전체교구관리자와 담당교구제한 두가지를 동시에 설정할 수 없습니다.");
                    return;
                }

                string password = this.txtPassword.Text.Trim();
                ArrayList arrUSER = new ArrayList();
                if (password.Length > 0)
                {
                    if (Regex.IsMatch(password, "[-]"))
                    {
                        InformationMessage("특수문자 - 는 사용하실 수 없습니다.");
                        return;
                    }
                    // This compares the raw, untrimmed text of both boxes. The password saved is
                    // the trimmed value, so "abc1! " and "abc1!" count as different.
                    if (!this.txtPassword.Text.Equals(this.txtPasswordRe.Text))
                    {
                        InformationMessage("비밀번호가 서로 다릅니다. 다시 입력주세요.");
                        this.txtPassword.Text = "";
                        this.txtPasswordRe.Text = "";
                        this.txtPassword.Focus();
                        return;
                    }
                    if (PasswordAdvisor.CheckStrength(password) < 4)
                    {
                        InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                        return;
                    }
                    string pw = password.Replace("'", "");
                    arrUSER.Add(new DictionaryEntry("WD", IxveNix.Win.DimodeUtils.ExtUtil.SetEncript(pw)));
                    // An entry with an empty key is written as a raw SET expression instead of a
                    // column = value pair. These two hash @PW on the server with SQL Server's
                    // PWDENCRYPT and HASHBYTES.
                    arrUSER.Add(new DictionaryEntry("", "[PWD] = PWDENCRYPT(@PW)"));
                    arrUSER.Add(new DictionaryEntry("", "[WDENC] = HASHBYTES('SHA1', CAST(@PW as varchar(512)))"));
                }

                // The login ID fills both UserID and USER, and the name fills both UserName and
                // PASTORNAME, so each pair stays equal after an edit.
                arrUSER.Add(new DictionaryEntry("UserID", userID));
                arrUSER.Add(new DictionaryEntry("USER", userID));
                arrUSER.Add(new DictionaryEntry("UserName", this.txtUSERNAME.Text));
                arrUSER.Add(new DictionaryEntry("PASTORNAME", this.txtUSERNAME.Text));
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
                arrUSER.Add(new DictionaryEntry("IS_NOTWEB", Flag(this.chkIS_NOTWEB.Checked)));
                // YOR is written only in the two named environments. Elsewhere the column is left
                // out of the SET list and keeps its stored value.
                if (StDf.C_ENV.Trim().ToLower().Equals("galberel") || StDf.C_ENV.Trim().ToLower().Equals("aldetra"))
                    arrUSER.Add(new DictionaryEntry("YOR", this.chkYOR.CheckedByStar));
                arrUSER.Add(new DictionaryEntry("IS_SCHOOLADMIN", Flag(this.chkIS_SCHOOLADMIN.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_YOUTHADMIN", Flag(this.chkIS_YOUTHADMIN.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_SMS", Flag(this.chkIS_SMS.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_RANGE", Flag(this.chkIS_RANGE.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_RANGELIMITUSE", Flag(this.chkRnageLimitUse.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_VISIT", Flag(this.chkIS_VISIT.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_TEL", Flag(this.chkIS_TEL.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_DAYPLAN", Flag(this.chkIS_DAYPLAN.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_ADMIN", Flag(this.chkIS_ADMIN.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_PRIME_PASTOR", Flag(this.chkIS_dam.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_ATTADMIN", Flag(this.chkIS_ADMIN.Checked)));
                // An empty order gives 0. Non-numeric text makes Convert.ToInt32 throw here,
                // before any statement has run, so nothing is written.
                arrUSER.Add(new DictionaryEntry("DAYPLANORD", this.cboDayPlanOrd.Text.Trim().Equals("") ? 0 : Convert.ToInt32(this.cboDayPlanOrd.Text.Trim())));
                arrUSER.Add(new DictionaryEntry("DAYPLANETC", this.txtDayPlanEtc.Text.Trim()));
                arrUSER.Add(new DictionaryEntry("GIB", Flag(this.chkGIB.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_PWD", Flag(this.chkIS_PWD.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_DANGHOI", Flag(this.chkIS_DANGHOI.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_ACADEMY", Flag(this.chkIS_ACADEMY.Checked)));
                arrUSER.Add(new DictionaryEntry("IS_ONLINE", Flag(this.chkONLINE_ADMIN.Checked)));
                arrUSER.Add(new DictionaryEntry("ONLINE_ADMIN", Flag(this.chkONLINE_ADMIN.Checked)));

                ArrayList whereUser = new ArrayList();
                whereUser.Add(new DictionaryEntry("UserNO", Convert.ToInt32(this.txtUserNO.Text.Trim())));
                string strQuery = SQLStringBuilder.GetUpdateClause(TblNm.USERINFO, arrUSER, whereUser);
                // Besides the statement and @PW, the call gets the form name, the button caption,
                // and a pair of member number and name.
                int nRows = DataAccess.Execute(strQuery, new SqlParameter[] { new SqlParameter("@PW", password.Replace("'", "")) }, this.Name, ((Control)sender).Text, new ArrayList { new DictionaryEntry(this.txtUSERPID.Text.Trim(), this.txtUSERNAME.Text) });
                // Zero affected rows counts as failure. Throwing skips the group replacement and
                // the refill below.
                if (nRows == 0) throw new System.Exception("DB처리시 문제가 발생하였습니다.");

                // The group row follows the user: the old one (under the old ID) goes, the chosen one is written.
                ArrayList delKey = new ArrayList();
                delKey.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                delKey.Add(new DictionaryEntry("USERID", oldID));
                // The old group row is deleted even when no group is chosen. Saving with an empty
                // combo therefore removes the user's group. The delete is limited to this
                // SUBSYSTEMNO.
                DataAccess.Execute(SQLStringBuilder.GetDeleteClause(TblNm.MENUGROUPUSER, delKey, SQLStringBuilder.AndOr.And), this.Name, "적용", "-1", "없음");
                // The new group row is keyed by the new login ID, so a renamed user keeps a
                // matching group row.
                if (this.comboGROUPNAME.SelectedIndex > -1)
                {
                    ArrayList arrGroup = new ArrayList();
                    arrGroup.Add(new DictionaryEntry("UserID", userID));
                    arrGroup.Add(new DictionaryEntry("GroupNO", this.comboGROUPNAME.SelectedItemKey));
                    arrGroup.Add(new DictionaryEntry("GroupName", this.comboGROUPNAME.SelectedItemValue));
                    arrGroup.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                    DataAccess.Execute(SQLStringBuilder.GetInsertClause(TblNm.MENUGROUPUSER, arrGroup), this.Name, ((Control)sender).Text);
                }

                // The index is saved before the refill and reused only if the new grid still has
                // that many rows. For example, index 5 with only 5 rows left stays unselected.
                int row = DvUserInfo.CurrentRow.Index;
                FillGridViewInfo();
                if (row < DvUserInfo.Rows.Count) DvUserInfo.CurrentCell = DvUserInfo.Rows[row].Cells[0];
                SetIsPastor();
            }
            catch (System.Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvUserInfo.CurrentRow == null)
                {
                    InformationMessage("삭제할 사용자를 선택해주세요.");
                    return;
                }
                string userID = DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString();
                // This exact, case-sensitive ID cannot be deleted.
                if (userID.Equals("superuser"))
                {
                    InformationMessage("관리목적으로 사용하는 계정이므로 삭제할 수 없습니다.");
                    return;
                }
                if (ConfirmMessage("[" + userID + "] 사용자를 정말 삭제하시겠습니까?") != DialogResult.OK)
                    return;

                ArrayList whereUser = new ArrayList();
                // The user row is matched by UserNO, but the group rows at 194 are matched by
                // login ID.
                whereUser.Add(new DictionaryEntry("UserNO", Convert.ToInt32(DvUserInfo.CurrentRow.Cells["UserNO"].Value)));
                DataAccess.Execute(SQLStringBuilder.GetDeleteClause(TblNm.USERINFO, whereUser), this.Name, ((Control)sender).Text,
                    DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString(), DvUserInfo.CurrentRow.Cells["UserName"].Value.ToString());

                ArrayList delKey = new ArrayList();
                delKey.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                delKey.Add(new DictionaryEntry("USERID", userID));
                DataAccess.Execute(SQLStringBuilder.GetDeleteClause(TblNm.MENUGROUPUSER, delKey, SQLStringBuilder.AndOr.And), this.Name, "적용", "-1", "없음");

                // The panel is cleared before the grid reloads, so the deleted user's data no
                // longer sits in the edit fields.
                btnClear_Click(sender, e);
                FillGridViewInfo();
            }
            catch (System.Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Emptying txtUserNO matters: btnModify_Click refuses to run without it.
            foreach (Control c in new Control[] { txtUserID, txtUSERNAME, txtUSERPID, txtUserNO, txtPassword, txtPasswordRe, txtDayPlanEtc })
                c.Text = string.Empty;
            cboCvname.SelectedIndex = -1;
            cboCvname1.SelectedIndex = -1;
            cboDayPlanOrd.SelectedIndex = -1;
            comboGROUPNAME.SelectedIndex = -1;
            // Text is reset after SelectedIndex so that any typed text left in the combo is
            // cleared too.
            comboGROUPNAME.Text = string.Empty;
            foreach (IxveNix.Win.Controls.DimodeCheckBox chk in new IxveNix.Win.Controls.DimodeCheckBox[] {
                chkMEM, chkCSH, chkSCH, chkCEL, chkROM, chkEDU, chkCAR, chkEPQ, chkLIB, chkENT, chkMOB, chkNMR, chkPASTORCASH, chkCs_barcode,
                chkIS_NOTWEB, chkIS_SCHOOLADMIN, chkIS_YOUTHADMIN, chkIS_SMS, chkIS_RANGE, chkRnageLimitUse, chkIS_VISIT, chkIS_TEL,
                chkIS_DAYPLAN, chkIS_ADMIN, chkIS_dam, chkGIB, chkIS_PWD, chkIS_DANGHOI, chkIS_ACADEMY, chkONLINE_ADMIN })
                chk.Checked = false;
            txtUserID.Focus();
        }
    }
}
