/*
 * Lets the user change two stored passwords: the system password (SPECPASS) and the
 * mobile-yearbook password (SAINTPWD). Both live in the table named by Constants.TblNm.DEFNAME.
 * Load runs CheckInstallPassword first and closes the form if _blExit is then set. Each save
 * handler works the same way: it compares the "current" box with the stored value from ExtUtil,
 * requires the new and confirm boxes to match, and only then runs a parameterized UPDATE of one
 * column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    public partial class 설치암호변경 : DimodeBaseSDI
    {
        
        public 설치암호변경()
        {
            InitializeComponent();
        }
        private void 설치암호변경_Load(object sender, EventArgs e)
        {
            try
            {
                //현재 암호증명
                CheckInstallPassword();

                // _blExit is read right after CheckInstallPassword. When it is true the form
                // closes, and return stops the resize below from running.
                if (this._blExit)
                {
                    this.Close();
                    return;
                }

                // The designer's client area is 459x130, which ends exactly at y=130, where the
                // mobile password group box starts. Only the "superuser" login grows the window to
                // 473x284 and so can see and use that box.
                if (Constants.Login.USERID == "superuser") this.Size = new System.Drawing.Size(473, 284);
                
                
            }
            catch (Exception oException)
            {
                DisplayError(Name, oException.Message, oException);
            }
            finally
            {
            }
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A wrong current password is reported before the new/confirm pair is checked.
                // Nothing is written unless both checks pass.
                if (txtCurrentSPECPASS.Text.Equals(ExtUtil.GetSpecPass()))   //현재암호일치시
                {
                    if (txtSPECPASS.Text.Equals(txtSPECPASS1.Text))   //새 암호 확인 일치시 저장
                    {
                        SqlParameter[] param;
                        param = new SqlParameter[1];
                        // The text boxes cap input at MaxLength 10, so any typed value fits this
                        // 50-character parameter.
                        param[0] = new SqlParameter("@SPECPASS", SqlDbType.NVarChar, 50);
                        param[0].Value = txtSPECPASS.Text;

                        StringBuilder _sb = new StringBuilder();

                        _sb.AppendLine(" UPDATE " + Constants.TblNm.DEFNAME);
                        _sb.AppendLine(" SET SPECPASS = @SPECPASS");

                        // The sender cast to DimodeFlatButton holds because only btnSave's Click
                        // is wired to this handler. The button text is passed along with the
                        // statement.
                        int iRet = DataAccess.Execute(_sb.ToString(), param, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");

                        // A return of 0 is turned into an exception, so the catch shows the error
                        // instead of the success message.
                        if (iRet == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                        this.InformationMessage("저장하였습니다.");
                    }
                    else
                    {
                        this.InformationMessage("새 암호를 다시 입력하세요.");
                    }
                }
                else
                {
                    this.InformationMessage("현재 암호가 틀립니다.");
                }
            }
            catch (Exception oException)
            {
                DisplayError(Name, oException.Message, oException);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception oException)
            {
                this.DisplayError(this.Name, oException.Message, oException);
            }
            finally
            {
            }
        }

        private void 설치암호변경_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview to true, so Escape reaches the form even while a
                // text box has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception oException)
            {
                this.DisplayError(this.Name, oException.Message, oException);
            }
            finally
            {
            }
        }

        private void btnSaveSaintPwd_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCurSatintPwd.Text.Equals(ExtUtil.GetSaintPwd()))   //현재암호일치시
                {
                    if (txtSaintPwd.Text.Equals(txtSaintPwd1.Text))   //새 암호 확인 일치시 저장
                    {
                        SqlParameter[] param;
                        param = new SqlParameter[1];
                        // Same flow as btnSave_Click, but with the SAINTPWD column and a
                        // 20-character parameter. The 10-character box limit still fits within it.
                        param[0] = new SqlParameter("@SAINTPWD", SqlDbType.NVarChar, 20);
                        param[0].Value = txtSaintPwd.Text;

                        StringBuilder _sb = new StringBuilder();

                        _sb.AppendLine(" UPDATE " + Constants.TblNm.DEFNAME);
                        _sb.AppendLine(" SET SAINTPWD = @SAINTPWD");

                        // btnSaveSaintPwd is a DimodeButton, not a DimodeFlatButton, so sender is
                        // cast to Control only to read its Text.
                        int iRet = DataAccess.Execute(_sb.ToString(), param, this.Name, ((Control)sender).Text, "-1", "없음");

                        if (iRet == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                        this.InformationMessage("저장하였습니다.");
                    }
                    else
                    {
                        this.InformationMessage("새 모바일요람 암호를 다시 입력하세요.");
                    }
                }
                else
                {
                    this.InformationMessage("현재 모바일요람 암호가 틀립니다.");
                }
            }
            catch (Exception oException)
            {
                DisplayError(Name, oException.Message, oException);
            }
            finally
            {
            }
        }
    }
}
