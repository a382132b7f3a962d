/*
 * Lets the logged-in user change their own password. The modify button first validates the new
 * text, then checks the current password against the user's row in TblNm.USERINFO, and finally
 * writes the new password. The check depends on StDf.ONEWAYPASS: when it is "Y", the comparison is
 * done as a SHA1 hash inside SQL Server; otherwise the stored WD value is compared with
 * ExtUtil.SetEncript of the typed text. Typing in or leaving the new-password box refreshes a
 * strength hint in lblFREE2. A separate guide form kept in _frmYou is reopened from lblYou and
 * closed with this form.
 */
using System;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.공통;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;

namespace DimodeChurch.Forms.사용자
{
    public partial class 개인암호변경 : DimodeBaseSDI
    {
        /// <summary>
        /// Starts as an instance that is never shown, so the null checks in lblYou_Click and the
        /// FormClosed handler always find an object to Close.
        /// </summary>
        유튜브동영상안내_비밀번호 _frmYou = new 유튜브동영상안내_비밀번호();

        public 개인암호변경()
        {
            InitializeComponent();

            SetPermissions(this.Name);


            // Blank until the first change to txtNewPW fills in a strength hint.
            lblFREE2.Text = string.Empty;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can dispose whichever DataSet a branch
            // assigned.
            DataSet ds = null;
            try
            {
                string str1 = txtNewPW.Text;
                // Scored on trimmed text with single quotes removed. A score below 2 rejects the
                // password here, while the live hint uses 4, so a score of 2 or 3 is accepted even
                // though the hint shows the easy-password text.
                int passLength = PasswordAdvisor.CheckStrength(txtNewPW.Text.Trim().Replace("'", ""));
                if (passLength < 2)
                {
                    InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                    return;
                }

                // Matches a hyphen anywhere in the untrimmed text. For example, "abc-123!" is
                // refused and both new-password boxes are cleared.
                bool isValid = Regex.IsMatch(str1, "[-]");
                if (isValid == true)
                {
                    InformationMessage("특수문자 - 는 사용하실 수 없습니다.");
                    txtNewPW.Text = "";
                    txtNewPWConfirm.Text = "";
                    return;
                }
            
                // Exact, case-sensitive comparison of the untrimmed boxes, so "Pass1! " and
                // "Pass1!" count as different.
                if (!txtNewPW.Text.Equals(txtNewPWConfirm.Text))
                {
                    InformationMessage("새로 입력하신 비밀번호가 서로 다릅니다. 다시 입력주세요.");
                    return;
                }
                string str = TblNm.USERINFO; 
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" SELECT WD ");
                strSQL.AppendLine(" FROM " + str);
                strSQL.AppendLine(" WHERE USERNO = " + Constants.Login.USERNO);
                bool ib1 = false;
                if (StDf.ONEWAYPASS.Equals("Y"))
                {

                    // Counts superuser rows whose WDENC equals the SHA1 of the typed current
                    // password. The varchar(512) cast hashes the same text form that the UPDATE
                    // below stores in WDENC.
                    StringBuilder du = new StringBuilder();
                    du.AppendLine(" SELECT COUNT(*) ");
                    du.AppendLine(" FROM " + TblNm.USERINFO);
                    du.AppendLine(" WHERE UserID = 'superuser'");
                    du.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");
                    // The scalar count is converted to Double, and any count above zero sets ib1.
                    Double d1 = Convert.ToDouble(DataAccess.ExecuteScalar(du.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtCurrentPW.Text.Trim().Replace("'", "")) }, CommandType.Text, string.Empty));
                    if (d1 > 0d)
                    {
                        ib1 = true;
                    }
                    // If the superuser's password was typed, the user's row is loaded by USERNO
                    // alone. Otherwise the query also requires the user's own WDENC to match, so
                    // zero rows means a wrong current password.
                    if (ib1 == true)
                    {
                        strSQL = new StringBuilder();
                        strSQL.AppendLine(" SELECT WD ");
                        strSQL.AppendLine(" FROM " + str);
                        strSQL.AppendLine(" WHERE USERNO = " + Constants.Login.USERNO);
                        ds = DataAccess.GetDataSet(strSQL.ToString());
                    }
                    else
                    {
                        strSQL = new StringBuilder();
                        strSQL.AppendLine(" SELECT WD ");
                        strSQL.AppendLine(" FROM " + str);
                        strSQL.AppendLine(" WHERE USERNO = " + Constants.Login.USERNO);
                        strSQL.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");
                        ds = new DataSet();
                        DataAccess.GetDataSet(ref ds, strSQL.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtCurrentPW.Text.Trim().Replace("'", "")) }, CommandType.Text, string.Empty);
                    }
                    // A result with no table raises the login-state message. The catch below shows
                    // it through DisplayError, and the form stays open.
                    if (ds.Tables.Count == 0) throw new Exception("로그인 한 상태에 문제가 있습니다.");
                    // One row means the current password was accepted. Zero rows falls through to
                    // the mismatch message.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        int i1 = 0;
                        // In the "landerel" environment (trimmed, case-insensitive), the new
                        // password goes through spWDSync, with USERPID as an int @ID and the
                        // trimmed, quote-stripped text as an NVarChar(60) @PWD. The call is
                        // skipped for a blank password or a USERPID that is not positive, and the
                        // success message below follows either way.
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (!txtNewPW.Text.Trim().Equals(""))
                            {
                                if (Convert.ToDecimal(Constants.Login.USERPID) > 0)
                                {
                                    SqlParameter[] sqlPara = new SqlParameter[2];
                                    sqlPara[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                                    sqlPara[0].Value = Convert.ToInt32(Constants.Login.USERPID);

                                    sqlPara[1] = new SqlParameter("@PWD", SqlDbType.NVarChar, 60);
                                    sqlPara[1].Value = txtNewPW.Text.Trim().Replace("'", "");
                                    i1 = DataAccess.Execute("spWDSync", sqlPara, CommandType.StoredProcedure, string.Empty);
                                }
                            }
                        }
                        else
                        {
                            strSQL = new StringBuilder();
                            strSQL.AppendLine(" UPDATE " + str);
                            // WD stores SetEncript of the untrimmed new text, with quotes stripped
                            // after encoding. PWD and WDENC are both derived in SQL from @PW,
                            // which holds the trimmed, quote-stripped text.
                            strSQL.AppendLine(" SET WD = '" + ExtUtil.SetEncript(txtNewPW.Text).Trim().Replace("'", "") + "' ");
                            strSQL.AppendLine(" ,PWD = PWDENCRYPT(@PW) ");
                            strSQL.AppendLine(" ,WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");
                            strSQL.AppendLine("  WHERE USERNO = " + Constants.Login.USERNO);
                            // This Execute overload also receives the form name, the caption of
                            // the clicked button and a USERPID/USERNAME pair. The cast assumes the
                            // handler is raised by a Button.
                            i1 = DataAccess.Execute(strSQL.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtNewPW.Text.Trim().Replace("'", "")) }, base.Name, (sender as Button).Text, new System.Collections.ArrayList { new System.Collections.DictionaryEntry(Constants.Login.USERPID, Constants.Login.USERNAME) });
                        }
                        InformationMessage("암호가 변경되었습니다.");
                        // DialogResult is set to OK before closing, so a caller using ShowDialog
                        // sees success. The non-ONEWAYPASS branch closes without setting it.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        InformationMessage("현재 암호와 일치 하지 않습니다.");
                    }
                }
                else
                {
                    // Without ONEWAYPASS, only the stored WD is read, and the current password is
                    // checked in code rather than in SQL.
                    strSQL = new StringBuilder();
                    strSQL.AppendLine(" SELECT WD ");
                    strSQL.AppendLine(" FROM " + str);
                    strSQL.AppendLine(" WHERE USERNO = " + Constants.Login.USERNO);
                    ds = DataAccess.GetDataSet(strSQL.ToString());

                    if (ds.Tables.Count == 0) throw new Exception("로그인 한 상태에 문제가 있습니다.");
                    // A missing user row is treated as a broken login state rather than a wrong
                    // password.
                    if (ds.Tables[0].Rows.Count == 0) throw new Exception("로그인 한 상태에 문제가 있습니다.");
                    // Compares the stored WD with SetEncript of the untrimmed current-password
                    // text. Leading or trailing spaces therefore change the result.
                    if (ds.Tables[0].Rows[0][0].ToString().Equals(ExtUtil.SetEncript(txtCurrentPW.Text)))
                    {
                        if (txtNewPW.Text.Equals(txtNewPWConfirm.Text))
                        {
                            StringBuilder strSQL1 = new StringBuilder();
                            int i1 = 0;
                            if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (!txtNewPW.Text.Trim().Equals(""))
                                {
                                    if (Convert.ToDecimal(Constants.Login.USERPID) > 0)
                                    {
                                        SqlParameter[] sqlPara = new SqlParameter[2];
                                        sqlPara[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                                        sqlPara[0].Value = Convert.ToInt32(Constants.Login.USERPID);

                                        sqlPara[1] = new SqlParameter("@PWD", SqlDbType.NVarChar, 60);
                                        sqlPara[1].Value = txtNewPW.Text.Trim().Replace("'", "");
                                        i1 = DataAccess.Execute("spWDSync", sqlPara, CommandType.StoredProcedure, string.Empty);
                                    }
                                }
                            }
                            else
                            {
                                strSQL1 = new StringBuilder();
                                strSQL1.AppendLine(" UPDATE " + str);
                                // This branch encodes the trimmed, quote-stripped text for WD,
                                // whereas the ONEWAYPASS branch encodes the raw text.
                                strSQL1.AppendLine(" SET WD = '" + ExtUtil.SetEncript(txtNewPW.Text.Trim().Replace("'", "")) + "' ");
                                strSQL1.AppendLine(" ,PWD = PWDENCRYPT(@PW) ");
                                strSQL1.AppendLine(" ,WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");
                                strSQL1.AppendLine("  WHERE USERNO = " + Constants.Login.USERNO);
                                i1 = DataAccess.Execute(strSQL1.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtNewPW.Text.Trim().Replace("'", "")) }, base.Name, (sender as Button).Text, new System.Collections.ArrayList { new System.Collections.DictionaryEntry(Constants.Login.USERPID, Constants.Login.USERNAME) });
                            }
                            InformationMessage("암호가 변경되었습니다.");
                            // Closes without setting DialogResult, unlike the ONEWAYPASS path.
                            this.Close();
                        }
                        else
                        {
                            InformationMessage("새 암호와 새 암호확인이 같지 않습니다.");
                        }
                    }
                    else
                    {
                        InformationMessage("현재 암호와 일치 하지 않습니다.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Database and conversion errors from either path end here. The user sees the
                // message, and the form stays open for another attempt.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void SetPermission()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Live strength hint using a threshold of 4. Quotes are not stripped here, unlike the
        /// check in btnModify_Click. The two branches cover every score, so one of the two labels
        /// is always set.
        /// </summary>
        private void txtNewPW_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int passLength = PasswordAdvisor.CheckStrength(txtNewPW.Text.Trim());
                if (passLength < 4)
                {
                    lblFREE2.Text = "쉬운 비밀번호입니다.";
                    return;
                }
                else if (passLength >= 4)
                {
                    lblFREE2.Text = "암호 복잡성을 충족합니다.";
                    return;
                }

            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Repeats the same scoring when focus leaves the box, so the hint matches the final text.
        /// </summary>
        private void txtNewPW_Leave(object sender, EventArgs e)
        {
            try
            {
                int passLength = PasswordAdvisor.CheckStrength(txtNewPW.Text.Trim());
                if (passLength < 4)
                {
                    lblFREE2.Text = "쉬운 비밀번호입니다.";
                    return;
                }
                else if (passLength >= 4)
                {
                    lblFREE2.Text = "암호 복잡성을 충족합니다.";
                    return;
                }

            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void lblFREE2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes any previous guide before creating a new one, so this form keeps at most one
        /// guide open. The guide becomes an MDI child of this form's Owner and is placed at the
        /// top-left corner (0,0).
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new 유튜브동영상안내_비밀번호();
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Closes the guide form together with this form so it is not left open.
        /// </summary>
        private void 개인암호변경_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }
    }
}
