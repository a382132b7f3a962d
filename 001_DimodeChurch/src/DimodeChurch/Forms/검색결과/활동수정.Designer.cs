using IxveNix.Win.Controls;
namespace DimodeChurch.Forms.검색결과
{
    partial class 활동수정
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboJD;
        private IxveNix.Win.Controls.DimodeListBox listCGName3;
        private IxveNix.Win.Controls.DimodeListBox listCGName;
        private IxveNix.Win.Controls.DimodeListBox listCGName2;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeListBox listCGName1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeListBox listCGName4;
        private IxveNix.Win.Controls.DimodeCheckBox chkSrange;
        private IxveNix.Win.Controls.DimodeTimePicker timeMovedDay;
        private IxveNix.Win.Controls.DimodeLabel lblMovedDay;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeCheckBox chkAuth_Flag;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을 
        /// 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboJD = new IxveNix.Win.Controls.DimodeComboBox();
            this.listCGName3 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.listCGName = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.listCGName4 = new IxveNix.Win.Controls.DimodeListBox();
            this.chkSrange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeMovedDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.lblMovedDay = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkAuth_Flag = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAuth_Flag);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeMovedDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblMovedDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSrange);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboJD);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName3);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(914, 289);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(410, 12);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 53;
            this.dimodeLabel2.Text = "직책";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboJD
            // 
            this.comboJD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboJD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboJD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJD.FormattingEnabled = true;
            this.comboJD.Location = new System.Drawing.Point(445, 8);
            this.comboJD.Name = "comboJD";
            this.comboJD.Size = new System.Drawing.Size(151, 20);
            this.comboJD.TabIndex = 52;
            // 
            // listCGName3
            // 
            this.listCGName3.FormattingEnabled = true;
            this.listCGName3.ItemHeight = 12;
            this.listCGName3.Location = new System.Drawing.Point(505, 34);
            this.listCGName3.Name = "listCGName3";
            this.listCGName3.Size = new System.Drawing.Size(148, 220);
            this.listCGName3.TabIndex = 59;
            this.listCGName3.SelectedIndexChanged += new System.EventHandler(this.listCGName3_SelectedIndexChanged);
            // 
            // listCGName2
            // 
            this.listCGName2.FormattingEnabled = true;
            this.listCGName2.ItemHeight = 12;
            this.listCGName2.Location = new System.Drawing.Point(351, 34);
            this.listCGName2.Name = "listCGName2";
            this.listCGName2.Size = new System.Drawing.Size(148, 220);
            this.listCGName2.TabIndex = 60;
            this.listCGName2.SelectedIndexChanged += new System.EventHandler(this.listCGName2_SelectedIndexChanged);
            // 
            // listCGName1
            // 
            this.listCGName1.FormattingEnabled = true;
            this.listCGName1.ItemHeight = 12;
            this.listCGName1.Location = new System.Drawing.Point(197, 34);
            this.listCGName1.Name = "listCGName1";
            this.listCGName1.Size = new System.Drawing.Size(148, 220);
            this.listCGName1.TabIndex = 58;
            this.listCGName1.SelectedIndexChanged += new System.EventHandler(this.listCGName1_SelectedIndexChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(8, 38);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 57;
            this.dimodeLabel7.Text = "부서";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // listCGName
            // 
            this.listCGName.FormattingEnabled = true;
            this.listCGName.ItemHeight = 12;
            this.listCGName.Location = new System.Drawing.Point(43, 34);
            this.listCGName.Name = "listCGName";
            this.listCGName.Size = new System.Drawing.Size(148, 220);
            this.listCGName.TabIndex = 56;
            this.listCGName.SelectedIndexChanged += new System.EventHandler(this.listCGName_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(11, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 55;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(43, 8);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(121, 20);
            this.cboYear.TabIndex = 54;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(813, 233);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 61;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // listCGName4
            // 
            this.listCGName4.FormattingEnabled = true;
            this.listCGName4.ItemHeight = 12;
            this.listCGName4.Location = new System.Drawing.Point(659, 34);
            this.listCGName4.Name = "listCGName4";
            this.listCGName4.Size = new System.Drawing.Size(148, 220);
            this.listCGName4.TabIndex = 248;
            this.listCGName4.SelectedIndexChanged += new System.EventHandler(this.listCGName4_SelectedIndexChanged);
            // 
            // chkSrange
            // 
            this.chkSrange.AutoSize = true;
            this.chkSrange.BackColor = System.Drawing.Color.Transparent;
            this.chkSrange.CheckedByStar = "";
            this.chkSrange.CheckedByYN = "N";
            this.chkSrange.Location = new System.Drawing.Point(920, 10);
            this.chkSrange.Name = "chkSrange";
            this.chkSrange.Size = new System.Drawing.Size(84, 16);
            this.chkSrange.TabIndex = 249;
            this.chkSrange.Text = "부교구활동";
            this.chkSrange.UseVisualStyleBackColor = true;
            this.chkSrange.Visible = false;
            // 
            // timeMovedDay
            // 
            this.timeMovedDay.BackColor = System.Drawing.Color.Transparent;
            this.timeMovedDay.Location = new System.Drawing.Point(659, 8);
            this.timeMovedDay.Name = "timeMovedDay";
            this.timeMovedDay.Size = new System.Drawing.Size(67, 21);
            this.timeMovedDay.TabIndex = 250;
            this.timeMovedDay.timeDateValue = "";
            // 
            // lblMovedDay
            // 
            this.lblMovedDay.AutoSize = true;
            this.lblMovedDay.BackColor = System.Drawing.Color.Transparent;
            this.lblMovedDay.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMovedDay.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMovedDay.Location = new System.Drawing.Point(602, 12);
            this.lblMovedDay.Name = "lblMovedDay";
            this.lblMovedDay.Size = new System.Drawing.Size(41, 12);
            this.lblMovedDay.TabIndex = 251;
            this.lblMovedDay.Text = "임명일";
            this.lblMovedDay.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(819, 40);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 298;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(819, 8);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 297;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // chkAuth_Flag
            // 
            this.chkAuth_Flag.AutoSize = true;
            this.chkAuth_Flag.BackColor = System.Drawing.Color.Transparent;
            this.chkAuth_Flag.Checked = true;
            this.chkAuth_Flag.CheckedByStar = "*";
            this.chkAuth_Flag.CheckedByYN = "Y";
            this.chkAuth_Flag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuth_Flag.Location = new System.Drawing.Point(732, 11);
            this.chkAuth_Flag.Name = "chkAuth_Flag";
            this.chkAuth_Flag.Size = new System.Drawing.Size(72, 16);
            this.chkAuth_Flag.TabIndex = 18;
            this.chkAuth_Flag.Text = "활동여부";
            this.chkAuth_Flag.UseVisualStyleBackColor = true;
            // 
            // 활동수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(914, 289);
            this.Name = "활동수정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교회활동 추가";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.활동수정_FormClosed);
            this.Load += new System.EventHandler(this.활동수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
