using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;


using IxveNix.Win;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.통계
{
    #region [교세 통계]
    public partial class 교세통계 : Form
    {
        #region [디자이너 코드]
        /// <summary>
        /// 디자이너 코드
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            dimodeFlatButton1 = new DimodeFlatButton();
            lblStatus_PrevALLPCnt = new DimodeLabel();
            lblStatus_PrevYear = new DimodeLabel();
            lblStatus_PrevNewCnt = new DimodeLabel();
            lblStatus_PrevPCnt = new DimodeLabel();
            btnClose = new DimodeFlatButton();
            EventSub1 = new DimodeTableLayoutPanel(components);
            lblSELECT11_2 = new DimodeLabel();
            lblSELECT11_1 = new DimodeLabel();
            lblSELECT11_4 = new DimodeLabel();
            lblSELECT11_5 = new DimodeLabel();
            lblSELECT11_6 = new DimodeLabel();
            lblSELECT11_7 = new DimodeLabel();
            lblSELECT11_8 = new DimodeLabel();
            lblSELECT11_3 = new DimodeLabel();
            EventSub6 = new DimodeTableLayoutPanel(components);
            lblSELECT66_1 = new DimodeLabel();
            lblSELECT66_2 = new DimodeLabel();
            EventSub3 = new DimodeTableLayoutPanel(components);
            lblSELECT33_1 = new DimodeLabel();
            lblSELECT33_2 = new DimodeLabel();
            lblSELECT33_3 = new DimodeLabel();
            lblSELECT33_4 = new DimodeLabel();
            lblSELECT33_5 = new DimodeLabel();
            EventMenuHome = new DimodeLabel();
            EventSub2 = new DimodeTableLayoutPanel(components);
            lblSELECT22_1 = new DimodeLabel();
            lblSELECT22_4 = new DimodeLabel();
            lblSELECT22_5 = new DimodeLabel();
            lblSELECT22_6 = new DimodeLabel();
            lblSELECT22_2 = new DimodeLabel();
            lblSELECT22_3 = new DimodeLabel();
            EventMenu6 = new DimodeLabel();
            EventSub4 = new DimodeTableLayoutPanel(components);
            lblSELECT44_1 = new DimodeLabel();
            lblSELECT44_2 = new DimodeLabel();
            lblSELECT44_3 = new DimodeLabel();
            EventMenu5 = new DimodeLabel();
            EventSub5 = new DimodeTableLayoutPanel(components);
            lblSELECT55_1 = new DimodeLabel();
            EventMenu4 = new DimodeLabel();
            EventMenu3 = new DimodeLabel();
            EventMenu2 = new DimodeLabel();
            EventMenu1 = new DimodeLabel();
            pnlSiteMap = new DimodePanel();
            pnlStatus = new DimodeGroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            dimodeLabel8 = new DimodeLabel();
            dimodeGroupBox8 = new DimodeGroupBox();
            lblStatus_Percent2Cnt_2 = new DimodeLabel();
            lblUPDOWN = new DimodeLabel();
            dimodeGroupBox7 = new DimodeGroupBox();
            lblStatus_Percent2Cnt_1 = new DimodeLabel();
            dimodeLabel20 = new DimodeLabel();
            dimodeLabel24 = new DimodeLabel();
            tableLayoutPanel3 = new TableLayoutPanel();
            dimodeLabel17 = new DimodeLabel();
            dimodeLabel18 = new DimodeLabel();
            dimodeGroupBox4 = new DimodeGroupBox();
            lblStatus_ThisALLPCnt = new DimodeLabel();
            dimodeGroupBox5 = new DimodeGroupBox();
            lblStatus_ThisNewCnt = new DimodeLabel();
            dimodeLabel21 = new DimodeLabel();
            lblStatus_Year = new DimodeLabel();
            dimodeLabel23 = new DimodeLabel();
            dimodeGroupBox6 = new DimodeGroupBox();
            lblStatus_ThisPCnt = new DimodeLabel();
            tableLayoutPanel2 = new TableLayoutPanel();
            dimodeLabel16 = new DimodeLabel();
            dimodeLabel15 = new DimodeLabel();
            dimodeGroupBox2 = new DimodeGroupBox();
            dimodeGroupBox3 = new DimodeGroupBox();
            dimodeLabel14 = new DimodeLabel();
            dimodeLabel13 = new DimodeLabel();
            dimodeGroupBox1 = new DimodeGroupBox();
            dimodeLabel6 = new DimodeLabel();
            dimodeLabel7 = new DimodeLabel();
            dimodeLabel4 = new DimodeLabel();
            lblSELECT2_3 = new DimodeLabel();
            dimodeLabel5 = new DimodeLabel();
            dimodeLabel3 = new DimodeLabel();
            lblSELECT1_8 = new DimodeLabel();
            lblSELECT1_3 = new DimodeLabel();
            dimodeLabel1 = new DimodeLabel();
            tblSELECT6 = new DimodeTableLayoutPanel(components);
            lblSELECT6_1 = new DimodeLabel();
            lblSELECT6_2 = new DimodeLabel();
            tblSELECT2 = new DimodeTableLayoutPanel(components);
            lblSELECT2_1 = new DimodeLabel();
            lblSELECT2_4 = new DimodeLabel();
            lblSELECT2_5 = new DimodeLabel();
            lblSELECT2_6 = new DimodeLabel();
            lblSELECT2_2 = new DimodeLabel();
            tblSELECT5 = new DimodeTableLayoutPanel(components);
            lblSELECT5_1 = new DimodeLabel();
            tblSELECT4 = new DimodeTableLayoutPanel(components);
            lblSELECT4_1 = new DimodeLabel();
            lblSELECT4_2 = new DimodeLabel();
            lblSELECT4_3 = new DimodeLabel();
            tblSELECT3 = new DimodeTableLayoutPanel(components);
            lblSELECT3_1 = new DimodeLabel();
            lblSELECT3_2 = new DimodeLabel();
            lblSELECT3_3 = new DimodeLabel();
            lblSELECT3_4 = new DimodeLabel();
            lblSELECT3_5 = new DimodeLabel();
            tblSELECT1 = new DimodeTableLayoutPanel(components);
            lblSELECT1_2 = new DimodeLabel();
            lblSELECT1_1 = new DimodeLabel();
            lblSELECT1_4 = new DimodeLabel();
            lblSELECT1_5 = new DimodeLabel();
            lblSELECT1_6 = new DimodeLabel();
            lblSELECT1_7 = new DimodeLabel();
            picMidPannel = new DimodePictureBox();
            dimodeFlatButton2 = new DimodeFlatButton();
            dimodeTableLayoutPanel2 = new DimodeTableLayoutPanel(components);
            dimodeLabel2 = new DimodeLabel();
            dimodeLabel9 = new DimodeLabel();
            dimodeLabel10 = new DimodeLabel();
            dimodeFlatButton3 = new DimodeFlatButton();
            tableLayoutPanel1.SuspendLayout();
            EventSub1.SuspendLayout();
            EventSub6.SuspendLayout();
            EventSub3.SuspendLayout();
            EventSub2.SuspendLayout();
            EventSub4.SuspendLayout();
            EventSub5.SuspendLayout();
            pnlSiteMap.SuspendLayout();
            pnlStatus.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            dimodeGroupBox8.SuspendLayout();
            dimodeGroupBox7.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            dimodeGroupBox4.SuspendLayout();
            dimodeGroupBox5.SuspendLayout();
            dimodeGroupBox6.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            dimodeGroupBox2.SuspendLayout();
            dimodeGroupBox3.SuspendLayout();
            dimodeGroupBox1.SuspendLayout();
            tblSELECT6.SuspendLayout();
            tblSELECT2.SuspendLayout();
            tblSELECT5.SuspendLayout();
            tblSELECT4.SuspendLayout();
            tblSELECT3.SuspendLayout();
            tblSELECT1.SuspendLayout();
            ((ISupportInitialize)(picMidPannel)).BeginInit();
            dimodeTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.Controls.Add(dimodeFlatButton1, 4, 0);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(200, 100);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // dimodeFlatButton1
            // 
            dimodeFlatButton1.BackColor = Color.White;
            dimodeFlatButton1.ButtonType = DimodeFlatButton.BtnType.Normal;
            dimodeFlatButton1.FlatAppearance.BorderColor = Color.LightSlateGray;
            dimodeFlatButton1.FlatStyle = FlatStyle.Flat;
            dimodeFlatButton1.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            dimodeFlatButton1.Location = new Point(163, 3);
            dimodeFlatButton1.MessageBoxType = DimodeFlatButton.MsgType.Message;
            dimodeFlatButton1.Name = "dimodeFlatButton1";
            dimodeFlatButton1.Size = new Size(34, 30);
            dimodeFlatButton1.TabIndex = 200;
            dimodeFlatButton1.Text = "교구별현황";
            dimodeFlatButton1.UseVisualStyleBackColor = false;
            // 
            // lblStatus_PrevALLPCnt
            // 
            lblStatus_PrevALLPCnt.BackColor = Color.Transparent;
            lblStatus_PrevALLPCnt.CustomDefaultBorderColor = Color.Black;
            lblStatus_PrevALLPCnt.CustomFocusedBorderColor = Color.Blue;
            lblStatus_PrevALLPCnt.Dock = DockStyle.Fill;
            lblStatus_PrevALLPCnt.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblStatus_PrevALLPCnt.ForeColor = Color.Red;
            lblStatus_PrevALLPCnt.Location = new Point(4, 4);
            lblStatus_PrevALLPCnt.Name = "lblStatus_PrevALLPCnt";
            lblStatus_PrevALLPCnt.Size = new Size(83, 19);
            lblStatus_PrevALLPCnt.TabIndex = 30;
            lblStatus_PrevALLPCnt.Text = "PAC";
            lblStatus_PrevALLPCnt.TextAlign = ContentAlignment.MiddleRight;
            lblStatus_PrevALLPCnt.UseCustomBorder = false;
            // 
            // lblStatus_PrevYear
            // 
            lblStatus_PrevYear.AutoSize = true;
            lblStatus_PrevYear.BackColor = Color.Transparent;
            lblStatus_PrevYear.CustomDefaultBorderColor = Color.Black;
            lblStatus_PrevYear.CustomFocusedBorderColor = Color.Blue;
            lblStatus_PrevYear.Dock = DockStyle.Fill;
            lblStatus_PrevYear.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            lblStatus_PrevYear.ForeColor = Color.FromArgb(65, 105, 195);
            lblStatus_PrevYear.Location = new Point(3, 0);
            lblStatus_PrevYear.Name = "lblStatus_PrevYear";
            lblStatus_PrevYear.Size = new Size(75, 35);
            lblStatus_PrevYear.TabIndex = 20;
            lblStatus_PrevYear.Text = "2015년";
            lblStatus_PrevYear.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus_PrevYear.UseCustomBorder = false;
            lblStatus_PrevYear.Click += new EventHandler(lblStatus_PrevYear_Click);
            // 
            // lblStatus_PrevNewCnt
            // 
            lblStatus_PrevNewCnt.BackColor = Color.Transparent;
            lblStatus_PrevNewCnt.CustomDefaultBorderColor = Color.Black;
            lblStatus_PrevNewCnt.CustomFocusedBorderColor = Color.Blue;
            lblStatus_PrevNewCnt.Dock = DockStyle.Fill;
            lblStatus_PrevNewCnt.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblStatus_PrevNewCnt.ForeColor = Color.Red;
            lblStatus_PrevNewCnt.Location = new Point(4, 4);
            lblStatus_PrevNewCnt.Name = "lblStatus_PrevNewCnt";
            lblStatus_PrevNewCnt.Size = new Size(83, 19);
            lblStatus_PrevNewCnt.TabIndex = 28;
            lblStatus_PrevNewCnt.Text = "PNC";
            lblStatus_PrevNewCnt.TextAlign = ContentAlignment.MiddleRight;
            lblStatus_PrevNewCnt.UseCustomBorder = false;
            // 
            // lblStatus_PrevPCnt
            // 
            lblStatus_PrevPCnt.BackColor = Color.White;
            lblStatus_PrevPCnt.CustomDefaultBorderColor = Color.Black;
            lblStatus_PrevPCnt.CustomFocusedBorderColor = Color.Blue;
            lblStatus_PrevPCnt.Dock = DockStyle.Fill;
            lblStatus_PrevPCnt.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblStatus_PrevPCnt.ForeColor = Color.Red;
            lblStatus_PrevPCnt.Location = new Point(4, 4);
            lblStatus_PrevPCnt.Margin = new Padding(0);
            lblStatus_PrevPCnt.Name = "lblStatus_PrevPCnt";
            lblStatus_PrevPCnt.Size = new Size(83, 19);
            lblStatus_PrevPCnt.TabIndex = 26;
            lblStatus_PrevPCnt.Text = "PPC";
            lblStatus_PrevPCnt.TextAlign = ContentAlignment.MiddleRight;
            lblStatus_PrevPCnt.UseCustomBorder = false;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(237, 237, 237);
            btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            btnClose.FlatAppearance.BorderColor = Color.Gray;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Microsoft Sans Serif", 25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnClose.ForeColor = Color.Gray;
            btnClose.Location = new Point(1856, 12);
            btnClose.MessageBoxType = DimodeFlatButton.MsgType.Message;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(52, 48);
            btnClose.TabIndex = 57;
            btnClose.Text = "X";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // EventSub1
            // 
            EventSub1.BackColor = Color.White;
            EventSub1.ColumnCount = 1;
            EventSub1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            EventSub1.Controls.Add(lblSELECT11_2, 0, 2);
            EventSub1.Controls.Add(lblSELECT11_1, 0, 1);
            EventSub1.Controls.Add(lblSELECT11_4, 0, 3);
            EventSub1.Controls.Add(lblSELECT11_5, 0, 4);
            EventSub1.Controls.Add(lblSELECT11_6, 0, 5);
            EventSub1.Controls.Add(lblSELECT11_7, 0, 6);
            EventSub1.Controls.Add(lblSELECT11_8, 0, 7);
            EventSub1.Controls.Add(lblSELECT11_3, 0, 8);
            EventSub1.Location = new Point(406, 128);
            EventSub1.Margin = new Padding(5, 3, 3, 3);
            EventSub1.Name = "EventSub1";
            EventSub1.RowCount = 10;
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            EventSub1.Size = new Size(226, 280);
            EventSub1.TabIndex = 9;
            EventSub1.Visible = false;
            EventSub1.Paint += new PaintEventHandler(TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT11_2
            // 
            lblSELECT11_2.AutoSize = true;
            lblSELECT11_2.BackColor = Color.White;
            lblSELECT11_2.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_2.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_2.Dock = DockStyle.Fill;
            lblSELECT11_2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_2.Location = new Point(3, 50);
            lblSELECT11_2.Name = "lblSELECT11_2";
            lblSELECT11_2.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_2.Size = new Size(220, 30);
            lblSELECT11_2.TabIndex = 2;
            lblSELECT11_2.Text = "출석 현황(그래프)";
            lblSELECT11_2.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_2.UseCustomBorder = false;
            lblSELECT11_2.Click += new EventHandler(lblSELECT11_2_Click);
            lblSELECT11_2.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_2.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_2.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_1
            // 
            lblSELECT11_1.AutoSize = true;
            lblSELECT11_1.BackColor = Color.White;
            lblSELECT11_1.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_1.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_1.Dock = DockStyle.Fill;
            lblSELECT11_1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_1.Location = new Point(3, 20);
            lblSELECT11_1.Name = "lblSELECT11_1";
            lblSELECT11_1.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_1.Size = new Size(220, 30);
            lblSELECT11_1.TabIndex = 0;
            lblSELECT11_1.Text = "전체현황보기";
            lblSELECT11_1.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_1.UseCustomBorder = false;
            lblSELECT11_1.Click += new EventHandler(lblSELECT11_1_Click);
            lblSELECT11_1.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_1.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_1.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_4
            // 
            lblSELECT11_4.AutoSize = true;
            lblSELECT11_4.BackColor = Color.White;
            lblSELECT11_4.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_4.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_4.Dock = DockStyle.Fill;
            lblSELECT11_4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_4.Location = new Point(3, 80);
            lblSELECT11_4.Name = "lblSELECT11_4";
            lblSELECT11_4.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_4.Size = new Size(220, 30);
            lblSELECT11_4.TabIndex = 4;
            lblSELECT11_4.Text = "성별 현황";
            lblSELECT11_4.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_4.UseCustomBorder = false;
            lblSELECT11_4.Click += new EventHandler(lblSELECT11_4_Click);
            lblSELECT11_4.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_4.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_4.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_5
            // 
            lblSELECT11_5.AutoSize = true;
            lblSELECT11_5.BackColor = Color.White;
            lblSELECT11_5.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_5.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_5.Dock = DockStyle.Fill;
            lblSELECT11_5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_5.Location = new Point(3, 110);
            lblSELECT11_5.Name = "lblSELECT11_5";
            lblSELECT11_5.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_5.Size = new Size(220, 30);
            lblSELECT11_5.TabIndex = 5;
            lblSELECT11_5.Text = "신급 현황";
            lblSELECT11_5.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_5.UseCustomBorder = false;
            lblSELECT11_5.Click += new EventHandler(lblSELECT11_5_Click);
            lblSELECT11_5.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_5.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_5.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_6
            // 
            lblSELECT11_6.AutoSize = true;
            lblSELECT11_6.BackColor = Color.White;
            lblSELECT11_6.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_6.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_6.Dock = DockStyle.Fill;
            lblSELECT11_6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_6.Location = new Point(3, 140);
            lblSELECT11_6.Name = "lblSELECT11_6";
            lblSELECT11_6.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_6.Size = new Size(220, 30);
            lblSELECT11_6.TabIndex = 6;
            lblSELECT11_6.Text = "심방 현황";
            lblSELECT11_6.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_6.UseCustomBorder = false;
            lblSELECT11_6.Click += new EventHandler(lblSELECT11_6_Click);
            lblSELECT11_6.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_6.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_6.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_7
            // 
            lblSELECT11_7.AutoSize = true;
            lblSELECT11_7.BackColor = Color.White;
            lblSELECT11_7.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_7.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_7.Dock = DockStyle.Fill;
            lblSELECT11_7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_7.Location = new Point(3, 170);
            lblSELECT11_7.Name = "lblSELECT11_7";
            lblSELECT11_7.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_7.Size = new Size(220, 30);
            lblSELECT11_7.TabIndex = 7;
            lblSELECT11_7.Text = "연도별 새신자 등록";
            lblSELECT11_7.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_7.UseCustomBorder = false;
            lblSELECT11_7.Click += new EventHandler(lblSELECT11_7_Click);
            lblSELECT11_7.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_7.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_7.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_8
            // 
            lblSELECT11_8.AutoSize = true;
            lblSELECT11_8.BackColor = Color.White;
            lblSELECT11_8.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_8.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_8.Dock = DockStyle.Fill;
            lblSELECT11_8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_8.Location = new Point(3, 200);
            lblSELECT11_8.Name = "lblSELECT11_8";
            lblSELECT11_8.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_8.Size = new Size(220, 30);
            lblSELECT11_8.TabIndex = 8;
            lblSELECT11_8.Text = "교회학교 통계";
            lblSELECT11_8.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_8.UseCustomBorder = false;
            lblSELECT11_8.Visible = false;
            lblSELECT11_8.Click += new EventHandler(lblSELECT11_8_Click);
            lblSELECT11_8.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_8.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_8.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_3
            // 
            lblSELECT11_3.AutoSize = true;
            lblSELECT11_3.BackColor = Color.White;
            lblSELECT11_3.CustomDefaultBorderColor = Color.Black;
            lblSELECT11_3.CustomFocusedBorderColor = Color.Blue;
            lblSELECT11_3.Dock = DockStyle.Fill;
            lblSELECT11_3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT11_3.Location = new Point(3, 230);
            lblSELECT11_3.Name = "lblSELECT11_3";
            lblSELECT11_3.Padding = new Padding(16, 0, 0, 0);
            lblSELECT11_3.Size = new Size(220, 30);
            lblSELECT11_3.TabIndex = 3;
            lblSELECT11_3.Text = "출석 현황(표)";
            lblSELECT11_3.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT11_3.UseCustomBorder = false;
            lblSELECT11_3.Visible = false;
            lblSELECT11_3.Click += new EventHandler(lblSELECT11_3_Click);
            lblSELECT11_3.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT11_3.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT11_3.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // EventSub6
            // 
            EventSub6.BackColor = Color.White;
            EventSub6.ColumnCount = 1;
            EventSub6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            EventSub6.Controls.Add(lblSELECT66_1, 0, 1);
            EventSub6.Controls.Add(lblSELECT66_2, 0, 2);
            EventSub6.Location = new Point(1546, 128);
            EventSub6.Margin = new Padding(5, 3, 3, 3);
            EventSub6.Name = "EventSub6";
            EventSub6.RowCount = 10;
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            EventSub6.Size = new Size(226, 280);
            EventSub6.TabIndex = 14;
            EventSub6.Visible = false;
            EventSub6.Paint += new PaintEventHandler(TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT66_1
            // 
            lblSELECT66_1.AutoSize = true;
            lblSELECT66_1.BackColor = Color.White;
            lblSELECT66_1.CustomDefaultBorderColor = Color.Black;
            lblSELECT66_1.CustomFocusedBorderColor = Color.Blue;
            lblSELECT66_1.Dock = DockStyle.Fill;
            lblSELECT66_1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT66_1.Location = new Point(3, 20);
            lblSELECT66_1.Name = "lblSELECT66_1";
            lblSELECT66_1.Padding = new Padding(10, 0, 0, 0);
            lblSELECT66_1.Size = new Size(220, 30);
            lblSELECT66_1.TabIndex = 0;
            lblSELECT66_1.Text = "정착률 보기";
            lblSELECT66_1.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT66_1.UseCustomBorder = false;
            lblSELECT66_1.Click += new EventHandler(lblSELECT66_1_Click);
            lblSELECT66_1.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT66_1.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT66_1.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT66_2
            // 
            lblSELECT66_2.AutoSize = true;
            lblSELECT66_2.BackColor = Color.White;
            lblSELECT66_2.CustomDefaultBorderColor = Color.Black;
            lblSELECT66_2.CustomFocusedBorderColor = Color.Blue;
            lblSELECT66_2.Dock = DockStyle.Fill;
            lblSELECT66_2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT66_2.Location = new Point(3, 50);
            lblSELECT66_2.Name = "lblSELECT66_2";
            lblSELECT66_2.Padding = new Padding(10, 0, 0, 0);
            lblSELECT66_2.Size = new Size(220, 30);
            lblSELECT66_2.TabIndex = 1;
            lblSELECT66_2.Text = "등록연도 정착률";
            lblSELECT66_2.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT66_2.UseCustomBorder = false;
            lblSELECT66_2.Click += new EventHandler(lblSELECT66_2_Click);
            lblSELECT66_2.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT66_2.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT66_2.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // EventSub3
            // 
            EventSub3.BackColor = Color.White;
            EventSub3.ColumnCount = 1;
            EventSub3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            EventSub3.Controls.Add(lblSELECT33_1, 0, 1);
            EventSub3.Controls.Add(lblSELECT33_2, 0, 6);
            EventSub3.Controls.Add(lblSELECT33_3, 0, 2);
            EventSub3.Controls.Add(lblSELECT33_4, 0, 3);
            EventSub3.Controls.Add(lblSELECT33_5, 0, 4);
            EventSub3.Location = new Point(862, 128);
            EventSub3.Margin = new Padding(5, 3, 3, 3);
            EventSub3.Name = "EventSub3";
            EventSub3.RowCount = 10;
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            EventSub3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            EventSub3.Size = new Size(226, 280);
            EventSub3.TabIndex = 11;
            EventSub3.Visible = false;
            EventSub3.Paint += new PaintEventHandler(TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT33_1
            // 
            lblSELECT33_1.AutoSize = true;
            lblSELECT33_1.BackColor = Color.White;
            lblSELECT33_1.CustomDefaultBorderColor = Color.Black;
            lblSELECT33_1.CustomFocusedBorderColor = Color.Blue;
            lblSELECT33_1.Dock = DockStyle.Fill;
            lblSELECT33_1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT33_1.Location = new Point(3, 20);
            lblSELECT33_1.Name = "lblSELECT33_1";
            lblSELECT33_1.Padding = new Padding(10, 0, 0, 0);
            lblSELECT33_1.Size = new Size(220, 30);
            lblSELECT33_1.TabIndex = 2;
            lblSELECT33_1.Text = "출석 현황(그래프)";
            lblSELECT33_1.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT33_1.UseCustomBorder = false;
            lblSELECT33_1.Click += new EventHandler(lblSELECT33_1_Click);
            lblSELECT33_1.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT33_1.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT33_1.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_2
            // 
            lblSELECT33_2.AutoSize = true;
            lblSELECT33_2.BackColor = Color.White;
            lblSELECT33_2.CustomDefaultBorderColor = Color.Black;
            lblSELECT33_2.CustomFocusedBorderColor = Color.Blue;
            lblSELECT33_2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT33_2.Location = new Point(3, 170);
            lblSELECT33_2.Name = "lblSELECT33_2";
            lblSELECT33_2.Padding = new Padding(10, 0, 0, 0);
            lblSELECT33_2.Size = new Size(93, 20);
            lblSELECT33_2.TabIndex = 3;
            lblSELECT33_2.Text = "출석 현황(표)";
            lblSELECT33_2.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT33_2.UseCustomBorder = false;
            lblSELECT33_2.Visible = false;
            lblSELECT33_2.Click += new EventHandler(lblSELECT33_2_Click);
            lblSELECT33_2.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT33_2.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT33_2.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_3
            // 
            lblSELECT33_3.AutoSize = true;
            lblSELECT33_3.BackColor = Color.White;
            lblSELECT33_3.CustomDefaultBorderColor = Color.Black;
            lblSELECT33_3.CustomFocusedBorderColor = Color.Blue;
            lblSELECT33_3.Dock = DockStyle.Fill;
            lblSELECT33_3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT33_3.Location = new Point(3, 50);
            lblSELECT33_3.Name = "lblSELECT33_3";
            lblSELECT33_3.Padding = new Padding(10, 0, 0, 0);
            lblSELECT33_3.Size = new Size(220, 30);
            lblSELECT33_3.TabIndex = 4;
            lblSELECT33_3.Text = "성별 현황";
            lblSELECT33_3.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT33_3.UseCustomBorder = false;
            lblSELECT33_3.Click += new EventHandler(lblSELECT33_3_Click);
            lblSELECT33_3.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT33_3.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT33_3.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_4
            // 
            lblSELECT33_4.AutoSize = true;
            lblSELECT33_4.BackColor = Color.White;
            lblSELECT33_4.CustomDefaultBorderColor = Color.Black;
            lblSELECT33_4.CustomFocusedBorderColor = Color.Blue;
            lblSELECT33_4.Dock = DockStyle.Fill;
            lblSELECT33_4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lblSELECT33_4.Location = new Point(3, 80);
            lblSELECT33_4.Name = "lblSELECT33_4";
            lblSELECT33_4.Padding = new Padding(10, 0, 0, 0);
            lblSELECT33_4.Size = new Size(220, 30);
            lblSELECT33_4.TabIndex = 5;
            lblSELECT33_4.Text = "신급 현황";
            lblSELECT33_4.TextAlign = ContentAlignment.MiddleLeft;
            lblSELECT33_4.UseCustomBorder = false;
            lblSELECT33_4.Click += new EventHandler(lblSELECT33_4_Click);
            lblSELECT33_4.MouseClick += new MouseEventHandler(TopSubLabel_MouseClick);
            lblSELECT33_4.MouseEnter += new EventHandler(TopSubLabel_MouseEnterPaint);
            lblSELECT33_4.MouseLeave += new EventHandler(TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_5
            // 
            lblSELECT33_5.AutoSize = true;
            lblSELECT33_5.BackColor = Color.White;
            lblSELECT33_5.CustomDefaultBorderColor = Color.Black;
            lblSELECT33_5.CustomFocusedBorderColor = Color.Blue;
            lblSELECT33_5.Dock = DockStyle.Fill;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion

        #region [기타 메서드]

        #region [ResizeImage]
        /// <summary>
        /// ResizeImage
        /// </summary>
        /// <param name="img"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static Image ResizeImage(Image img, Size size)
        {
            // Width and height are copied unchanged and no aspect ratio is kept. For example, a
            // 200×100 image asked into 100×100 is squeezed to half its width.
            Size newSize = new Size((int)size.Width, (int)size.Height);
            // 32-bit ARGB keeps transparency. A zero or negative width or height makes the Bitmap
            // constructor throw ArgumentException.
            Bitmap bitmap = new Bitmap(newSize.Width, newSize.Height, PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.CompositingMode = CompositingMode.SourceOver;
            graphics.CompositingQuality = CompositingQuality.Default;
            // Nearest-neighbour copies whole pixels without blending, so an enlarged image looks
            // blocky. For example, going from 50×50 to 200×200 repeats each source pixel in a 4×4
            // block.
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.PixelOffsetMode = PixelOffsetMode.Default;
            graphics.SmoothingMode = SmoothingMode.Default;
            // The source image is drawn stretched over the whole new bitmap. The returned bitmap
            // is a new object owned by the caller; the input image is not changed.
            graphics.DrawImage(img, 0, 0, newSize.Width, newSize.Height);
            return bitmap;
        }
        #endregion        

        #endregion
    }
    #endregion
}
