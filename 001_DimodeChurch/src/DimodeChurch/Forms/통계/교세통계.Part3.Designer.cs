namespace DimodeChurch.Forms.통계
{
    partial class 교세통계
    {
        private void InitializeComponentPart3()
        {
            this.dimodeLabel17.Dock = System.Windows.Forms.DockStyle.Fill;

            this.dimodeLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.dimodeLabel17.Location = new System.Drawing.Point(585, 0);

            this.dimodeLabel17.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

            this.dimodeLabel17.Name = "dimodeLabel17";

            this.dimodeLabel17.Size = new System.Drawing.Size(17, 35);

            this.dimodeLabel17.TabIndex = 43;

            this.dimodeLabel17.Text = "명";

            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.dimodeLabel17.UseCustomBorder = false;
            this.dimodeLabel18.AutoSize = true;

            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;

            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.dimodeLabel18.Dock = System.Windows.Forms.DockStyle.Fill;

            this.dimodeLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.dimodeLabel18.Location = new System.Drawing.Point(408, 0);

            this.dimodeLabel18.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

            this.dimodeLabel18.Name = "dimodeLabel18";

            this.dimodeLabel18.Size = new System.Drawing.Size(77, 35);

            this.dimodeLabel18.TabIndex = 42;

            this.dimodeLabel18.Text = "명으로 총";

            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.dimodeLabel18.UseCustomBorder = false;
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;

            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;

            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;

            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.DarkGray;

            this.dimodeGroupBox4.BorderThickness = 1F;

            this.dimodeGroupBox4.Controls.Add(this.lblStatus_ThisALLPCnt);

            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;

            this.dimodeGroupBox4.GroupImage = null;

            this.dimodeGroupBox4.GroupTitle = "";

            this.dimodeGroupBox4.Location = new System.Drawing.Point(488, 3);

            this.dimodeGroupBox4.Name = "dimodeGroupBox4";

            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(4);

            this.dimodeGroupBox4.PaintGroupBox = false;

            this.dimodeGroupBox4.RoundCorners = 10;

            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;

            this.dimodeGroupBox4.ShadowControl = false;

            this.dimodeGroupBox4.ShadowThickness = 1;

            this.dimodeGroupBox4.Size = new System.Drawing.Size(91, 27);

            this.dimodeGroupBox4.TabIndex = 39;
            this.lblStatus_ThisALLPCnt.BackColor = System.Drawing.Color.Transparent;

            this.lblStatus_ThisALLPCnt.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.lblStatus_ThisALLPCnt.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.lblStatus_ThisALLPCnt.Dock = System.Windows.Forms.DockStyle.Fill;

            this.lblStatus_ThisALLPCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.lblStatus_ThisALLPCnt.ForeColor = System.Drawing.Color.Red;

            this.lblStatus_ThisALLPCnt.Location = new System.Drawing.Point(4, 4);

            this.lblStatus_ThisALLPCnt.Name = "lblStatus_ThisALLPCnt";

            this.lblStatus_ThisALLPCnt.Size = new System.Drawing.Size(83, 19);

            this.lblStatus_ThisALLPCnt.TabIndex = 30;

            this.lblStatus_ThisALLPCnt.Text = "TAC";

            this.lblStatus_ThisALLPCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.lblStatus_ThisALLPCnt.UseCustomBorder = false;
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;

            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;

            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;

            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.DarkGray;

            this.dimodeGroupBox5.BorderThickness = 1F;

            this.dimodeGroupBox5.Controls.Add(this.lblStatus_ThisNewCnt);

            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;

            this.dimodeGroupBox5.GroupImage = null;

            this.dimodeGroupBox5.GroupTitle = "";

            this.dimodeGroupBox5.Location = new System.Drawing.Point(311, 3);

            this.dimodeGroupBox5.Name = "dimodeGroupBox5";

            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(4);

            this.dimodeGroupBox5.PaintGroupBox = false;

            this.dimodeGroupBox5.RoundCorners = 10;

            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;

            this.dimodeGroupBox5.ShadowControl = false;

            this.dimodeGroupBox5.ShadowThickness = 1;

            this.dimodeGroupBox5.Size = new System.Drawing.Size(91, 27);

            this.dimodeGroupBox5.TabIndex = 41;
            this.lblStatus_ThisNewCnt.BackColor = System.Drawing.Color.Transparent;

            this.lblStatus_ThisNewCnt.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.lblStatus_ThisNewCnt.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.lblStatus_ThisNewCnt.Dock = System.Windows.Forms.DockStyle.Fill;

            this.lblStatus_ThisNewCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.lblStatus_ThisNewCnt.ForeColor = System.Drawing.Color.Red;

            this.lblStatus_ThisNewCnt.Location = new System.Drawing.Point(4, 4);

            this.lblStatus_ThisNewCnt.Name = "lblStatus_ThisNewCnt";

            this.lblStatus_ThisNewCnt.Size = new System.Drawing.Size(83, 19);

            this.lblStatus_ThisNewCnt.TabIndex = 28;

            this.lblStatus_ThisNewCnt.Text = "TNC";

            this.lblStatus_ThisNewCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.lblStatus_ThisNewCnt.UseCustomBorder = false;
            this.dimodeLabel21.AutoSize = true;

            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;

            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.dimodeLabel21.Dock = System.Windows.Forms.DockStyle.Fill;

            this.dimodeLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.dimodeLabel21.Location = new System.Drawing.Point(220, 0);

            this.dimodeLabel21.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

            this.dimodeLabel21.Name = "dimodeLabel21";

            this.dimodeLabel21.Size = new System.Drawing.Size(88, 35);

            this.dimodeLabel21.TabIndex = 39;

            this.dimodeLabel21.Text = "명 / 새신자";

            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.dimodeLabel21.UseCustomBorder = false;
            this.lblStatus_Year.AutoSize = true;

            this.lblStatus_Year.BackColor = System.Drawing.Color.Transparent;

            this.lblStatus_Year.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.lblStatus_Year.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.lblStatus_Year.Dock = System.Windows.Forms.DockStyle.Fill;

            this.lblStatus_Year.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.lblStatus_Year.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(195)))));

            this.lblStatus_Year.Location = new System.Drawing.Point(3, 0);

            this.lblStatus_Year.Name = "lblStatus_Year";

            this.lblStatus_Year.Size = new System.Drawing.Size(75, 35);

            this.lblStatus_Year.TabIndex = 20;

            this.lblStatus_Year.Text = "2016년";

            this.lblStatus_Year.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lblStatus_Year.UseCustomBorder = false;
            this.dimodeLabel23.AutoSize = true;

            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;

            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.dimodeLabel23.Dock = System.Windows.Forms.DockStyle.Fill;

            this.dimodeLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.dimodeLabel23.Location = new System.Drawing.Point(84, 0);

            this.dimodeLabel23.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

            this.dimodeLabel23.Name = "dimodeLabel23";

            this.dimodeLabel23.Size = new System.Drawing.Size(42, 35);

            this.dimodeLabel23.TabIndex = 21;

            this.dimodeLabel23.Text = "교인";

            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.dimodeLabel23.UseCustomBorder = false;
            this.dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;

            this.dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.White;

            this.dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;

            this.dimodeGroupBox6.BorderColor = System.Drawing.Color.DarkGray;

            this.dimodeGroupBox6.BorderThickness = 1F;

            this.dimodeGroupBox6.Controls.Add(this.lblStatus_ThisPCnt);

            this.dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;

            this.dimodeGroupBox6.GroupImage = null;

            this.dimodeGroupBox6.GroupTitle = "";

            this.dimodeGroupBox6.Location = new System.Drawing.Point(126, 3);

            this.dimodeGroupBox6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);

            this.dimodeGroupBox6.Name = "dimodeGroupBox6";

            this.dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(4);

            this.dimodeGroupBox6.PaintGroupBox = false;

            this.dimodeGroupBox6.RoundCorners = 10;

            this.dimodeGroupBox6.ShadowColor = System.Drawing.Color.DarkGray;

            this.dimodeGroupBox6.ShadowControl = false;

            this.dimodeGroupBox6.ShadowThickness = 1;

            this.dimodeGroupBox6.Size = new System.Drawing.Size(91, 27);

            this.dimodeGroupBox6.TabIndex = 38;
            this.lblStatus_ThisPCnt.BackColor = System.Drawing.Color.White;

            this.lblStatus_ThisPCnt.CustomDefaultBorderColor = System.Drawing.Color.Black;

            this.lblStatus_ThisPCnt.CustomFocusedBorderColor = System.Drawing.Color.Blue;

            this.lblStatus_ThisPCnt.Dock = System.Windows.Forms.DockStyle.Fill;

            this.lblStatus_ThisPCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

            this.lblStatus_ThisPCnt.ForeColor = System.Drawing.Color.Red;

            this.lblStatus_ThisPCnt.Location = new System.Drawing.Point(4, 4);

            this.lblStatus_ThisPCnt.Margin = new System.Windows.Forms.Padding(0);

            this.lblStatus_ThisPCnt.Name = "lblStatus_ThisPCnt";

            this.lblStatus_ThisPCnt.Size = new System.Drawing.Size(83, 19);

            this.lblStatus_ThisPCnt.TabIndex = 26;

            this.lblStatus_ThisPCnt.Text = "TPC";

            this.lblStatus_ThisPCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.lblStatus_ThisPCnt.UseCustomBorder = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 277F));
            this.tableLayoutPanel2.Controls.Add(this.dimodeLabel16, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.dimodeLabel15, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.dimodeGroupBox2, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.dimodeGroupBox3, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.dimodeLabel14, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStatus_PrevYear, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dimodeLabel13, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dimodeGroupBox1, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(126, 23);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(879, 35);
            this.tableLayoutPanel2.TabIndex = 40;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel16.Location = new System.Drawing.Point(585, 0);
            this.dimodeLabel16.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(17, 35);
            this.dimodeLabel16.TabIndex = 43;
            this.dimodeLabel16.Text = "명";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel15.Location = new System.Drawing.Point(408, 0);
            this.dimodeLabel15.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(77, 35);
            this.dimodeLabel15.TabIndex = 42;
            this.dimodeLabel15.Text = "명으로 총";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.lblStatus_PrevALLPCnt);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(488, 3);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 10;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 1;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(91, 27);
            this.dimodeGroupBox2.TabIndex = 39;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.lblStatus_PrevNewCnt);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(311, 3);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 10;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = false;
            this.dimodeGroupBox3.ShadowThickness = 1;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(91, 27);
            this.dimodeGroupBox3.TabIndex = 41;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(220, 0);
            this.dimodeLabel14.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(88, 35);
            this.dimodeLabel14.TabIndex = 39;
            this.dimodeLabel14.Text = "명 / 새신자";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.Location = new System.Drawing.Point(84, 0);
            this.dimodeLabel13.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(42, 35);
            this.dimodeLabel13.TabIndex = 21;
            this.dimodeLabel13.Text = "교인";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.lblStatus_PrevPCnt);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(126, 3);
            this.dimodeGroupBox1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 10;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = false;
            this.dimodeGroupBox1.ShadowThickness = 1;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(91, 27);
            this.dimodeGroupBox1.TabIndex = 38;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel6.Location = new System.Drawing.Point(1335, 232);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(180, 55);
            this.dimodeLabel6.TabIndex = 11;
            this.dimodeLabel6.Text = "정착률";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel7.Location = new System.Drawing.Point(1147, 232);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(180, 55);
            this.dimodeLabel7.TabIndex = 10;
            this.dimodeLabel7.Text = "교역자별";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel4.Location = new System.Drawing.Point(959, 232);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(180, 55);
            this.dimodeLabel4.TabIndex = 9;
            this.dimodeLabel4.Text = "개인별";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // lblSELECT2_3
            // 
            this.lblSELECT2_3.AutoSize = true;
            this.lblSELECT2_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT2_3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_3.Location = new System.Drawing.Point(580, 517);
            this.lblSELECT2_3.Name = "lblSELECT2_3";
            this.lblSELECT2_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_3.Size = new System.Drawing.Size(71, 20);
            this.lblSELECT2_3.TabIndex = 3;
            this.lblSELECT2_3.Text = "출석 현황";
            this.lblSELECT2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_3.UseCustomBorder = false;
            this.lblSELECT2_3.Visible = false;
            this.lblSELECT2_3.Click += new System.EventHandler(this.lblSELECT2_3_Click);
            this.lblSELECT2_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_3.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_3.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel5.Location = new System.Drawing.Point(771, 232);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(180, 55);
            this.dimodeLabel5.TabIndex = 8;
            this.dimodeLabel5.Text = "교구별";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel3.Location = new System.Drawing.Point(583, 232);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(180, 55);
            this.dimodeLabel3.TabIndex = 7;
            this.dimodeLabel3.Text = "교인구분별";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // lblSELECT1_8
            // 
            this.lblSELECT1_8.AutoSize = true;
            this.lblSELECT1_8.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT1_8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT1_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_8.Location = new System.Drawing.Point(229, 471);
            this.lblSELECT1_8.Name = "lblSELECT1_8";
            this.lblSELECT1_8.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_8.Size = new System.Drawing.Size(101, 20);
            this.lblSELECT1_8.TabIndex = 9;
            this.lblSELECT1_8.Text = "교회학교 통계";
            this.lblSELECT1_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_8.UseCustomBorder = false;
            this.lblSELECT1_8.Visible = false;
            this.lblSELECT1_8.Click += new System.EventHandler(this.lblSELECT1_8_Click);
            // 
            // lblSELECT1_3
            // 
            this.lblSELECT1_3.AutoSize = true;
            this.lblSELECT1_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT1_3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_3.Location = new System.Drawing.Point(229, 498);
            this.lblSELECT1_3.Name = "lblSELECT1_3";
            this.lblSELECT1_3.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_3.Size = new System.Drawing.Size(99, 20);
            this.lblSELECT1_3.TabIndex = 3;
            this.lblSELECT1_3.Text = "출석 현황(표)";
            this.lblSELECT1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_3.UseCustomBorder = false;
            this.lblSELECT1_3.Visible = false;
            this.lblSELECT1_3.Click += new System.EventHandler(this.lblSELECT1_3_Click);
            this.lblSELECT1_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_3.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_3.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel1.Location = new System.Drawing.Point(395, 232);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(180, 55);
            this.dimodeLabel1.TabIndex = 6;
            this.dimodeLabel1.Text = "전 체";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // tblSELECT6
            // 
            this.tblSELECT6.BackColor = System.Drawing.Color.White;
            this.tblSELECT6.ColumnCount = 1;
            this.tblSELECT6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT6.Controls.Add(this.lblSELECT6_1, 0, 1);
            this.tblSELECT6.Controls.Add(this.lblSELECT6_2, 0, 2);
            this.tblSELECT6.Location = new System.Drawing.Point(1335, 271);
            this.tblSELECT6.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT6.Name = "tblSELECT6";
            this.tblSELECT6.RowCount = 8;
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT6.Size = new System.Drawing.Size(180, 221);
            this.tblSELECT6.TabIndex = 5;
            this.tblSELECT6.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT6_1
            // 
            this.lblSELECT6_1.AutoSize = true;
            this.lblSELECT6_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT6_1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT6_1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT6_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT6_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT6_1.Name = "lblSELECT6_1";
            this.lblSELECT6_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT6_1.Size = new System.Drawing.Size(174, 28);
            this.lblSELECT6_1.TabIndex = 0;
            this.lblSELECT6_1.Text = "·정착률 보기";
            this.lblSELECT6_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT6_1.UseCustomBorder = false;
            this.lblSELECT6_1.Click += new System.EventHandler(this.lblSELECT6_1_Click);
            this.lblSELECT6_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT6_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT6_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT6_2
            // 
            this.lblSELECT6_2.AutoSize = true;
            this.lblSELECT6_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT6_2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT6_2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT6_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT6_2.Location = new System.Drawing.Point(3, 48);
            this.lblSELECT6_2.Name = "lblSELECT6_2";
            this.lblSELECT6_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT6_2.Size = new System.Drawing.Size(174, 28);
            this.lblSELECT6_2.TabIndex = 2;
            this.lblSELECT6_2.Text = "·등록연도 정착률";
            this.lblSELECT6_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT6_2.UseCustomBorder = false;
            this.lblSELECT6_2.Click += new System.EventHandler(this.lblSELECT6_2_Click);
            this.lblSELECT6_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT6_2.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT6_2.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // tblSELECT2
            // 
            this.tblSELECT2.BackColor = System.Drawing.Color.White;
            this.tblSELECT2.ColumnCount = 1;
            this.tblSELECT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT2.Controls.Add(this.lblSELECT2_1, 0, 1);
            this.tblSELECT2.Controls.Add(this.lblSELECT2_4, 0, 3);
            this.tblSELECT2.Controls.Add(this.lblSELECT2_5, 0, 4);
            this.tblSELECT2.Controls.Add(this.lblSELECT2_6, 0, 5);
            this.tblSELECT2.Controls.Add(this.lblSELECT2_2, 0, 2);
            this.tblSELECT2.Location = new System.Drawing.Point(583, 271);
            this.tblSELECT2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT2.Name = "tblSELECT2";
            this.tblSELECT2.RowCount = 8;
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT2.Size = new System.Drawing.Size(180, 221);
            this.tblSELECT2.TabIndex = 1;
            this.tblSELECT2.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT2_1
            // 
            this.lblSELECT2_1.AutoSize = true;
            this.lblSELECT2_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT2_1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT2_1.Name = "lblSELECT2_1";
            this.lblSELECT2_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_1.Size = new System.Drawing.Size(174, 28);
            this.lblSELECT2_1.TabIndex = 0;
            this.lblSELECT2_1.Text = "·전체현황보기";
            this.lblSELECT2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_1.UseCustomBorder = false;
            this.lblSELECT2_1.Click += new System.EventHandler(this.lblSELECT2_1_Click);
            this.lblSELECT2_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_4
            // 
            this.lblSELECT2_4.AutoSize = true;
            this.lblSELECT2_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT2_4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT2_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_4.Location = new System.Drawing.Point(3, 76);
            this.lblSELECT2_4.Name = "lblSELECT2_4";
            this.lblSELECT2_4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_4.Size = new System.Drawing.Size(174, 28);
            this.lblSELECT2_4.TabIndex = 4;
            this.lblSELECT2_4.Text = "·성별 현황";
            this.lblSELECT2_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_4.UseCustomBorder = false;
            this.lblSELECT2_4.Click += new System.EventHandler(this.lblSELECT2_4_Click);
            this.lblSELECT2_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_4.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_4.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_5
            // 
            this.lblSELECT2_5.AutoSize = true;
            this.lblSELECT2_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT2_5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT2_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_5.Location = new System.Drawing.Point(3, 104);
            this.lblSELECT2_5.Name = "lblSELECT2_5";
            this.lblSELECT2_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_5.Size = new System.Drawing.Size(174, 28);
            this.lblSELECT2_5.TabIndex = 5;
            this.lblSELECT2_5.Text = "·신급 현황";
            this.lblSELECT2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_5.UseCustomBorder = false;
            this.lblSELECT2_5.Click += new System.EventHandler(this.lblSELECT2_5_Click);
            this.lblSELECT2_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_5.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_5.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_6
            // 
            this.lblSELECT2_6.AutoSize = true;
            this.lblSELECT2_6.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT2_6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT2_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_6.Location = new System.Drawing.Point(3, 132);
            this.lblSELECT2_6.Name = "lblSELECT2_6";
            this.lblSELECT2_6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_6.Size = new System.Drawing.Size(174, 28);
            this.lblSELECT2_6.TabIndex = 6;
            this.lblSELECT2_6.Text = "·심방 현황";
            this.lblSELECT2_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_6.UseCustomBorder = false;
        }
    }
}
