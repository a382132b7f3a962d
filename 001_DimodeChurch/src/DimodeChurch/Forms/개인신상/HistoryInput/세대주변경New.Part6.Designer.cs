namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 세대주변경New
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(세대주변경New));
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel12.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel12.TabIndex = 3;
            this.dimodeLabel12.Text = "-->";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // cboRelativeA13
            // 
            this.cboRelativeA13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA13.FormattingEnabled = true;
            this.cboRelativeA13.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA13.MaxDropDownItems = 100;
            this.cboRelativeA13.Name = "cboRelativeA13";
            this.cboRelativeA13.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA13.TabIndex = 9;
            // 
            // txtCoreA13
            // 
            this.txtCoreA13.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA13.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA13.MaxLength = 20;
            this.txtCoreA13.Name = "txtCoreA13";
            this.txtCoreA13.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA13.TabIndex = 6;
            this.txtCoreA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용;
            this.txtCoreA13.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA13
            // 
            this.txtHidA13.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA13.Location = new System.Drawing.Point(274, 5);
            this.txtHidA13.Name = "txtHidA13";
            this.txtHidA13.ReadOnly = true;
            this.txtHidA13.Size = new System.Drawing.Size(43, 21);
            this.txtHidA13.TabIndex = 5;
            this.txtHidA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용안함;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel13.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel13.TabIndex = 8;
            this.dimodeLabel13.Text = "(의";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel14.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel14.TabIndex = 10;
            this.dimodeLabel14.Text = ")";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // chkA13
            // 
            this.chkA13.AutoSize = true;
            this.chkA13.BackColor = System.Drawing.Color.Transparent;
            this.chkA13.CheckedByStar = "";
            this.chkA13.CheckedByYN = "N";
            this.chkA13.Location = new System.Drawing.Point(253, 8);
            this.chkA13.Name = "chkA13";
            this.chkA13.Size = new System.Drawing.Size(15, 14);
            this.chkA13.TabIndex = 4;
            this.chkA13.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1113
            // 
            this.btnSearchA1113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1113.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.하늘색;
            this.btnSearchA1113.FlatAppearance.BorderSize = 0;
            this.btnSearchA1113.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1113.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1113.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1113.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메세지없음;
            this.btnSearchA1113.Name = "btnSearchA1113";
            this.btnSearchA1113.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1113.TabIndex = 7;
            this.btnSearchA1113.Text = "검색";
            this.btnSearchA1113.UseVisualStyleBackColor = false;
            this.btnSearchA1113.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA13
            // 
            this.txtNameA13.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA13.Location = new System.Drawing.Point(52, 5);
            this.txtNameA13.MaxLength = 20;
            this.txtNameA13.Name = "txtNameA13";
            this.txtNameA13.Size = new System.Drawing.Size(66, 21);
            this.txtNameA13.TabIndex = 1;
            this.txtNameA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용;
            this.txtNameA13.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA13
            // 
            this.txtidA13.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA13.Location = new System.Drawing.Point(7, 5);
            this.txtidA13.Name = "txtidA13";
            this.txtidA13.ReadOnly = true;
            this.txtidA13.Size = new System.Drawing.Size(43, 21);
            this.txtidA13.TabIndex = 0;
            this.txtidA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용안함;
            // 
            // btnSearchA13
            // 
            this.btnSearchA13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA13.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.하늘색;
            this.btnSearchA13.FlatAppearance.BorderSize = 0;
            this.btnSearchA13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA13.ForeColor = System.Drawing.Color.White;
            this.btnSearchA13.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA13.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메세지없음;
            this.btnSearchA13.Name = "btnSearchA13";
            this.btnSearchA13.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA13.TabIndex = 2;
            this.btnSearchA13.Text = "검색";
            this.btnSearchA13.UseVisualStyleBackColor = false;
            this.btnSearchA13.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.Controls.Add(this.lblName3);
            this.dimodePanel3.Controls.Add(this.lblRelative3);
            this.dimodePanel3.Controls.Add(this.cboRelative3);
            this.dimodePanel3.Controls.Add(this.txtCore3);
            this.dimodePanel3.Controls.Add(this.txtHid3);
            this.dimodePanel3.Controls.Add(this.lblLeftRight3);
            this.dimodePanel3.Controls.Add(this.lblEtc3);
            this.dimodePanel3.Controls.Add(this.lblRight3);
            this.dimodePanel3.Controls.Add(this.chk3);
            this.dimodePanel3.Controls.Add(this.btnSearch3);
            this.dimodePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel3.Location = new System.Drawing.Point(3, 145);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(735, 27);
            this.dimodePanel3.TabIndex = 4;
            this.dimodePanel3.Visible = false;
            // 
            // dimodePanelAdd2
            // 
            this.dimodePanelAdd2.Controls.Add(this.dimodeLabel9);
            this.dimodePanelAdd2.Controls.Add(this.cboRelativeA12);
            this.dimodePanelAdd2.Controls.Add(this.txtCoreA12);
            this.dimodePanelAdd2.Controls.Add(this.txtHidA12);
            this.dimodePanelAdd2.Controls.Add(this.dimodeLabel10);
            this.dimodePanelAdd2.Controls.Add(this.dimodeLabel11);
            this.dimodePanelAdd2.Controls.Add(this.chkA12);
            this.dimodePanelAdd2.Controls.Add(this.btnSearchA1112);
            this.dimodePanelAdd2.Controls.Add(this.txtNameA12);
            this.dimodePanelAdd2.Controls.Add(this.txtidA12);
            this.dimodePanelAdd2.Controls.Add(this.btnSearchA12);
            this.dimodePanelAdd2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd2.Location = new System.Drawing.Point(3, 537);
            this.dimodePanelAdd2.Name = "dimodePanelAdd2";
            this.dimodePanelAdd2.Size = new System.Drawing.Size(735, 27);
            this.dimodePanelAdd2.TabIndex = 13;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel9.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel9.TabIndex = 3;
            this.dimodeLabel9.Text = "-->";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // cboRelativeA12
            // 
            this.cboRelativeA12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA12.FormattingEnabled = true;
            this.cboRelativeA12.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA12.MaxDropDownItems = 100;
            this.cboRelativeA12.Name = "cboRelativeA12";
            this.cboRelativeA12.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA12.TabIndex = 9;
            // 
            // txtCoreA12
            // 
            this.txtCoreA12.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA12.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA12.MaxLength = 20;
            this.txtCoreA12.Name = "txtCoreA12";
            this.txtCoreA12.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA12.TabIndex = 6;
            this.txtCoreA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용;
            this.txtCoreA12.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA12
            // 
            this.txtHidA12.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA12.Location = new System.Drawing.Point(274, 5);
            this.txtHidA12.Name = "txtHidA12";
            this.txtHidA12.ReadOnly = true;
            this.txtHidA12.Size = new System.Drawing.Size(43, 21);
            this.txtHidA12.TabIndex = 5;
            this.txtHidA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용안함;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel10.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel10.TabIndex = 8;
            this.dimodeLabel10.Text = "(의";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel11.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel11.TabIndex = 10;
            this.dimodeLabel11.Text = ")";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // chkA12
            // 
            this.chkA12.AutoSize = true;
            this.chkA12.BackColor = System.Drawing.Color.Transparent;
            this.chkA12.CheckedByStar = "";
            this.chkA12.CheckedByYN = "N";
            this.chkA12.Location = new System.Drawing.Point(253, 8);
            this.chkA12.Name = "chkA12";
            this.chkA12.Size = new System.Drawing.Size(15, 14);
            this.chkA12.TabIndex = 4;
            this.chkA12.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1112
            // 
            this.btnSearchA1112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1112.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.하늘색;
            this.btnSearchA1112.FlatAppearance.BorderSize = 0;
            this.btnSearchA1112.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1112.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1112.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1112.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메세지없음;
            this.btnSearchA1112.Name = "btnSearchA1112";
            this.btnSearchA1112.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1112.TabIndex = 7;
            this.btnSearchA1112.Text = "검색";
            this.btnSearchA1112.UseVisualStyleBackColor = false;
            this.btnSearchA1112.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA12
            // 
            this.txtNameA12.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA12.Location = new System.Drawing.Point(52, 5);
            this.txtNameA12.MaxLength = 20;
            this.txtNameA12.Name = "txtNameA12";
            this.txtNameA12.Size = new System.Drawing.Size(66, 21);
            this.txtNameA12.TabIndex = 1;
            this.txtNameA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용;
            this.txtNameA12.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA12
            // 
            this.txtidA12.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA12.Location = new System.Drawing.Point(7, 5);
            this.txtidA12.Name = "txtidA12";
            this.txtidA12.ReadOnly = true;
            this.txtidA12.Size = new System.Drawing.Size(43, 21);
            this.txtidA12.TabIndex = 0;
            this.txtidA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용안함;
            // 
            // btnSearchA12
            // 
            this.btnSearchA12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA12.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.하늘색;
            this.btnSearchA12.FlatAppearance.BorderSize = 0;
            this.btnSearchA12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA12.ForeColor = System.Drawing.Color.White;
            this.btnSearchA12.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA12.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메세지없음;
            this.btnSearchA12.Name = "btnSearchA12";
            this.btnSearchA12.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA12.TabIndex = 2;
            this.btnSearchA12.Text = "검색";
            this.btnSearchA12.UseVisualStyleBackColor = false;
            this.btnSearchA12.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanel7
            // 
            this.dimodePanel7.Controls.Add(this.lblName7);
            this.dimodePanel7.Controls.Add(this.lblRelative7);
            this.dimodePanel7.Controls.Add(this.cboRelative7);
            this.dimodePanel7.Controls.Add(this.txtCore7);
            this.dimodePanel7.Controls.Add(this.txtHid7);
            this.dimodePanel7.Controls.Add(this.lblLeftRight7);
            this.dimodePanel7.Controls.Add(this.lblEtc7);
            this.dimodePanel7.Controls.Add(this.lblRight7);
            this.dimodePanel7.Controls.Add(this.chk7);
            this.dimodePanel7.Controls.Add(this.btnSearch7);
            this.dimodePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel7.Location = new System.Drawing.Point(3, 277);
            this.dimodePanel7.Name = "dimodePanel7";
            this.dimodePanel7.Size = new System.Drawing.Size(735, 27);
            this.dimodePanel7.TabIndex = 8;
            this.dimodePanel7.Visible = false;
            // 
            // dimodePanelAdd1
            // 
            this.dimodePanelAdd1.Controls.Add(this.dimodeLabel5);
            this.dimodePanelAdd1.Controls.Add(this.cboRelativeA11);
            this.dimodePanelAdd1.Controls.Add(this.txtCoreA11);
            this.dimodePanelAdd1.Controls.Add(this.txtHidA11);
            this.dimodePanelAdd1.Controls.Add(this.dimodeLabel7);
            this.dimodePanelAdd1.Controls.Add(this.dimodeLabel8);
            this.dimodePanelAdd1.Controls.Add(this.chkA11);
            this.dimodePanelAdd1.Controls.Add(this.btnSearchA1111);
            this.dimodePanelAdd1.Controls.Add(this.txtNameA11);
            this.dimodePanelAdd1.Controls.Add(this.txtidA11);
            this.dimodePanelAdd1.Controls.Add(this.btnSearchA11);
            this.dimodePanelAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd1.Location = new System.Drawing.Point(3, 504);
            this.dimodePanelAdd1.Name = "dimodePanelAdd1";
            this.dimodePanelAdd1.Size = new System.Drawing.Size(735, 27);
            this.dimodePanelAdd1.TabIndex = 12;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel5.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel5.TabIndex = 3;
            this.dimodeLabel5.Text = "-->";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // cboRelativeA11
            // 
            this.cboRelativeA11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA11.FormattingEnabled = true;
            this.cboRelativeA11.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA11.MaxDropDownItems = 100;
            this.cboRelativeA11.Name = "cboRelativeA11";
            this.cboRelativeA11.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA11.TabIndex = 9;
            // 
            // txtCoreA11
            // 
            this.txtCoreA11.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA11.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA11.MaxLength = 20;
            this.txtCoreA11.Name = "txtCoreA11";
            this.txtCoreA11.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA11.TabIndex = 6;
            this.txtCoreA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용;
            this.txtCoreA11.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA11
            // 
            this.txtHidA11.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA11.Location = new System.Drawing.Point(274, 5);
            this.txtHidA11.Name = "txtHidA11";
            this.txtHidA11.ReadOnly = true;
            this.txtHidA11.Size = new System.Drawing.Size(43, 21);
            this.txtHidA11.TabIndex = 5;
            this.txtHidA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용안함;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel7.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel7.TabIndex = 8;
            this.dimodeLabel7.Text = "(의";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel8.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel8.TabIndex = 10;
            this.dimodeLabel8.Text = ")";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // chkA11
            // 
            this.chkA11.AutoSize = true;
            this.chkA11.BackColor = System.Drawing.Color.Transparent;
            this.chkA11.CheckedByStar = "";
            this.chkA11.CheckedByYN = "N";
            this.chkA11.Location = new System.Drawing.Point(253, 8);
            this.chkA11.Name = "chkA11";
            this.chkA11.Size = new System.Drawing.Size(15, 14);
            this.chkA11.TabIndex = 4;
            this.chkA11.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1111
            // 
            this.btnSearchA1111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1111.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.하늘색;
            this.btnSearchA1111.FlatAppearance.BorderSize = 0;
            this.btnSearchA1111.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1111.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1111.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1111.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메세지없음;
            this.btnSearchA1111.Name = "btnSearchA1111";
            this.btnSearchA1111.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1111.TabIndex = 7;
            this.btnSearchA1111.Text = "검색";
            this.btnSearchA1111.UseVisualStyleBackColor = false;
            this.btnSearchA1111.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA11
            // 
            this.txtNameA11.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA11.Location = new System.Drawing.Point(52, 5);
            this.txtNameA11.MaxLength = 20;
            this.txtNameA11.Name = "txtNameA11";
            this.txtNameA11.Size = new System.Drawing.Size(66, 21);
            this.txtNameA11.TabIndex = 1;
            this.txtNameA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용;
            this.txtNameA11.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA11
            // 
            this.txtidA11.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA11.Location = new System.Drawing.Point(7, 5);
            this.txtidA11.Name = "txtidA11";
            this.txtidA11.ReadOnly = true;
            this.txtidA11.Size = new System.Drawing.Size(43, 21);
            this.txtidA11.TabIndex = 0;
            this.txtidA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.입력허용안함;
            // 
            // btnSearchA11
            // 
            this.btnSearchA11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA11.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.하늘색;
            this.btnSearchA11.FlatAppearance.BorderSize = 0;
            this.btnSearchA11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA11.ForeColor = System.Drawing.Color.White;
            this.btnSearchA11.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA11.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메세지없음;
            this.btnSearchA11.Name = "btnSearchA11";
            this.btnSearchA11.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA11.TabIndex = 2;
            this.btnSearchA11.Text = "검색";
            this.btnSearchA11.UseVisualStyleBackColor = false;
            this.btnSearchA11.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanel5
            // 
            this.dimodePanel5.Controls.Add(this.lblName5);
            this.dimodePanel5.Controls.Add(this.lblRelative5);
            this.dimodePanel5.Controls.Add(this.cboRelative5);
            this.dimodePanel5.Controls.Add(this.txtCore5);
            this.dimodePanel5.Controls.Add(this.txtHid5);
            this.dimodePanel5.Controls.Add(this.lblLeftRight5);
            this.dimodePanel5.Controls.Add(this.lblEtc5);
            this.dimodePanel5.Controls.Add(this.lblRight5);
            this.dimodePanel5.Controls.Add(this.chk5);
            this.dimodePanel5.Controls.Add(this.btnSearch5);
            this.dimodePanel5.Location = new System.Drawing.Point(3, 211);
            this.dimodePanel5.Name = "dimodePanel5";
            this.dimodePanel5.Size = new System.Drawing.Size(735, 27);
            this.dimodePanel5.TabIndex = 6;
            this.dimodePanel5.Visible = false;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.lblName2);
            this.dimodePanel2.Controls.Add(this.lblRelative2);
            this.dimodePanel2.Controls.Add(this.cboRelative2);
            this.dimodePanel2.Controls.Add(this.txtCore2);
            this.dimodePanel2.Controls.Add(this.txtHid2);
            this.dimodePanel2.Controls.Add(this.lblLeftRight2);
            this.dimodePanel2.Controls.Add(this.lblEtc2);
            this.dimodePanel2.Controls.Add(this.lblRight2);
            this.dimodePanel2.Controls.Add(this.chk2);
            this.dimodePanel2.Controls.Add(this.btnSearch2);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 112);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(735, 27);
            this.dimodePanel2.TabIndex = 3;
            this.dimodePanel2.Visible = false;
            // 
            // dimodePanelTop1
            // 
            this.dimodePanelTop1.Controls.Add(this.lblYou);
            this.dimodePanelTop1.Controls.Add(this.dimodeLabel17);
            this.dimodePanelTop1.Controls.Add(this.txtNewName);
            this.dimodePanelTop1.Controls.Add(this.txtNewid);
            this.dimodePanelTop1.Controls.Add(this.btnSearchOrg);
            this.dimodePanelTop1.Controls.Add(this.btnAllSetting);
            this.dimodePanelTop1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanelTop1.Name = "dimodePanelTop1";
            this.dimodePanelTop1.Size = new System.Drawing.Size(735, 32);
            this.dimodePanelTop1.TabIndex = 0;
            // 
            // dimodePanelTop2
            // 
            this.dimodePanelTop2.Controls.Add(this.dimodeLabel4);
            this.dimodePanelTop2.Controls.Add(this.dimodeLabel2);
            this.dimodePanelTop2.Controls.Add(this.dimodeLabel1);
            this.dimodePanelTop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop2.Location = new System.Drawing.Point(3, 41);
            this.dimodePanelTop2.Name = "dimodePanelTop2";
            this.dimodePanelTop2.Size = new System.Drawing.Size(735, 32);
            this.dimodePanelTop2.TabIndex = 1;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.lblName1);
            this.dimodePanel1.Controls.Add(this.lblRelative1);
            this.dimodePanel1.Controls.Add(this.lblLeftRight1);
            this.dimodePanel1.Controls.Add(this.cboRelative1);
            this.dimodePanel1.Controls.Add(this.txtCore1);
            this.dimodePanel1.Controls.Add(this.txtHid1);
            this.dimodePanel1.Controls.Add(this.lblEtc1);
            this.dimodePanel1.Controls.Add(this.lblRight1);
            this.dimodePanel1.Controls.Add(this.chk1);
            this.dimodePanel1.Controls.Add(this.btnSearch1);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 79);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(735, 27);
            this.dimodePanel1.TabIndex = 2;
            this.dimodePanel1.Visible = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(591, -3);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 427;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 세대주변경New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 903);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "세대주변경New";
            this.Text = "세대주변경관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.세대주변경_FormClosed);
            this.Load += new System.EventHandler(this.세대주변경_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanelLast.ResumeLayout(false);
            this.dimodePanelLast.PerformLayout();
            this.dimodePanelAdd10.ResumeLayout(false);
            this.dimodePanelAdd10.PerformLayout();
            this.dimodePanelTop4.ResumeLayout(false);
            this.dimodePanelAdd9.ResumeLayout(false);
            this.dimodePanelAdd9.PerformLayout();
            this.dimodePanelTop3.ResumeLayout(false);
            this.dimodePanelTop3.PerformLayout();
            this.dimodePanelAdd8.ResumeLayout(false);
            this.dimodePanelAdd8.PerformLayout();
            this.dimodePanel10.ResumeLayout(false);
            this.dimodePanel10.PerformLayout();
            this.dimodePanelAdd7.ResumeLayout(false);
            this.dimodePanelAdd7.PerformLayout();
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanelAdd6.ResumeLayout(false);
            this.dimodePanelAdd6.PerformLayout();
            this.dimodePanel9.ResumeLayout(false);
            this.dimodePanel9.PerformLayout();
            this.dimodePanelAdd5.ResumeLayout(false);
            this.dimodePanelAdd5.PerformLayout();
            this.dimodePanel6.ResumeLayout(false);
            this.dimodePanel6.PerformLayout();
            this.dimodePanelAdd4.ResumeLayout(false);
            this.dimodePanelAdd4.PerformLayout();
            this.dimodePanel8.ResumeLayout(false);
            this.dimodePanel8.PerformLayout();
            this.dimodePanelAdd3.ResumeLayout(false);
            this.dimodePanelAdd3.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanelAdd2.ResumeLayout(false);
            this.dimodePanelAdd2.PerformLayout();
            this.dimodePanel7.ResumeLayout(false);
            this.dimodePanel7.PerformLayout();
            this.dimodePanelAdd1.ResumeLayout(false);
            this.dimodePanelAdd1.PerformLayout();
            this.dimodePanel5.ResumeLayout(false);
            this.dimodePanel5.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodePanelTop1.ResumeLayout(false);
            this.dimodePanelTop1.PerformLayout();
            this.dimodePanelTop2.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
