/*
 * A modal dialog that collects a non-empty reason. 확인 stores the trimmed text in etc and closes
 * with OK, while 취소 or Esc closes with Cancel.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 출결수동처리사유: 출결그룹관리대상자입력의 수동 이수 처리 때 사유를 받는 창.
    /// 확인을 누르면 입력한 사유가 etc 에 담기고 DialogResult 는 OK 이다.
    /// </summary>
    public class 출결수동처리사유 : Form
    {
        /// <summary>입력한 수동 처리 사유</summary>
        public string etc = string.Empty;

        private DimodeTextBox txtEtc;
        private DimodeButton btnOK;
        private DimodeButton btnCancel;
        private Label lblEtc;

        public 출결수동처리사유()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblEtc = new Label();
            this.txtEtc = new DimodeTextBox();
            this.btnOK = new DimodeButton();
            this.btnCancel = new DimodeButton();
            this.SuspendLayout();
            this.lblEtc.AutoSize = true;
            this.lblEtc.Location = new System.Drawing.Point(12, 15);
            this.lblEtc.Text = "수동 처리 사유";
            this.txtEtc.Location = new System.Drawing.Point(12, 35);
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(300, 21);
            this.txtEtc.TabIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(156, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "취소";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 105);
            this.Controls.Add(this.lblEtc);
            this.Controls.Add(this.txtEtc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "출결수동처리사유";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "수동 처리 사유";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            etc = txtEtc.Text.Trim();
            // Whitespace-only input counts as empty, so the dialog stays open and focus returns to
            // the box.
            if (etc.Length == 0)
            {
                MessageBox.Show("사유를 입력하세요.", this.Text);
                txtEtc.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
