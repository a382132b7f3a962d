namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2New : DimodeBaseSDI
    {
        private void InitializeComponentPart3()
        {
      this.txtCore3.Location = new System.Drawing.Point(324, 8);
      this.txtCore3.MaxLength = 20;
      this.txtCore3.Name = "txtCore3";
      this.txtCore3.Size = new System.Drawing.Size(66, 21);
      this.txtCore3.TabIndex = 17;
      this.txtCore3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
      this.txtCore3.Visible = false;
      this.txtCore3.TextChanged += new System.EventHandler(this.txtCore3_TextChanged);
      // 
      // txtHid2
      // 
      this.txtHid2.BackColor = System.Drawing.Color.Gainsboro;
      this.txtHid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtHid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtHid2.Location = new System.Drawing.Point(279, 8);
      this.txtHid2.Name = "txtHid2";
      this.txtHid2.ReadOnly = true;
      this.txtHid2.Size = new System.Drawing.Size(43, 21);
      this.txtHid2.TabIndex = 4;
      this.txtHid2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
      this.txtHid2.Visible = false;
      // 
      // txtCore2
      // 
      this.txtCore2.BackColor = System.Drawing.SystemColors.Window;
      this.txtCore2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCore2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtCore2.Location = new System.Drawing.Point(324, 8);
      this.txtCore2.MaxLength = 20;
      this.txtCore2.Name = "txtCore2";
      this.txtCore2.Size = new System.Drawing.Size(66, 21);
      this.txtCore2.TabIndex = 12;
      this.txtCore2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
      this.txtCore2.Visible = false;
      this.txtCore2.TextChanged += new System.EventHandler(this.txtCore2_TextChanged);
      // 
      // txtHid1
      // 
      this.txtHid1.BackColor = System.Drawing.Color.Gainsboro;
      this.txtHid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtHid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtHid1.Location = new System.Drawing.Point(279, 7);
      this.txtHid1.Name = "txtHid1";
      this.txtHid1.ReadOnly = true;
      this.txtHid1.Size = new System.Drawing.Size(43, 21);
      this.txtHid1.TabIndex = 0;
      this.txtHid1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
      this.txtHid1.Visible = false;
      // 
      // txtCore1
      // 
      this.txtCore1.BackColor = System.Drawing.SystemColors.Window;
      this.txtCore1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCore1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtCore1.Location = new System.Drawing.Point(324, 7);
      this.txtCore1.MaxLength = 20;
      this.txtCore1.Name = "txtCore1";
      this.txtCore1.Size = new System.Drawing.Size(66, 21);
      this.txtCore1.TabIndex = 7;
      this.txtCore1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
      this.txtCore1.Visible = false;
      this.txtCore1.TextChanged += new System.EventHandler(this.txtCore1_TextChanged);
      // 
      // cboRelative10
      // 
      this.cboRelative10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative10.FormattingEnabled = true;
      this.cboRelative10.Location = new System.Drawing.Point(506, 8);
      this.cboRelative10.MaxDropDownItems = 100;
      this.cboRelative10.Name = "cboRelative10";
      this.cboRelative10.Size = new System.Drawing.Size(87, 20);
      this.cboRelative10.TabIndex = 54;
      this.cboRelative10.Visible = false;
      // 
      // cboRelative9
      // 
      this.cboRelative9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative9.FormattingEnabled = true;
      this.cboRelative9.Location = new System.Drawing.Point(506, 7);
      this.cboRelative9.MaxDropDownItems = 100;
      this.cboRelative9.Name = "cboRelative9";
      this.cboRelative9.Size = new System.Drawing.Size(87, 20);
      this.cboRelative9.TabIndex = 49;
      this.cboRelative9.Visible = false;
      // 
      // cboRelative8
      // 
      this.cboRelative8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative8.FormattingEnabled = true;
      this.cboRelative8.Location = new System.Drawing.Point(506, 8);
      this.cboRelative8.MaxDropDownItems = 100;
      this.cboRelative8.Name = "cboRelative8";
      this.cboRelative8.Size = new System.Drawing.Size(87, 20);
      this.cboRelative8.TabIndex = 44;
      this.cboRelative8.Visible = false;
      // 
      // cboRelative7
      // 
      this.cboRelative7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative7.FormattingEnabled = true;
      this.cboRelative7.Location = new System.Drawing.Point(506, 8);
      this.cboRelative7.MaxDropDownItems = 100;
      this.cboRelative7.Name = "cboRelative7";
      this.cboRelative7.Size = new System.Drawing.Size(87, 20);
      this.cboRelative7.TabIndex = 39;
      this.cboRelative7.Visible = false;
      // 
      // cboRelative6
      // 
      this.cboRelative6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative6.FormattingEnabled = true;
      this.cboRelative6.Location = new System.Drawing.Point(506, 8);
      this.cboRelative6.MaxDropDownItems = 100;
      this.cboRelative6.Name = "cboRelative6";
      this.cboRelative6.Size = new System.Drawing.Size(87, 20);
      this.cboRelative6.TabIndex = 34;
      this.cboRelative6.Visible = false;
      // 
      // cboRelative5
      // 
      this.cboRelative5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative5.FormattingEnabled = true;
      this.cboRelative5.Location = new System.Drawing.Point(506, 9);
      this.cboRelative5.MaxDropDownItems = 100;
      this.cboRelative5.Name = "cboRelative5";
      this.cboRelative5.Size = new System.Drawing.Size(87, 20);
      this.cboRelative5.TabIndex = 29;
      this.cboRelative5.Visible = false;
      // 
      // cboRelative4
      // 
      this.cboRelative4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative4.FormattingEnabled = true;
      this.cboRelative4.Location = new System.Drawing.Point(506, 8);
      this.cboRelative4.MaxDropDownItems = 100;
      this.cboRelative4.Name = "cboRelative4";
      this.cboRelative4.Size = new System.Drawing.Size(87, 20);
      this.cboRelative4.TabIndex = 24;
      this.cboRelative4.Visible = false;
      // 
      // cboRelative3
      // 
      this.cboRelative3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative3.FormattingEnabled = true;
      this.cboRelative3.Location = new System.Drawing.Point(506, 8);
      this.cboRelative3.MaxDropDownItems = 100;
      this.cboRelative3.Name = "cboRelative3";
      this.cboRelative3.Size = new System.Drawing.Size(87, 20);
      this.cboRelative3.TabIndex = 19;
      this.cboRelative3.Visible = false;
      // 
      // cboRelative2
      // 
      this.cboRelative2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative2.FormattingEnabled = true;
      this.cboRelative2.Location = new System.Drawing.Point(506, 8);
      this.cboRelative2.MaxDropDownItems = 100;
      this.cboRelative2.Name = "cboRelative2";
      this.cboRelative2.Size = new System.Drawing.Size(87, 20);
      this.cboRelative2.TabIndex = 14;
      this.cboRelative2.Visible = false;
      // 
      // cboRelative1
      // 
      this.cboRelative1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboRelative1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboRelative1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.cboRelative1.FormattingEnabled = true;
      this.cboRelative1.Location = new System.Drawing.Point(506, 7);
      this.cboRelative1.MaxDropDownItems = 100;
      this.cboRelative1.Name = "cboRelative1";
      this.cboRelative1.Size = new System.Drawing.Size(87, 20);
      this.cboRelative1.TabIndex = 9;
      this.cboRelative1.Visible = false;
      // 
      // lblRelative10
      // 
      this.lblRelative10.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative10.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative10.ForeColor = System.Drawing.Color.Black;
      this.lblRelative10.Location = new System.Drawing.Point(105, 12);
      this.lblRelative10.Name = "lblRelative10";
      this.lblRelative10.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative10.Size = new System.Drawing.Size(165, 12);
      this.lblRelative10.TabIndex = 260;
      this.lblRelative10.Text = "변경 전";
      this.lblRelative10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative10.UseCustomBorder = false;
      this.lblRelative10.Visible = false;
      // 
      // lblRelative9
      // 
      this.lblRelative9.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative9.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative9.ForeColor = System.Drawing.Color.Black;
      this.lblRelative9.Location = new System.Drawing.Point(105, 11);
      this.lblRelative9.Name = "lblRelative9";
      this.lblRelative9.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative9.Size = new System.Drawing.Size(165, 12);
      this.lblRelative9.TabIndex = 259;
      this.lblRelative9.Text = "변경 전";
      this.lblRelative9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative9.UseCustomBorder = false;
      this.lblRelative9.Visible = false;
      // 
      // lblRelative8
      // 
      this.lblRelative8.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative8.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative8.ForeColor = System.Drawing.Color.Black;
      this.lblRelative8.Location = new System.Drawing.Point(105, 12);
      this.lblRelative8.Name = "lblRelative8";
      this.lblRelative8.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative8.Size = new System.Drawing.Size(165, 12);
      this.lblRelative8.TabIndex = 258;
      this.lblRelative8.Text = "변경 전";
      this.lblRelative8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative8.UseCustomBorder = false;
      this.lblRelative8.Visible = false;
      // 
      // lblRelative7
      // 
      this.lblRelative7.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative7.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative7.ForeColor = System.Drawing.Color.Black;
      this.lblRelative7.Location = new System.Drawing.Point(105, 12);
      this.lblRelative7.Name = "lblRelative7";
      this.lblRelative7.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative7.Size = new System.Drawing.Size(165, 12);
      this.lblRelative7.TabIndex = 257;
      this.lblRelative7.Text = "변경 전";
      this.lblRelative7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative7.UseCustomBorder = false;
      this.lblRelative7.Visible = false;
      // 
      // lblRelative6
      // 
      this.lblRelative6.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative6.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative6.ForeColor = System.Drawing.Color.Black;
      this.lblRelative6.Location = new System.Drawing.Point(105, 12);
      this.lblRelative6.Name = "lblRelative6";
      this.lblRelative6.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative6.Size = new System.Drawing.Size(165, 12);
      this.lblRelative6.TabIndex = 256;
      this.lblRelative6.Text = "변경 전";
      this.lblRelative6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative6.UseCustomBorder = false;
      this.lblRelative6.Visible = false;
      // 
      // lblRelative5
      // 
      this.lblRelative5.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative5.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative5.ForeColor = System.Drawing.Color.Black;
      this.lblRelative5.Location = new System.Drawing.Point(105, 13);
      this.lblRelative5.Name = "lblRelative5";
      this.lblRelative5.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative5.Size = new System.Drawing.Size(165, 12);
      this.lblRelative5.TabIndex = 255;
      this.lblRelative5.Text = "변경 전";
      this.lblRelative5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative5.UseCustomBorder = false;
      this.lblRelative5.Visible = false;
      // 
      // lblRelative4
      // 
      this.lblRelative4.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative4.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative4.ForeColor = System.Drawing.Color.Black;
      this.lblRelative4.Location = new System.Drawing.Point(105, 12);
      this.lblRelative4.Name = "lblRelative4";
      this.lblRelative4.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative4.Size = new System.Drawing.Size(165, 12);
      this.lblRelative4.TabIndex = 254;
      this.lblRelative4.Text = "변경 전";
      this.lblRelative4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative4.UseCustomBorder = false;
      this.lblRelative4.Visible = false;
      // 
      // lblRelative3
      // 
      this.lblRelative3.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative3.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative3.ForeColor = System.Drawing.Color.Black;
      this.lblRelative3.Location = new System.Drawing.Point(105, 12);
      this.lblRelative3.Name = "lblRelative3";
      this.lblRelative3.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative3.Size = new System.Drawing.Size(165, 12);
      this.lblRelative3.TabIndex = 253;
      this.lblRelative3.Text = "변경 전";
      this.lblRelative3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative3.UseCustomBorder = false;
      this.lblRelative3.Visible = false;
      // 
      // lblRelative2
      // 
      this.lblRelative2.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative2.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative2.ForeColor = System.Drawing.Color.Black;
      this.lblRelative2.Location = new System.Drawing.Point(105, 12);
      this.lblRelative2.Name = "lblRelative2";
      this.lblRelative2.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative2.Size = new System.Drawing.Size(165, 12);
      this.lblRelative2.TabIndex = 252;
      this.lblRelative2.Text = "변경 전";
      this.lblRelative2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative2.UseCustomBorder = false;
      this.lblRelative2.Visible = false;
      // 
      // lblLeftRight1
      // 
      this.lblLeftRight1.BackColor = System.Drawing.Color.Transparent;
      this.lblLeftRight1.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblLeftRight1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblLeftRight1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblLeftRight1.Location = new System.Drawing.Point(214, 11);
      this.lblLeftRight1.Name = "lblLeftRight1";
      this.lblLeftRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblLeftRight1.Size = new System.Drawing.Size(50, 12);
      this.lblLeftRight1.TabIndex = 5;
      this.lblLeftRight1.Text = "-->";
      this.lblLeftRight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblLeftRight1.UseCustomBorder = false;
      this.lblLeftRight1.Visible = false;
      // 
      // lblRelative1
      // 
      this.lblRelative1.BackColor = System.Drawing.Color.Transparent;
      this.lblRelative1.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblRelative1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblRelative1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblRelative1.ForeColor = System.Drawing.Color.Black;
      this.lblRelative1.Location = new System.Drawing.Point(105, 11);
      this.lblRelative1.Name = "lblRelative1";
      this.lblRelative1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblRelative1.Size = new System.Drawing.Size(137, 12);
      this.lblRelative1.TabIndex = 250;
      this.lblRelative1.Text = "변경 전";
      this.lblRelative1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRelative1.UseCustomBorder = false;
      this.lblRelative1.Visible = false;
      // 
      // lblName10
      // 
      this.lblName10.BackColor = System.Drawing.Color.Transparent;
      this.lblName10.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName10.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName10.Location = new System.Drawing.Point(39, 12);
      this.lblName10.Name = "lblName10";
      this.lblName10.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName10.Size = new System.Drawing.Size(60, 12);
      this.lblName10.TabIndex = 249;
      this.lblName10.Text = "변경 전";
      this.lblName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName10.UseCustomBorder = false;
      this.lblName10.Visible = false;
      // 
      // lblName9
      // 
      this.lblName9.BackColor = System.Drawing.Color.Transparent;
      this.lblName9.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName9.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName9.Location = new System.Drawing.Point(39, 11);
      this.lblName9.Name = "lblName9";
      this.lblName9.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName9.Size = new System.Drawing.Size(60, 12);
      this.lblName9.TabIndex = 248;
      this.lblName9.Text = "변경 전";
      this.lblName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName9.UseCustomBorder = false;
      this.lblName9.Visible = false;
      // 
      // lblName8
      // 
      this.lblName8.BackColor = System.Drawing.Color.Transparent;
      this.lblName8.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName8.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName8.Location = new System.Drawing.Point(39, 12);
      this.lblName8.Name = "lblName8";
      this.lblName8.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName8.Size = new System.Drawing.Size(60, 12);
      this.lblName8.TabIndex = 247;
      this.lblName8.Text = "변경 전";
      this.lblName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName8.UseCustomBorder = false;
      this.lblName8.Visible = false;
      // 
      // lblName7
      // 
      this.lblName7.BackColor = System.Drawing.Color.Transparent;
      this.lblName7.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName7.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName7.Location = new System.Drawing.Point(39, 12);
      this.lblName7.Name = "lblName7";
      this.lblName7.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName7.Size = new System.Drawing.Size(60, 12);
      this.lblName7.TabIndex = 246;
      this.lblName7.Text = "변경 전";
      this.lblName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName7.UseCustomBorder = false;
      this.lblName7.Visible = false;
      // 
      // lblName6
      // 
      this.lblName6.BackColor = System.Drawing.Color.Transparent;
      this.lblName6.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName6.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName6.Location = new System.Drawing.Point(39, 12);
      this.lblName6.Name = "lblName6";
      this.lblName6.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName6.Size = new System.Drawing.Size(60, 12);
      this.lblName6.TabIndex = 244;
      this.lblName6.Text = "변경 전";
      this.lblName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName6.UseCustomBorder = false;
      this.lblName6.Visible = false;
      // 
      // lblName5
      // 
      this.lblName5.BackColor = System.Drawing.Color.Transparent;
      this.lblName5.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName5.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName5.Location = new System.Drawing.Point(39, 13);
      this.lblName5.Name = "lblName5";
      this.lblName5.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName5.Size = new System.Drawing.Size(60, 12);
      this.lblName5.TabIndex = 243;
      this.lblName5.Text = "변경 전";
      this.lblName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName5.UseCustomBorder = false;
      this.lblName5.Visible = false;
      // 
      // lblName4
      // 
      this.lblName4.BackColor = System.Drawing.Color.Transparent;
      this.lblName4.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName4.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName4.Location = new System.Drawing.Point(39, 12);
      this.lblName4.Name = "lblName4";
      this.lblName4.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName4.Size = new System.Drawing.Size(60, 12);
      this.lblName4.TabIndex = 242;
      this.lblName4.Text = "변경 전";
      this.lblName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName4.UseCustomBorder = false;
      this.lblName4.Visible = false;
      // 
      // lblName3
      // 
      this.lblName3.BackColor = System.Drawing.Color.Transparent;
      this.lblName3.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName3.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName3.Location = new System.Drawing.Point(39, 12);
      this.lblName3.Name = "lblName3";
      this.lblName3.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName3.Size = new System.Drawing.Size(60, 12);
      this.lblName3.TabIndex = 241;
      this.lblName3.Text = "변경 전";
      this.lblName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName3.UseCustomBorder = false;
      this.lblName3.Visible = false;
      // 
      // lblName2
      // 
      this.lblName2.BackColor = System.Drawing.Color.Transparent;
      this.lblName2.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName2.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName2.Location = new System.Drawing.Point(39, 12);
      this.lblName2.Name = "lblName2";
      this.lblName2.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName2.Size = new System.Drawing.Size(60, 12);
      this.lblName2.TabIndex = 240;
      this.lblName2.Text = "변경 전";
      this.lblName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName2.UseCustomBorder = false;
      this.lblName2.Visible = false;
      // 
      // lblName1
      // 
      this.lblName1.BackColor = System.Drawing.Color.Transparent;
      this.lblName1.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblName1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblName1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblName1.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblName1.Location = new System.Drawing.Point(39, 11);
      this.lblName1.Name = "lblName1";
      this.lblName1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblName1.Size = new System.Drawing.Size(60, 12);
      this.lblName1.TabIndex = 239;
      this.lblName1.Text = "변경 전";
      this.lblName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblName1.UseCustomBorder = false;
      this.lblName1.Visible = false;
      // 
      // dimodeLabel2
      // 
      this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.dimodeLabel2.Location = new System.Drawing.Point(234, 12);
      this.dimodeLabel2.Name = "dimodeLabel2";
      this.dimodeLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.dimodeLabel2.Size = new System.Drawing.Size(50, 12);
      this.dimodeLabel2.TabIndex = 238;
      this.dimodeLabel2.Text = "-->";
      this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.dimodeLabel2.UseCustomBorder = false;
      // 
      // btnSearchOrg
      // 
      this.btnSearchOrg.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearchOrg.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearchOrg.FlatAppearance.BorderSize = 0;
      this.btnSearchOrg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearchOrg.ForeColor = System.Drawing.Color.White;
      this.btnSearchOrg.Location = new System.Drawing.Point(364, 3);
      this.btnSearchOrg.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearchOrg.Name = "btnSearchOrg";
      this.btnSearchOrg.Size = new System.Drawing.Size(75, 23);
      this.btnSearchOrg.TabIndex = 371;
      this.btnSearchOrg.Text = "1.검색";
      this.btnSearchOrg.UseVisualStyleBackColor = false;
      this.btnSearchOrg.Click += new System.EventHandler(this.btnSearchOrg_Click);
      // 
      // btnAllSetting
      // 
      this.btnAllSetting.BackColor = System.Drawing.Color.FromArgb(31, 82, 135);
      this.btnAllSetting.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnAllSetting.FlatAppearance.BorderSize = 0;
      this.btnAllSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAllSetting.ForeColor = System.Drawing.Color.White;
      this.btnAllSetting.Location = new System.Drawing.Point(445, 3);
      this.btnAllSetting.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnAllSetting.Name = "btnAllSetting";
      this.btnAllSetting.Size = new System.Drawing.Size(139, 23);
      this.btnAllSetting.TabIndex = 372;
      this.btnAllSetting.Text = "2.{0} 일괄설정";
      this.btnAllSetting.UseVisualStyleBackColor = false;
      this.btnAllSetting.Click += new System.EventHandler(this.btnAllSetting_Click);
      // 
      // btnSearch10
      // 
      this.btnSearch10.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch10.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch10.FlatAppearance.BorderSize = 0;
      this.btnSearch10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch10.ForeColor = System.Drawing.Color.White;
      this.btnSearch10.Location = new System.Drawing.Point(394, 7);
      this.btnSearch10.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch10.Name = "btnSearch10";
      this.btnSearch10.Size = new System.Drawing.Size(75, 23);
      this.btnSearch10.TabIndex = 382;
      this.btnSearch10.Text = "검색";
      this.btnSearch10.UseVisualStyleBackColor = false;
      this.btnSearch10.Visible = false;
      this.btnSearch10.Click += new System.EventHandler(this.btnSearch10_Click);
      // 
      // btnSearch9
      // 
      this.btnSearch9.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch9.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch9.FlatAppearance.BorderSize = 0;
      this.btnSearch9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch9.ForeColor = System.Drawing.Color.White;
      this.btnSearch9.Location = new System.Drawing.Point(394, 6);
      this.btnSearch9.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch9.Name = "btnSearch9";
      this.btnSearch9.Size = new System.Drawing.Size(75, 23);
      this.btnSearch9.TabIndex = 381;
      this.btnSearch9.Text = "검색";
      this.btnSearch9.UseVisualStyleBackColor = false;
      this.btnSearch9.Visible = false;
      this.btnSearch9.Click += new System.EventHandler(this.btnSearch9_Click);
      // 
      // btnSearch8
      // 
      this.btnSearch8.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch8.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch8.FlatAppearance.BorderSize = 0;
      this.btnSearch8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch8.ForeColor = System.Drawing.Color.White;
      this.btnSearch8.Location = new System.Drawing.Point(394, 7);
      this.btnSearch8.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch8.Name = "btnSearch8";
      this.btnSearch8.Size = new System.Drawing.Size(75, 23);
      this.btnSearch8.TabIndex = 380;
      this.btnSearch8.Text = "검색";
      this.btnSearch8.UseVisualStyleBackColor = false;
      this.btnSearch8.Visible = false;
      this.btnSearch8.Click += new System.EventHandler(this.btnSearch8_Click);
      // 
      // btnSearch2
      // 
      this.btnSearch2.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch2.FlatAppearance.BorderSize = 0;
      this.btnSearch2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch2.ForeColor = System.Drawing.Color.White;
      this.btnSearch2.Location = new System.Drawing.Point(394, 7);
      this.btnSearch2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch2.Name = "btnSearch2";
      this.btnSearch2.Size = new System.Drawing.Size(75, 23);
      this.btnSearch2.TabIndex = 374;
      this.btnSearch2.Text = "검색";
      this.btnSearch2.UseVisualStyleBackColor = false;
      this.btnSearch2.Visible = false;
      this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
      // 
      // btnSearch3
      // 
      this.btnSearch3.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch3.FlatAppearance.BorderSize = 0;
      this.btnSearch3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch3.ForeColor = System.Drawing.Color.White;
      this.btnSearch3.Location = new System.Drawing.Point(394, 7);
      this.btnSearch3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch3.Name = "btnSearch3";
      this.btnSearch3.Size = new System.Drawing.Size(75, 23);
      this.btnSearch3.TabIndex = 375;
      this.btnSearch3.Text = "검색";
      this.btnSearch3.UseVisualStyleBackColor = false;
      this.btnSearch3.Visible = false;
      this.btnSearch3.Click += new System.EventHandler(this.btnSearch3_Click);
      // 
      // btnSearch4
      // 
      this.btnSearch4.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch4.FlatAppearance.BorderSize = 0;
      this.btnSearch4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch4.ForeColor = System.Drawing.Color.White;
      this.btnSearch4.Location = new System.Drawing.Point(394, 7);
      this.btnSearch4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch4.Name = "btnSearch4";
      this.btnSearch4.Size = new System.Drawing.Size(75, 23);
      this.btnSearch4.TabIndex = 376;
      this.btnSearch4.Text = "검색";
      this.btnSearch4.UseVisualStyleBackColor = false;
      this.btnSearch4.Visible = false;
      this.btnSearch4.Click += new System.EventHandler(this.btnSearch4_Click);
      // 
      // btnSearch5
      // 
      this.btnSearch5.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch5.FlatAppearance.BorderSize = 0;
      this.btnSearch5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch5.ForeColor = System.Drawing.Color.White;
      this.btnSearch5.Location = new System.Drawing.Point(394, 8);
      this.btnSearch5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch5.Name = "btnSearch5";
      this.btnSearch5.Size = new System.Drawing.Size(75, 23);
      this.btnSearch5.TabIndex = 377;
      this.btnSearch5.Text = "검색";
      this.btnSearch5.UseVisualStyleBackColor = false;
      this.btnSearch5.Visible = false;
      this.btnSearch5.Click += new System.EventHandler(this.btnSearch5_Click);
      // 
      // btnSearch7
      // 
      this.btnSearch7.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch7.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch7.FlatAppearance.BorderSize = 0;
      this.btnSearch7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch7.ForeColor = System.Drawing.Color.White;
      this.btnSearch7.Location = new System.Drawing.Point(394, 7);
      this.btnSearch7.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch7.Name = "btnSearch7";
      this.btnSearch7.Size = new System.Drawing.Size(75, 23);
      this.btnSearch7.TabIndex = 379;
      this.btnSearch7.Text = "검색";
      this.btnSearch7.UseVisualStyleBackColor = false;
      this.btnSearch7.Visible = false;
      this.btnSearch7.Click += new System.EventHandler(this.btnSearch7_Click);
      // 
      // btnSearch6
      // 
      this.btnSearch6.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch6.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch6.FlatAppearance.BorderSize = 0;
      this.btnSearch6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch6.ForeColor = System.Drawing.Color.White;
      this.btnSearch6.Location = new System.Drawing.Point(394, 7);
      this.btnSearch6.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch6.Name = "btnSearch6";
      this.btnSearch6.Size = new System.Drawing.Size(75, 23);
      this.btnSearch6.TabIndex = 378;
      this.btnSearch6.Text = "검색";
      this.btnSearch6.UseVisualStyleBackColor = false;
      this.btnSearch6.Visible = false;
      this.btnSearch6.Click += new System.EventHandler(this.btnSearch6_Click);
      // 
      // btnSearch1
      // 
      this.btnSearch1.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
      this.btnSearch1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnSearch1.FlatAppearance.BorderSize = 0;
      this.btnSearch1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch1.ForeColor = System.Drawing.Color.White;
      this.btnSearch1.Location = new System.Drawing.Point(394, 6);
      this.btnSearch1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnSearch1.Name = "btnSearch1";
      this.btnSearch1.Size = new System.Drawing.Size(75, 23);
      this.btnSearch1.TabIndex = 373;
      this.btnSearch1.Text = "검색";
      this.btnSearch1.UseVisualStyleBackColor = false;
      this.btnSearch1.Visible = false;
      this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
      // 
      // btnHid
      // 
      this.btnHid.BackColor = System.Drawing.Color.FromArgb(31, 82, 135);
      this.btnHid.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
      this.btnHid.FlatAppearance.BorderSize = 0;
      this.btnHid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnHid.ForeColor = System.Drawing.Color.White;
      this.btnHid.Location = new System.Drawing.Point(0, 3);
      this.btnHid.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
      this.btnHid.Name = "btnHid";
      this.btnHid.Size = new System.Drawing.Size(209, 23);
      this.btnHid.TabIndex = 424;
      this.btnHid.Text = "현재 세대주 기준으로 불러오기";
      this.btnHid.UseVisualStyleBackColor = false;
      this.btnHid.Click += new System.EventHandler(this.btnHid_Click);
      // 
      // dimodeTableLayoutPanel1
      // 
      this.dimodeTableLayoutPanel1.ColumnCount = 1;
      this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        }
    }
}
