namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 대가족변경2New
    {
        private void InitializeComponentPart7()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::DimodeChurch.Forms.개인신상.HistoryInput.대가족변경2New));
            // 
            // txtidA12
            // 
            this.txtidA12.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA12.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA12.Location = new global::System.Drawing.Point(7, 5);
            this.txtidA12.Name = "txtidA12";
            this.txtidA12.ReadOnly = true;
            this.txtidA12.Size = new global::System.Drawing.Size(43, 21);
            this.txtidA12.TabIndex = 0;
            this.txtidA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TypeNeedF5;
            // 
            // btnSearchA12
            // 
            this.btnSearchA12.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA12.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TypeNormal;
            this.btnSearchA12.FlatAppearance.BorderSize = 0;
            this.btnSearchA12.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA12.ForeColor = global::System.Drawing.Color.White;
            this.btnSearchA12.Location = new global::System.Drawing.Point(122, 4);
            this.btnSearchA12.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNormal;
            this.btnSearchA12.Name = "btnSearchA12";
            this.btnSearchA12.Size = new global::System.Drawing.Size(75, 23);
            this.btnSearchA12.TabIndex = 2;
            this.btnSearchA12.Text = "검색";
            this.btnSearchA12.UseVisualStyleBackColor = false;
            this.btnSearchA12.Click += new global::System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelAdd1
            // 
            this.dimodePanelAdd1.Controls.Add(this.txtRrelOrd11);
            this.dimodePanelAdd1.Controls.Add(this.dimodeLabel38);
            this.dimodePanelAdd1.Controls.Add(this.cboRelativeA11);
            this.dimodePanelAdd1.Controls.Add(this.txtCoreA11);
            this.dimodePanelAdd1.Controls.Add(this.txtHidA11);
            this.dimodePanelAdd1.Controls.Add(this.dimodeLabel39);
            this.dimodePanelAdd1.Controls.Add(this.dimodeLabel40);
            this.dimodePanelAdd1.Controls.Add(this.chkA11);
            this.dimodePanelAdd1.Controls.Add(this.btnSearchA1111);
            this.dimodePanelAdd1.Controls.Add(this.txtNameA11);
            this.dimodePanelAdd1.Controls.Add(this.txtidA11);
            this.dimodePanelAdd1.Controls.Add(this.btnSearchA11);
            this.dimodePanelAdd1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd1.Location = new global::System.Drawing.Point(3, 619);
            this.dimodePanelAdd1.Name = "dimodePanelAdd1";
            this.dimodePanelAdd1.Size = new global::System.Drawing.Size(803, 32);
            this.dimodePanelAdd1.TabIndex = 458;
            // 
            // txtRrelOrd11
            // 
            this.txtRrelOrd11.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtRrelOrd11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd11.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd11.Location = new global::System.Drawing.Point(644, 4);
            this.txtRrelOrd11.MaxLength = 20;
            this.txtRrelOrd11.Name = "txtRrelOrd11";
            this.txtRrelOrd11.Size = new global::System.Drawing.Size(58, 21);
            this.txtRrelOrd11.TabIndex = 362;
            this.txtRrelOrd11.TabStop = false;
            this.txtRrelOrd11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TypeNormal;
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel38.CustomDefaultBorderColor = global::System.Drawing.Color.Black;
            this.dimodeLabel38.CustomFocusedBorderColor = global::System.Drawing.Color.Blue;
            this.dimodeLabel38.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel38.Location = new global::System.Drawing.Point(203, 9);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel38.Size = new global::System.Drawing.Size(50, 12);
            this.dimodeLabel38.TabIndex = 3;
            this.dimodeLabel38.Text = "-->";
            this.dimodeLabel38.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel38.UseCustomBorder = false;
            // 
            // cboRelativeA11
            // 
            this.cboRelativeA11.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA11.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA11.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA11.FormattingEnabled = true;
            this.cboRelativeA11.Location = new global::System.Drawing.Point(501, 5);
            this.cboRelativeA11.MaxDropDownItems = 100;
            this.cboRelativeA11.Name = "cboRelativeA11";
            this.cboRelativeA11.Size = new global::System.Drawing.Size(87, 20);
            this.cboRelativeA11.TabIndex = 9;
            // 
            // txtCoreA11
            // 
            this.txtCoreA11.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtCoreA11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA11.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA11.Location = new global::System.Drawing.Point(319, 5);
            this.txtCoreA11.MaxLength = 20;
            this.txtCoreA11.Name = "txtCoreA11";
            this.txtCoreA11.Size = new global::System.Drawing.Size(66, 21);
            this.txtCoreA11.TabIndex = 6;
            this.txtCoreA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TypeNormal;
            this.txtCoreA11.TextChanged += new global::System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA11
            // 
            this.txtHidA11.BackColor = global::System.Drawing.Color.Gainsboro;
            this.txtHidA11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA11.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA11.Location = new global::System.Drawing.Point(274, 5);
            this.txtHidA11.Name = "txtHidA11";
            this.txtHidA11.ReadOnly = true;
            this.txtHidA11.Size = new global::System.Drawing.Size(43, 21);
            this.txtHidA11.TabIndex = 5;
            this.txtHidA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TypeNeedF5;
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel39.CustomDefaultBorderColor = global::System.Drawing.Color.Black;
            this.dimodeLabel39.CustomFocusedBorderColor = global::System.Drawing.Color.Blue;
            this.dimodeLabel39.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel39.Location = new global::System.Drawing.Point(473, 9);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel39.Size = new global::System.Drawing.Size(25, 12);
            this.dimodeLabel39.TabIndex = 8;
            this.dimodeLabel39.Text = "(의";
            this.dimodeLabel39.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel39.UseCustomBorder = false;
            // 
            // dimodeLabel40
            // 
            this.dimodeLabel40.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel40.CustomDefaultBorderColor = global::System.Drawing.Color.Black;
            this.dimodeLabel40.CustomFocusedBorderColor = global::System.Drawing.Color.Blue;
            this.dimodeLabel40.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel40.Location = new global::System.Drawing.Point(594, 9);
            this.dimodeLabel40.Name = "dimodeLabel40";
            this.dimodeLabel40.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel40.Size = new global::System.Drawing.Size(25, 12);
            this.dimodeLabel40.TabIndex = 10;
            this.dimodeLabel40.Text = ")";
            this.dimodeLabel40.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel40.UseCustomBorder = false;
            // 
            // chkA11
            // 
            this.chkA11.AutoSize = true;
            this.chkA11.BackColor = global::System.Drawing.Color.Transparent;
            this.chkA11.CheckedByStar = "";
            this.chkA11.CheckedByYN = "N";
            this.chkA11.Location = new global::System.Drawing.Point(253, 8);
            this.chkA11.Name = "chkA11";
            this.chkA11.Size = new global::System.Drawing.Size(15, 14);
            this.chkA11.TabIndex = 4;
            this.chkA11.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1111
            // 
            this.btnSearchA1111.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1111.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TypeNormal;
            this.btnSearchA1111.FlatAppearance.BorderSize = 0;
            this.btnSearchA1111.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1111.ForeColor = global::System.Drawing.Color.White;
            this.btnSearchA1111.Location = new global::System.Drawing.Point(389, 4);
            this.btnSearchA1111.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNormal;
            this.btnSearchA1111.Name = "btnSearchA1111";
            this.btnSearchA1111.Size = new global::System.Drawing.Size(75, 23);
            this.btnSearchA1111.TabIndex = 7;
            this.btnSearchA1111.Text = "검색";
            this.btnSearchA1111.UseVisualStyleBackColor = false;
            this.btnSearchA1111.Click += new global::System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA11
            // 
            this.txtNameA11.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtNameA11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA11.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA11.Location = new global::System.Drawing.Point(52, 5);
            this.txtNameA11.MaxLength = 20;
            this.txtNameA11.Name = "txtNameA11";
            this.txtNameA11.Size = new global::System.Drawing.Size(66, 21);
            this.txtNameA11.TabIndex = 1;
            this.txtNameA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TypeNormal;
            this.txtNameA11.TextChanged += new global::System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA11
            // 
            this.txtidA11.BackColor = global::System.Drawing.Color.Gainsboro;
            this.txtidA11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA11.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA11.Location = new global::System.Drawing.Point(7, 5);
            this.txtidA11.Name = "txtidA11";
            this.txtidA11.ReadOnly = true;
            this.txtidA11.Size = new global::System.Drawing.Size(43, 21);
            this.txtidA11.TabIndex = 0;
            this.txtidA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TypeNeedF5;
            // 
            // btnSearchA11
            // 
            this.btnSearchA11.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA11.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TypeNormal;
            this.btnSearchA11.FlatAppearance.BorderSize = 0;
            this.btnSearchA11.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA11.ForeColor = global::System.Drawing.Color.White;
            this.btnSearchA11.Location = new global::System.Drawing.Point(122, 4);
            this.btnSearchA11.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNormal;
            this.btnSearchA11.Name = "btnSearchA11";
            this.btnSearchA11.Size = new global::System.Drawing.Size(75, 23);
            this.btnSearchA11.TabIndex = 2;
            this.btnSearchA11.Text = "검색";
            this.btnSearchA11.UseVisualStyleBackColor = false;
            this.btnSearchA11.Click += new global::System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanel10
            // 
            this.dimodePanel10.Controls.Add(this.btnSearch10);
            this.dimodePanel10.Controls.Add(this.txtRrelOrd10);
            this.dimodePanel10.Controls.Add(this.chk10);
            this.dimodePanel10.Controls.Add(this.lblRight10);
            this.dimodePanel10.Controls.Add(this.lblEtc10);
            this.dimodePanel10.Controls.Add(this.lblLeftRight10);
            this.dimodePanel10.Controls.Add(this.txtHid10);
            this.dimodePanel10.Controls.Add(this.txtCore10);
            this.dimodePanel10.Controls.Add(this.cboRelative10);
            this.dimodePanel10.Controls.Add(this.lblRelative10);
            this.dimodePanel10.Controls.Add(this.lblName10);
            this.dimodePanel10.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel10.Location = new global::System.Drawing.Point(3, 473);
            this.dimodePanel10.Name = "dimodePanel10";
            this.dimodePanel10.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel10.TabIndex = 427;
            this.dimodePanel10.Visible = false;
            // 
            // dimodePanel9
            // 
            this.dimodePanel9.Controls.Add(this.btnSearch9);
            this.dimodePanel9.Controls.Add(this.txtRrelOrd9);
            this.dimodePanel9.Controls.Add(this.chk9);
            this.dimodePanel9.Controls.Add(this.lblRight9);
            this.dimodePanel9.Controls.Add(this.lblEtc9);
            this.dimodePanel9.Controls.Add(this.lblLeftRight9);
            this.dimodePanel9.Controls.Add(this.txtHid9);
            this.dimodePanel9.Controls.Add(this.txtCore9);
            this.dimodePanel9.Controls.Add(this.cboRelative9);
            this.dimodePanel9.Controls.Add(this.lblRelative9);
            this.dimodePanel9.Controls.Add(this.lblName9);
            this.dimodePanel9.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel9.Location = new global::System.Drawing.Point(3, 433);
            this.dimodePanel9.Name = "dimodePanel9";
            this.dimodePanel9.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel9.TabIndex = 427;
            this.dimodePanel9.Visible = false;
            // 
            // dimodePanel8
            // 
            this.dimodePanel8.Controls.Add(this.btnSearch8);
            this.dimodePanel8.Controls.Add(this.txtRrelOrd8);
            this.dimodePanel8.Controls.Add(this.chk8);
            this.dimodePanel8.Controls.Add(this.lblRight8);
            this.dimodePanel8.Controls.Add(this.lblEtc8);
            this.dimodePanel8.Controls.Add(this.lblLeftRight8);
            this.dimodePanel8.Controls.Add(this.txtHid8);
            this.dimodePanel8.Controls.Add(this.txtCore8);
            this.dimodePanel8.Controls.Add(this.cboRelative8);
            this.dimodePanel8.Controls.Add(this.lblRelative8);
            this.dimodePanel8.Controls.Add(this.lblName8);
            this.dimodePanel8.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel8.Location = new global::System.Drawing.Point(3, 393);
            this.dimodePanel8.Name = "dimodePanel8";
            this.dimodePanel8.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel8.TabIndex = 427;
            this.dimodePanel8.Visible = false;
            // 
            // dimodePanel7
            // 
            this.dimodePanel7.Controls.Add(this.btnSearch7);
            this.dimodePanel7.Controls.Add(this.txtRrelOrd7);
            this.dimodePanel7.Controls.Add(this.chk7);
            this.dimodePanel7.Controls.Add(this.lblRight7);
            this.dimodePanel7.Controls.Add(this.lblEtc7);
            this.dimodePanel7.Controls.Add(this.lblLeftRight7);
            this.dimodePanel7.Controls.Add(this.txtHid7);
            this.dimodePanel7.Controls.Add(this.txtCore7);
            this.dimodePanel7.Controls.Add(this.cboRelative7);
            this.dimodePanel7.Controls.Add(this.lblRelative7);
            this.dimodePanel7.Controls.Add(this.lblName7);
            this.dimodePanel7.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel7.Location = new global::System.Drawing.Point(3, 353);
            this.dimodePanel7.Name = "dimodePanel7";
            this.dimodePanel7.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel7.TabIndex = 427;
            this.dimodePanel7.Visible = false;
            // 
            // dimodePanel6
            // 
            this.dimodePanel6.Controls.Add(this.btnSearch6);
            this.dimodePanel6.Controls.Add(this.txtRrelOrd6);
            this.dimodePanel6.Controls.Add(this.chk6);
            this.dimodePanel6.Controls.Add(this.lblRight6);
            this.dimodePanel6.Controls.Add(this.lblEtc6);
            this.dimodePanel6.Controls.Add(this.lblLeftRight6);
            this.dimodePanel6.Controls.Add(this.txtHid6);
            this.dimodePanel6.Controls.Add(this.txtCore6);
            this.dimodePanel6.Controls.Add(this.cboRelative6);
            this.dimodePanel6.Controls.Add(this.lblRelative6);
            this.dimodePanel6.Controls.Add(this.lblName6);
            this.dimodePanel6.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel6.Location = new global::System.Drawing.Point(3, 313);
            this.dimodePanel6.Name = "dimodePanel6";
            this.dimodePanel6.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel6.TabIndex = 427;
            this.dimodePanel6.Visible = false;
            // 
            // dimodePanel5
            // 
            this.dimodePanel5.Controls.Add(this.btnSearch5);
            this.dimodePanel5.Controls.Add(this.txtRrelOrd5);
            this.dimodePanel5.Controls.Add(this.chk5);
            this.dimodePanel5.Controls.Add(this.lblRight5);
            this.dimodePanel5.Controls.Add(this.lblEtc5);
            this.dimodePanel5.Controls.Add(this.lblLeftRight5);
            this.dimodePanel5.Controls.Add(this.txtHid5);
            this.dimodePanel5.Controls.Add(this.txtCore5);
            this.dimodePanel5.Controls.Add(this.cboRelative5);
            this.dimodePanel5.Controls.Add(this.lblRelative5);
            this.dimodePanel5.Controls.Add(this.lblName5);
            this.dimodePanel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel5.Location = new global::System.Drawing.Point(3, 273);
            this.dimodePanel5.Name = "dimodePanel5";
            this.dimodePanel5.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel5.TabIndex = 427;
            this.dimodePanel5.Visible = false;
            // 
            // dimodePanel4
            // 
            this.dimodePanel4.Controls.Add(this.txtRrelOrd4);
            this.dimodePanel4.Controls.Add(this.chk4);
            this.dimodePanel4.Controls.Add(this.lblRight4);
            this.dimodePanel4.Controls.Add(this.lblEtc4);
            this.dimodePanel4.Controls.Add(this.lblLeftRight4);
            this.dimodePanel4.Controls.Add(this.txtHid4);
            this.dimodePanel4.Controls.Add(this.txtCore4);
            this.dimodePanel4.Controls.Add(this.cboRelative4);
            this.dimodePanel4.Controls.Add(this.lblRelative4);
            this.dimodePanel4.Controls.Add(this.lblName4);
            this.dimodePanel4.Controls.Add(this.btnSearch4);
            this.dimodePanel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel4.Location = new global::System.Drawing.Point(3, 233);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel4.TabIndex = 427;
            this.dimodePanel4.Visible = false;
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.Controls.Add(this.btnSearch3);
            this.dimodePanel3.Controls.Add(this.txtRrelOrd3);
            this.dimodePanel3.Controls.Add(this.chk3);
            this.dimodePanel3.Controls.Add(this.lblRight3);
            this.dimodePanel3.Controls.Add(this.lblEtc3);
            this.dimodePanel3.Controls.Add(this.lblLeftRight3);
            this.dimodePanel3.Controls.Add(this.txtHid3);
            this.dimodePanel3.Controls.Add(this.txtCore3);
            this.dimodePanel3.Controls.Add(this.cboRelative3);
            this.dimodePanel3.Controls.Add(this.lblRelative3);
            this.dimodePanel3.Controls.Add(this.lblName3);
            this.dimodePanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel3.Location = new global::System.Drawing.Point(3, 193);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel3.TabIndex = 427;
            this.dimodePanel3.Visible = false;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.btnSearch2);
            this.dimodePanel2.Controls.Add(this.txtRrelOrd2);
            this.dimodePanel2.Controls.Add(this.chk2);
            this.dimodePanel2.Controls.Add(this.lblRight2);
            this.dimodePanel2.Controls.Add(this.lblEtc2);
            this.dimodePanel2.Controls.Add(this.lblLeftRight2);
            this.dimodePanel2.Controls.Add(this.txtHid2);
            this.dimodePanel2.Controls.Add(this.txtCore2);
            this.dimodePanel2.Controls.Add(this.cboRelative2);
            this.dimodePanel2.Controls.Add(this.lblRelative2);
            this.dimodePanel2.Controls.Add(this.lblName2);
            this.dimodePanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new global::System.Drawing.Point(3, 153);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel2.TabIndex = 427;
            this.dimodePanel2.Visible = false;
            // 
            // dimodePanelTop2
            // 
            this.dimodePanelTop2.Controls.Add(this.dimodeLabel4);
            this.dimodePanelTop2.Controls.Add(this.dimodeLabel2);
            this.dimodePanelTop2.Controls.Add(this.dimodeLabel1);
            this.dimodePanelTop2.Location = new global::System.Drawing.Point(3, 73);
            this.dimodePanelTop2.Name = "dimodePanelTop2";
            this.dimodePanelTop2.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanelTop2.TabIndex = 427;
            // 
            // dimodePanelTop1
            // 
            this.dimodePanelTop1.Controls.Add(this.btnAllSetting);
            this.dimodePanelTop1.Controls.Add(this.lblStatus3);
            this.dimodePanelTop1.Controls.Add(this.txtNewName);
            this.dimodePanelTop1.Controls.Add(this.txtNewid);
            this.dimodePanelTop1.Controls.Add(this.btnSearchOrg);
            this.dimodePanelTop1.Location = new global::System.Drawing.Point(3, 39);
            this.dimodePanelTop1.Name = "dimodePanelTop1";
            this.dimodePanelTop1.Size = new global::System.Drawing.Size(684, 28);
            this.dimodePanelTop1.TabIndex = 427;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.chk1);
            this.dimodePanel1.Controls.Add(this.txtRrelOrd1);
            this.dimodePanel1.Controls.Add(this.lblName1);
            this.dimodePanel1.Controls.Add(this.lblRelative1);
            this.dimodePanel1.Controls.Add(this.lblLeftRight1);
            this.dimodePanel1.Controls.Add(this.cboRelative1);
            this.dimodePanel1.Controls.Add(this.txtCore1);
            this.dimodePanel1.Controls.Add(this.txtHid1);
            this.dimodePanel1.Controls.Add(this.lblEtc1);
            this.dimodePanel1.Controls.Add(this.lblRight1);
            this.dimodePanel1.Controls.Add(this.btnSearch1);
            this.dimodePanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new global::System.Drawing.Point(3, 113);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new global::System.Drawing.Size(803, 34);
            this.dimodePanel1.TabIndex = 427;
            this.dimodePanel1.Visible = false;
            // 
            // dimodePanelAdd11
            // 
            this.dimodePanelAdd11.Controls.Add(this.dimodeLabel6);
            this.dimodePanelAdd11.Controls.Add(this.btnSave);
            this.dimodePanelAdd11.Location = new global::System.Drawing.Point(3, 964);
            this.dimodePanelAdd11.Name = "dimodePanelAdd11";
            this.dimodePanelAdd11.Size = new global::System.Drawing.Size(803, 70);
            this.dimodePanelAdd11.TabIndex = 428;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = global::System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = global::System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new global::System.Drawing.Font("굴림", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new global::System.Drawing.Point(310, 52);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new global::System.Drawing.Size(207, 16);
            this.dimodeLabel6.TabIndex = 425;
            this.dimodeLabel6.Text = "체크된 부분이 저장됩니다";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TypeSave;
            this.btnSave.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new global::System.Drawing.Font("굴림", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = global::System.Drawing.Color.White;
            this.btnSave.Location = new global::System.Drawing.Point(332, -1);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNormal;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new global::System.Drawing.Size(166, 50);
            this.btnSave.TabIndex = 383;
            this.btnSave.Text = "3.저  장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
            // 
            // dimodePanel
            // 
            this.dimodePanel.Controls.Add(this.lblYou);
            this.dimodePanel.Controls.Add(this.btnHid);
            this.dimodePanel.Location = new global::System.Drawing.Point(3, 3);
            this.dimodePanel.Name = "dimodePanel";
            this.dimodePanel.Size = new global::System.Drawing.Size(725, 30);
            this.dimodePanel.TabIndex = 427;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = global::System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = global::System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = global::System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new global::System.Drawing.Point(578, -3);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new global::System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 428;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new global::System.EventHandler(this.lblYou_Click);
            // 
            // 대가족변경2New
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(728, 1053);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "대가족변경2New";
            this.Text = "{0} 변경관리";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.세대주변경_FormClosed);
            this.Load += new global::System.EventHandler(this.세대주변경_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanelTop4.ResumeLayout(false);
            this.dimodePanelTop3.ResumeLayout(false);
            this.dimodePanelTop3.PerformLayout();
            this.dimodePanelAdd10.ResumeLayout(false);
            this.dimodePanelAdd10.PerformLayout();
            this.dimodePanelAdd9.ResumeLayout(false);
            this.dimodePanelAdd9.PerformLayout();
            this.dimodePanelAdd8.ResumeLayout(false);
            this.dimodePanelAdd8.PerformLayout();
            this.dimodePanelAdd7.ResumeLayout(false);
            this.dimodePanelAdd7.PerformLayout();
            this.dimodePanelAdd6.ResumeLayout(false);
            this.dimodePanelAdd6.PerformLayout();
            this.dimodePanelAdd5.ResumeLayout(false);
            this.dimodePanelAdd5.PerformLayout();
            this.dimodePanelAdd4.ResumeLayout(false);
            this.dimodePanelAdd4.PerformLayout();
            this.dimodePanelAdd3.ResumeLayout(false);
            this.dimodePanelAdd3.PerformLayout();
            this.dimodePanelAdd2.ResumeLayout(false);
            this.dimodePanelAdd2.PerformLayout();
            this.dimodePanelAdd1.ResumeLayout(false);
            this.dimodePanelAdd1.PerformLayout();
            this.dimodePanel10.ResumeLayout(false);
            this.dimodePanel10.PerformLayout();
            this.dimodePanel9.ResumeLayout(false);
            this.dimodePanel9.PerformLayout();
            this.dimodePanel8.ResumeLayout(false);
            this.dimodePanel8.PerformLayout();
            this.dimodePanel7.ResumeLayout(false);
            this.dimodePanel7.PerformLayout();
            this.dimodePanel6.ResumeLayout(false);
            this.dimodePanel6.PerformLayout();
            this.dimodePanel5.ResumeLayout(false);
            this.dimodePanel5.PerformLayout();
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodePanelTop2.ResumeLayout(false);
            this.dimodePanelTop1.ResumeLayout(false);
            this.dimodePanelTop1.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodePanelAdd11.ResumeLayout(false);
            this.dimodePanelAdd11.PerformLayout();
            this.dimodePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
