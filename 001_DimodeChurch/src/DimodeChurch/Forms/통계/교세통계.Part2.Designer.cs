using IxveNix.Common;
using IxveNix.DataAccess;
using System;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DimodeChurch.Forms.통계
{
    public partial class 교세통계 : Form
    {
        /// <summary>
        /// Submenu panels start hidden; each gives eight rows of (280-40)/8 = 30px.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // lblSELECT33_5
            // 
            this.lblSELECT33_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT33_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT33_5.Name = "lblSELECT33_5";
            this.lblSELECT33_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT33_5.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT33_5.TabIndex = 6;
            this.lblSELECT33_5.Text = "심방 현황";
            this.lblSELECT33_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT33_5.UseCustomBorder = false;
            this.lblSELECT33_5.Click += new System.EventHandler(this.lblSELECT33_5_Click);
            this.lblSELECT33_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT33_5.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT33_5.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventMenuHome
            // 
            this.EventMenuHome.BackColor = System.Drawing.Color.Transparent;
            this.EventMenuHome.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenuHome.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenuHome.Location = new System.Drawing.Point(52, 12);
            this.EventMenuHome.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenuHome.Name = "EventMenuHome";
            this.EventMenuHome.Size = new System.Drawing.Size(305, 124);
            this.EventMenuHome.TabIndex = 8;
            this.EventMenuHome.UseCustomBorder = false;
            this.EventMenuHome.Click += new System.EventHandler(this.EventMenuHome_Click);
            // 
            // EventSub2
            // 
            this.EventSub2.BackColor = System.Drawing.Color.White;
            this.EventSub2.ColumnCount = 1;
            this.EventSub2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub2.Controls.Add(this.lblSELECT22_1, 0, 1);
            this.EventSub2.Controls.Add(this.lblSELECT22_4, 0, 3);
            this.EventSub2.Controls.Add(this.lblSELECT22_5, 0, 4);
            this.EventSub2.Controls.Add(this.lblSELECT22_6, 0, 5);
            this.EventSub2.Controls.Add(this.lblSELECT22_2, 0, 2);
            this.EventSub2.Controls.Add(this.lblSELECT22_3, 0, 7);
            this.EventSub2.Location = new System.Drawing.Point(634, 128);
            this.EventSub2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.EventSub2.Name = "EventSub2";
            this.EventSub2.RowCount = 10;
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub2.Size = new System.Drawing.Size(226, 280);
            this.EventSub2.TabIndex = 10;
            this.EventSub2.Visible = false;
            this.EventSub2.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT22_1
            // 
            this.lblSELECT22_1.AutoSize = true;
            this.lblSELECT22_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT22_1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT22_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT22_1.Name = "lblSELECT22_1";
            this.lblSELECT22_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_1.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT22_1.TabIndex = 0;
            this.lblSELECT22_1.Text = "전체현황보기";
            this.lblSELECT22_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_1.UseCustomBorder = false;
            this.lblSELECT22_1.Click += new System.EventHandler(this.lblSELECT22_1_Click);
            this.lblSELECT22_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_4
            // 
            this.lblSELECT22_4.AutoSize = true;
            this.lblSELECT22_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT22_4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT22_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_4.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT22_4.Name = "lblSELECT22_4";
            this.lblSELECT22_4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_4.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT22_4.TabIndex = 4;
            this.lblSELECT22_4.Text = "성별 현황";
            this.lblSELECT22_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_4.UseCustomBorder = false;
            this.lblSELECT22_4.Click += new System.EventHandler(this.lblSELECT22_4_Click);
            this.lblSELECT22_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_4.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_4.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_5
            // 
            this.lblSELECT22_5.AutoSize = true;
            this.lblSELECT22_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT22_5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT22_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT22_5.Name = "lblSELECT22_5";
            this.lblSELECT22_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_5.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT22_5.TabIndex = 5;
            this.lblSELECT22_5.Text = "신급 현황";
            this.lblSELECT22_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_5.UseCustomBorder = false;
            this.lblSELECT22_5.Click += new System.EventHandler(this.lblSELECT22_5_Click);
            this.lblSELECT22_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_5.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_5.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_6
            // 
            this.lblSELECT22_6.AutoSize = true;
            this.lblSELECT22_6.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT22_6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT22_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_6.Location = new System.Drawing.Point(3, 140);
            this.lblSELECT22_6.Name = "lblSELECT22_6";
            this.lblSELECT22_6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_6.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT22_6.TabIndex = 6;
            this.lblSELECT22_6.Text = "심방 현황";
            this.lblSELECT22_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_6.UseCustomBorder = false;
            this.lblSELECT22_6.Click += new System.EventHandler(this.lblSELECT22_6_Click);
            this.lblSELECT22_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_6.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_6.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_2
            // 
            this.lblSELECT22_2.AutoSize = true;
            this.lblSELECT22_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT22_2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT22_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT22_2.Name = "lblSELECT22_2";
            this.lblSELECT22_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_2.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT22_2.TabIndex = 2;
            this.lblSELECT22_2.Text = "출석률";
            this.lblSELECT22_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_2.UseCustomBorder = false;
            this.lblSELECT22_2.Click += new System.EventHandler(this.lblSELECT22_2_Click);
            this.lblSELECT22_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_3
            // 
            this.lblSELECT22_3.AutoSize = true;
            this.lblSELECT22_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT22_3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT22_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_3.Location = new System.Drawing.Point(3, 200);
            this.lblSELECT22_3.Name = "lblSELECT22_3";
            this.lblSELECT22_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_3.Size = new System.Drawing.Size(71, 20);
            this.lblSELECT22_3.TabIndex = 3;
            this.lblSELECT22_3.Text = "출석 현황";
            this.lblSELECT22_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_3.UseCustomBorder = false;
            this.lblSELECT22_3.Visible = false;
            this.lblSELECT22_3.Click += new System.EventHandler(this.lblSELECT22_3_Click);
            this.lblSELECT22_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_3.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_3.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventMenu6
            // 
            this.EventMenu6.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenu6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenu6.Location = new System.Drawing.Point(1544, 34);
            this.EventMenu6.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu6.Name = "EventMenu6";
            this.EventMenu6.Size = new System.Drawing.Size(228, 91);
            this.EventMenu6.TabIndex = 7;
            this.EventMenu6.UseCustomBorder = false;
            this.EventMenu6.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu6.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu6.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventSub4
            // 
            this.EventSub4.BackColor = System.Drawing.Color.White;
            this.EventSub4.ColumnCount = 1;
            this.EventSub4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub4.Controls.Add(this.lblSELECT44_1, 0, 1);
            this.EventSub4.Controls.Add(this.lblSELECT44_2, 0, 2);
            this.EventSub4.Controls.Add(this.lblSELECT44_3, 0, 3);
            this.EventSub4.Location = new System.Drawing.Point(1090, 128);
            this.EventSub4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.EventSub4.Name = "EventSub4";
            this.EventSub4.RowCount = 10;
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub4.Size = new System.Drawing.Size(226, 280);
            this.EventSub4.TabIndex = 12;
            this.EventSub4.Visible = false;
            this.EventSub4.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT44_1
            // 
            this.lblSELECT44_1.AutoSize = true;
            this.lblSELECT44_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT44_1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT44_1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT44_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT44_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT44_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT44_1.Name = "lblSELECT44_1";
            this.lblSELECT44_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT44_1.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT44_1.TabIndex = 3;
            this.lblSELECT44_1.Text = "출석 현황(표)";
            this.lblSELECT44_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT44_1.UseCustomBorder = false;
            this.lblSELECT44_1.Click += new System.EventHandler(this.lblSELECT44_1_Click);
            this.lblSELECT44_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT44_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT44_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT44_2
            // 
            this.lblSELECT44_2.AutoSize = true;
            this.lblSELECT44_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT44_2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT44_2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT44_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT44_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT44_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT44_2.Name = "lblSELECT44_2";
            this.lblSELECT44_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT44_2.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT44_2.TabIndex = 4;
            this.lblSELECT44_2.Text = "심방 현황(표)";
            this.lblSELECT44_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT44_2.UseCustomBorder = false;
            this.lblSELECT44_2.Click += new System.EventHandler(this.lblSELECT44_2_Click);
            this.lblSELECT44_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT44_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT44_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT44_3
            // 
            this.lblSELECT44_3.AutoSize = true;
            this.lblSELECT44_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT44_3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT44_3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT44_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT44_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT44_3.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT44_3.Name = "lblSELECT44_3";
            this.lblSELECT44_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT44_3.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT44_3.TabIndex = 5;
            this.lblSELECT44_3.Text = "새가족 현황(표)";
            this.lblSELECT44_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT44_3.UseCustomBorder = false;
            this.lblSELECT44_3.Click += new System.EventHandler(this.lblSELECT44_3_Click);
            this.lblSELECT44_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT44_3.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT44_3.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventMenu5
            // 
            this.EventMenu5.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenu5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenu5.Location = new System.Drawing.Point(1316, 34);
            this.EventMenu5.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu5.Name = "EventMenu5";
            this.EventMenu5.Size = new System.Drawing.Size(228, 91);
            this.EventMenu5.TabIndex = 6;
            this.EventMenu5.UseCustomBorder = false;
            this.EventMenu5.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu5.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu5.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventSub5
            // 
            this.EventSub5.BackColor = System.Drawing.Color.White;
            this.EventSub5.ColumnCount = 1;
            this.EventSub5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub5.Controls.Add(this.lblSELECT55_1, 0, 1);
            this.EventSub5.Location = new System.Drawing.Point(1318, 128);
            this.EventSub5.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.EventSub5.Name = "EventSub5";
            this.EventSub5.RowCount = 10;
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub5.Size = new System.Drawing.Size(226, 280);
            this.EventSub5.TabIndex = 13;
            this.EventSub5.Visible = false;
            this.EventSub5.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT55_1
            // 
            this.lblSELECT55_1.AutoSize = true;
            this.lblSELECT55_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT55_1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSELECT55_1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSELECT55_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT55_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT55_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT55_1.Name = "lblSELECT55_1";
            this.lblSELECT55_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT55_1.Size = new System.Drawing.Size(220, 30);
            this.lblSELECT55_1.TabIndex = 0;
            this.lblSELECT55_1.Text = "교역자별 심방횟수";
            this.lblSELECT55_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT55_1.UseCustomBorder = false;
            this.lblSELECT55_1.Click += new System.EventHandler(this.lblSELECT55_1_Click);
            this.lblSELECT55_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT55_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT55_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventMenu4
            // 
            this.EventMenu4.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenu4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenu4.Location = new System.Drawing.Point(1088, 34);
            this.EventMenu4.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu4.Name = "EventMenu4";
            this.EventMenu4.Size = new System.Drawing.Size(228, 91);
            this.EventMenu4.TabIndex = 5;
            this.EventMenu4.UseCustomBorder = false;
            this.EventMenu4.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu4.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu4.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu3
            // 
            this.EventMenu3.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenu3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenu3.Location = new System.Drawing.Point(860, 34);
            this.EventMenu3.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu3.Name = "EventMenu3";
            this.EventMenu3.Size = new System.Drawing.Size(228, 91);
            this.EventMenu3.TabIndex = 4;
            this.EventMenu3.UseCustomBorder = false;
            this.EventMenu3.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu3.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu3.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu2
            // 
            this.EventMenu2.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenu2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenu2.Location = new System.Drawing.Point(632, 34);
            this.EventMenu2.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu2.Name = "EventMenu2";
            this.EventMenu2.Size = new System.Drawing.Size(228, 91);
            this.EventMenu2.TabIndex = 3;
            this.EventMenu2.UseCustomBorder = false;
            this.EventMenu2.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu2.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu2.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu1
            // 
            this.EventMenu1.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.EventMenu1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.EventMenu1.Location = new System.Drawing.Point(404, 34);
            this.EventMenu1.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu1.Name = "EventMenu1";
            this.EventMenu1.Size = new System.Drawing.Size(228, 91);
            this.EventMenu1.TabIndex = 2;
            this.EventMenu1.UseCustomBorder = false;
            this.EventMenu1.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu1.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu1.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // pnlSiteMap
            // 
            this.pnlSiteMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlSiteMap.Controls.Add(this.pnlStatus);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel6);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel7);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel4);
            this.pnlSiteMap.Controls.Add(this.lblSELECT2_3);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel5);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel3);
            this.pnlSiteMap.Controls.Add(this.lblSELECT1_8);
            this.pnlSiteMap.Controls.Add(this.lblSELECT1_3);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel1);
            this.pnlSiteMap.Controls.Add(this.tblSELECT6);
            this.pnlSiteMap.Controls.Add(this.tblSELECT2);
            this.pnlSiteMap.Controls.Add(this.tblSELECT5);
            this.pnlSiteMap.Controls.Add(this.tblSELECT4);
            this.pnlSiteMap.Controls.Add(this.tblSELECT3);
            this.pnlSiteMap.Controls.Add(this.tblSELECT1);
            this.pnlSiteMap.Location = new System.Drawing.Point(0, 505);
            this.pnlSiteMap.Name = "pnlSiteMap";
            this.pnlSiteMap.Size = new System.Drawing.Size(1920, 529);
            this.pnlSiteMap.TabIndex = 1;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackgroundColor = System.Drawing.Color.White;
            this.pnlStatus.BackgroundGradientColor = System.Drawing.Color.White;
            this.pnlStatus.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.pnlStatus.BorderColor = System.Drawing.Color.DarkGray;
            this.pnlStatus.BorderThickness = 1F;
            this.pnlStatus.Controls.Add(this.tableLayoutPanel4);
            this.pnlStatus.Controls.Add(this.tableLayoutPanel3);
            this.pnlStatus.Controls.Add(this.tableLayoutPanel2);
            this.pnlStatus.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnlStatus.GroupImage = null;
            this.pnlStatus.GroupTitle = "";
            this.pnlStatus.Location = new System.Drawing.Point(476, 41);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Padding = new System.Windows.Forms.Padding(20);
            this.pnlStatus.PaintGroupBox = false;
            this.pnlStatus.RoundCorners = 10;
            this.pnlStatus.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnlStatus.ShadowControl = false;
            this.pnlStatus.ShadowThickness = 1;
            this.pnlStatus.Size = new System.Drawing.Size(915, 172);
            this.pnlStatus.TabIndex = 37;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 9;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tableLayoutPanel4.Controls.Add(this.dimodeLabel8, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.dimodeGroupBox8, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblUPDOWN, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.dimodeGroupBox7, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.dimodeLabel20, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.dimodeLabel24, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(126, 105);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(717, 35);
            this.tableLayoutPanel4.TabIndex = 44;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(369, 0);
            this.dimodeLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(92, 35);
            this.dimodeLabel8.TabIndex = 43;
            this.dimodeLabel8.Text = "하였습니다.";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeGroupBox8
            // 
            this.dimodeGroupBox8.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox8.BorderColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox8.BorderThickness = 1F;
            this.dimodeGroupBox8.Controls.Add(this.lblStatus_Percent2Cnt_2);
            this.dimodeGroupBox8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.GroupImage = null;
            this.dimodeGroupBox8.GroupTitle = "";
            this.dimodeGroupBox8.Location = new System.Drawing.Point(230, 3);
            this.dimodeGroupBox8.Name = "dimodeGroupBox8";
            this.dimodeGroupBox8.Padding = new System.Windows.Forms.Padding(4);
            this.dimodeGroupBox8.PaintGroupBox = false;
            this.dimodeGroupBox8.RoundCorners = 10;
            this.dimodeGroupBox8.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox8.ShadowControl = false;
            this.dimodeGroupBox8.ShadowThickness = 1;
            this.dimodeGroupBox8.Size = new System.Drawing.Size(91, 27);
            this.dimodeGroupBox8.TabIndex = 43;
            // 
            // lblStatus_Percent2Cnt_2
            // 
            this.lblStatus_Percent2Cnt_2.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Percent2Cnt_2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblStatus_Percent2Cnt_2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblStatus_Percent2Cnt_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus_Percent2Cnt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblStatus_Percent2Cnt_2.ForeColor = System.Drawing.Color.Red;
            this.lblStatus_Percent2Cnt_2.Location = new System.Drawing.Point(4, 4);
            this.lblStatus_Percent2Cnt_2.Name = "lblStatus_Percent2Cnt_2";
            this.lblStatus_Percent2Cnt_2.Size = new System.Drawing.Size(83, 19);
            this.lblStatus_Percent2Cnt_2.TabIndex = 30;
            this.lblStatus_Percent2Cnt_2.Text = "SPC2";
            this.lblStatus_Percent2Cnt_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatus_Percent2Cnt_2.UseCustomBorder = false;
            // 
            // lblUPDOWN
            // 
            this.lblUPDOWN.AutoSize = true;
            this.lblUPDOWN.BackColor = System.Drawing.Color.Transparent;
            this.lblUPDOWN.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblUPDOWN.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblUPDOWN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUPDOWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblUPDOWN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(195)))));
            this.lblUPDOWN.Location = new System.Drawing.Point(327, 0);
            this.lblUPDOWN.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblUPDOWN.Name = "lblUPDOWN";
            this.lblUPDOWN.Size = new System.Drawing.Size(42, 35);
            this.lblUPDOWN.TabIndex = 42;
            this.lblUPDOWN.Text = "감소";
            this.lblUPDOWN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUPDOWN.UseCustomBorder = false;
            // 
            // dimodeGroupBox7
            // 
            this.dimodeGroupBox7.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox7.BorderColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox7.BorderThickness = 1F;
            this.dimodeGroupBox7.Controls.Add(this.lblStatus_Percent2Cnt_1);
            this.dimodeGroupBox7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.GroupImage = null;
            this.dimodeGroupBox7.GroupTitle = "";
            this.dimodeGroupBox7.Location = new System.Drawing.Point(98, 3);
            this.dimodeGroupBox7.Name = "dimodeGroupBox7";
            this.dimodeGroupBox7.Padding = new System.Windows.Forms.Padding(4);
            this.dimodeGroupBox7.PaintGroupBox = false;
            this.dimodeGroupBox7.RoundCorners = 10;
            this.dimodeGroupBox7.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox7.ShadowControl = false;
            this.dimodeGroupBox7.ShadowThickness = 1;
            this.dimodeGroupBox7.Size = new System.Drawing.Size(91, 27);
            this.dimodeGroupBox7.TabIndex = 42;
            // 
            // lblStatus_Percent2Cnt_1
            // 
            this.lblStatus_Percent2Cnt_1.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Percent2Cnt_1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblStatus_Percent2Cnt_1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblStatus_Percent2Cnt_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus_Percent2Cnt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblStatus_Percent2Cnt_1.ForeColor = System.Drawing.Color.Red;
            this.lblStatus_Percent2Cnt_1.Location = new System.Drawing.Point(4, 4);
            this.lblStatus_Percent2Cnt_1.Name = "lblStatus_Percent2Cnt_1";
            this.lblStatus_Percent2Cnt_1.Size = new System.Drawing.Size(83, 19);
            this.lblStatus_Percent2Cnt_1.TabIndex = 30;
            this.lblStatus_Percent2Cnt_1.Text = "SPC1";
            this.lblStatus_Percent2Cnt_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatus_Percent2Cnt_1.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel20.Location = new System.Drawing.Point(195, 0);
            this.dimodeLabel20.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(32, 35);
            this.dimodeLabel20.TabIndex = 39;
            this.dimodeLabel20.Text = "명 ";
            this.dimodeLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel24.Location = new System.Drawing.Point(3, 0);
            this.dimodeLabel24.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(92, 35);
            this.dimodeLabel24.TabIndex = 21;
            this.dimodeLabel24.Text = "전년대비 총";
            this.dimodeLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 277F));
            this.tableLayoutPanel3.Controls.Add(this.dimodeLabel17, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.dimodeLabel18, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.dimodeGroupBox4, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.dimodeGroupBox5, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.dimodeLabel21, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblStatus_Year, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dimodeLabel23, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dimodeGroupBox6, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(126, 64);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(879, 35);
            this.tableLayoutPanel3.TabIndex = 41;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        }
    }
}
