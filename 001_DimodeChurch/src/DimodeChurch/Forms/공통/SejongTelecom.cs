using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// 세종텔레콤: click-to-call window for churches whose phone system (DEFNAME.VOIP) is "SJ". The
    /// member card fills the three numbers and checks the one to dial; 전화걸기 asks the service
    /// (SejongTelecom.dll) to ring the user's own line, saved per user like 삼성SDS's (WD.V_S_ENV1 /
    /// V_S_ENV2, encrypted), and then the chosen number, and shows the result. No file held it.
    /// </summary>
    public class 세종텔레콤 : DimodeBaseSDI
    {
        [DllImport("SejongTelecom.dll")]
        public static extern int ClickToCall(string userid, string pw, string target);

        public DimodeTextBox txtHandPhone;
        public DimodeTextBox txtTel;
        public DimodeTextBox txtOfftel;
        public RadioButton radioHandphone;
        public RadioButton radioTel;
        public RadioButton radioOfftel;
        private DimodeTextBox txtCallingTel;
        private DimodeTextBox txtPwd;
        private DimodeLabel lblCallingTel;
        private DimodeLabel lblPwd;
        private DimodeButton btnCodeSave;
        private DimodeButton btnCall;
        private DimodeButton btnClose;
        private DimodeLabel lblState;

        public 세종텔레콤()
        {
            InitializeComponent();
        }

        private void 세종텔레콤_Load(object sender, EventArgs e)
        {
            try
            {
                GetSJTel();
                lblState.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads the saved line and password of the logged-in USERNO.
        /// </summary>
        private void GetSJTel()
        {
            ArrayList selectFields = new ArrayList();
            selectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV1) V_S_ENV1");
            selectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV2) V_S_ENV2");
            ArrayList whereCol = new ArrayList();
            whereCol.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));
            string selectQuery = SQLStringBuilder.GetSelectClause(selectFields, TblNm.WD, whereCol, SQLStringBuilder.AndOr.And, new ArrayList());
            DataSet ds = DataAccess.GetDataSet(selectQuery);
            if (ds.Tables[0].Rows.Count == 0)
                return;
            txtCallingTel.Text = ds.Tables[0].Rows[0]["V_S_ENV1"].ToString();
            txtPwd.Text = ds.Tables[0].Rows[0]["V_S_ENV2"].ToString();
        }

        private void btnCodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCallingTel.Text.Trim().Equals("") || txtPwd.Text.Trim().Equals(""))
                {
                    InformationMessage("입력 정보가 부족합니다.");
                    return;
                }
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.WD);
                sb.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData(@KEY, @TEL), V_S_ENV2 = dbo.ftnGetEncryptNData(@KEY, @PWD)");
                sb.AppendLine(" WHERE USERNO = @USERNO");
                SqlParameter[] prms = {
                    new SqlParameter("@KEY", Constants.EVNKEY),
                    new SqlParameter("@TEL", txtCallingTel.Text.Trim()),
                    new SqlParameter("@PWD", txtPwd.Text.Trim()),
                    new SqlParameter("@USERNO", Constants.Login.USERNO) };
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.Execute(sb.ToString(), prms, Name, "저장", al);
                InformationMessage("저장되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                lblState.Text = string.Empty;
                string target = txtHandPhone.Text;
                if (radioTel.Checked)
                    target = txtTel.Text;
                else if (radioOfftel.Checked)
                    target = txtOfftel.Text;
                target = Code.ChangeCellPhoneToNumber(target.Trim());

                if (target.Equals(""))
                {
                    InformationMessage("전화번호가 없습니다.");
                    return;
                }
                if (txtCallingTel.Text.Trim().Equals("") || txtPwd.Text.Trim().Equals(""))
                {
                    InformationMessage("인증관련 정보가 부족합니다.");
                    return;
                }

                int result = ClickToCall(Code.ChangeCellPhoneToNumber(txtCallingTel.Text.Trim()), txtPwd.Text.Trim(), target);
                lblState.Text = result == 0
                    ? target + " 로 전화를 거는 중입니다."
                    : target + " 전화 연결에 실패했습니다. (" + result + ")";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            txtHandPhone = new DimodeTextBox();
            txtTel = new DimodeTextBox();
            txtOfftel = new DimodeTextBox();
            radioHandphone = new RadioButton();
            radioTel = new RadioButton();
            radioOfftel = new RadioButton();
            txtCallingTel = new DimodeTextBox();
            txtPwd = new DimodeTextBox();
            lblCallingTel = new DimodeLabel();
            lblPwd = new DimodeLabel();
            btnCodeSave = new DimodeButton();
            btnCall = new DimodeButton();
            btnClose = new DimodeButton();
            lblState = new DimodeLabel();
            dimodeGroupBoxFill1.SuspendLayout();
            SuspendLayout();

            dimodeGroupBoxFill1.Controls.Add(radioHandphone);
            dimodeGroupBoxFill1.Controls.Add(txtHandPhone);
            dimodeGroupBoxFill1.Controls.Add(radioTel);
            dimodeGroupBoxFill1.Controls.Add(txtTel);
            dimodeGroupBoxFill1.Controls.Add(radioOfftel);
            dimodeGroupBoxFill1.Controls.Add(txtOfftel);
            dimodeGroupBoxFill1.Controls.Add(btnCall);
            dimodeGroupBoxFill1.Controls.Add(lblState);
            dimodeGroupBoxFill1.Controls.Add(lblCallingTel);
            dimodeGroupBoxFill1.Controls.Add(txtCallingTel);
            dimodeGroupBoxFill1.Controls.Add(lblPwd);
            dimodeGroupBoxFill1.Controls.Add(txtPwd);
            dimodeGroupBoxFill1.Controls.Add(btnCodeSave);
            dimodeGroupBoxFill1.Controls.Add(btnClose);

            radioHandphone.CheckAlign = ContentAlignment.MiddleRight;
            radioHandphone.Checked = true;
            radioHandphone.Location = new Point(12, 20);
            radioHandphone.Name = "radioHandphone";
            radioHandphone.Size = new Size(71, 16);
            radioHandphone.TabStop = true;
            radioHandphone.Text = "핸드폰";
            txtHandPhone.BorderStyle = BorderStyle.FixedSingle;
            txtHandPhone.Location = new Point(89, 18);
            txtHandPhone.Name = "txtHandPhone";
            txtHandPhone.Size = new Size(110, 21);

            radioTel.CheckAlign = ContentAlignment.MiddleRight;
            radioTel.Location = new Point(12, 47);
            radioTel.Name = "radioTel";
            radioTel.Size = new Size(71, 16);
            radioTel.Text = "집전화";
            txtTel.BorderStyle = BorderStyle.FixedSingle;
            txtTel.Location = new Point(89, 45);
            txtTel.Name = "txtTel";
            txtTel.Size = new Size(110, 21);

            radioOfftel.CheckAlign = ContentAlignment.MiddleRight;
            radioOfftel.Location = new Point(12, 74);
            radioOfftel.Name = "radioOfftel";
            radioOfftel.Size = new Size(71, 16);
            radioOfftel.Text = "직장전화";
            txtOfftel.BorderStyle = BorderStyle.FixedSingle;
            txtOfftel.Location = new Point(89, 72);
            txtOfftel.Name = "txtOfftel";
            txtOfftel.Size = new Size(110, 21);

            btnCall.BackColor = Color.LightGreen;
            btnCall.ButtonType = DimodeButton.BtnType.Custom;
            btnCall.Location = new Point(210, 18);
            btnCall.MessageBoxType = DimodeButton.MsgType.None;
            btnCall.Name = "btnCall";
            btnCall.Size = new Size(120, 75);
            btnCall.Text = "전화걸기";
            btnCall.Click += new EventHandler(btnCall_Click);

            lblState.Location = new Point(12, 102);
            lblState.Name = "lblState";
            lblState.Size = new Size(318, 16);

            lblCallingTel.Location = new Point(12, 131);
            lblCallingTel.Name = "lblCallingTel";
            lblCallingTel.Size = new Size(60, 12);
            lblCallingTel.Text = "내 번호";
            txtCallingTel.BorderStyle = BorderStyle.FixedSingle;
            txtCallingTel.ImeMode = ImeMode.Alpha;
            txtCallingTel.Location = new Point(75, 127);
            txtCallingTel.Name = "txtCallingTel";
            txtCallingTel.Size = new Size(95, 21);

            lblPwd.Location = new Point(12, 158);
            lblPwd.Name = "lblPwd";
            lblPwd.Size = new Size(60, 12);
            lblPwd.Text = "비밀번호";
            txtPwd.BorderStyle = BorderStyle.FixedSingle;
            txtPwd.ImeMode = ImeMode.Alpha;
            txtPwd.Location = new Point(75, 154);
            txtPwd.Name = "txtPwd";
            txtPwd.PasswordChar = '*';
            txtPwd.Size = new Size(95, 21);

            btnCodeSave.ButtonType = DimodeButton.BtnType.Custom;
            btnCodeSave.Location = new Point(176, 127);
            btnCodeSave.MessageBoxType = DimodeButton.MsgType.None;
            btnCodeSave.Name = "btnCodeSave";
            btnCodeSave.Size = new Size(70, 48);
            btnCodeSave.Text = "저장";
            btnCodeSave.Click += new EventHandler(btnCodeSave_Click);

            btnClose.ButtonType = DimodeButton.BtnType.Custom;
            btnClose.Location = new Point(260, 127);
            btnClose.MessageBoxType = DimodeButton.MsgType.None;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(70, 48);
            btnClose.Text = "닫기";
            btnClose.Click += new EventHandler(btnClose_Click);

            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(344, 190);
            Name = "세종텔레콤";
            Text = "세종텔레콤 전화걸기";
            Load += new EventHandler(세종텔레콤_Load);
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
