namespace DimodeChurch.Forms.공통
{
    partial class 교육과정선택
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listEDName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.listEDName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.listEDName = new IxveNix.Win.Controls.DimodeListBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSelect = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.listEDName2);
            this.dimodeGroupBoxFill1.Controls.Add(this.listEDName1);
            this.dimodeGroupBoxFill1.Controls.Add(this.listEDName);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1021, 562);
            // 
            // listEDName2
            // 
            this.listEDName2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listEDName2.FormattingEnabled = true;
            this.listEDName2.ItemHeight = 16;
            this.listEDName2.Location = new System.Drawing.Point(626, 23);
            this.listEDName2.Name = "listEDName2";
            this.listEDName2.Size = new System.Drawing.Size(296, 436);
            this.listEDName2.TabIndex = 6;
            this.listEDName2.SelectedIndexChanged += new System.EventHandler(this.listEDName2_SelectedIndexChanged);
            // 
            // listEDName1
            // 
            this.listEDName1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listEDName1.FormattingEnabled = true;
            this.listEDName1.ItemHeight = 16;
            this.listEDName1.Location = new System.Drawing.Point(324, 23);
            this.listEDName1.Name = "listEDName1";
            this.listEDName1.Size = new System.Drawing.Size(296, 436);
            this.listEDName1.TabIndex = 5;
            this.listEDName1.SelectedIndexChanged += new System.EventHandler(this.listEDName1_SelectedIndexChanged);
            // 
            // listEDName
            // 
            this.listEDName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listEDName.FormattingEnabled = true;
            this.listEDName.ItemHeight = 16;
            this.listEDName.Location = new System.Drawing.Point(23, 23);
            this.listEDName.Name = "listEDName";
            this.listEDName.Size = new System.Drawing.Size(296, 436);
            this.listEDName.TabIndex = 4;
            this.listEDName.SelectedIndexChanged += new System.EventHandler(this.listEDName_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(804, 568);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSelect.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Popup;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(296, 492);
            this.btnSelect.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(152, 47);
            this.btnSelect.TabIndex = 9;
            this.btnSelect.Text = "선  택";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Popup;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(516, 492);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(152, 47);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫  기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 교육과정선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1021, 562);
            this.Name = "교육과정선택";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교육과정 선택";
            this.Load += new System.EventHandler(this.교육과정선택_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeListBox listEDName2;
        private IxveNix.Win.Controls.DimodeListBox listEDName1;
        private IxveNix.Win.Controls.DimodeListBox listEDName;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeFlatButton btnSelect;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    }
}
