using System.Windows.Forms;
namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 세대주변경New
    {
        private void InitializeComponentPart3() {
            // 
            // lblid4
            // 
            this.lblid4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid4.Location = new System.Drawing.Point(96, 29);
            this.lblid4.Name = "lblid4";
            this.lblid4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid4.Size = new System.Drawing.Size(60, 12);
            this.lblid4.TabIndex = 337;
            this.lblid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid4.UseCustomBorder = false;
            this.lblid4.Visible = false;
            // 
            // lblid5
            // 
            this.lblid5.BackColor = System.Drawing.Color.Transparent;
            this.lblid5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid5.Location = new System.Drawing.Point(360, 39);
            this.lblid5.Name = "lblid5";
            this.lblid5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid5.Size = new System.Drawing.Size(60, 12);
            this.lblid5.TabIndex = 338;
            this.lblid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid5.UseCustomBorder = false;
            this.lblid5.Visible = false;
            // 
            // lblid6
            // 
            this.lblid6.BackColor = System.Drawing.Color.Transparent;
            this.lblid6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid6.Location = new System.Drawing.Point(261, 41);
            this.lblid6.Name = "lblid6";
            this.lblid6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid6.Size = new System.Drawing.Size(60, 10);
            this.lblid6.TabIndex = 339;
            this.lblid6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid6.UseCustomBorder = false;
            this.lblid6.Visible = false;
            // 
            // lblid7
            // 
            this.lblid7.BackColor = System.Drawing.Color.Transparent;
            this.lblid7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid7.Location = new System.Drawing.Point(448, 31);
            this.lblid7.Name = "lblid7";
            this.lblid7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid7.Size = new System.Drawing.Size(60, 12);
            this.lblid7.TabIndex = 340;
            this.lblid7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid7.UseCustomBorder = false;
            this.lblid7.Visible = false;
            // 
            // lblid8
            // 
            this.lblid8.BackColor = System.Drawing.Color.Transparent;
            this.lblid8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid8.Location = new System.Drawing.Point(678, 7);
            this.lblid8.Name = "lblid8";
            this.lblid8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid8.Size = new System.Drawing.Size(60, 12);
            this.lblid8.TabIndex = 341;
            this.lblid8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid8.UseCustomBorder = false;
            this.lblid8.Visible = false;
            // 
            // lblid9
            // 
            this.lblid9.BackColor = System.Drawing.Color.Transparent;
            this.lblid9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid9.Location = new System.Drawing.Point(203, 41);
            this.lblid9.Name = "lblid9";
            this.lblid9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid9.Size = new System.Drawing.Size(60, 12);
            this.lblid9.TabIndex = 342;
            this.lblid9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid9.UseCustomBorder = false;
            this.lblid9.Visible = false;
            // 
            // lblid10
            // 
            this.lblid10.BackColor = System.Drawing.Color.Transparent;
            this.lblid10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid10.Location = new System.Drawing.Point(304, 39);
            this.lblid10.Name = "lblid10";
            this.lblid10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid10.Size = new System.Drawing.Size(60, 12);
            this.lblid10.TabIndex = 343;
            this.lblid10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid10.UseCustomBorder = false;
            this.lblid10.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(7, 5);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(209, 22);
            this.dimodeLabel4.TabIndex = 285;
            this.dimodeLabel4.Text = "변경 전";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(275, 5);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(343, 22);
            this.dimodeLabel1.TabIndex = 344;
            this.dimodeLabel1.Text = "변경 후";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtNewid
            // 
            this.txtNewid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtNewid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewid.Enabled = false;
            this.txtNewid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewid.Location = new System.Drawing.Point(176, 5);
            this.txtNewid.Name = "txtNewid";
            this.txtNewid.ReadOnly = true;
            this.txtNewid.Size = new System.Drawing.Size(56, 21);
            this.txtNewid.TabIndex = 0;
            this.txtNewid.TabStop = false;
            this.txtNewid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtNewName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewName.Location = new System.Drawing.Point(233, 5);
            this.txtNewName.MaxLength = 20;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(87, 21);
            this.txtNewName.TabIndex = 2;
            this.txtNewName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal_String;
            this.txtNewName.TextChanged += new System.EventHandler(this.txtNewName_TextChanged);
            this.txtNewName.Leave += new System.EventHandler(this.txtNewName_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel17.Location = new System.Drawing.Point(5, 5);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(156, 16);
            this.dimodeLabel17.TabIndex = 345;
            this.dimodeLabel17.Text = "변경할 세대주 이름";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.BackColor = System.Drawing.Color.Transparent;
            this.chk1.CheckedByStar = "";
            this.chk1.CheckedByYN = "N";
            this.chk1.Location = new System.Drawing.Point(263, 8);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(15, 14);
            this.chk1.TabIndex = 0;
            this.chk1.UseVisualStyleBackColor = true;
            this.chk1.Visible = false;
            this.chk1.CheckedChanged += new System.EventHandler(this.chk1_CheckedChanged);
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.BackColor = System.Drawing.Color.Transparent;
            this.chk2.CheckedByStar = "";
            this.chk2.CheckedByYN = "N";
            this.chk2.Location = new System.Drawing.Point(263, 8);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(15, 14);
            this.chk2.TabIndex = 1;
            this.chk2.UseVisualStyleBackColor = true;
            this.chk2.Visible = false;
            this.chk2.CheckedChanged += new System.EventHandler(this.chk2_CheckedChanged);
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.BackColor = System.Drawing.Color.Transparent;
            this.chk3.CheckedByStar = "";
            this.chk3.CheckedByYN = "N";
            this.chk3.Location = new System.Drawing.Point(263, 8);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(15, 14);
            this.chk3.TabIndex = 1;
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.Visible = false;
            this.chk3.CheckedChanged += new System.EventHandler(this.chk3_CheckedChanged);
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.BackColor = System.Drawing.Color.Transparent;
            this.chk4.CheckedByStar = "";
            this.chk4.CheckedByYN = "N";
            this.chk4.Location = new System.Drawing.Point(263, 8);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(15, 14);
            this.chk4.TabIndex = 1;
            this.chk4.UseVisualStyleBackColor = true;
            this.chk4.Visible = false;
            this.chk4.CheckedChanged += new System.EventHandler(this.chk4_CheckedChanged);
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.BackColor = System.Drawing.Color.Transparent;
            this.chk5.CheckedByStar = "";
            this.chk5.CheckedByYN = "N";
            this.chk5.Location = new System.Drawing.Point(263, 8);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(15, 14);
            this.chk5.TabIndex = 1;
            this.chk5.UseVisualStyleBackColor = true;
            this.chk5.Visible = false;
            this.chk5.CheckedChanged += new System.EventHandler(this.chk5_CheckedChanged);
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.BackColor = System.Drawing.Color.Transparent;
            this.chk6.CheckedByStar = "";
            this.chk6.CheckedByYN = "N";
            this.chk6.Location = new System.Drawing.Point(263, 8);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(15, 14);
            this.chk6.TabIndex = 1;
            this.chk6.UseVisualStyleBackColor = true;
            this.chk6.Visible = false;
            this.chk6.CheckedChanged += new System.EventHandler(this.chk6_CheckedChanged);
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.BackColor = System.Drawing.Color.Transparent;
            this.chk7.CheckedByStar = "";
            this.chk7.CheckedByYN = "N";
            this.chk7.Location = new System.Drawing.Point(263, 9);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(15, 14);
            this.chk7.TabIndex = 1;
            this.chk7.UseVisualStyleBackColor = true;
            this.chk7.Visible = false;
            this.chk7.CheckedChanged += new System.EventHandler(this.chk7_CheckedChanged);
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.BackColor = System.Drawing.Color.Transparent;
            this.chk8.CheckedByStar = "";
            this.chk8.CheckedByYN = "N";
            this.chk8.Location = new System.Drawing.Point(263, 8);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(15, 14);
            this.chk8.TabIndex = 1;
            this.chk8.UseVisualStyleBackColor = true;
            this.chk8.Visible = false;
            this.chk8.CheckedChanged += new System.EventHandler(this.chk8_CheckedChanged);
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.BackColor = System.Drawing.Color.Transparent;
            this.chk9.CheckedByStar = "";
            this.chk9.CheckedByYN = "N";
            this.chk9.Location = new System.Drawing.Point(263, 9);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(15, 14);
            this.chk9.TabIndex = 1;
            this.chk9.UseVisualStyleBackColor = true;
            this.chk9.Visible = false;
            this.chk9.CheckedChanged += new System.EventHandler(this.chk9_CheckedChanged);
            // 
            // chk10
            // 
            this.chk10.AutoSize = true;
            this.chk10.BackColor = System.Drawing.Color.Transparent;
            this.chk10.CheckedByStar = "";
            this.chk10.CheckedByYN = "N";
            this.chk10.Location = new System.Drawing.Point(263, 9);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(15, 14);
            this.chk10.TabIndex = 1;
            this.chk10.UseVisualStyleBackColor = true;
            this.chk10.Visible = false;
            this.chk10.CheckedChanged += new System.EventHandler(this.chk10_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(9, 3);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 0;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Visible = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnSearchOrg
            // 
            this.btnSearchOrg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchOrg.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearchOrg.FlatAppearance.BorderSize = 0;
            this.btnSearchOrg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchOrg.ForeColor = System.Drawing.Color.White;
            this.btnSearchOrg.Location = new System.Drawing.Point(326, 4);
            this.btnSearchOrg.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchOrg.Name = "btnSearchOrg";
            this.btnSearchOrg.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOrg.TabIndex = 3;
            this.btnSearchOrg.Text = "1.검색";
            this.btnSearchOrg.UseVisualStyleBackColor = false;
            this.btnSearchOrg.Click += new System.EventHandler(this.btnSearchOrg_Click);
            // 
            // btnAllSetting
            // 
            this.btnAllSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnAllSetting.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnAllSetting.FlatAppearance.BorderSize = 0;
            this.btnAllSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllSetting.ForeColor = System.Drawing.Color.White;
            this.btnAllSetting.Location = new System.Drawing.Point(403, 4);
            this.btnAllSetting.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAllSetting.Name = "btnAllSetting";
            this.btnAllSetting.Size = new System.Drawing.Size(116, 23);
            this.btnAllSetting.TabIndex = 4;
            this.btnAllSetting.Text = "2.세대주 통일하기";
            this.btnAllSetting.UseVisualStyleBackColor = false;
            this.btnAllSetting.Click += new System.EventHandler(this.btnAllSetting_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch1.FlatAppearance.BorderSize = 0;
            this.btnSearch1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch1.ForeColor = System.Drawing.Color.White;
            this.btnSearch1.Location = new System.Drawing.Point(399, 5);
            this.btnSearch1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(75, 23);
            this.btnSearch1.TabIndex = 3;
            this.btnSearch1.Text = "검색";
            this.btnSearch1.UseVisualStyleBackColor = false;
            this.btnSearch1.Visible = false;
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch6
            // 
            this.btnSearch6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch6.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch6.FlatAppearance.BorderSize = 0;
            this.btnSearch6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch6.ForeColor = System.Drawing.Color.White;
            this.btnSearch6.Location = new System.Drawing.Point(399, 4);
            this.btnSearch6.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch6.Name = "btnSearch6";
            this.btnSearch6.Size = new System.Drawing.Size(75, 23);
            this.btnSearch6.TabIndex = 4;
            this.btnSearch6.Text = "검색";
            this.btnSearch6.UseVisualStyleBackColor = false;
            this.btnSearch6.Visible = false;
            this.btnSearch6.Click += new System.EventHandler(this.btnSearch6_Click);
            // 
            // btnSearch7
            // 
            this.btnSearch7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch7.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch7.FlatAppearance.BorderSize = 0;
            this.btnSearch7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch7.ForeColor = System.Drawing.Color.White;
            this.btnSearch7.Location = new System.Drawing.Point(399, 6);
            this.btnSearch7.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch7.Name = "btnSearch7";
            this.btnSearch7.Size = new System.Drawing.Size(75, 23);
            this.btnSearch7.TabIndex = 4;
            this.btnSearch7.Text = "검색";
            this.btnSearch7.UseVisualStyleBackColor = false;
            this.btnSearch7.Visible = false;
            this.btnSearch7.Click += new System.EventHandler(this.btnSearch7_Click);
            // 
            // btnSearch5
            // 
            this.btnSearch5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch5.FlatAppearance.BorderSize = 0;
            this.btnSearch5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch5.ForeColor = System.Drawing.Color.White;
            this.btnSearch5.Location = new System.Drawing.Point(399, 4);
            this.btnSearch5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch5.Name = "btnSearch5";
            this.btnSearch5.Size = new System.Drawing.Size(75, 23);
            this.btnSearch5.TabIndex = 4;
            this.btnSearch5.Text = "검색";
            this.btnSearch5.UseVisualStyleBackColor = false;
            this.btnSearch5.Visible = false;
            this.btnSearch5.Click += new System.EventHandler(this.btnSearch5_Click);
            // 
            // btnSearch4
            // 
            this.btnSearch4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch4.FlatAppearance.BorderSize = 0;
            this.btnSearch4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch4.ForeColor = System.Drawing.Color.White;
            this.btnSearch4.Location = new System.Drawing.Point(399, 5);
            this.btnSearch4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch4.Name = "btnSearch4";
            this.btnSearch4.Size = new System.Drawing.Size(75, 23);
            this.btnSearch4.TabIndex = 4;
            this.btnSearch4.Text = "검색";
            this.btnSearch4.UseVisualStyleBackColor = false;
            this.btnSearch4.Visible = false;
            this.btnSearch4.Click += new System.EventHandler(this.btnSearch4_Click);
            // 
            // btnSearch3
            // 
            this.btnSearch3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch3.FlatAppearance.BorderSize = 0;
            this.btnSearch3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch3.ForeColor = System.Drawing.Color.White;
            this.btnSearch3.Location = new System.Drawing.Point(399, 5);
            this.btnSearch3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch3.Name = "btnSearch3";
            this.btnSearch3.Size = new System.Drawing.Size(75, 23);
            this.btnSearch3.TabIndex = 4;
            this.btnSearch3.Text = "검색";
            this.btnSearch3.UseVisualStyleBackColor = false;
            this.btnSearch3.Visible = false;
            this.btnSearch3.Click += new System.EventHandler(this.btnSearch3_Click);
            // 
            // btnSearch2
            // 
            this.btnSearch2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch2.FlatAppearance.BorderSize = 0;
            this.btnSearch2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch2.ForeColor = System.Drawing.Color.White;
            this.btnSearch2.Location = new System.Drawing.Point(399, 5);
            this.btnSearch2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(75, 23);
            this.btnSearch2.TabIndex = 4;
            this.btnSearch2.Text = "검색";
            this.btnSearch2.UseVisualStyleBackColor = false;
            this.btnSearch2.Visible = false;
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            // 
            // btnSearch8
            // 
            this.btnSearch8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch8.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch8.FlatAppearance.BorderSize = 0;
            this.btnSearch8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch8.ForeColor = System.Drawing.Color.White;
            this.btnSearch8.Location = new System.Drawing.Point(398, 4);
            this.btnSearch8.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch8.Name = "btnSearch8";
            this.btnSearch8.Size = new System.Drawing.Size(75, 23);
            this.btnSearch8.TabIndex = 4;
            this.btnSearch8.Text = "검색";
            this.btnSearch8.UseVisualStyleBackColor = false;
            this.btnSearch8.Visible = false;
            this.btnSearch8.Click += new System.EventHandler(this.btnSearch8_Click);
            // 
            // btnSearch9
            // 
            this.btnSearch9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch9.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch9.FlatAppearance.BorderSize = 0;
            this.btnSearch9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch9.ForeColor = System.Drawing.Color.White;
            this.btnSearch9.Location = new System.Drawing.Point(398, 6);
            this.btnSearch9.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch9.Name = "btnSearch9";
            this.btnSearch9.Size = new System.Drawing.Size(75, 23);
            this.btnSearch9.TabIndex = 4;
            this.btnSearch9.Text = "검색";
            this.btnSearch9.UseVisualStyleBackColor = false;
            this.btnSearch9.Visible = false;
            this.btnSearch9.Click += new System.EventHandler(this.btnSearch9_Click);
            // 
            // btnSearch10
            // 
            this.btnSearch10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch10.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSearch10.FlatAppearance.BorderSize = 0;
            this.btnSearch10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch10.ForeColor = System.Drawing.Color.White;
            this.btnSearch10.Location = new System.Drawing.Point(398, 6);
            this.btnSearch10.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch10.Name = "btnSearch10";
            this.btnSearch10.Size = new System.Drawing.Size(75, 23);
            this.btnSearch10.TabIndex = 4;
            this.btnSearch10.Text = "검색";
            this.btnSearch10.UseVisualStyleBackColor = false;
            this.btnSearch10.Visible = false;
            this.btnSearch10.Click += new System.EventHandler(this.btnSearch10_Click);
            // 
            // lblHid1
            // 
            this.lblHid1.BackColor = System.Drawing.Color.Maroon;
            this.lblHid1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid1.Location = new System.Drawing.Point(30, 5);
            this.lblHid1.Name = "lblHid1";
            this.lblHid1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid1.Size = new System.Drawing.Size(60, 12);
            this.lblHid1.TabIndex = 374;
            this.lblHid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid1.UseCustomBorder = false;
            this.lblHid1.Visible = false;
            // 
            // lblCore1
            // 
            this.lblCore1.BackColor = System.Drawing.Color.Maroon;
            this.lblCore1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore1.Location = new System.Drawing.Point(96, 5);
            this.lblCore1.Name = "lblCore1";
            this.lblCore1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore1.Size = new System.Drawing.Size(60, 12);
            this.lblCore1.TabIndex = 375;
            this.lblCore1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore1.UseCustomBorder = false;
            this.lblCore1.Visible = false;
            // 
            // lblCore2
            // 
            this.lblCore2.BackColor = System.Drawing.Color.Maroon;
            this.lblCore2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore2.Location = new System.Drawing.Point(228, 5);
            this.lblCore2.Name = "lblCore2";
            this.lblCore2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore2.Size = new System.Drawing.Size(60, 12);
            this.lblCore2.TabIndex = 377;
            this.lblCore2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore2.UseCustomBorder = false;
            this.lblCore2.Visible = false;
            // 
            // lblHid2
            // 
            this.lblHid2.BackColor = System.Drawing.Color.Maroon;
            this.lblHid2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid2.Location = new System.Drawing.Point(162, 5);
            this.lblHid2.Name = "lblHid2";
            this.lblHid2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid2.Size = new System.Drawing.Size(60, 12);
            this.lblHid2.TabIndex = 376;
            this.lblHid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid2.UseCustomBorder = false;
            this.lblHid2.Visible = false;
            // 
            // lblCore3
            // 
            this.lblCore3.BackColor = System.Drawing.Color.Maroon;
            this.lblCore3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore3.Location = new System.Drawing.Point(360, 7);
            this.lblCore3.Name = "lblCore3";
            this.lblCore3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore3.Size = new System.Drawing.Size(60, 10);
            this.lblCore3.TabIndex = 379;
            this.lblCore3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore3.UseCustomBorder = false;
            this.lblCore3.Visible = false;
            // 
            // lblHid3
            // 
            this.lblHid3.BackColor = System.Drawing.Color.Maroon;
            this.lblHid3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid3.Location = new System.Drawing.Point(294, 7);
            this.lblHid3.Name = "lblHid3";
            this.lblHid3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid3.Size = new System.Drawing.Size(60, 10);
            this.lblHid3.TabIndex = 378;
            this.lblHid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid3.UseCustomBorder = false;
            this.lblHid3.Visible = false;
            // 
            // lblCore4
            // 
            this.lblCore4.BackColor = System.Drawing.Color.Maroon;
            this.lblCore4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore4.Location = new System.Drawing.Point(491, 7);
            this.lblCore4.Name = "lblCore4";
            this.lblCore4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore4.Size = new System.Drawing.Size(60, 12);
            this.lblCore4.TabIndex = 381;
            this.lblCore4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore4.UseCustomBorder = false;
            this.lblCore4.Visible = false;
            // 
            // lblHid4
            // 
            this.lblHid4.BackColor = System.Drawing.Color.Maroon;
            this.lblHid4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid4.Location = new System.Drawing.Point(425, 7);
            this.lblHid4.Name = "lblHid4";
            this.lblHid4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid4.Size = new System.Drawing.Size(60, 12);
            this.lblHid4.TabIndex = 380;
            this.lblHid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid4.UseCustomBorder = false;
            this.lblHid4.Visible = false;
            // 
            // lblCore7
            // 
            this.lblCore7.BackColor = System.Drawing.Color.Maroon;
            this.lblCore7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore7.Location = new System.Drawing.Point(228, 17);
            this.lblCore7.Name = "lblCore7";
            this.lblCore7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore7.Size = new System.Drawing.Size(60, 12);
            this.lblCore7.TabIndex = 387;
            this.lblCore7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore7.UseCustomBorder = false;
            this.lblCore7.Visible = false;
            // 
            // lblHid7
            // 
            this.lblHid7.BackColor = System.Drawing.Color.Maroon;
            this.lblHid7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid7.Location = new System.Drawing.Point(162, 17);
            this.lblHid7.Name = "lblHid7";
            this.lblHid7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid7.Size = new System.Drawing.Size(60, 12);
            this.lblHid7.TabIndex = 386;
            this.lblHid7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid7.UseCustomBorder = false;
            this.lblHid7.Visible = false;
            // 
            // lblCore6
            // 
            this.lblCore6.BackColor = System.Drawing.Color.Maroon;
            this.lblCore6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore6.Location = new System.Drawing.Point(96, 17);
            this.lblCore6.Name = "lblCore6";
            this.lblCore6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore6.Size = new System.Drawing.Size(60, 12);
            this.lblCore6.TabIndex = 385;
            this.lblCore6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore6.UseCustomBorder = false;
            this.lblCore6.Visible = false;
            // 
            // lblHid6
            // 
            this.lblHid6.BackColor = System.Drawing.Color.Maroon;
            this.lblHid6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid6.Location = new System.Drawing.Point(30, 17);
            this.lblHid6.Name = "lblHid6";
            this.lblHid6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid6.Size = new System.Drawing.Size(60, 12);
            this.lblHid6.TabIndex = 384;
            this.lblHid6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid6.UseCustomBorder = false;
            this.lblHid6.Visible = false;
            // 
            // lblCore5
            // 
            this.lblCore5.BackColor = System.Drawing.Color.Maroon;
            this.lblCore5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore5.Location = new System.Drawing.Point(624, 7);
            this.lblCore5.Name = "lblCore5";
            this.lblCore5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore5.Size = new System.Drawing.Size(60, 12);
            this.lblCore5.TabIndex = 383;
            this.lblCore5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore5.UseCustomBorder = false;
            this.lblCore5.Visible = false;
            // 
            // lblHid5
            // 
            this.lblHid5.BackColor = System.Drawing.Color.Maroon;
            this.lblHid5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid5.Location = new System.Drawing.Point(558, 7);
            this.lblHid5.Name = "lblHid5";
            this.lblHid5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid5.Size = new System.Drawing.Size(60, 12);
            this.lblHid5.TabIndex = 382;
            this.lblHid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid5.UseCustomBorder = false;
            this.lblHid5.Visible = false;
            // 
            // lblCore10
            // 
            this.lblCore10.BackColor = System.Drawing.Color.Maroon;
            this.lblCore10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore10.Location = new System.Drawing.Point(626, 19);
            this.lblCore10.Name = "lblCore10";
            this.lblCore10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore10.Size = new System.Drawing.Size(60, 12);
            this.lblCore10.TabIndex = 393;
            this.lblCore10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore10.UseCustomBorder = false;
            this.lblCore10.Visible = false;
            // 
            // lblHid10
            // 
            this.lblHid10.BackColor = System.Drawing.Color.Maroon;
            this.lblHid10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid10.Location = new System.Drawing.Point(560, 19);
            this.lblHid10.Name = "lblHid10";
            this.lblHid10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid10.Size = new System.Drawing.Size(60, 12);
            this.lblHid10.TabIndex = 392;
            this.lblHid10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid10.UseCustomBorder = false;
            this.lblHid10.Visible = false;
            // 
            // lblCore9
            // 
            this.lblCore9.BackColor = System.Drawing.Color.Maroon;
            this.lblCore9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore9.Location = new System.Drawing.Point(491, 19);
            this.lblCore9.Name = "lblCore9";
            this.lblCore9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore9.Size = new System.Drawing.Size(60, 12);
            this.lblCore9.TabIndex = 391;
            this.lblCore9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore9.UseCustomBorder = false;
            this.lblCore9.Visible = false;
            // 
            // lblHid9
            // 
            this.lblHid9.BackColor = System.Drawing.Color.Maroon;
            this.lblHid9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid9.Location = new System.Drawing.Point(425, 19);
            this.lblHid9.Name = "lblHid9";
            this.lblHid9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid9.Size = new System.Drawing.Size(60, 12);
            this.lblHid9.TabIndex = 390;
            this.lblHid9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid9.UseCustomBorder = false;
            this.lblHid9.Visible = false;
            // 
            // lblCore8
            // 
            this.lblCore8.BackColor = System.Drawing.Color.Maroon;
            this.lblCore8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore8.Location = new System.Drawing.Point(360, 17);
            this.lblCore8.Name = "lblCore8";
            this.lblCore8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore8.Size = new System.Drawing.Size(60, 12);
            this.lblCore8.TabIndex = 389;
            this.lblCore8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore8.UseCustomBorder = false;
            this.lblCore8.Visible = false;
            // 
            // lblHid8
            // 
            this.lblHid8.BackColor = System.Drawing.Color.Maroon;
            this.lblHid8.CustomDefaultBorderColor = System.Drawing.Color.Black;
        }
    }
}
