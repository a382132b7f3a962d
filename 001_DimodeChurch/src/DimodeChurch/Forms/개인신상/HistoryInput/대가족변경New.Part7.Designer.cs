using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 대가족변경New : DimodeBaseSDI
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(대가족변경New));
            this.btnSearchA19.UseVisualStyleBackColor = false;
            this.btnSearchA19.Click += new System.EventHandler(this.btnSearchA11_Click);
            this.dimodePanelAdd10.Controls.Add(this.txtRrelOrd20);
            this.dimodePanelAdd10.Controls.Add(this.dimodeLabel65);
            this.dimodePanelAdd10.Controls.Add(this.cboRelativeA20);
            this.dimodePanelAdd10.Controls.Add(this.txtCoreA20);
            this.dimodePanelAdd10.Controls.Add(this.txtHidA20);
            this.dimodePanelAdd10.Controls.Add(this.dimodeLabel66);
            this.dimodePanelAdd10.Controls.Add(this.dimodeLabel67);
            this.dimodePanelAdd10.Controls.Add(this.chkA20);
            this.dimodePanelAdd10.Controls.Add(this.btnSearchA1120);
            this.dimodePanelAdd10.Controls.Add(this.txtNameA20);
            this.dimodePanelAdd10.Controls.Add(this.txtidA20);
            this.dimodePanelAdd10.Controls.Add(this.btnSearchA20);
            this.dimodePanelAdd10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd10.Location = new System.Drawing.Point(3, 904);
            this.dimodePanelAdd10.Name = "dimodePanelAdd10";
            this.dimodePanelAdd10.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd10.TabIndex = 452;
            // 
            // txtRrelOrd20
            // 
            this.txtRrelOrd20.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd20.Location = new System.Drawing.Point(664, 3);
            this.txtRrelOrd20.MaxLength = 20;
            this.txtRrelOrd20.Name = "txtRrelOrd20";
            this.txtRrelOrd20.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd20.TabIndex = 371;
            this.txtRrelOrd20.TabStop = false;
            this.txtRrelOrd20.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.그냥_입력;
            this.txtRrelOrd20.Visible = false;
            // 
            // dimodeLabel65
            // 
            this.dimodeLabel65.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel65.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel65.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel65.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel65.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel65.Name = "dimodeLabel65";
            this.dimodeLabel65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel65.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel65.TabIndex = 3;
            this.dimodeLabel65.Text = "-->";
            this.dimodeLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel65.UseCustomBorder = false;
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
            this.txtCoreA20.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.그냥_입력;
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
            this.txtHidA20.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.무조건_읽기;
            // 
            // dimodeLabel66
            // 
            this.dimodeLabel66.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel66.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel66.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel66.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel66.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel66.Name = "dimodeLabel66";
            this.dimodeLabel66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel66.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel66.TabIndex = 8;
            this.dimodeLabel66.Text = "(의";
            this.dimodeLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel66.UseCustomBorder = false;
            // 
            // dimodeLabel67
            // 
            this.dimodeLabel67.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel67.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel67.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel67.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel67.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel67.Name = "dimodeLabel67";
            this.dimodeLabel67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel67.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel67.TabIndex = 10;
            this.dimodeLabel67.Text = ")";
            this.dimodeLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel67.UseCustomBorder = false;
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
            this.btnSearchA1120.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.동작;
            this.btnSearchA1120.FlatAppearance.BorderSize = 0;
            this.btnSearchA1120.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1120.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1120.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1120.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.출력;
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
            this.txtNameA20.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.그냥_입력;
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
            this.txtidA20.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.무조건_읽기;
            // 
            // btnSearchA20
            // 
            this.btnSearchA20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA20.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.동작;
            this.btnSearchA20.FlatAppearance.BorderSize = 0;
            this.btnSearchA20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA20.ForeColor = System.Drawing.Color.White;
            this.btnSearchA20.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA20.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.출력;
            this.btnSearchA20.Name = "btnSearchA20";
            this.btnSearchA20.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA20.TabIndex = 2;
            this.btnSearchA20.Text = "검색";
            this.btnSearchA20.UseVisualStyleBackColor = false;
            this.btnSearchA20.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel14, 0, 29);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel15, 0, 28);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd11, 0, 27);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel13, 0, 14);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop1, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel12, 0, 13);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd10, 0, 26);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel11, 0, 12);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd9, 0, 25);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd8, 0, 24);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 3);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd7, 0, 23);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel3, 0, 4);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd6, 0, 22);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel4, 0, 5);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd5, 0, 21);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel5, 0, 6);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd4, 0, 20);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel6, 0, 7);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd3, 0, 19);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel7, 0, 8);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd2, 0, 18);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel8, 0, 9);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd1, 0, 17);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel9, 0, 10);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop4, 0, 16);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel10, 0, 11);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop3, 0, 15);
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 40;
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
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(787, 1041);
            this.dimodeTableLayoutPanel1.TabIndex = 453;
            // 
            // dimodePanel14
            // 
            this.dimodePanel14.Location = new System.Drawing.Point(3, 1010);
            this.dimodePanel14.Name = "dimodePanel14";
            this.dimodePanel14.Size = new System.Drawing.Size(781, 27);
            this.dimodePanel14.TabIndex = 454;
            // 
            // dimodePanel15
            // 
            this.dimodePanel15.Location = new System.Drawing.Point(3, 977);
            this.dimodePanel15.Name = "dimodePanel15";
            this.dimodePanel15.Size = new System.Drawing.Size(781, 27);
            this.dimodePanel15.TabIndex = 455;
            // 
            // dimodePanelAdd11
            // 
            this.dimodePanelAdd11.Controls.Add(this.btnSave);
            this.dimodePanelAdd11.Controls.Add(this.dimodeLabel6);
            this.dimodePanelAdd11.Location = new System.Drawing.Point(3, 937);
            this.dimodePanelAdd11.Name = "dimodePanelAdd11";
            this.dimodePanelAdd11.Size = new System.Drawing.Size(781, 34);
            this.dimodePanelAdd11.TabIndex = 454;
            // 
            // dimodePanel13
            // 
            this.dimodePanel13.Location = new System.Drawing.Point(3, 519);
            this.dimodePanel13.Name = "dimodePanel13";
            this.dimodePanel13.Size = new System.Drawing.Size(781, 14);
            this.dimodePanel13.TabIndex = 455;
            this.dimodePanel13.Visible = false;
            // 
            // dimodePanelTop1
            // 
            this.dimodePanelTop1.Controls.Add(this.lblYou);
            this.dimodePanelTop1.Controls.Add(this.lblStatus3);
            this.dimodePanelTop1.Controls.Add(this.txtNewName);
            this.dimodePanelTop1.Controls.Add(this.txtNewid);
            this.dimodePanelTop1.Controls.Add(this.btnSearchOrg);
            this.dimodePanelTop1.Controls.Add(this.btnAllSetting);
            this.dimodePanelTop1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanelTop1.Name = "dimodePanelTop1";
            this.dimodePanelTop1.Size = new System.Drawing.Size(781, 32);
            this.dimodePanelTop1.TabIndex = 432;
            // 
            // lblStatus3
            // 
            this.lblStatus3.AutoSize = true;
            this.lblStatus3.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblStatus3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblStatus3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblStatus3.Location = new System.Drawing.Point(34, 8);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Size = new System.Drawing.Size(132, 16);
            this.lblStatus3.TabIndex = 345;
            this.lblStatus3.Text = "변경할 {0} 이름";
            this.lblStatus3.UseCustomBorder = false;
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtNewName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewName.Location = new System.Drawing.Point(274, 6);
            this.txtNewName.MaxLength = 20;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(87, 21);
            this.txtNewName.TabIndex = 2;
            this.txtNewName.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.그냥_입력;
            this.txtNewName.TextChanged += new System.EventHandler(this.txtNewName_TextChanged);
            this.txtNewName.Leave += new System.EventHandler(this.txtNewName_Leave);
            // 
            // txtNewid
            // 
            this.txtNewid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtNewid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewid.Enabled = false;
            this.txtNewid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewid.Location = new System.Drawing.Point(217, 6);
            this.txtNewid.Name = "txtNewid";
            this.txtNewid.ReadOnly = true;
            this.txtNewid.Size = new System.Drawing.Size(56, 21);
            this.txtNewid.TabIndex = 1;
            this.txtNewid.TabStop = false;
            this.txtNewid.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.무조건_읽기;
            // 
            // btnSearchOrg
            // 
            this.btnSearchOrg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchOrg.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.동작;
            this.btnSearchOrg.FlatAppearance.BorderSize = 0;
            this.btnSearchOrg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchOrg.ForeColor = System.Drawing.Color.White;
            this.btnSearchOrg.Location = new System.Drawing.Point(367, 5);
            this.btnSearchOrg.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.출력;
            this.btnSearchOrg.Name = "btnSearchOrg";
            this.btnSearchOrg.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOrg.TabIndex = 371;
            this.btnSearchOrg.Text = "1.검색";
            this.btnSearchOrg.UseVisualStyleBackColor = false;
            this.btnSearchOrg.Click += new System.EventHandler(this.btnSearchOrg_Click);
            // 
            // btnAllSetting
            // 
            this.btnAllSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnAllSetting.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.동작;
            this.btnAllSetting.FlatAppearance.BorderSize = 0;
            this.btnAllSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllSetting.ForeColor = System.Drawing.Color.White;
            this.btnAllSetting.Location = new System.Drawing.Point(448, 5);
            this.btnAllSetting.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.출력;
            this.btnAllSetting.Name = "btnAllSetting";
            this.btnAllSetting.Size = new System.Drawing.Size(139, 23);
            this.btnAllSetting.TabIndex = 372;
            this.btnAllSetting.Text = "2.{0} 일괄설정";
            this.btnAllSetting.UseVisualStyleBackColor = false;
            this.btnAllSetting.Click += new System.EventHandler(this.btnAllSetting_Click);
            // 
            // dimodePanel12
            // 
            this.dimodePanel12.Location = new System.Drawing.Point(3, 499);
            this.dimodePanel12.Name = "dimodePanel12";
            this.dimodePanel12.Size = new System.Drawing.Size(781, 14);
            this.dimodePanel12.TabIndex = 455;
            this.dimodePanel12.Visible = false;
            // 
            // dimodePanel11
            // 
            this.dimodePanel11.Location = new System.Drawing.Point(3, 479);
            this.dimodePanel11.Name = "dimodePanel11";
            this.dimodePanel11.Size = new System.Drawing.Size(781, 14);
            this.dimodePanel11.TabIndex = 454;
            this.dimodePanel11.Visible = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(592, -2);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 대가족변경New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 1053);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "대가족변경New";
            this.Text = "{0} 변경관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.세대주변경_FormClosed);
            this.Load += new System.EventHandler(this.세대주변경_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodePanelTop3.ResumeLayout(false);
            this.dimodePanelTop3.PerformLayout();
            this.dimodePanelTop4.ResumeLayout(false);
            this.dimodePanelTop2.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanel5.ResumeLayout(false);
            this.dimodePanel5.PerformLayout();
            this.dimodePanel6.ResumeLayout(false);
            this.dimodePanel6.PerformLayout();
            this.dimodePanel7.ResumeLayout(false);
            this.dimodePanel7.PerformLayout();
            this.dimodePanel8.ResumeLayout(false);
            this.dimodePanel8.PerformLayout();
            this.dimodePanel9.ResumeLayout(false);
            this.dimodePanel9.PerformLayout();
            this.dimodePanel10.ResumeLayout(false);
            this.dimodePanel10.PerformLayout();
            this.dimodePanelAdd1.ResumeLayout(false);
            this.dimodePanelAdd1.PerformLayout();
            this.dimodePanelAdd2.ResumeLayout(false);
            this.dimodePanelAdd2.PerformLayout();
            this.dimodePanelAdd3.ResumeLayout(false);
            this.dimodePanelAdd3.PerformLayout();
            this.dimodePanelAdd4.ResumeLayout(false);
            this.dimodePanelAdd4.PerformLayout();
            this.dimodePanelAdd5.ResumeLayout(false);
            this.dimodePanelAdd5.PerformLayout();
            this.dimodePanelAdd6.ResumeLayout(false);
            this.dimodePanelAdd6.PerformLayout();
            this.dimodePanelAdd7.ResumeLayout(false);
            this.dimodePanelAdd7.PerformLayout();
            this.dimodePanelAdd8.ResumeLayout(false);
            this.dimodePanelAdd8.PerformLayout();
            this.dimodePanelAdd9.ResumeLayout(false);
            this.dimodePanelAdd9.PerformLayout();
            this.dimodePanelAdd10.ResumeLayout(false);
            this.dimodePanelAdd10.PerformLayout();
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanelAdd11.ResumeLayout(false);
            this.dimodePanelAdd11.PerformLayout();
            this.dimodePanelTop1.ResumeLayout(false);
            this.dimodePanelTop1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
