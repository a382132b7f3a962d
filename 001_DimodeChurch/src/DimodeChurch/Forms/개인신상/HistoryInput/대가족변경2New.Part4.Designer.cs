namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 대가족변경2New
    {
        private void InitializeComponentPart4()
        {
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop4, 0, 17);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop3, 0, 16);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel13, 0, 15);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel12, 0, 14);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel11, 0, 13);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd10, 0, 27);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd9, 0, 26);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd8, 0, 25);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd7, 0, 24);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd6, 0, 23);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd5, 0, 22);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd4, 0, 21);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd3, 0, 20);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd2, 0, 19);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd1, 0, 18);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel10, 0, 12);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel9, 0, 11);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel8, 0, 10);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel7, 0, 9);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel6, 0, 8);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel5, 0, 7);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel4, 0, 6);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel3, 0, 5);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 4);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop2, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelTop1, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 3);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanelAdd11, 0, 28);
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 31;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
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
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(809, 1049);
            this.dimodeTableLayoutPanel1.TabIndex = 426;
            // 
            // dimodePanelTop4
            // 
            this.dimodePanelTop4.Controls.Add(this.dimodeLabel37);
            this.dimodePanelTop4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop4.Location = new System.Drawing.Point(3, 591);
            this.dimodePanelTop4.Name = "dimodePanelTop4";
            this.dimodePanelTop4.Size = new System.Drawing.Size(803, 22);
            this.dimodePanelTop4.TabIndex = 469;
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel37.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel37.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel37.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel37.Location = new System.Drawing.Point(10, 6);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel37.Size = new System.Drawing.Size(150, 12);
            this.dimodeLabel37.TabIndex = 428;
            this.dimodeLabel37.Text = "+{0} 변경 추가";
            this.dimodeLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel37.UseCustomBorder = false;
            // 
            // dimodePanelTop3
            // 
            this.dimodePanelTop3.Controls.Add(this.chkAll);
            this.dimodePanelTop3.Controls.Add(this.lblHid1);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd10);
            this.dimodePanelTop3.Controls.Add(this.lblHid2);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd9);
            this.dimodePanelTop3.Controls.Add(this.lblHid3);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd8);
            this.dimodePanelTop3.Controls.Add(this.lblHid4);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd7);
            this.dimodePanelTop3.Controls.Add(this.lblHid5);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd6);
            this.dimodePanelTop3.Controls.Add(this.lblHid6);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd5);
            this.dimodePanelTop3.Controls.Add(this.lblHid7);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd4);
            this.dimodePanelTop3.Controls.Add(this.lblHid8);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd3);
            this.dimodePanelTop3.Controls.Add(this.lblHid9);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd2);
            this.dimodePanelTop3.Controls.Add(this.lblHid10);
            this.dimodePanelTop3.Controls.Add(this.lblRrelOrd1);
            this.dimodePanelTop3.Controls.Add(this.lblCore1);
            this.dimodePanelTop3.Controls.Add(this.lblCore10);
            this.dimodePanelTop3.Controls.Add(this.lblCore2);
            this.dimodePanelTop3.Controls.Add(this.lblCore9);
            this.dimodePanelTop3.Controls.Add(this.lblCore3);
            this.dimodePanelTop3.Controls.Add(this.lblCore8);
            this.dimodePanelTop3.Controls.Add(this.lblCore4);
            this.dimodePanelTop3.Controls.Add(this.lblCore7);
            this.dimodePanelTop3.Controls.Add(this.lblCore5);
            this.dimodePanelTop3.Controls.Add(this.lblCore6);
            this.dimodePanelTop3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelTop3.Location = new System.Drawing.Point(3, 551);
            this.dimodePanelTop3.Name = "dimodePanelTop3";
            this.dimodePanelTop3.Size = new System.Drawing.Size(803, 34);
            this.dimodePanelTop3.TabIndex = 468;
            this.dimodePanelTop3.Visible = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(3, 4);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 0;
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // lblHid1
            // 
            this.lblHid1.BackColor = System.Drawing.Color.Maroon;
            this.lblHid1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid1.Location = new System.Drawing.Point(24, 12);
            this.lblHid1.Name = "lblHid1";
            this.lblHid1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid1.Size = new System.Drawing.Size(60, 12);
            this.lblHid1.TabIndex = 394;
            this.lblHid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid1.UseCustomBorder = false;
            this.lblHid1.Visible = false;
            // 
            // lblRrelOrd10
            // 
            this.lblRrelOrd10.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd10.Location = new System.Drawing.Point(618, 46);
            this.lblRrelOrd10.Name = "lblRrelOrd10";
            this.lblRrelOrd10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd10.Size = new System.Drawing.Size(60, 11);
            this.lblRrelOrd10.TabIndex = 423;
            this.lblRrelOrd10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd10.UseCustomBorder = false;
            this.lblRrelOrd10.Visible = false;
            // 
            // lblHid2
            // 
            this.lblHid2.BackColor = System.Drawing.Color.Maroon;
            this.lblHid2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid2.Location = new System.Drawing.Point(90, 12);
            this.lblHid2.Name = "lblHid2";
            this.lblHid2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid2.Size = new System.Drawing.Size(60, 12);
            this.lblHid2.TabIndex = 396;
            this.lblHid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid2.UseCustomBorder = false;
            this.lblHid2.Visible = false;
            // 
            // lblRrelOrd9
            // 
            this.lblRrelOrd9.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd9.Location = new System.Drawing.Point(552, 47);
            this.lblRrelOrd9.Name = "lblRrelOrd9";
            this.lblRrelOrd9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd9.Size = new System.Drawing.Size(60, 11);
            this.lblRrelOrd9.TabIndex = 422;
            this.lblRrelOrd9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd9.UseCustomBorder = false;
            this.lblRrelOrd9.Visible = false;
            // 
            // lblHid3
            // 
            this.lblHid3.BackColor = System.Drawing.Color.Maroon;
            this.lblHid3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid3.Location = new System.Drawing.Point(156, 12);
            this.lblHid3.Name = "lblHid3";
            this.lblHid3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid3.Size = new System.Drawing.Size(60, 12);
            this.lblHid3.TabIndex = 398;
            this.lblHid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid3.UseCustomBorder = false;
            this.lblHid3.Visible = false;
            // 
            // lblRrelOrd8
            // 
            this.lblRrelOrd8.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd8.Location = new System.Drawing.Point(486, 46);
            this.lblRrelOrd8.Name = "lblRrelOrd8";
            this.lblRrelOrd8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd8.Size = new System.Drawing.Size(60, 11);
            this.lblRrelOrd8.TabIndex = 421;
            this.lblRrelOrd8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd8.UseCustomBorder = false;
            this.lblRrelOrd8.Visible = false;
            // 
            // lblHid4
            // 
            this.lblHid4.BackColor = System.Drawing.Color.Maroon;
            this.lblHid4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid4.Location = new System.Drawing.Point(222, 12);
            this.lblHid4.Name = "lblHid4";
            this.lblHid4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid4.Size = new System.Drawing.Size(60, 12);
            this.lblHid4.TabIndex = 400;
            this.lblHid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid4.UseCustomBorder = false;
            this.lblHid4.Visible = false;
            // 
            // lblRrelOrd7
            // 
            this.lblRrelOrd7.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd7.Location = new System.Drawing.Point(420, 47);
            this.lblRrelOrd7.Name = "lblRrelOrd7";
            this.lblRrelOrd7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd7.Size = new System.Drawing.Size(60, 11);
            this.lblRrelOrd7.TabIndex = 420;
            this.lblRrelOrd7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd7.UseCustomBorder = false;
            this.lblRrelOrd7.Visible = false;
            // 
            // lblHid5
            // 
            this.lblHid5.BackColor = System.Drawing.Color.Maroon;
            this.lblHid5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid5.Location = new System.Drawing.Point(288, 13);
            this.lblHid5.Name = "lblHid5";
            this.lblHid5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid5.Size = new System.Drawing.Size(60, 11);
            this.lblHid5.TabIndex = 402;
            this.lblHid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid5.UseCustomBorder = false;
            this.lblHid5.Visible = false;
            // 
            // lblRrelOrd6
            // 
            this.lblRrelOrd6.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd6.Location = new System.Drawing.Point(354, 47);
            this.lblRrelOrd6.Name = "lblRrelOrd6";
            this.lblRrelOrd6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd6.Size = new System.Drawing.Size(60, 11);
            this.lblRrelOrd6.TabIndex = 419;
            this.lblRrelOrd6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd6.UseCustomBorder = false;
            this.lblRrelOrd6.Visible = false;
            // 
            // lblHid6
            // 
            this.lblHid6.BackColor = System.Drawing.Color.Maroon;
            this.lblHid6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid6.Location = new System.Drawing.Point(354, 12);
            this.lblHid6.Name = "lblHid6";
            this.lblHid6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid6.Size = new System.Drawing.Size(60, 12);
            this.lblHid6.TabIndex = 404;
            this.lblHid6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid6.UseCustomBorder = false;
            this.lblHid6.Visible = false;
            // 
            // lblRrelOrd5
            // 
            this.lblRrelOrd5.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd5.Location = new System.Drawing.Point(288, 47);
            this.lblRrelOrd5.Name = "lblRrelOrd5";
            this.lblRrelOrd5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd5.Size = new System.Drawing.Size(60, 11);
            this.lblRrelOrd5.TabIndex = 418;
            this.lblRrelOrd5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd5.UseCustomBorder = false;
            this.lblRrelOrd5.Visible = false;
            // 
            // lblHid7
            // 
            this.lblHid7.BackColor = System.Drawing.Color.Maroon;
            this.lblHid7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid7.Location = new System.Drawing.Point(420, 12);
            this.lblHid7.Name = "lblHid7";
            this.lblHid7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid7.Size = new System.Drawing.Size(60, 12);
            this.lblHid7.TabIndex = 406;
            this.lblHid7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid7.UseCustomBorder = false;
            this.lblHid7.Visible = false;
            // 
            // lblRrelOrd4
            // 
            this.lblRrelOrd4.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd4.Location = new System.Drawing.Point(222, 46);
            this.lblRrelOrd4.Name = "lblRrelOrd4";
            this.lblRrelOrd4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd4.Size = new System.Drawing.Size(60, 12);
            this.lblRrelOrd4.TabIndex = 417;
            this.lblRrelOrd4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd4.UseCustomBorder = false;
            this.lblRrelOrd4.Visible = false;
            // 
            // lblHid8
            // 
            this.lblHid8.BackColor = System.Drawing.Color.Maroon;
            this.lblHid8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid8.Location = new System.Drawing.Point(486, 12);
            this.lblHid8.Name = "lblHid8";
            this.lblHid8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid8.Size = new System.Drawing.Size(60, 12);
            this.lblHid8.TabIndex = 408;
            this.lblHid8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid8.UseCustomBorder = false;
            this.lblHid8.Visible = false;
            // 
            // lblRrelOrd3
            // 
            this.lblRrelOrd3.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd3.Location = new System.Drawing.Point(156, 46);
            this.lblRrelOrd3.Name = "lblRrelOrd3";
            this.lblRrelOrd3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd3.Size = new System.Drawing.Size(60, 12);
            this.lblRrelOrd3.TabIndex = 416;
            this.lblRrelOrd3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd3.UseCustomBorder = false;
            this.lblRrelOrd3.Visible = false;
            // 
            // lblHid9
            // 
            this.lblHid9.BackColor = System.Drawing.Color.Maroon;
            this.lblHid9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid9.Location = new System.Drawing.Point(552, 12);
            this.lblHid9.Name = "lblHid9";
            this.lblHid9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid9.Size = new System.Drawing.Size(60, 12);
            this.lblHid9.TabIndex = 410;
            this.lblHid9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid9.UseCustomBorder = false;
            this.lblHid9.Visible = false;
            // 
            // lblRrelOrd2
            // 
            this.lblRrelOrd2.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd2.Location = new System.Drawing.Point(90, 46);
            this.lblRrelOrd2.Name = "lblRrelOrd2";
            this.lblRrelOrd2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd2.Size = new System.Drawing.Size(60, 12);
            this.lblRrelOrd2.TabIndex = 415;
            this.lblRrelOrd2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd2.UseCustomBorder = false;
            this.lblRrelOrd2.Visible = false;
            // 
            // lblHid10
            // 
            this.lblHid10.BackColor = System.Drawing.Color.Maroon;
            this.lblHid10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblHid10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblHid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHid10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblHid10.Location = new System.Drawing.Point(618, 12);
            this.lblHid10.Name = "lblHid10";
            this.lblHid10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHid10.Size = new System.Drawing.Size(60, 12);
            this.lblHid10.TabIndex = 412;
            this.lblHid10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHid10.UseCustomBorder = false;
            this.lblHid10.Visible = false;
            // 
            // lblRrelOrd1
            // 
            this.lblRrelOrd1.BackColor = System.Drawing.Color.Maroon;
            this.lblRrelOrd1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRrelOrd1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRrelOrd1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRrelOrd1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRrelOrd1.Location = new System.Drawing.Point(24, 46);
            this.lblRrelOrd1.Name = "lblRrelOrd1";
            this.lblRrelOrd1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRrelOrd1.Size = new System.Drawing.Size(60, 12);
            this.lblRrelOrd1.TabIndex = 414;
            this.lblRrelOrd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRrelOrd1.UseCustomBorder = false;
            this.lblRrelOrd1.Visible = false;
            // 
            // lblCore1
            // 
            this.lblCore1.BackColor = System.Drawing.Color.Maroon;
            this.lblCore1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore1.Location = new System.Drawing.Point(24, 29);
            this.lblCore1.Name = "lblCore1";
            this.lblCore1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore1.Size = new System.Drawing.Size(60, 12);
            this.lblCore1.TabIndex = 395;
            this.lblCore1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore1.UseCustomBorder = false;
            this.lblCore1.Visible = false;
            // 
            // lblCore10
            // 
            this.lblCore10.BackColor = System.Drawing.Color.Maroon;
            this.lblCore10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore10.Location = new System.Drawing.Point(618, 29);
            this.lblCore10.Name = "lblCore10";
            this.lblCore10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore10.Size = new System.Drawing.Size(60, 12);
            this.lblCore10.TabIndex = 413;
            this.lblCore10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore10.UseCustomBorder = false;
            this.lblCore10.Visible = false;
            // 
            // lblCore2
            // 
            this.lblCore2.BackColor = System.Drawing.Color.Maroon;
            this.lblCore2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore2.Location = new System.Drawing.Point(90, 29);
            this.lblCore2.Name = "lblCore2";
            this.lblCore2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore2.Size = new System.Drawing.Size(60, 12);
            this.lblCore2.TabIndex = 397;
            this.lblCore2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore2.UseCustomBorder = false;
            this.lblCore2.Visible = false;
            // 
            // lblCore9
            // 
            this.lblCore9.BackColor = System.Drawing.Color.Maroon;
            this.lblCore9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore9.Location = new System.Drawing.Point(552, 29);
            this.lblCore9.Name = "lblCore9";
            this.lblCore9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore9.Size = new System.Drawing.Size(60, 12);
            this.lblCore9.TabIndex = 411;
            this.lblCore9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore9.UseCustomBorder = false;
            this.lblCore9.Visible = false;
            // 
            // lblCore3
            // 
            this.lblCore3.BackColor = System.Drawing.Color.Maroon;
            this.lblCore3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore3.Location = new System.Drawing.Point(156, 29);
            this.lblCore3.Name = "lblCore3";
            this.lblCore3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore3.Size = new System.Drawing.Size(60, 12);
            this.lblCore3.TabIndex = 399;
            this.lblCore3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore3.UseCustomBorder = false;
            this.lblCore3.Visible = false;
            // 
            // lblCore8
            // 
            this.lblCore8.BackColor = System.Drawing.Color.Maroon;
            this.lblCore8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore8.Location = new System.Drawing.Point(486, 29);
            this.lblCore8.Name = "lblCore8";
            this.lblCore8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore8.Size = new System.Drawing.Size(60, 12);
            this.lblCore8.TabIndex = 409;
            this.lblCore8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore8.UseCustomBorder = false;
            this.lblCore8.Visible = false;
            // 
            // lblCore4
            // 
            this.lblCore4.BackColor = System.Drawing.Color.Maroon;
            this.lblCore4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore4.Location = new System.Drawing.Point(222, 29);
            this.lblCore4.Name = "lblCore4";
            this.lblCore4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore4.Size = new System.Drawing.Size(60, 12);
            this.lblCore4.TabIndex = 401;
            this.lblCore4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore4.UseCustomBorder = false;
            this.lblCore4.Visible = false;
            // 
            // lblCore7
            // 
            this.lblCore7.BackColor = System.Drawing.Color.Maroon;
            this.lblCore7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore7.Location = new System.Drawing.Point(420, 29);
            this.lblCore7.Name = "lblCore7";
            this.lblCore7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore7.Size = new System.Drawing.Size(60, 12);
            this.lblCore7.TabIndex = 407;
            this.lblCore7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore7.UseCustomBorder = false;
            this.lblCore7.Visible = false;
            // 
            // lblCore5
            // 
            this.lblCore5.BackColor = System.Drawing.Color.Maroon;
            this.lblCore5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore5.Location = new System.Drawing.Point(288, 29);
            this.lblCore5.Name = "lblCore5";
            this.lblCore5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore5.Size = new System.Drawing.Size(60, 12);
            this.lblCore5.TabIndex = 403;
            this.lblCore5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore5.UseCustomBorder = false;
            this.lblCore5.Visible = false;
            // 
            // lblCore6
            // 
            this.lblCore6.BackColor = System.Drawing.Color.Maroon;
            this.lblCore6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCore6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCore6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCore6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCore6.Location = new System.Drawing.Point(354, 29);
            this.lblCore6.Name = "lblCore6";
            this.lblCore6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCore6.Size = new System.Drawing.Size(60, 12);
            this.lblCore6.TabIndex = 405;
            this.lblCore6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCore6.UseCustomBorder = false;
            this.lblCore6.Visible = false;
            // 
            // dimodePanel13
            // 
            this.dimodePanel13.Location = new System.Drawing.Point(3, 537);
            this.dimodePanel13.Name = "dimodePanel13";
            this.dimodePanel13.Size = new System.Drawing.Size(803, 8);
            this.dimodePanel13.TabIndex = 429;
            this.dimodePanel13.Visible = false;
            // 
            // dimodePanel12
            // 
            this.dimodePanel12.Location = new System.Drawing.Point(3, 526);
            this.dimodePanel12.Name = "dimodePanel12";
            this.dimodePanel12.Size = new System.Drawing.Size(803, 5);
            this.dimodePanel12.TabIndex = 428;
            this.dimodePanel12.Visible = false;
            // 
            // dimodePanel11
            // 
            this.dimodePanel11.Location = new System.Drawing.Point(3, 513);
            this.dimodePanel11.Name = "dimodePanel11";
            this.dimodePanel11.Size = new System.Drawing.Size(803, 7);
            this.dimodePanel11.TabIndex = 427;
            this.dimodePanel11.Visible = false;
            // 
            // dimodePanelAdd10
            // 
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
            this.dimodePanelAdd10.Location = new System.Drawing.Point(3, 932);
            this.dimodePanelAdd10.Name = "dimodePanelAdd10";
            this.dimodePanelAdd10.Size = new System.Drawing.Size(803, 26);
            this.dimodePanelAdd10.TabIndex = 441;
            // 
            // txtRrelOrd20
            // 
            this.txtRrelOrd20.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd20.Location = new System.Drawing.Point(644, 3);
            this.txtRrelOrd20.MaxLength = 20;
            this.txtRrelOrd20.Name = "txtRrelOrd20";
            this.txtRrelOrd20.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd20.TabIndex = 440;
            this.txtRrelOrd20.TabStop = false;
            this.txtRrelOrd20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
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
            this.dimodeLabel65.TabIndex = 432;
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
            this.cboRelativeA20.TabIndex = 438;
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
            this.txtCoreA20.TabIndex = 435;
            this.txtCoreA20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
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
            this.txtHidA20.TabIndex = 434;
            this.txtHidA20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.비밀번호;
            // 
            // dimodeLabel66
            // 
            this.dimodeLabel66.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
