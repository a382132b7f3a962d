namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    using System;
    using IxveNix.Win.Controls;
    using System.Windows.Forms;

    partial class 세대주변경New
    {
        private void InitializeComponentPart2()
        {
            this.cboRelative8.Size = new System.Drawing.Size(87, 20);
            this.cboRelative8.TabIndex = 6;
            this.cboRelative8.Visible = false;
            // 
            // cboRelative9
            // 
            this.cboRelative9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative9.FormattingEnabled = true;
            this.cboRelative9.Location = new System.Drawing.Point(510, 6);
            this.cboRelative9.MaxDropDownItems = 100;
            this.cboRelative9.Name = "cboRelative9";
            this.cboRelative9.Size = new System.Drawing.Size(87, 20);
            this.cboRelative9.TabIndex = 6;
            this.cboRelative9.Visible = false;
            // 
            // cboRelative10
            // 
            this.cboRelative10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative10.FormattingEnabled = true;
            this.cboRelative10.Location = new System.Drawing.Point(510, 6);
            this.cboRelative10.MaxDropDownItems = 100;
            this.cboRelative10.Name = "cboRelative10";
            this.cboRelative10.Size = new System.Drawing.Size(87, 20);
            this.cboRelative10.TabIndex = 6;
            this.cboRelative10.Visible = false;
            // 
            // txtCore1
            // 
            this.txtCore1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore1.Location = new System.Drawing.Point(329, 5);
            this.txtCore1.MaxLength = 20;
            this.txtCore1.Name = "txtCore1";
            this.txtCore1.Size = new System.Drawing.Size(66, 21);
            this.txtCore1.TabIndex = 2;
            this.txtCore1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore1.Visible = false;
            this.txtCore1.TextChanged += new System.EventHandler(this.txtCore1_TextChanged);
            // 
            // txtHid1
            // 
            this.txtHid1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid1.Location = new System.Drawing.Point(284, 5);
            this.txtHid1.Name = "txtHid1";
            this.txtHid1.ReadOnly = true;
            this.txtHid1.Size = new System.Drawing.Size(43, 21);
            this.txtHid1.TabIndex = 1;
            this.txtHid1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid1.Visible = false;
            // 
            // txtCore2
            // 
            this.txtCore2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore2.Location = new System.Drawing.Point(329, 5);
            this.txtCore2.MaxLength = 20;
            this.txtCore2.Name = "txtCore2";
            this.txtCore2.Size = new System.Drawing.Size(66, 21);
            this.txtCore2.TabIndex = 3;
            this.txtCore2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore2.Visible = false;
            this.txtCore2.TextChanged += new System.EventHandler(this.txtCore2_TextChanged);
            // 
            // txtHid2
            // 
            this.txtHid2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid2.Location = new System.Drawing.Point(284, 5);
            this.txtHid2.Name = "txtHid2";
            this.txtHid2.ReadOnly = true;
            this.txtHid2.Size = new System.Drawing.Size(43, 21);
            this.txtHid2.TabIndex = 2;
            this.txtHid2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid2.Visible = false;
            // 
            // txtCore3
            // 
            this.txtCore3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore3.Location = new System.Drawing.Point(329, 5);
            this.txtCore3.MaxLength = 20;
            this.txtCore3.Name = "txtCore3";
            this.txtCore3.Size = new System.Drawing.Size(66, 21);
            this.txtCore3.TabIndex = 3;
            this.txtCore3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore3.Visible = false;
            this.txtCore3.TextChanged += new System.EventHandler(this.txtCore3_TextChanged);
            // 
            // txtHid3
            // 
            this.txtHid3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid3.Location = new System.Drawing.Point(284, 5);
            this.txtHid3.Name = "txtHid3";
            this.txtHid3.ReadOnly = true;
            this.txtHid3.Size = new System.Drawing.Size(43, 21);
            this.txtHid3.TabIndex = 2;
            this.txtHid3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid3.Visible = false;
            // 
            // txtCore4
            // 
            this.txtCore4.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore4.Location = new System.Drawing.Point(329, 5);
            this.txtCore4.MaxLength = 20;
            this.txtCore4.Name = "txtCore4";
            this.txtCore4.Size = new System.Drawing.Size(66, 21);
            this.txtCore4.TabIndex = 3;
            this.txtCore4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore4.Visible = false;
            this.txtCore4.TextChanged += new System.EventHandler(this.txtCore4_TextChanged);
            // 
            // txtHid4
            // 
            this.txtHid4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid4.Location = new System.Drawing.Point(284, 5);
            this.txtHid4.Name = "txtHid4";
            this.txtHid4.ReadOnly = true;
            this.txtHid4.Size = new System.Drawing.Size(43, 21);
            this.txtHid4.TabIndex = 2;
            this.txtHid4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid4.Visible = false;
            // 
            // txtCore5
            // 
            this.txtCore5.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore5.Location = new System.Drawing.Point(329, 5);
            this.txtCore5.MaxLength = 20;
            this.txtCore5.Name = "txtCore5";
            this.txtCore5.Size = new System.Drawing.Size(66, 21);
            this.txtCore5.TabIndex = 3;
            this.txtCore5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore5.Visible = false;
            this.txtCore5.TextChanged += new System.EventHandler(this.txtCore5_TextChanged);
            // 
            // txtHid5
            // 
            this.txtHid5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid5.Location = new System.Drawing.Point(284, 5);
            this.txtHid5.Name = "txtHid5";
            this.txtHid5.ReadOnly = true;
            this.txtHid5.Size = new System.Drawing.Size(43, 21);
            this.txtHid5.TabIndex = 2;
            this.txtHid5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid5.Visible = false;
            // 
            // txtCore6
            // 
            this.txtCore6.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore6.Location = new System.Drawing.Point(329, 5);
            this.txtCore6.MaxLength = 20;
            this.txtCore6.Name = "txtCore6";
            this.txtCore6.Size = new System.Drawing.Size(66, 21);
            this.txtCore6.TabIndex = 3;
            this.txtCore6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore6.Visible = false;
            this.txtCore6.TextChanged += new System.EventHandler(this.txtCore6_TextChanged);
            // 
            // txtHid6
            // 
            this.txtHid6.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid6.Location = new System.Drawing.Point(284, 5);
            this.txtHid6.Name = "txtHid6";
            this.txtHid6.ReadOnly = true;
            this.txtHid6.Size = new System.Drawing.Size(43, 21);
            this.txtHid6.TabIndex = 2;
            this.txtHid6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid6.Visible = false;
            // 
            // txtCore7
            // 
            this.txtCore7.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore7.Location = new System.Drawing.Point(329, 6);
            this.txtCore7.MaxLength = 20;
            this.txtCore7.Name = "txtCore7";
            this.txtCore7.Size = new System.Drawing.Size(66, 21);
            this.txtCore7.TabIndex = 3;
            this.txtCore7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore7.Visible = false;
            this.txtCore7.TextChanged += new System.EventHandler(this.txtCore7_TextChanged);
            // 
            // txtHid7
            // 
            this.txtHid7.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid7.Location = new System.Drawing.Point(284, 6);
            this.txtHid7.Name = "txtHid7";
            this.txtHid7.ReadOnly = true;
            this.txtHid7.Size = new System.Drawing.Size(43, 21);
            this.txtHid7.TabIndex = 2;
            this.txtHid7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid7.Visible = false;
            // 
            // txtCore8
            // 
            this.txtCore8.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore8.Location = new System.Drawing.Point(328, 5);
            this.txtCore8.MaxLength = 20;
            this.txtCore8.Name = "txtCore8";
            this.txtCore8.Size = new System.Drawing.Size(66, 21);
            this.txtCore8.TabIndex = 3;
            this.txtCore8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore8.Visible = false;
            this.txtCore8.TextChanged += new System.EventHandler(this.txtCore8_TextChanged);
            // 
            // txtHid8
            // 
            this.txtHid8.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid8.Location = new System.Drawing.Point(283, 5);
            this.txtHid8.Name = "txtHid8";
            this.txtHid8.ReadOnly = true;
            this.txtHid8.Size = new System.Drawing.Size(43, 21);
            this.txtHid8.TabIndex = 2;
            this.txtHid8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid8.Visible = false;
            // 
            // txtCore9
            // 
            this.txtCore9.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore9.Location = new System.Drawing.Point(328, 6);
            this.txtCore9.MaxLength = 20;
            this.txtCore9.Name = "txtCore9";
            this.txtCore9.Size = new System.Drawing.Size(66, 21);
            this.txtCore9.TabIndex = 3;
            this.txtCore9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore9.Visible = false;
            this.txtCore9.TextChanged += new System.EventHandler(this.txtCore9_TextChanged);
            // 
            // txtHid9
            // 
            this.txtHid9.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid9.Location = new System.Drawing.Point(283, 6);
            this.txtHid9.Name = "txtHid9";
            this.txtHid9.ReadOnly = true;
            this.txtHid9.Size = new System.Drawing.Size(43, 21);
            this.txtHid9.TabIndex = 2;
            this.txtHid9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid9.Visible = false;
            // 
            // txtCore10
            // 
            this.txtCore10.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore10.Location = new System.Drawing.Point(328, 6);
            this.txtCore10.MaxLength = 20;
            this.txtCore10.Name = "txtCore10";
            this.txtCore10.Size = new System.Drawing.Size(66, 21);
            this.txtCore10.TabIndex = 3;
            this.txtCore10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore10.Visible = false;
            this.txtCore10.TextChanged += new System.EventHandler(this.txtCore10_TextChanged);
            // 
            // txtHid10
            // 
            this.txtHid10.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid10.Location = new System.Drawing.Point(283, 6);
            this.txtHid10.Name = "txtHid10";
            this.txtHid10.ReadOnly = true;
            this.txtHid10.Size = new System.Drawing.Size(43, 21);
            this.txtHid10.TabIndex = 2;
            this.txtHid10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            this.txtHid10.Visible = false;
            // 
            // lblLeftRight2
            // 
            this.lblLeftRight2.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight2.Location = new System.Drawing.Point(213, 9);
            this.lblLeftRight2.Name = "lblLeftRight2";
            this.lblLeftRight2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight2.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight2.TabIndex = 0;
            this.lblLeftRight2.Text = "-->";
            this.lblLeftRight2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight2.UseCustomBorder = false;
            this.lblLeftRight2.Visible = false;
            // 
            // lblLeftRight3
            // 
            this.lblLeftRight3.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight3.Location = new System.Drawing.Point(213, 9);
            this.lblLeftRight3.Name = "lblLeftRight3";
            this.lblLeftRight3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight3.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight3.TabIndex = 0;
            this.lblLeftRight3.Text = "-->";
            this.lblLeftRight3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight3.UseCustomBorder = false;
            this.lblLeftRight3.Visible = false;
            // 
            // lblLeftRight4
            // 
            this.lblLeftRight4.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight4.Location = new System.Drawing.Point(213, 9);
            this.lblLeftRight4.Name = "lblLeftRight4";
            this.lblLeftRight4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight4.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight4.TabIndex = 0;
            this.lblLeftRight4.Text = "-->";
            this.lblLeftRight4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight4.UseCustomBorder = false;
            this.lblLeftRight4.Visible = false;
            // 
            // lblLeftRight5
            // 
            this.lblLeftRight5.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight5.Location = new System.Drawing.Point(217, 9);
            this.lblLeftRight5.Name = "lblLeftRight5";
            this.lblLeftRight5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight5.Size = new System.Drawing.Size(46, 12);
            this.lblLeftRight5.TabIndex = 0;
            this.lblLeftRight5.Text = "-->";
            this.lblLeftRight5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight5.UseCustomBorder = false;
            this.lblLeftRight5.Visible = false;
            // 
            // lblLeftRight6
            // 
            this.lblLeftRight6.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight6.Location = new System.Drawing.Point(213, 9);
            this.lblLeftRight6.Name = "lblLeftRight6";
            this.lblLeftRight6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight6.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight6.TabIndex = 0;
            this.lblLeftRight6.Text = "-->";
            this.lblLeftRight6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight6.UseCustomBorder = false;
            this.lblLeftRight6.Visible = false;
            // 
            // lblLeftRight7
            // 
            this.lblLeftRight7.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight7.Location = new System.Drawing.Point(213, 10);
            this.lblLeftRight7.Name = "lblLeftRight7";
            this.lblLeftRight7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight7.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight7.TabIndex = 0;
            this.lblLeftRight7.Text = "-->";
            this.lblLeftRight7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight7.UseCustomBorder = false;
            this.lblLeftRight7.Visible = false;
            // 
            // lblLeftRight8
            // 
            this.lblLeftRight8.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight8.Location = new System.Drawing.Point(213, 9);
            this.lblLeftRight8.Name = "lblLeftRight8";
            this.lblLeftRight8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight8.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight8.TabIndex = 0;
            this.lblLeftRight8.Text = "-->";
            this.lblLeftRight8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight8.UseCustomBorder = false;
            this.lblLeftRight8.Visible = false;
            // 
            // lblLeftRight9
            // 
            this.lblLeftRight9.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight9.Location = new System.Drawing.Point(213, 10);
            this.lblLeftRight9.Name = "lblLeftRight9";
            this.lblLeftRight9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight9.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight9.TabIndex = 0;
            this.lblLeftRight9.Text = "-->";
            this.lblLeftRight9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight9.UseCustomBorder = false;
            this.lblLeftRight9.Visible = false;
            // 
            // lblLeftRight10
            // 
            this.lblLeftRight10.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight10.Location = new System.Drawing.Point(213, 10);
            this.lblLeftRight10.Name = "lblLeftRight10";
            this.lblLeftRight10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight10.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight10.TabIndex = 0;
            this.lblLeftRight10.Text = "-->";
            this.lblLeftRight10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight10.UseCustomBorder = false;
            this.lblLeftRight10.Visible = false;
            // 
            // lblEtc1
            // 
            this.lblEtc1.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc1.Location = new System.Drawing.Point(483, 9);
            this.lblEtc1.Name = "lblEtc1";
            this.lblEtc1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc1.Size = new System.Drawing.Size(25, 12);
            this.lblEtc1.TabIndex = 4;
            this.lblEtc1.Text = "(의";
            this.lblEtc1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc1.UseCustomBorder = false;
            this.lblEtc1.Visible = false;
            // 
            // lblEtc2
            // 
            this.lblEtc2.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc2.Location = new System.Drawing.Point(483, 9);
            this.lblEtc2.Name = "lblEtc2";
            this.lblEtc2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc2.Size = new System.Drawing.Size(25, 12);
            this.lblEtc2.TabIndex = 5;
            this.lblEtc2.Text = "(의";
            this.lblEtc2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc2.UseCustomBorder = false;
            this.lblEtc2.Visible = false;
            // 
            // lblEtc3
            // 
            this.lblEtc3.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc3.Location = new System.Drawing.Point(483, 9);
            this.lblEtc3.Name = "lblEtc3";
            this.lblEtc3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc3.Size = new System.Drawing.Size(25, 12);
            this.lblEtc3.TabIndex = 5;
            this.lblEtc3.Text = "(의";
            this.lblEtc3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc3.UseCustomBorder = false;
            this.lblEtc3.Visible = false;
            // 
            // lblEtc4
            // 
            this.lblEtc4.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc4.Location = new System.Drawing.Point(483, 9);
            this.lblEtc4.Name = "lblEtc4";
            this.lblEtc4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc4.Size = new System.Drawing.Size(25, 12);
            this.lblEtc4.TabIndex = 5;
            this.lblEtc4.Text = "(의";
            this.lblEtc4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc4.UseCustomBorder = false;
            this.lblEtc4.Visible = false;
            // 
            // lblEtc5
            // 
            this.lblEtc5.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc5.Location = new System.Drawing.Point(483, 9);
            this.lblEtc5.Name = "lblEtc5";
            this.lblEtc5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc5.Size = new System.Drawing.Size(25, 12);
            this.lblEtc5.TabIndex = 5;
            this.lblEtc5.Text = "(의";
            this.lblEtc5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc5.UseCustomBorder = false;
            this.lblEtc5.Visible = false;
            // 
            // lblEtc6
            // 
            this.lblEtc6.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc6.Location = new System.Drawing.Point(483, 9);
            this.lblEtc6.Name = "lblEtc6";
            this.lblEtc6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc6.Size = new System.Drawing.Size(25, 12);
            this.lblEtc6.TabIndex = 5;
            this.lblEtc6.Text = "(의";
            this.lblEtc6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc6.UseCustomBorder = false;
            this.lblEtc6.Visible = false;
            // 
            // lblEtc7
            // 
            this.lblEtc7.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc7.Location = new System.Drawing.Point(483, 10);
            this.lblEtc7.Name = "lblEtc7";
            this.lblEtc7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc7.Size = new System.Drawing.Size(25, 12);
            this.lblEtc7.TabIndex = 5;
            this.lblEtc7.Text = "(의";
            this.lblEtc7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc7.UseCustomBorder = false;
            this.lblEtc7.Visible = false;
            // 
            // lblEtc8
            // 
            this.lblEtc8.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc8.Location = new System.Drawing.Point(483, 9);
            this.lblEtc8.Name = "lblEtc8";
            this.lblEtc8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc8.Size = new System.Drawing.Size(25, 12);
            this.lblEtc8.TabIndex = 5;
            this.lblEtc8.Text = "(의";
            this.lblEtc8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc8.UseCustomBorder = false;
            this.lblEtc8.Visible = false;
            // 
            // lblEtc9
            // 
            this.lblEtc9.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc9.Location = new System.Drawing.Point(483, 10);
            this.lblEtc9.Name = "lblEtc9";
            this.lblEtc9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc9.Size = new System.Drawing.Size(25, 12);
            this.lblEtc9.TabIndex = 5;
            this.lblEtc9.Text = "(의";
            this.lblEtc9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc9.UseCustomBorder = false;
            this.lblEtc9.Visible = false;
            // 
            // lblEtc10
            // 
            this.lblEtc10.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEtc10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEtc10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc10.Location = new System.Drawing.Point(483, 10);
            this.lblEtc10.Name = "lblEtc10";
            this.lblEtc10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc10.Size = new System.Drawing.Size(25, 12);
            this.lblEtc10.TabIndex = 5;
            this.lblEtc10.Text = "(의";
            this.lblEtc10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc10.UseCustomBorder = false;
            this.lblEtc10.Visible = false;
            // 
            // lblRight1
            // 
            this.lblRight1.BackColor = System.Drawing.Color.Transparent;
            this.lblRight1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight1.Location = new System.Drawing.Point(604, 9);
            this.lblRight1.Name = "lblRight1";
            this.lblRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight1.Size = new System.Drawing.Size(25, 12);
            this.lblRight1.TabIndex = 6;
            this.lblRight1.Text = ")";
            this.lblRight1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight1.UseCustomBorder = false;
            this.lblRight1.Visible = false;
            // 
            // lblRight2
            // 
            this.lblRight2.BackColor = System.Drawing.Color.Transparent;
            this.lblRight2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight2.Location = new System.Drawing.Point(604, 9);
            this.lblRight2.Name = "lblRight2";
            this.lblRight2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight2.Size = new System.Drawing.Size(25, 12);
            this.lblRight2.TabIndex = 7;
            this.lblRight2.Text = ")";
            this.lblRight2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight2.UseCustomBorder = false;
            this.lblRight2.Visible = false;
            // 
            // lblRight3
            // 
            this.lblRight3.BackColor = System.Drawing.Color.Transparent;
            this.lblRight3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight3.Location = new System.Drawing.Point(604, 9);
            this.lblRight3.Name = "lblRight3";
            this.lblRight3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight3.Size = new System.Drawing.Size(25, 12);
            this.lblRight3.TabIndex = 7;
            this.lblRight3.Text = ")";
            this.lblRight3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight3.UseCustomBorder = false;
            this.lblRight3.Visible = false;
            // 
            // lblRight4
            // 
            this.lblRight4.BackColor = System.Drawing.Color.Transparent;
            this.lblRight4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight4.Location = new System.Drawing.Point(604, 9);
            this.lblRight4.Name = "lblRight4";
            this.lblRight4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight4.Size = new System.Drawing.Size(25, 12);
            this.lblRight4.TabIndex = 7;
            this.lblRight4.Text = ")";
            this.lblRight4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight4.UseCustomBorder = false;
            this.lblRight4.Visible = false;
            // 
            // lblRight5
            // 
            this.lblRight5.BackColor = System.Drawing.Color.Transparent;
            this.lblRight5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight5.Location = new System.Drawing.Point(604, 9);
            this.lblRight5.Name = "lblRight5";
            this.lblRight5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight5.Size = new System.Drawing.Size(25, 12);
            this.lblRight5.TabIndex = 7;
            this.lblRight5.Text = ")";
            this.lblRight5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight5.UseCustomBorder = false;
            this.lblRight5.Visible = false;
            // 
            // lblRight6
            // 
            this.lblRight6.BackColor = System.Drawing.Color.Transparent;
            this.lblRight6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight6.Location = new System.Drawing.Point(604, 9);
            this.lblRight6.Name = "lblRight6";
            this.lblRight6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight6.Size = new System.Drawing.Size(25, 12);
            this.lblRight6.TabIndex = 7;
            this.lblRight6.Text = ")";
            this.lblRight6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight6.UseCustomBorder = false;
            this.lblRight6.Visible = false;
            // 
            // lblRight7
            // 
            this.lblRight7.BackColor = System.Drawing.Color.Transparent;
            this.lblRight7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight7.Location = new System.Drawing.Point(604, 10);
            this.lblRight7.Name = "lblRight7";
            this.lblRight7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight7.Size = new System.Drawing.Size(25, 12);
            this.lblRight7.TabIndex = 8;
            this.lblRight7.Text = ")";
            this.lblRight7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight7.UseCustomBorder = false;
            this.lblRight7.Visible = false;
            // 
            // lblRight8
            // 
            this.lblRight8.BackColor = System.Drawing.Color.Transparent;
            this.lblRight8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight8.Location = new System.Drawing.Point(604, 9);
            this.lblRight8.Name = "lblRight8";
            this.lblRight8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight8.Size = new System.Drawing.Size(25, 12);
            this.lblRight8.TabIndex = 7;
            this.lblRight8.Text = ")";
            this.lblRight8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight8.UseCustomBorder = false;
            this.lblRight8.Visible = false;
            // 
            // lblRight9
            // 
            this.lblRight9.BackColor = System.Drawing.Color.Transparent;
            this.lblRight9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight9.Location = new System.Drawing.Point(604, 10);
            this.lblRight9.Name = "lblRight9";
            this.lblRight9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight9.Size = new System.Drawing.Size(25, 12);
            this.lblRight9.TabIndex = 7;
            this.lblRight9.Text = ")";
            this.lblRight9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight9.UseCustomBorder = false;
            this.lblRight9.Visible = false;
            // 
            // lblRight10
            // 
            this.lblRight10.BackColor = System.Drawing.Color.Transparent;
            this.lblRight10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRight10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRight10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight10.Location = new System.Drawing.Point(604, 10);
            this.lblRight10.Name = "lblRight10";
            this.lblRight10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight10.Size = new System.Drawing.Size(25, 12);
            this.lblRight10.TabIndex = 7;
            this.lblRight10.Text = ")";
            this.lblRight10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight10.UseCustomBorder = false;
            this.lblRight10.Visible = false;
            // 
            // lblid1
            // 
            this.lblid1.BackColor = System.Drawing.Color.Transparent;
            this.lblid1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid1.Location = new System.Drawing.Point(144, 41);
            this.lblid1.Name = "lblid1";
            this.lblid1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid1.Size = new System.Drawing.Size(60, 12);
            this.lblid1.TabIndex = 334;
            this.lblid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid1.UseCustomBorder = false;
            this.lblid1.Visible = false;
            // 
            // lblid2
            // 
            this.lblid2.BackColor = System.Drawing.Color.Transparent;
            this.lblid2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid2.Location = new System.Drawing.Point(30, 29);
            this.lblid2.Name = "lblid2";
            this.lblid2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid2.Size = new System.Drawing.Size(60, 12);
            this.lblid2.TabIndex = 335;
            this.lblid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid2.UseCustomBorder = false;
            this.lblid2.Visible = false;
            // 
            // lblid3
            // 
            this.lblid3.BackColor = System.Drawing.Color.Transparent;
            this.lblid3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid3.Location = new System.Drawing.Point(162, 41);
            this.lblid3.Name = "lblid3";
            this.lblid3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid3.Size = new System.Drawing.Size(60, 12);
            this.lblid3.TabIndex = 336;
            this.lblid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid3.UseCustomBorder = false;
            this.lblid3.Visible = false;
            // 
            // lblid4
            // 
            this.lblid4.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
