namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 세대주변경New : DimodeBaseSDI
    {
        private void InitializeComponentPart4()
        {
            this.lblHid8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid8.Location = new System.Drawing.Point(294, 17);
            this.lblHid8.Name = "lblHid8";
            this.lblHid8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid8.Size = new System.Drawing.Size(60, 12);
            this.lblHid8.TabIndex = 388;
            this.lblHid8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid8.UseCustomBorder = false;
            this.lblHid8.Visible = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(438, 9);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(207, 16);
            this.dimodeLabel6.TabIndex = 426;
            this.dimodeLabel6.Text = "체크된 부분이 저장됩니다";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelLast, 0, 25);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd10, 0, 24);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop4, 0, 14);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd9, 0, 23);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop3, 0, 13);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd8, 0, 22);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel10, 0, 12);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd7, 0, 21);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel4, 0, 6);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd6, 0, 20);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel9, 0, 11);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd5, 0, 19);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel6, 0, 8);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd4, 0, 18);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel8, 0, 10);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd3, 0, 17);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel3, 0, 5);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd2, 0, 16);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel7, 0, 9);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd1, 0, 15);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel5, 0, 7);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 4);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop1, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop2, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 3);
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 27;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(741, 898);
            this.dimodeTableLayoutPanel1.TabIndex = 0;
            // 
            // dimodePanelLast
            // 
            this.dimodePanelLast.Controls.Add(this.btnSave);
            this.dimodePanelLast.Controls.Add(this.dimodeLabel6);
            this.dimodePanelLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelLast.Location = new System.Drawing.Point(3, 834);
            this.dimodePanelLast.Name = "dimodePanelLast";
            this.dimodePanelLast.Size = new System.Drawing.Size(735, 34);
            this.dimodePanelLast.TabIndex = 22;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(266, 0);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(166, 34);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "3.저  장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dimodePanelAdd10
            // 
            this.dimodePanelAdd10.Controls.Add(this.dimodeLabel34);
            this.dimodePanelAdd10.Controls.Add(this.cboRelativeA20);
            this.dimodePanelAdd10.Controls.Add(this.txtCoreA20);
            this.dimodePanelAdd10.Controls.Add(this.txtHidA20);
            this.dimodePanelAdd10.Controls.Add(this.dimodeLabel35);
            this.dimodePanelAdd10.Controls.Add(this.dimodeLabel36);
            this.dimodePanelAdd10.Controls.Add(this.chkA20);
            this.dimodePanelAdd10.Controls.Add(this.btnSearchA1120);
            this.dimodePanelAdd10.Controls.Add(this.txtNameA20);
            this.dimodePanelAdd10.Controls.Add(this.txtidA20);
            this.dimodePanelAdd10.Controls.Add(this.btnSearchA20);
            this.dimodePanelAdd10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd10.Location = new System.Drawing.Point(3, 801);
            this.dimodePanelAdd10.Name = "dimodePanelAdd10";
            this.dimodePanelAdd10.Size = new System.Drawing.Size(735, 27);
            this.dimodePanelAdd10.TabIndex = 21;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel34.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel34.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel34.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel34.TabIndex = 3;
            this.dimodeLabel34.Text = "-->";
            this.dimodeLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel34.UseCustomBorder = false;
            // 
            // cboRelativeA20
            // 
            this.cboRelativeA20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA20.FormattingEnabled = true;
            this.cboRelativeA20.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA20.MaxDropDownItems = 100;
            this.cboRelativeA20.Name = "cboRelativeA20";
            this.cboRelativeA20.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA20.TabIndex = 9;
            // 
            // txtCoreA20
            // 
            this.txtCoreA20.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA20.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA20.MaxLength = 20;
            this.txtCoreA20.Name = "txtCoreA20";
            this.txtCoreA20.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA20.TabIndex = 6;
            this.txtCoreA20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtCoreA20.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA20
            // 
            this.txtHidA20.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA20.Location = new System.Drawing.Point(274, 5);
            this.txtHidA20.Name = "txtHidA20";
            this.txtHidA20.ReadOnly = true;
            this.txtHidA20.Size = new System.Drawing.Size(43, 21);
            this.txtHidA20.TabIndex = 5;
            this.txtHidA20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel35.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel35.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel35.TabIndex = 8;
            this.dimodeLabel35.Text = "(의";
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel36.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel36.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel36.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel36.TabIndex = 10;
            this.dimodeLabel36.Text = ")";
            this.dimodeLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel36.UseCustomBorder = false;
            // 
            // chkA20
            // 
            this.chkA20.AutoSize = true;
            this.chkA20.BackColor = System.Drawing.Color.Transparent;
            this.chkA20.CheckedByStar = "";
            this.chkA20.CheckedByYN = "N";
            this.chkA20.Location = new System.Drawing.Point(253, 8);
            this.chkA20.Name = "chkA20";
            this.chkA20.Size = new System.Drawing.Size(15, 14);
            this.chkA20.TabIndex = 4;
            this.chkA20.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1120
            // 
            this.btnSearchA1120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1120.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1120.FlatAppearance.BorderSize = 0;
            this.btnSearchA1120.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1120.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1120.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1120.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSearchA1120.Name = "btnSearchA1120";
            this.btnSearchA1120.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1120.TabIndex = 7;
            this.btnSearchA1120.Text = "검색";
            this.btnSearchA1120.UseVisualStyleBackColor = false;
            this.btnSearchA1120.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA20
            // 
            this.txtNameA20.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA20.Location = new System.Drawing.Point(52, 5);
            this.txtNameA20.MaxLength = 20;
            this.txtNameA20.Name = "txtNameA20";
            this.txtNameA20.Size = new System.Drawing.Size(66, 21);
            this.txtNameA20.TabIndex = 1;
            this.txtNameA20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtNameA20.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA20
            // 
            this.txtidA20.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA20.Location = new System.Drawing.Point(7, 5);
            this.txtidA20.Name = "txtidA20";
            this.txtidA20.ReadOnly = true;
            this.txtidA20.Size = new System.Drawing.Size(43, 21);
            this.txtidA20.TabIndex = 0;
            this.txtidA20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnSearchA20
            // 
            this.btnSearchA20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA20.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA20.FlatAppearance.BorderSize = 0;
            this.btnSearchA20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA20.ForeColor = System.Drawing.Color.White;
            this.btnSearchA20.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA20.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSearchA20.Name = "btnSearchA20";
            this.btnSearchA20.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA20.TabIndex = 2;
            this.btnSearchA20.Text = "검색";
            this.btnSearchA20.UseVisualStyleBackColor = false;
            this.btnSearchA20.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelTop4
            // 
            this.dimodePanelTop4.Controls.Add(this.dimodeLabel3);
            this.dimodePanelTop4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop4.Location = new System.Drawing.Point(3, 474);
            this.dimodePanelTop4.Name = "dimodePanelTop4";
            this.dimodePanelTop4.Size = new System.Drawing.Size(735, 24);
            this.dimodePanelTop4.TabIndex = 428;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel3.Location = new System.Drawing.Point(10, 6);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel3.Size = new System.Drawing.Size(150, 12);
            this.dimodeLabel3.TabIndex = 428;
            this.dimodeLabel3.Text = "+세대주 변경 추가";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodePanelAdd9
            // 
            this.dimodePanelAdd9.Controls.Add(this.dimodeLabel31);
            this.dimodePanelAdd9.Controls.Add(this.cboRelativeA19);
            this.dimodePanelAdd9.Controls.Add(this.txtCoreA19);
            this.dimodePanelAdd9.Controls.Add(this.txtHidA19);
            this.dimodePanelAdd9.Controls.Add(this.dimodeLabel32);
            this.dimodePanelAdd9.Controls.Add(this.dimodeLabel33);
            this.dimodePanelAdd9.Controls.Add(this.chkA19);
            this.dimodePanelAdd9.Controls.Add(this.btnSearchA1119);
            this.dimodePanelAdd9.Controls.Add(this.txtNameA19);
            this.dimodePanelAdd9.Controls.Add(this.txtidA19);
            this.dimodePanelAdd9.Controls.Add(this.btnSearchA19);
            this.dimodePanelAdd9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd9.Location = new System.Drawing.Point(3, 768);
            this.dimodePanelAdd9.Name = "dimodePanelAdd9";
            this.dimodePanelAdd9.Size = new System.Drawing.Size(735, 27);
            this.dimodePanelAdd9.TabIndex = 20;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel31.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel31.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel31.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel31.TabIndex = 3;
            this.dimodeLabel31.Text = "-->";
            this.dimodeLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel31.UseCustomBorder = false;
            // 
            // cboRelativeA19
            // 
            this.cboRelativeA19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA19.FormattingEnabled = true;
            this.cboRelativeA19.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA19.MaxDropDownItems = 100;
            this.cboRelativeA19.Name = "cboRelativeA19";
            this.cboRelativeA19.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA19.TabIndex = 9;
            // 
            // txtCoreA19
            // 
            this.txtCoreA19.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA19.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA19.MaxLength = 20;
            this.txtCoreA19.Name = "txtCoreA19";
            this.txtCoreA19.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA19.TabIndex = 6;
            this.txtCoreA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtCoreA19.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA19
            // 
            this.txtHidA19.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA19.Location = new System.Drawing.Point(274, 5);
            this.txtHidA19.Name = "txtHidA19";
            this.txtHidA19.ReadOnly = true;
            this.txtHidA19.Size = new System.Drawing.Size(43, 21);
            this.txtHidA19.TabIndex = 5;
            this.txtHidA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel32.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel32.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel32.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel32.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel32.TabIndex = 8;
            this.dimodeLabel32.Text = "(의";
            this.dimodeLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel32.UseCustomBorder = false;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel33.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel33.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel33.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel33.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel33.TabIndex = 10;
            this.dimodeLabel33.Text = ")";
            this.dimodeLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel33.UseCustomBorder = false;
            // 
            // chkA19
            // 
            this.chkA19.AutoSize = true;
            this.chkA19.BackColor = System.Drawing.Color.Transparent;
            this.chkA19.CheckedByStar = "";
            this.chkA19.CheckedByYN = "N";
            this.chkA19.Location = new System.Drawing.Point(253, 8);
            this.chkA19.Name = "chkA19";
            this.chkA19.Size = new System.Drawing.Size(15, 14);
            this.chkA19.TabIndex = 4;
            this.chkA19.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1119
            // 
            this.btnSearchA1119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1119.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1119.FlatAppearance.BorderSize = 0;
            this.btnSearchA1119.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1119.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1119.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1119.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSearchA1119.Name = "btnSearchA1119";
            this.btnSearchA1119.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1119.TabIndex = 7;
            this.btnSearchA1119.Text = "검색";
            this.btnSearchA1119.UseVisualStyleBackColor = false;
            this.btnSearchA1119.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA19
            // 
            this.txtNameA19.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA19.Location = new System.Drawing.Point(52, 5);
            this.txtNameA19.MaxLength = 20;
            this.txtNameA19.Name = "txtNameA19";
            this.txtNameA19.Size = new System.Drawing.Size(66, 21);
            this.txtNameA19.TabIndex = 1;
            this.txtNameA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtNameA19.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA19
            // 
            this.txtidA19.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA19.Location = new System.Drawing.Point(7, 5);
            this.txtidA19.Name = "txtidA19";
            this.txtidA19.ReadOnly = true;
            this.txtidA19.Size = new System.Drawing.Size(43, 21);
            this.txtidA19.TabIndex = 0;
            this.txtidA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnSearchA19
            // 
            this.btnSearchA19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA19.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA19.FlatAppearance.BorderSize = 0;
            this.btnSearchA19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA19.ForeColor = System.Drawing.Color.White;
            this.btnSearchA19.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA19.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSearchA19.Name = "btnSearchA19";
            this.btnSearchA19.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA19.TabIndex = 2;
            this.btnSearchA19.Text = "검색";
            this.btnSearchA19.UseVisualStyleBackColor = false;
            this.btnSearchA19.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelTop3
            // 
            this.dimodePanelTop3.Controls.Add(this.chkAll);
            this.dimodePanelTop3.Controls.Add(this.lblHid1);
            this.dimodePanelTop3.Controls.Add(this.lblCore1);
            this.dimodePanelTop3.Controls.Add(this.lblid8);
            this.dimodePanelTop3.Controls.Add(this.lblid10);
            this.dimodePanelTop3.Controls.Add(this.lblid7);
            this.dimodePanelTop3.Controls.Add(this.lblid1);
            this.dimodePanelTop3.Controls.Add(this.lblid5);
            this.dimodePanelTop3.Controls.Add(this.lblid9);
            this.dimodePanelTop3.Controls.Add(this.lblCore10);
            this.dimodePanelTop3.Controls.Add(this.lblid6);
            this.dimodePanelTop3.Controls.Add(this.lblHid2);
            this.dimodePanelTop3.Controls.Add(this.lblHid10);
            this.dimodePanelTop3.Controls.Add(this.lblCore2);
            this.dimodePanelTop3.Controls.Add(this.lblCore9);
            this.dimodePanelTop3.Controls.Add(this.lblid3);
            this.dimodePanelTop3.Controls.Add(this.lblHid3);
            this.dimodePanelTop3.Controls.Add(this.lblHid9);
            this.dimodePanelTop3.Controls.Add(this.lblid4);
            this.dimodePanelTop3.Controls.Add(this.lblCore3);
            this.dimodePanelTop3.Controls.Add(this.lblCore8);
            this.dimodePanelTop3.Controls.Add(this.lblid2);
            this.dimodePanelTop3.Controls.Add(this.lblHid4);
            this.dimodePanelTop3.Controls.Add(this.lblHid8);
            this.dimodePanelTop3.Controls.Add(this.lblCore4);
            this.dimodePanelTop3.Controls.Add(this.lblHid5);
            this.dimodePanelTop3.Controls.Add(this.lblCore7);
            this.dimodePanelTop3.Controls.Add(this.lblCore5);
            this.dimodePanelTop3.Controls.Add(this.lblHid7);
            this.dimodePanelTop3.Controls.Add(this.lblHid6);
            this.dimodePanelTop3.Controls.Add(this.lblCore6);
            this.dimodePanelTop3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop3.Location = new System.Drawing.Point(3, 409);
            this.dimodePanelTop3.Name = "dimodePanelTop3";
            this.dimodePanelTop3.Size = new System.Drawing.Size(735, 59);
            this.dimodePanelTop3.TabIndex = 428;
            this.dimodePanelTop3.Visible = false;
            // 
            // dimodePanelAdd8
            // 
            this.dimodePanelAdd8.Controls.Add(this.dimodeLabel28);
            this.dimodePanelAdd8.Controls.Add(this.cboRelativeA18);
            this.dimodePanelAdd8.Controls.Add(this.txtCoreA18);
            this.dimodePanelAdd8.Controls.Add(this.txtHidA18);
            this.dimodePanelAdd8.Controls.Add(this.dimodeLabel29);
            this.dimodePanelAdd8.Controls.Add(this.dimodeLabel30);
            this.dimodePanelAdd8.Controls.Add(this.chkA18);
            this.dimodePanelAdd8.Controls.Add(this.btnSearchA1118);
            this.dimodePanelAdd8.Controls.Add(this.txtNameA18);
            this.dimodePanelAdd8.Controls.Add(this.txtidA18);
            this.dimodePanelAdd8.Controls.Add(this.btnSearchA18);
            this.dimodePanelAdd8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd8.Location = new System.Drawing.Point(3, 735);
            this.dimodePanelAdd8.Name = "dimodePanelAdd8";
            this.dimodePanelAdd8.Size = new System.Drawing.Size(735, 27);
            this.dimodePanelAdd8.TabIndex = 19;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel28.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel28.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel28.TabIndex = 3;
            this.dimodeLabel28.Text = "-->";
            this.dimodeLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // cboRelativeA18
            // 
            this.cboRelativeA18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA18.FormattingEnabled = true;
            this.cboRelativeA18.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA18.MaxDropDownItems = 100;
            this.cboRelativeA18.Name = "cboRelativeA18";
            this.cboRelativeA18.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA18.TabIndex = 9;
            // 
            // txtCoreA18
            // 
            this.txtCoreA18.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA18.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA18.MaxLength = 20;
            this.txtCoreA18.Name = "txtCoreA18";
            this.txtCoreA18.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA18.TabIndex = 6;
            this.txtCoreA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtCoreA18.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA18
            // 
            this.txtHidA18.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA18.Location = new System.Drawing.Point(274, 5);
            this.txtHidA18.Name = "txtHidA18";
            this.txtHidA18.ReadOnly = true;
            this.txtHidA18.Size = new System.Drawing.Size(43, 21);
            this.txtHidA18.TabIndex = 5;
            this.txtHidA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel29.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel29.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel29.TabIndex = 8;
            this.dimodeLabel29.Text = "(의";
            this.dimodeLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel30.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel30.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel30.TabIndex = 10;
            this.dimodeLabel30.Text = ")";
            this.dimodeLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // chkA18
            // 
            this.chkA18.AutoSize = true;
            this.chkA18.BackColor = System.Drawing.Color.Transparent;
            this.chkA18.CheckedByStar = "";
            this.chkA18.CheckedByYN = "N";
            this.chkA18.Location = new System.Drawing.Point(253, 8);
            this.chkA18.Name = "chkA18";
            this.chkA18.Size = new System.Drawing.Size(15, 14);
            this.chkA18.TabIndex = 4;
            this.chkA18.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1118
            // 
            this.btnSearchA1118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1118.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1118.FlatAppearance.BorderSize = 0;
            this.btnSearchA1118.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1118.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1118.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1118.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSearchA1118.Name = "btnSearchA1118";
            this.btnSearchA1118.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1118.TabIndex = 7;
            this.btnSearchA1118.Text = "검색";
            this.btnSearchA1118.UseVisualStyleBackColor = false;
            this.btnSearchA1118.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA18
            // 
            this.txtNameA18.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA18.Location = new System.Drawing.Point(52, 5);
            this.txtNameA18.MaxLength = 20;
            this.txtNameA18.Name = "txtNameA18";
            this.txtNameA18.Size = new System.Drawing.Size(66, 21);
            this.txtNameA18.TabIndex = 1;
            this.txtNameA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtNameA18.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA18
            // 
            this.txtidA18.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA18.Location = new System.Drawing.Point(7, 5);
            this.txtidA18.Name = "txtidA18";
            this.txtidA18.ReadOnly = true;
            this.txtidA18.Size = new System.Drawing.Size(43, 21);
            this.txtidA18.TabIndex = 0;
            this.txtidA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnSearchA18
            // 
            this.btnSearchA18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA18.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA18.FlatAppearance.BorderSize = 0;
            this.btnSearchA18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA18.ForeColor = System.Drawing.Color.White;
            this.btnSearchA18.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA18.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
            this.btnSearchA18.Name = "btnSearchA18";
            this.btnSearchA18.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA18.TabIndex = 2;
            this.btnSearchA18.Text = "검색";
            this.btnSearchA18.UseVisualStyleBackColor = false;
            this.btnSearchA18.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanel10
            // 
            this.dimodePanel10.Controls.Add(this.lblName10);
            this.dimodePanel10.Controls.Add(this.lblRelative10);
            this.dimodePanel10.Controls.Add(this.cboRelative10);
            this.dimodePanel10.Controls.Add(this.txtCore10);
            this.dimodePanel10.Controls.Add(this.txtHid10);
            this.dimodePanel10.Controls.Add(this.lblLeftRight10);
            this.dimodePanel10.Controls.Add(this.lblEtc10);
            this.dimodePanel10.Controls.Add(this.lblRight10);
            this.dimodePanel10.Controls.Add(this.chk10);
            this.dimodePanel10.Controls.Add(this.btnSearch10);
            this.dimodePanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel10.Location = new System.Drawing.Point(3, 376);
            this.dimodePanel10.Name = "dimodePanel10";
            this.dimodePanel10.Size = new System.Drawing.Size(735, 27);
            this.dimodePanel10.TabIndex = 11;
            this.dimodePanel10.Visible = false;
            // 
            // dimodePanelAdd7
            // 
            this.dimodePanelAdd7.Controls.Add(this.dimodeLabel25);
            this.dimodePanelAdd7.Controls.Add(this.cboRelativeA17);
            this.dimodePanelAdd7.Controls.Add(this.txtCoreA17);
            this.dimodePanelAdd7.Controls.Add(this.txtHidA17);
            this.dimodePanelAdd7.Controls.Add(this.dimodeLabel26);
            this.dimodePanelAdd7.Controls.Add(this.dimodeLabel27);
            this.dimodePanelAdd7.Controls.Add(this.chkA17);
            this.dimodePanelAdd7.Controls.Add(this.btnSearchA1117);
            this.dimodePanelAdd7.Controls.Add(this.txtNameA17);
        }
    }
}
