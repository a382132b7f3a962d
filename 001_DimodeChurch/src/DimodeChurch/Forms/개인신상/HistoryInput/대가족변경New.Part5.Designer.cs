namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 대가족변경New
    {
        private void InitializeComponentPart5()
        {
            this.chkA11.Location = new System.Drawing.Point(253, 8);
            this.chkA11.Name = "chkA11";
            this.chkA11.Size = new System.Drawing.Size(15, 14);
            this.chkA11.TabIndex = 4;
            this.chkA11.UseVisualStyleBackColor = true;
            this.btnSearchA1111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1111.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1111.FlatAppearance.BorderSize = 0;
            this.btnSearchA1111.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1111.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1111.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1111.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA1111.Name = "btnSearchA1111";
            this.btnSearchA1111.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1111.TabIndex = 7;
            this.btnSearchA1111.Text = "검색";
            this.btnSearchA1111.UseVisualStyleBackColor = false;
            this.btnSearchA1111.Click += new System.EventHandler(this.btnSearchA1111_Click);
            this.txtNameA11.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA11.Location = new System.Drawing.Point(52, 5);
            this.txtNameA11.MaxLength = 20;
            this.txtNameA11.Name = "txtNameA11";
            this.txtNameA11.Size = new System.Drawing.Size(66, 21);
            this.txtNameA11.TabIndex = 1;
            this.txtNameA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtNameA11.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            this.txtidA11.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA11.Location = new System.Drawing.Point(7, 5);
            this.txtidA11.Name = "txtidA11";
            this.txtidA11.ReadOnly = true;
            this.txtidA11.Size = new System.Drawing.Size(43, 21);
            this.txtidA11.TabIndex = 0;
            this.txtidA11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            this.btnSearchA11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA11.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA11.FlatAppearance.BorderSize = 0;
            this.btnSearchA11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA11.ForeColor = System.Drawing.Color.White;
            this.btnSearchA11.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA11.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA11.Name = "btnSearchA11";
            this.btnSearchA11.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA11.TabIndex = 2;
            this.btnSearchA11.Text = "검색";
            this.btnSearchA11.UseVisualStyleBackColor = false;
            this.btnSearchA11.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelAdd2
            // 
            this.dimodePanelAdd2.Controls.Add(this.txtRrelOrd12);
            this.dimodePanelAdd2.Controls.Add(this.dimodeLabel41);
            this.dimodePanelAdd2.Controls.Add(this.cboRelativeA12);
            this.dimodePanelAdd2.Controls.Add(this.txtCoreA12);
            this.dimodePanelAdd2.Controls.Add(this.txtHidA12);
            this.dimodePanelAdd2.Controls.Add(this.dimodeLabel42);
            this.dimodePanelAdd2.Controls.Add(this.dimodeLabel43);
            this.dimodePanelAdd2.Controls.Add(this.chkA12);
            this.dimodePanelAdd2.Controls.Add(this.btnSearchA1112);
            this.dimodePanelAdd2.Controls.Add(this.txtNameA12);
            this.dimodePanelAdd2.Controls.Add(this.txtidA12);
            this.dimodePanelAdd2.Controls.Add(this.btnSearchA12);
            this.dimodePanelAdd2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd2.Location = new System.Drawing.Point(3, 640);
            this.dimodePanelAdd2.Name = "dimodePanelAdd2";
            this.dimodePanelAdd2.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd2.TabIndex = 444;
            // 
            // txtRrelOrd12
            // 
            this.txtRrelOrd12.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd12.Location = new System.Drawing.Point(664, 4);
            this.txtRrelOrd12.MaxLength = 20;
            this.txtRrelOrd12.Name = "txtRrelOrd12";
            this.txtRrelOrd12.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd12.TabIndex = 363;
            this.txtRrelOrd12.TabStop = false;
            this.txtRrelOrd12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtRrelOrd12.Visible = false;
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel41.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel41.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel41.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel41.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel41.TabIndex = 3;
            this.dimodeLabel41.Text = "-->";
            this.dimodeLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel41.UseCustomBorder = false;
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
            this.txtCoreA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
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
            this.txtHidA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel42.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel42.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel42.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel42.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel42.TabIndex = 8;
            this.dimodeLabel42.Text = "(의";
            this.dimodeLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel42.UseCustomBorder = false;
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel43.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel43.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel43.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel43.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel43.TabIndex = 10;
            this.dimodeLabel43.Text = ")";
            this.dimodeLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel43.UseCustomBorder = false;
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
            this.btnSearchA1112.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1112.FlatAppearance.BorderSize = 0;
            this.btnSearchA1112.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1112.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1112.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1112.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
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
            this.txtNameA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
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
            this.txtidA12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // btnSearchA12
            // 
            this.btnSearchA12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA12.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA12.FlatAppearance.BorderSize = 0;
            this.btnSearchA12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA12.ForeColor = System.Drawing.Color.White;
            this.btnSearchA12.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA12.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA12.Name = "btnSearchA12";
            this.btnSearchA12.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA12.TabIndex = 2;
            this.btnSearchA12.Text = "검색";
            this.btnSearchA12.UseVisualStyleBackColor = false;
            this.btnSearchA12.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelAdd3
            // 
            this.dimodePanelAdd3.Controls.Add(this.txtRrelOrd13);
            this.dimodePanelAdd3.Controls.Add(this.dimodeLabel44);
            this.dimodePanelAdd3.Controls.Add(this.cboRelativeA13);
            this.dimodePanelAdd3.Controls.Add(this.txtCoreA13);
            this.dimodePanelAdd3.Controls.Add(this.txtHidA13);
            this.dimodePanelAdd3.Controls.Add(this.dimodeLabel45);
            this.dimodePanelAdd3.Controls.Add(this.dimodeLabel46);
            this.dimodePanelAdd3.Controls.Add(this.chkA13);
            this.dimodePanelAdd3.Controls.Add(this.btnSearchA1113);
            this.dimodePanelAdd3.Controls.Add(this.txtNameA13);
            this.dimodePanelAdd3.Controls.Add(this.txtidA13);
            this.dimodePanelAdd3.Controls.Add(this.btnSearchA13);
            this.dimodePanelAdd3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd3.Location = new System.Drawing.Point(3, 673);
            this.dimodePanelAdd3.Name = "dimodePanelAdd3";
            this.dimodePanelAdd3.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd3.TabIndex = 445;
            // 
            // txtRrelOrd13
            // 
            this.txtRrelOrd13.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd13.Location = new System.Drawing.Point(664, 4);
            this.txtRrelOrd13.MaxLength = 20;
            this.txtRrelOrd13.Name = "txtRrelOrd13";
            this.txtRrelOrd13.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd13.TabIndex = 364;
            this.txtRrelOrd13.TabStop = false;
            this.txtRrelOrd13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtRrelOrd13.Visible = false;
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel44.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel44.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel44.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel44.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel44.TabIndex = 3;
            this.dimodeLabel44.Text = "-->";
            this.dimodeLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel44.UseCustomBorder = false;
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
            this.txtCoreA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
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
            this.txtHidA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // dimodeLabel45
            // 
            this.dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel45.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel45.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel45.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel45.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel45.Name = "dimodeLabel45";
            this.dimodeLabel45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel45.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel45.TabIndex = 8;
            this.dimodeLabel45.Text = "(의";
            this.dimodeLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel45.UseCustomBorder = false;
            // 
            // dimodeLabel46
            // 
            this.dimodeLabel46.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel46.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel46.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel46.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel46.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel46.Name = "dimodeLabel46";
            this.dimodeLabel46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel46.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel46.TabIndex = 10;
            this.dimodeLabel46.Text = ")";
            this.dimodeLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel46.UseCustomBorder = false;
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
            this.btnSearchA1113.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1113.FlatAppearance.BorderSize = 0;
            this.btnSearchA1113.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1113.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1113.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1113.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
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
            this.txtNameA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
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
            this.txtidA13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // btnSearchA13
            // 
            this.btnSearchA13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA13.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA13.FlatAppearance.BorderSize = 0;
            this.btnSearchA13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA13.ForeColor = System.Drawing.Color.White;
            this.btnSearchA13.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA13.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA13.Name = "btnSearchA13";
            this.btnSearchA13.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA13.TabIndex = 2;
            this.btnSearchA13.Text = "검색";
            this.btnSearchA13.UseVisualStyleBackColor = false;
            this.btnSearchA13.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelAdd4
            // 
            this.dimodePanelAdd4.Controls.Add(this.txtRrelOrd14);
            this.dimodePanelAdd4.Controls.Add(this.dimodeLabel47);
            this.dimodePanelAdd4.Controls.Add(this.cboRelativeA14);
            this.dimodePanelAdd4.Controls.Add(this.txtCoreA14);
            this.dimodePanelAdd4.Controls.Add(this.txtHidA14);
            this.dimodePanelAdd4.Controls.Add(this.dimodeLabel48);
            this.dimodePanelAdd4.Controls.Add(this.dimodeLabel49);
            this.dimodePanelAdd4.Controls.Add(this.chkA14);
            this.dimodePanelAdd4.Controls.Add(this.btnSearchA1114);
            this.dimodePanelAdd4.Controls.Add(this.txtNameA14);
            this.dimodePanelAdd4.Controls.Add(this.txtidA14);
            this.dimodePanelAdd4.Controls.Add(this.btnSearchA14);
            this.dimodePanelAdd4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd4.Location = new System.Drawing.Point(3, 706);
            this.dimodePanelAdd4.Name = "dimodePanelAdd4";
            this.dimodePanelAdd4.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd4.TabIndex = 446;
            // 
            // txtRrelOrd14
            // 
            this.txtRrelOrd14.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd14.Location = new System.Drawing.Point(664, 4);
            this.txtRrelOrd14.MaxLength = 20;
            this.txtRrelOrd14.Name = "txtRrelOrd14";
            this.txtRrelOrd14.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd14.TabIndex = 365;
            this.txtRrelOrd14.TabStop = false;
            this.txtRrelOrd14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtRrelOrd14.Visible = false;
            // 
            // dimodeLabel47
            // 
            this.dimodeLabel47.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel47.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel47.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel47.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel47.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel47.Name = "dimodeLabel47";
            this.dimodeLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel47.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel47.TabIndex = 3;
            this.dimodeLabel47.Text = "-->";
            this.dimodeLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel47.UseCustomBorder = false;
            // 
            // cboRelativeA14
            // 
            this.cboRelativeA14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA14.FormattingEnabled = true;
            this.cboRelativeA14.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA14.MaxDropDownItems = 100;
            this.cboRelativeA14.Name = "cboRelativeA14";
            this.cboRelativeA14.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA14.TabIndex = 9;
            // 
            // txtCoreA14
            // 
            this.txtCoreA14.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA14.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA14.MaxLength = 20;
            this.txtCoreA14.Name = "txtCoreA14";
            this.txtCoreA14.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA14.TabIndex = 6;
            this.txtCoreA14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtCoreA14.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA14
            // 
            this.txtHidA14.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA14.Location = new System.Drawing.Point(274, 5);
            this.txtHidA14.Name = "txtHidA14";
            this.txtHidA14.ReadOnly = true;
            this.txtHidA14.Size = new System.Drawing.Size(43, 21);
            this.txtHidA14.TabIndex = 5;
            this.txtHidA14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // dimodeLabel48
            // 
            this.dimodeLabel48.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel48.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel48.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel48.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel48.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel48.Name = "dimodeLabel48";
            this.dimodeLabel48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel48.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel48.TabIndex = 8;
            this.dimodeLabel48.Text = "(의";
            this.dimodeLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel48.UseCustomBorder = false;
            // 
            // dimodeLabel49
            // 
            this.dimodeLabel49.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel49.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel49.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel49.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel49.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel49.Name = "dimodeLabel49";
            this.dimodeLabel49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel49.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel49.TabIndex = 10;
            this.dimodeLabel49.Text = ")";
            this.dimodeLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel49.UseCustomBorder = false;
            // 
            // chkA14
            // 
            this.chkA14.AutoSize = true;
            this.chkA14.BackColor = System.Drawing.Color.Transparent;
            this.chkA14.CheckedByStar = "";
            this.chkA14.CheckedByYN = "N";
            this.chkA14.Location = new System.Drawing.Point(253, 8);
            this.chkA14.Name = "chkA14";
            this.chkA14.Size = new System.Drawing.Size(15, 14);
            this.chkA14.TabIndex = 4;
            this.chkA14.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1114
            // 
            this.btnSearchA1114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1114.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1114.FlatAppearance.BorderSize = 0;
            this.btnSearchA1114.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1114.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1114.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1114.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA1114.Name = "btnSearchA1114";
            this.btnSearchA1114.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1114.TabIndex = 7;
            this.btnSearchA1114.Text = "검색";
            this.btnSearchA1114.UseVisualStyleBackColor = false;
            this.btnSearchA1114.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA14
            // 
            this.txtNameA14.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA14.Location = new System.Drawing.Point(52, 5);
            this.txtNameA14.MaxLength = 20;
            this.txtNameA14.Name = "txtNameA14";
            this.txtNameA14.Size = new System.Drawing.Size(66, 21);
            this.txtNameA14.TabIndex = 1;
            this.txtNameA14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtNameA14.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA14
            // 
            this.txtidA14.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA14.Location = new System.Drawing.Point(7, 5);
            this.txtidA14.Name = "txtidA14";
            this.txtidA14.ReadOnly = true;
            this.txtidA14.Size = new System.Drawing.Size(43, 21);
            this.txtidA14.TabIndex = 0;
            this.txtidA14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // btnSearchA14
            // 
            this.btnSearchA14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA14.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA14.FlatAppearance.BorderSize = 0;
            this.btnSearchA14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA14.ForeColor = System.Drawing.Color.White;
            this.btnSearchA14.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA14.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA14.Name = "btnSearchA14";
            this.btnSearchA14.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA14.TabIndex = 2;
            this.btnSearchA14.Text = "검색";
            this.btnSearchA14.UseVisualStyleBackColor = false;
            this.btnSearchA14.Click += new System.EventHandler(this.btnSearchA11_Click);
            // 
            // dimodePanelAdd5
            // 
            this.dimodePanelAdd5.Controls.Add(this.txtRrelOrd15);
            this.dimodePanelAdd5.Controls.Add(this.dimodeLabel50);
            this.dimodePanelAdd5.Controls.Add(this.cboRelativeA15);
            this.dimodePanelAdd5.Controls.Add(this.txtCoreA15);
            this.dimodePanelAdd5.Controls.Add(this.txtHidA15);
            this.dimodePanelAdd5.Controls.Add(this.dimodeLabel51);
            this.dimodePanelAdd5.Controls.Add(this.dimodeLabel52);
            this.dimodePanelAdd5.Controls.Add(this.chkA15);
            this.dimodePanelAdd5.Controls.Add(this.btnSearchA1115);
            this.dimodePanelAdd5.Controls.Add(this.txtNameA15);
            this.dimodePanelAdd5.Controls.Add(this.txtidA15);
            this.dimodePanelAdd5.Controls.Add(this.btnSearchA15);
            this.dimodePanelAdd5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd5.Location = new System.Drawing.Point(3, 739);
            this.dimodePanelAdd5.Name = "dimodePanelAdd5";
            this.dimodePanelAdd5.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd5.TabIndex = 447;
            // 
            // txtRrelOrd15
            // 
            this.txtRrelOrd15.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd15.Location = new System.Drawing.Point(664, 4);
            this.txtRrelOrd15.MaxLength = 20;
            this.txtRrelOrd15.Name = "txtRrelOrd15";
            this.txtRrelOrd15.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd15.TabIndex = 366;
            this.txtRrelOrd15.TabStop = false;
            this.txtRrelOrd15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtRrelOrd15.Visible = false;
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel50.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel50.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel50.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel50.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel50.TabIndex = 3;
            this.dimodeLabel50.Text = "-->";
            this.dimodeLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel50.UseCustomBorder = false;
            // 
            // cboRelativeA15
            // 
            this.cboRelativeA15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA15.FormattingEnabled = true;
            this.cboRelativeA15.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA15.MaxDropDownItems = 100;
            this.cboRelativeA15.Name = "cboRelativeA15";
            this.cboRelativeA15.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA15.TabIndex = 9;
            // 
            // txtCoreA15
            // 
            this.txtCoreA15.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA15.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA15.MaxLength = 20;
            this.txtCoreA15.Name = "txtCoreA15";
            this.txtCoreA15.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA15.TabIndex = 6;
            this.txtCoreA15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반텍스트박스;
            this.txtCoreA15.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA15
            // 
            this.txtHidA15.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA15.Location = new System.Drawing.Point(274, 5);
            this.txtHidA15.Name = "txtHidA15";
            this.txtHidA15.ReadOnly = true;
            this.txtHidA15.Size = new System.Drawing.Size(43, 21);
            this.txtHidA15.TabIndex = 5;
            this.txtHidA15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.읽기전용텍스트박스;
            // 
            // dimodeLabel51
            // 
            this.dimodeLabel51.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel51.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel51.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel51.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel51.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel51.Name = "dimodeLabel51";
            this.dimodeLabel51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel51.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel51.TabIndex = 8;
            this.dimodeLabel51.Text = "(의";
            this.dimodeLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel51.UseCustomBorder = false;
            // 
            // dimodeLabel52
            // 
            this.dimodeLabel52.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel52.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel52.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel52.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel52.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel52.Name = "dimodeLabel52";
            this.dimodeLabel52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel52.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel52.TabIndex = 10;
            this.dimodeLabel52.Text = ")";
            this.dimodeLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel52.UseCustomBorder = false;
            // 
            // chkA15
            // 
            this.chkA15.AutoSize = true;
            this.chkA15.BackColor = System.Drawing.Color.Transparent;
            this.chkA15.CheckedByStar = "";
            this.chkA15.CheckedByYN = "N";
            this.chkA15.Location = new System.Drawing.Point(253, 8);
            this.chkA15.Name = "chkA15";
            this.chkA15.Size = new System.Drawing.Size(15, 14);
            this.chkA15.TabIndex = 4;
            this.chkA15.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1115
            // 
            this.btnSearchA1115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1115.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchA1115.FlatAppearance.BorderSize = 0;
            this.btnSearchA1115.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1115.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1115.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1115.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.WithQuestion;
            this.btnSearchA1115.Name = "btnSearchA1115";
            this.btnSearchA1115.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1115.TabIndex = 7;
            this.btnSearchA1115.Text = "검색";
            this.btnSearchA1115.UseVisualStyleBackColor = false;
            this.btnSearchA1115.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA15
            // 
            this.txtNameA15.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA15.Location = new System.Drawing.Point(52, 5);
            this.txtNameA15.MaxLength = 20;
            this.txtNameA15.Name = "txtNameA15";
        }
    }
}
