using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Mail;
using ThoughtWorks.QRCode.Codec;

using IxveNix.Common;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using DataAccess = IxveNix.Win.DataAccess;


namespace DimodeChurch.Forms.통계
{
    public partial class 교세통계1680 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교세통계1680));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.EventSub1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT11_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT11_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventSub6 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT66_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT66_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventSub3 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT33_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT33_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT33_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT33_4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT33_5 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventSub2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT22_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT22_4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT22_5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT22_6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT22_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT22_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventSub4 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT44_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT44_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT44_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventSub5 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT55_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenuHome = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenu6 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenu5 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenu4 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenu3 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenu2 = new IxveNix.Win.Controls.DimodeLabel();
            this.EventMenu1 = new IxveNix.Win.Controls.DimodeLabel();
            this.pnlSiteMap = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.tblSELECT6 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT6_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT6_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.tblSELECT2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT2_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT2_4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT2_5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT2_6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT2_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT2_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.tblSELECT5 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT5_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.tblSELECT4 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT4_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT4_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT4_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.tblSELECT3 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT3_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT3_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT3_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT3_4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT3_5 = new IxveNix.Win.Controls.DimodeLabel();
            this.tblSELECT1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.lblSELECT1_2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSELECT1_8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeTableLayoutPanel2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.picMidPannel = new IxveNix.Win.Controls.DimodePictureBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.EventSub1.SuspendLayout();
            this.EventSub6.SuspendLayout();
            this.EventSub3.SuspendLayout();
            this.EventSub2.SuspendLayout();
            this.EventSub4.SuspendLayout();
            this.EventSub5.SuspendLayout();
            this.pnlSiteMap.SuspendLayout();
            this.tblSELECT6.SuspendLayout();
            this.tblSELECT2.SuspendLayout();
            this.tblSELECT5.SuspendLayout();
            this.tblSELECT4.SuspendLayout();
            this.tblSELECT3.SuspendLayout();
            this.tblSELECT1.SuspendLayout();
            this.dimodeTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMidPannel)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.dimodeFlatButton1, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.BackColor = System.Drawing.Color.White;
            this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Test;
            this.dimodeFlatButton1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.dimodeFlatButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton1.Location = new System.Drawing.Point(163, 3);
            this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new System.Drawing.Size(34, 30);
            this.dimodeFlatButton1.TabIndex = 200;
            this.dimodeFlatButton1.Text = "교구별현황";
            this.dimodeFlatButton1.UseVisualStyleBackColor = false;
            // 
            // EventSub1
            // 
            this.EventSub1.BackColor = System.Drawing.Color.White;
            this.EventSub1.ColumnCount = 1;
            this.EventSub1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub1.Controls.Add(this.lblSELECT11_2, 0, 2);
            this.EventSub1.Controls.Add(this.lblSELECT11_1, 0, 1);
            this.EventSub1.Controls.Add(this.lblSELECT11_4, 0, 3);
            this.EventSub1.Controls.Add(this.lblSELECT11_5, 0, 4);
            this.EventSub1.Controls.Add(this.lblSELECT11_6, 0, 5);
            this.EventSub1.Controls.Add(this.lblSELECT11_7, 0, 6);
            this.EventSub1.Controls.Add(this.lblSELECT11_8, 0, 7);
            this.EventSub1.Controls.Add(this.lblSELECT11_3, 0, 8);
            this.EventSub1.Location = new System.Drawing.Point(355, 107);
            this.EventSub1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.EventSub1.Name = "EventSub1";
            this.EventSub1.RowCount = 10;
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub1.Size = new System.Drawing.Size(199, 280);
            this.EventSub1.TabIndex = 9;
            this.EventSub1.Visible = false;
            this.EventSub1.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT11_2
            // 
            this.lblSELECT11_2.AutoSize = true;
            this.lblSELECT11_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT11_2.Name = "lblSELECT11_2";
            this.lblSELECT11_2.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_2.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_2.TabIndex = 2;
            this.lblSELECT11_2.Text = "출석 현황(그래프)";
            this.lblSELECT11_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_2.Click += new System.EventHandler(this.lblSELECT11_2_Click);
            this.lblSELECT11_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_1
            // 
            this.lblSELECT11_1.AutoSize = true;
            this.lblSELECT11_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT11_1.Name = "lblSELECT11_1";
            this.lblSELECT11_1.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_1.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_1.TabIndex = 0;
            this.lblSELECT11_1.Text = "전체현황보기";
            this.lblSELECT11_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_1.Click += new System.EventHandler(this.lblSELECT11_1_Click);
            this.lblSELECT11_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_4
            // 
            this.lblSELECT11_4.AutoSize = true;
            this.lblSELECT11_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_4.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_4.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT11_4.Name = "lblSELECT11_4";
            this.lblSELECT11_4.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_4.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_4.TabIndex = 4;
            this.lblSELECT11_4.Text = "성별 현황";
            this.lblSELECT11_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_4.Click += new System.EventHandler(this.lblSELECT11_4_Click);
            this.lblSELECT11_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_4.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_4.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_5
            // 
            this.lblSELECT11_5.AutoSize = true;
            this.lblSELECT11_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_5.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT11_5.Name = "lblSELECT11_5";
            this.lblSELECT11_5.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_5.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_5.TabIndex = 5;
            this.lblSELECT11_5.Text = "신급 현황";
            this.lblSELECT11_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_5.Click += new System.EventHandler(this.lblSELECT11_5_Click);
            this.lblSELECT11_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_5.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_5.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_6
            // 
            this.lblSELECT11_6.AutoSize = true;
            this.lblSELECT11_6.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_6.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_6.Location = new System.Drawing.Point(3, 140);
            this.lblSELECT11_6.Name = "lblSELECT11_6";
            this.lblSELECT11_6.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_6.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_6.TabIndex = 6;
            this.lblSELECT11_6.Text = "심방 현황";
            this.lblSELECT11_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_6.Click += new System.EventHandler(this.lblSELECT11_6_Click);
            this.lblSELECT11_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_6.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_6.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_7
            // 
            this.lblSELECT11_7.AutoSize = true;
            this.lblSELECT11_7.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_7.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_7.Location = new System.Drawing.Point(3, 170);
            this.lblSELECT11_7.Name = "lblSELECT11_7";
            this.lblSELECT11_7.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_7.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_7.TabIndex = 7;
            this.lblSELECT11_7.Text = "연도별 새신자 등록";
            this.lblSELECT11_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_7.Click += new System.EventHandler(this.lblSELECT11_7_Click);
            this.lblSELECT11_7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_7.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_7.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_8
            // 
            this.lblSELECT11_8.AutoSize = true;
            this.lblSELECT11_8.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_8.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_8.Location = new System.Drawing.Point(3, 200);
            this.lblSELECT11_8.Name = "lblSELECT11_8";
            this.lblSELECT11_8.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_8.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_8.TabIndex = 8;
            this.lblSELECT11_8.Text = "교회학교 통계";
            this.lblSELECT11_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_8.Visible = false;
            this.lblSELECT11_8.Click += new System.EventHandler(this.lblSELECT11_8_Click);
            this.lblSELECT11_8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_8.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_8.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT11_3
            // 
            this.lblSELECT11_3.AutoSize = true;
            this.lblSELECT11_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT11_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT11_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT11_3.Location = new System.Drawing.Point(3, 230);
            this.lblSELECT11_3.Name = "lblSELECT11_3";
            this.lblSELECT11_3.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT11_3.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT11_3.TabIndex = 3;
            this.lblSELECT11_3.Text = "출석 현황(표)";
            this.lblSELECT11_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT11_3.Visible = false;
            this.lblSELECT11_3.Click += new System.EventHandler(this.lblSELECT11_3_Click);
            this.lblSELECT11_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT11_3.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT11_3.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventSub6
            // 
            this.EventSub6.BackColor = System.Drawing.Color.White;
            this.EventSub6.ColumnCount = 1;
            this.EventSub6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub6.Controls.Add(this.lblSELECT66_1, 0, 1);
            this.EventSub6.Controls.Add(this.lblSELECT66_2, 0, 2);
            this.EventSub6.Location = new System.Drawing.Point(1350, 107);
            this.EventSub6.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.EventSub6.Name = "EventSub6";
            this.EventSub6.RowCount = 10;
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub6.Size = new System.Drawing.Size(199, 280);
            this.EventSub6.TabIndex = 14;
            this.EventSub6.Visible = false;
            this.EventSub6.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT66_1
            // 
            this.lblSELECT66_1.AutoSize = true;
            this.lblSELECT66_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT66_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT66_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT66_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT66_1.Name = "lblSELECT66_1";
            this.lblSELECT66_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT66_1.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT66_1.TabIndex = 0;
            this.lblSELECT66_1.Text = "정착률 보기";
            this.lblSELECT66_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT66_1.Click += new System.EventHandler(this.lblSELECT66_1_Click);
            this.lblSELECT66_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT66_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT66_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT66_2
            // 
            this.lblSELECT66_2.AutoSize = true;
            this.lblSELECT66_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT66_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT66_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT66_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT66_2.Name = "lblSELECT66_2";
            this.lblSELECT66_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT66_2.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT66_2.TabIndex = 1;
            this.lblSELECT66_2.Text = "등록연도 정착률";
            this.lblSELECT66_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT66_2.Click += new System.EventHandler(this.lblSELECT66_2_Click);
            this.lblSELECT66_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT66_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT66_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventSub3
            // 
            this.EventSub3.BackColor = System.Drawing.Color.White;
            this.EventSub3.ColumnCount = 1;
            this.EventSub3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub3.Controls.Add(this.lblSELECT33_1, 0, 1);
            this.EventSub3.Controls.Add(this.lblSELECT33_2, 0, 6);
            this.EventSub3.Controls.Add(this.lblSELECT33_3, 0, 2);
            this.EventSub3.Controls.Add(this.lblSELECT33_4, 0, 3);
            this.EventSub3.Controls.Add(this.lblSELECT33_5, 0, 4);
            this.EventSub3.Location = new System.Drawing.Point(753, 107);
            this.EventSub3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.EventSub3.Name = "EventSub3";
            this.EventSub3.RowCount = 10;
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub3.Size = new System.Drawing.Size(199, 280);
            this.EventSub3.TabIndex = 11;
            this.EventSub3.Visible = false;
            this.EventSub3.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT33_1
            // 
            this.lblSELECT33_1.AutoSize = true;
            this.lblSELECT33_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT33_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT33_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT33_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT33_1.Name = "lblSELECT33_1";
            this.lblSELECT33_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT33_1.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT33_1.TabIndex = 2;
            this.lblSELECT33_1.Text = "출석 현황(그래프)";
            this.lblSELECT33_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT33_1.Click += new System.EventHandler(this.lblSELECT33_1_Click);
            this.lblSELECT33_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT33_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT33_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_2
            // 
            this.lblSELECT33_2.AutoSize = true;
            this.lblSELECT33_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT33_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT33_2.Location = new System.Drawing.Point(3, 170);
            this.lblSELECT33_2.Name = "lblSELECT33_2";
            this.lblSELECT33_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT33_2.Size = new System.Drawing.Size(122, 16);
            this.lblSELECT33_2.TabIndex = 3;
            this.lblSELECT33_2.Text = "출석 현황(표)";
            this.lblSELECT33_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT33_2.Visible = false;
            this.lblSELECT33_2.Click += new System.EventHandler(this.lblSELECT33_2_Click);
            this.lblSELECT33_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT33_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT33_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_3
            // 
            this.lblSELECT33_3.AutoSize = true;
            this.lblSELECT33_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT33_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT33_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT33_3.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT33_3.Name = "lblSELECT33_3";
            this.lblSELECT33_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT33_3.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT33_3.TabIndex = 4;
            this.lblSELECT33_3.Text = "성별 현황";
            this.lblSELECT33_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT33_3.Click += new System.EventHandler(this.lblSELECT33_3_Click);
            this.lblSELECT33_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT33_3.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT33_3.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_4
            // 
            this.lblSELECT33_4.AutoSize = true;
            this.lblSELECT33_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT33_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT33_4.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT33_4.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT33_4.Name = "lblSELECT33_4";
            this.lblSELECT33_4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT33_4.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT33_4.TabIndex = 5;
            this.lblSELECT33_4.Text = "신급 현황";
            this.lblSELECT33_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT33_4.Click += new System.EventHandler(this.lblSELECT33_4_Click);
            this.lblSELECT33_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT33_4.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT33_4.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT33_5
            // 
            this.lblSELECT33_5.AutoSize = true;
            this.lblSELECT33_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT33_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT33_5.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT33_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT33_5.Name = "lblSELECT33_5";
            this.lblSELECT33_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT33_5.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT33_5.TabIndex = 6;
            this.lblSELECT33_5.Text = "심방 현황";
            this.lblSELECT33_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT33_5.Click += new System.EventHandler(this.lblSELECT33_5_Click);
            this.lblSELECT33_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT33_5.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT33_5.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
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
            this.EventSub2.Location = new System.Drawing.Point(554, 107);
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
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub2.Size = new System.Drawing.Size(199, 280);
            this.EventSub2.TabIndex = 10;
            this.EventSub2.Visible = false;
            this.EventSub2.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT22_1
            // 
            this.lblSELECT22_1.AutoSize = true;
            this.lblSELECT22_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT22_1.Name = "lblSELECT22_1";
            this.lblSELECT22_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_1.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT22_1.TabIndex = 0;
            this.lblSELECT22_1.Text = "전체현황보기";
            this.lblSELECT22_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_1.Click += new System.EventHandler(this.lblSELECT22_1_Click);
            this.lblSELECT22_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_4
            // 
            this.lblSELECT22_4.AutoSize = true;
            this.lblSELECT22_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_4.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_4.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT22_4.Name = "lblSELECT22_4";
            this.lblSELECT22_4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_4.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT22_4.TabIndex = 4;
            this.lblSELECT22_4.Text = "성별 현황";
            this.lblSELECT22_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_4.Click += new System.EventHandler(this.lblSELECT22_4_Click);
            this.lblSELECT22_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_4.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_4.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_5
            // 
            this.lblSELECT22_5.AutoSize = true;
            this.lblSELECT22_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_5.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT22_5.Name = "lblSELECT22_5";
            this.lblSELECT22_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_5.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT22_5.TabIndex = 5;
            this.lblSELECT22_5.Text = "신급 현황";
            this.lblSELECT22_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_5.Click += new System.EventHandler(this.lblSELECT22_5_Click);
            this.lblSELECT22_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_5.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_5.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_6
            // 
            this.lblSELECT22_6.AutoSize = true;
            this.lblSELECT22_6.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_6.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_6.Location = new System.Drawing.Point(3, 140);
            this.lblSELECT22_6.Name = "lblSELECT22_6";
            this.lblSELECT22_6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_6.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT22_6.TabIndex = 6;
            this.lblSELECT22_6.Text = "심방 현황";
            this.lblSELECT22_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_6.Click += new System.EventHandler(this.lblSELECT22_6_Click);
            this.lblSELECT22_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_6.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_6.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_2
            // 
            this.lblSELECT22_2.AutoSize = true;
            this.lblSELECT22_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT22_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT22_2.Name = "lblSELECT22_2";
            this.lblSELECT22_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_2.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT22_2.TabIndex = 2;
            this.lblSELECT22_2.Text = "출석률";
            this.lblSELECT22_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_2.Click += new System.EventHandler(this.lblSELECT22_2_Click);
            this.lblSELECT22_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT22_3
            // 
            this.lblSELECT22_3.AutoSize = true;
            this.lblSELECT22_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT22_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT22_3.Location = new System.Drawing.Point(3, 200);
            this.lblSELECT22_3.Name = "lblSELECT22_3";
            this.lblSELECT22_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT22_3.Size = new System.Drawing.Size(90, 16);
            this.lblSELECT22_3.TabIndex = 3;
            this.lblSELECT22_3.Text = "출석 현황";
            this.lblSELECT22_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT22_3.Visible = false;
            this.lblSELECT22_3.Click += new System.EventHandler(this.lblSELECT22_3_Click);
            this.lblSELECT22_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT22_3.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT22_3.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventSub4
            // 
            this.EventSub4.BackColor = System.Drawing.Color.White;
            this.EventSub4.ColumnCount = 1;
            this.EventSub4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub4.Controls.Add(this.lblSELECT44_1, 0, 1);
            this.EventSub4.Controls.Add(this.lblSELECT44_2, 0, 2);
            this.EventSub4.Controls.Add(this.lblSELECT44_3, 0, 3);
            this.EventSub4.Location = new System.Drawing.Point(952, 107);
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
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.EventSub4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.EventSub4.Size = new System.Drawing.Size(199, 280);
            this.EventSub4.TabIndex = 12;
            this.EventSub4.Visible = false;
            this.EventSub4.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT44_1
            // 
            this.lblSELECT44_1.AutoSize = true;
            this.lblSELECT44_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT44_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT44_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT44_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT44_1.Name = "lblSELECT44_1";
            this.lblSELECT44_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT44_1.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT44_1.TabIndex = 3;
            this.lblSELECT44_1.Text = "출석 현황(표)";
            this.lblSELECT44_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT44_1.Click += new System.EventHandler(this.lblSELECT44_1_Click);
            this.lblSELECT44_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT44_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT44_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT44_2
            // 
            this.lblSELECT44_2.AutoSize = true;
            this.lblSELECT44_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT44_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT44_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT44_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT44_2.Name = "lblSELECT44_2";
            this.lblSELECT44_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT44_2.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT44_2.TabIndex = 4;
            this.lblSELECT44_2.Text = "심방 현황(표)";
            this.lblSELECT44_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT44_2.Click += new System.EventHandler(this.lblSELECT44_2_Click);
            this.lblSELECT44_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT44_2.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT44_2.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // lblSELECT44_3
            // 
            this.lblSELECT44_3.AutoSize = true;
            this.lblSELECT44_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT44_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT44_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT44_3.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT44_3.Name = "lblSELECT44_3";
            this.lblSELECT44_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT44_3.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT44_3.TabIndex = 5;
            this.lblSELECT44_3.Text = "새가족 현황(표)";
            this.lblSELECT44_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT44_3.Click += new System.EventHandler(this.lblSELECT44_3_Click);
            this.lblSELECT44_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT44_3.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT44_3.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventSub5
            // 
            this.EventSub5.BackColor = System.Drawing.Color.White;
            this.EventSub5.ColumnCount = 1;
            this.EventSub5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventSub5.Controls.Add(this.lblSELECT55_1, 0, 1);
            this.EventSub5.Location = new System.Drawing.Point(1151, 107);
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
            this.EventSub5.Size = new System.Drawing.Size(199, 280);
            this.EventSub5.TabIndex = 13;
            this.EventSub5.Visible = false;
            this.EventSub5.Paint += new System.Windows.Forms.PaintEventHandler(this.TopSubPannel_Bolder_Paint);
            // 
            // lblSELECT55_1
            // 
            this.lblSELECT55_1.AutoSize = true;
            this.lblSELECT55_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT55_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT55_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT55_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT55_1.Name = "lblSELECT55_1";
            this.lblSELECT55_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT55_1.Size = new System.Drawing.Size(193, 30);
            this.lblSELECT55_1.TabIndex = 0;
            this.lblSELECT55_1.Text = "교역자별 심방횟수";
            this.lblSELECT55_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT55_1.Click += new System.EventHandler(this.lblSELECT55_1_Click);
            this.lblSELECT55_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TopSubLabel_MouseClick);
            this.lblSELECT55_1.MouseEnter += new System.EventHandler(this.TopSubLabel_MouseEnterPaint);
            this.lblSELECT55_1.MouseLeave += new System.EventHandler(this.TopSubLabel_MouseLeavePaint);
            // 
            // EventMenuHome
            // 
            this.EventMenuHome.BackColor = System.Drawing.Color.Transparent;
            this.EventMenuHome.Location = new System.Drawing.Point(52, 25);
            this.EventMenuHome.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenuHome.Name = "EventMenuHome";
            this.EventMenuHome.Size = new System.Drawing.Size(230, 100);
            this.EventMenuHome.TabIndex = 8;
            this.EventMenuHome.Click += new System.EventHandler(this.EventMenuHome_Click);
            // 
            // EventMenu6
            // 
            this.EventMenu6.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu6.Location = new System.Drawing.Point(1350, 30);
            this.EventMenu6.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu6.Name = "EventMenu6";
            this.EventMenu6.Size = new System.Drawing.Size(199, 77);
            this.EventMenu6.TabIndex = 7;
            this.EventMenu6.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu6.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu6.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu5
            // 
            this.EventMenu5.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu5.Location = new System.Drawing.Point(1151, 30);
            this.EventMenu5.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu5.Name = "EventMenu5";
            this.EventMenu5.Size = new System.Drawing.Size(199, 77);
            this.EventMenu5.TabIndex = 6;
            this.EventMenu5.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu5.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu5.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu4
            // 
            this.EventMenu4.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu4.Location = new System.Drawing.Point(952, 30);
            this.EventMenu4.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu4.Name = "EventMenu4";
            this.EventMenu4.Size = new System.Drawing.Size(199, 77);
            this.EventMenu4.TabIndex = 5;
            this.EventMenu4.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu4.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu4.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu3
            // 
            this.EventMenu3.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu3.Location = new System.Drawing.Point(753, 30);
            this.EventMenu3.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu3.Name = "EventMenu3";
            this.EventMenu3.Size = new System.Drawing.Size(199, 77);
            this.EventMenu3.TabIndex = 4;
            this.EventMenu3.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu3.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu3.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu2
            // 
            this.EventMenu2.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu2.Location = new System.Drawing.Point(554, 30);
            this.EventMenu2.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu2.Name = "EventMenu2";
            this.EventMenu2.Size = new System.Drawing.Size(199, 77);
            this.EventMenu2.TabIndex = 3;
            this.EventMenu2.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu2.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu2.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // EventMenu1
            // 
            this.EventMenu1.BackColor = System.Drawing.Color.Transparent;
            this.EventMenu1.Location = new System.Drawing.Point(355, 30);
            this.EventMenu1.Margin = new System.Windows.Forms.Padding(0);
            this.EventMenu1.Name = "EventMenu1";
            this.EventMenu1.Size = new System.Drawing.Size(199, 77);
            this.EventMenu1.TabIndex = 2;
            this.EventMenu1.Click += new System.EventHandler(this.EventMenus_Click);
            this.EventMenu1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EventMenus_MouseDown);
            this.EventMenu1.MouseEnter += new System.EventHandler(this.EventMenus_MouseEnter);
            this.EventMenu1.MouseLeave += new System.EventHandler(this.EventMenus_MouseLeave);
            // 
            // pnlSiteMap
            // 
            this.pnlSiteMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlSiteMap.Controls.Add(this.dimodeLabel6);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel7);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel4);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel5);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel3);
            this.pnlSiteMap.Controls.Add(this.dimodeLabel1);
            this.pnlSiteMap.Controls.Add(this.tblSELECT6);
            this.pnlSiteMap.Controls.Add(this.tblSELECT2);
            this.pnlSiteMap.Controls.Add(this.tblSELECT5);
            this.pnlSiteMap.Controls.Add(this.tblSELECT4);
            this.pnlSiteMap.Controls.Add(this.tblSELECT3);
            this.pnlSiteMap.Controls.Add(this.tblSELECT1);
            this.pnlSiteMap.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSiteMap.Location = new System.Drawing.Point(0, 616);
            this.pnlSiteMap.Name = "pnlSiteMap";
            this.pnlSiteMap.Size = new System.Drawing.Size(1680, 399);
            this.pnlSiteMap.TabIndex = 1;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dimodeLabel6.Font = new System.Drawing.Font("나눔고딕코딩", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel6.Location = new System.Drawing.Point(1199, 65);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(177, 31);
            this.dimodeLabel6.TabIndex = 11;
            this.dimodeLabel6.Text = "정착률";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dimodeLabel7.Font = new System.Drawing.Font("나눔고딕코딩", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel7.Location = new System.Drawing.Point(1011, 65);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(177, 31);
            this.dimodeLabel7.TabIndex = 10;
            this.dimodeLabel7.Text = "교역자별";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dimodeLabel4.Font = new System.Drawing.Font("나눔고딕코딩", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel4.Location = new System.Drawing.Point(823, 65);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(177, 31);
            this.dimodeLabel4.TabIndex = 9;
            this.dimodeLabel4.Text = "개인별";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dimodeLabel5.Font = new System.Drawing.Font("나눔고딕코딩", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel5.Location = new System.Drawing.Point(635, 65);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(177, 31);
            this.dimodeLabel5.TabIndex = 8;
            this.dimodeLabel5.Text = "교구별";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dimodeLabel3.Font = new System.Drawing.Font("나눔고딕코딩", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel3.Location = new System.Drawing.Point(447, 67);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(177, 31);
            this.dimodeLabel3.TabIndex = 7;
            this.dimodeLabel3.Text = "교인구분별";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dimodeLabel1.Font = new System.Drawing.Font("나눔고딕코딩", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(111)))), ((int)(((byte)(193)))));
            this.dimodeLabel1.Location = new System.Drawing.Point(257, 67);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(177, 31);
            this.dimodeLabel1.TabIndex = 6;
            this.dimodeLabel1.Text = "전 체";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tblSELECT6
            // 
            this.tblSELECT6.BackColor = System.Drawing.Color.White;
            this.tblSELECT6.ColumnCount = 1;
            this.tblSELECT6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT6.Controls.Add(this.lblSELECT6_1, 0, 1);
            this.tblSELECT6.Controls.Add(this.lblSELECT6_2, 0, 2);
            this.tblSELECT6.Location = new System.Drawing.Point(1197, 99);
            this.tblSELECT6.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT6.Name = "tblSELECT6";
            this.tblSELECT6.RowCount = 10;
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
            this.tblSELECT6.Size = new System.Drawing.Size(180, 280);
            this.tblSELECT6.TabIndex = 5;
            this.tblSELECT6.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT6_1
            // 
            this.lblSELECT6_1.AutoSize = true;
            this.lblSELECT6_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT6_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT6_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT6_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT6_1.Name = "lblSELECT6_1";
            this.lblSELECT6_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT6_1.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT6_1.TabIndex = 0;
            this.lblSELECT6_1.Text = "정착률 보기";
            this.lblSELECT6_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT6_1.Click += new System.EventHandler(this.lblSELECT6_1_Click);
            this.lblSELECT6_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT6_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT6_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT6_2
            // 
            this.lblSELECT6_2.AutoSize = true;
            this.lblSELECT6_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT6_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT6_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT6_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT6_2.Name = "lblSELECT6_2";
            this.lblSELECT6_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT6_2.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT6_2.TabIndex = 2;
            this.lblSELECT6_2.Text = "등록연도 정착률";
            this.lblSELECT6_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tblSELECT2.Controls.Add(this.lblSELECT2_3, 0, 7);
            this.tblSELECT2.Controls.Add(this.lblSELECT2_2, 0, 2);
            this.tblSELECT2.Location = new System.Drawing.Point(445, 99);
            this.tblSELECT2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT2.Name = "tblSELECT2";
            this.tblSELECT2.RowCount = 10;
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
            this.tblSELECT2.Size = new System.Drawing.Size(180, 280);
            this.tblSELECT2.TabIndex = 1;
            this.tblSELECT2.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT2_1
            // 
            this.lblSELECT2_1.AutoSize = true;
            this.lblSELECT2_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT2_1.Name = "lblSELECT2_1";
            this.lblSELECT2_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_1.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT2_1.TabIndex = 0;
            this.lblSELECT2_1.Text = "전체현황보기";
            this.lblSELECT2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_1.Click += new System.EventHandler(this.lblSELECT2_1_Click);
            this.lblSELECT2_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_4
            // 
            this.lblSELECT2_4.AutoSize = true;
            this.lblSELECT2_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_4.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_4.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT2_4.Name = "lblSELECT2_4";
            this.lblSELECT2_4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_4.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT2_4.TabIndex = 4;
            this.lblSELECT2_4.Text = "성별 현황";
            this.lblSELECT2_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_4.Click += new System.EventHandler(this.lblSELECT2_4_Click);
            this.lblSELECT2_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_4.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_4.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_5
            // 
            this.lblSELECT2_5.AutoSize = true;
            this.lblSELECT2_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_5.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT2_5.Name = "lblSELECT2_5";
            this.lblSELECT2_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_5.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT2_5.TabIndex = 5;
            this.lblSELECT2_5.Text = "신급 현황";
            this.lblSELECT2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_5.Click += new System.EventHandler(this.lblSELECT2_5_Click);
            this.lblSELECT2_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_5.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_5.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_6
            // 
            this.lblSELECT2_6.AutoSize = true;
            this.lblSELECT2_6.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_6.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_6.Location = new System.Drawing.Point(3, 140);
            this.lblSELECT2_6.Name = "lblSELECT2_6";
            this.lblSELECT2_6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_6.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT2_6.TabIndex = 6;
            this.lblSELECT2_6.Text = "심방 현황";
            this.lblSELECT2_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_6.Click += new System.EventHandler(this.lblSELECT2_6_Click);
            this.lblSELECT2_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_6.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_6.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_3
            // 
            this.lblSELECT2_3.AutoSize = true;
            this.lblSELECT2_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_3.Location = new System.Drawing.Point(3, 200);
            this.lblSELECT2_3.Name = "lblSELECT2_3";
            this.lblSELECT2_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_3.Size = new System.Drawing.Size(90, 16);
            this.lblSELECT2_3.TabIndex = 3;
            this.lblSELECT2_3.Text = "출석 현황";
            this.lblSELECT2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_3.Visible = false;
            this.lblSELECT2_3.Click += new System.EventHandler(this.lblSELECT2_3_Click);
            this.lblSELECT2_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_3.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_3.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT2_2
            // 
            this.lblSELECT2_2.AutoSize = true;
            this.lblSELECT2_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT2_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT2_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT2_2.Name = "lblSELECT2_2";
            this.lblSELECT2_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT2_2.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT2_2.TabIndex = 2;
            this.lblSELECT2_2.Text = "출석률";
            this.lblSELECT2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT2_2.Click += new System.EventHandler(this.lblSELECT2_2_Click);
            this.lblSELECT2_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT2_2.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT2_2.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // tblSELECT5
            // 
            this.tblSELECT5.BackColor = System.Drawing.Color.White;
            this.tblSELECT5.ColumnCount = 1;
            this.tblSELECT5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT5.Controls.Add(this.lblSELECT5_1, 0, 1);
            this.tblSELECT5.Location = new System.Drawing.Point(1009, 99);
            this.tblSELECT5.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT5.Name = "tblSELECT5";
            this.tblSELECT5.RowCount = 10;
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT5.Size = new System.Drawing.Size(180, 280);
            this.tblSELECT5.TabIndex = 4;
            this.tblSELECT5.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT5_1
            // 
            this.lblSELECT5_1.AutoSize = true;
            this.lblSELECT5_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT5_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT5_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT5_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT5_1.Name = "lblSELECT5_1";
            this.lblSELECT5_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT5_1.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT5_1.TabIndex = 0;
            this.lblSELECT5_1.Text = "교역자별 심방횟수";
            this.lblSELECT5_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT5_1.Click += new System.EventHandler(this.lblSELECT5_1_Click);
            this.lblSELECT5_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT5_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT5_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // tblSELECT4
            // 
            this.tblSELECT4.BackColor = System.Drawing.Color.White;
            this.tblSELECT4.ColumnCount = 1;
            this.tblSELECT4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT4.Controls.Add(this.lblSELECT4_1, 0, 1);
            this.tblSELECT4.Controls.Add(this.lblSELECT4_2, 0, 2);
            this.tblSELECT4.Controls.Add(this.lblSELECT4_3, 0, 3);
            this.tblSELECT4.Location = new System.Drawing.Point(821, 99);
            this.tblSELECT4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT4.Name = "tblSELECT4";
            this.tblSELECT4.RowCount = 10;
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT4.Size = new System.Drawing.Size(180, 280);
            this.tblSELECT4.TabIndex = 3;
            this.tblSELECT4.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT4_1
            // 
            this.lblSELECT4_1.AutoSize = true;
            this.lblSELECT4_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT4_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT4_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT4_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT4_1.Name = "lblSELECT4_1";
            this.lblSELECT4_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT4_1.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT4_1.TabIndex = 3;
            this.lblSELECT4_1.Text = "출석 현황(표)";
            this.lblSELECT4_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT4_1.Click += new System.EventHandler(this.lblSELECT4_1_Click);
            this.lblSELECT4_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT4_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT4_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT4_2
            // 
            this.lblSELECT4_2.AutoSize = true;
            this.lblSELECT4_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT4_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT4_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT4_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT4_2.Name = "lblSELECT4_2";
            this.lblSELECT4_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT4_2.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT4_2.TabIndex = 4;
            this.lblSELECT4_2.Text = "심방 현황(표)";
            this.lblSELECT4_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT4_2.Click += new System.EventHandler(this.lblSELECT4_2_Click);
            this.lblSELECT4_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT4_2.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT4_2.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT4_3
            // 
            this.lblSELECT4_3.AutoSize = true;
            this.lblSELECT4_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT4_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT4_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT4_3.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT4_3.Name = "lblSELECT4_3";
            this.lblSELECT4_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT4_3.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT4_3.TabIndex = 5;
            this.lblSELECT4_3.Text = "새가족 현황(표)";
            this.lblSELECT4_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT4_3.Click += new System.EventHandler(this.lblSELECT4_3_Click);
            this.lblSELECT4_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT4_3.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT4_3.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // tblSELECT3
            // 
            this.tblSELECT3.BackColor = System.Drawing.Color.White;
            this.tblSELECT3.ColumnCount = 1;
            this.tblSELECT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT3.Controls.Add(this.lblSELECT3_1, 0, 1);
            this.tblSELECT3.Controls.Add(this.lblSELECT3_2, 0, 2);
            this.tblSELECT3.Controls.Add(this.lblSELECT3_3, 0, 3);
            this.tblSELECT3.Controls.Add(this.lblSELECT3_4, 0, 4);
            this.tblSELECT3.Controls.Add(this.lblSELECT3_5, 0, 5);
            this.tblSELECT3.Location = new System.Drawing.Point(633, 99);
            this.tblSELECT3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT3.Name = "tblSELECT3";
            this.tblSELECT3.RowCount = 10;
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT3.Size = new System.Drawing.Size(180, 280);
            this.tblSELECT3.TabIndex = 2;
            this.tblSELECT3.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT3_1
            // 
            this.lblSELECT3_1.AutoSize = true;
            this.lblSELECT3_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT3_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT3_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT3_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT3_1.Name = "lblSELECT3_1";
            this.lblSELECT3_1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT3_1.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT3_1.TabIndex = 2;
            this.lblSELECT3_1.Text = "출석 현황(그래프)";
            this.lblSELECT3_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT3_1.Click += new System.EventHandler(this.lblSELECT3_1_Click);
            this.lblSELECT3_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT3_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT3_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT3_2
            // 
            this.lblSELECT3_2.AutoSize = true;
            this.lblSELECT3_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT3_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT3_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT3_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT3_2.Name = "lblSELECT3_2";
            this.lblSELECT3_2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT3_2.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT3_2.TabIndex = 3;
            this.lblSELECT3_2.Text = "출석 현황(표)";
            this.lblSELECT3_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT3_2.Click += new System.EventHandler(this.lblSELECT3_2_Click);
            this.lblSELECT3_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT3_2.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT3_2.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT3_3
            // 
            this.lblSELECT3_3.AutoSize = true;
            this.lblSELECT3_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT3_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT3_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT3_3.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT3_3.Name = "lblSELECT3_3";
            this.lblSELECT3_3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT3_3.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT3_3.TabIndex = 4;
            this.lblSELECT3_3.Text = "성별 현황";
            this.lblSELECT3_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT3_3.Click += new System.EventHandler(this.lblSELECT3_3_Click);
            this.lblSELECT3_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT3_3.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT3_3.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT3_4
            // 
            this.lblSELECT3_4.AutoSize = true;
            this.lblSELECT3_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT3_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT3_4.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT3_4.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT3_4.Name = "lblSELECT3_4";
            this.lblSELECT3_4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT3_4.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT3_4.TabIndex = 5;
            this.lblSELECT3_4.Text = "신급 현황";
            this.lblSELECT3_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT3_4.Click += new System.EventHandler(this.lblSELECT3_4_Click);
            this.lblSELECT3_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT3_4.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT3_4.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT3_5
            // 
            this.lblSELECT3_5.AutoSize = true;
            this.lblSELECT3_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT3_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT3_5.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT3_5.Location = new System.Drawing.Point(3, 140);
            this.lblSELECT3_5.Name = "lblSELECT3_5";
            this.lblSELECT3_5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblSELECT3_5.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT3_5.TabIndex = 6;
            this.lblSELECT3_5.Text = "심방 현황";
            this.lblSELECT3_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT3_5.Click += new System.EventHandler(this.lblSELECT3_5_Click);
            this.lblSELECT3_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT3_5.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT3_5.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // tblSELECT1
            // 
            this.tblSELECT1.BackColor = System.Drawing.Color.White;
            this.tblSELECT1.ColumnCount = 1;
            this.tblSELECT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSELECT1.Controls.Add(this.lblSELECT1_2, 0, 2);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_1, 0, 1);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_4, 0, 3);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_5, 0, 4);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_6, 0, 5);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_7, 0, 6);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_3, 0, 8);
            this.tblSELECT1.Controls.Add(this.lblSELECT1_8, 0, 7);
            this.tblSELECT1.Location = new System.Drawing.Point(257, 99);
            this.tblSELECT1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tblSELECT1.Name = "tblSELECT1";
            this.tblSELECT1.RowCount = 10;
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblSELECT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSELECT1.Size = new System.Drawing.Size(180, 280);
            this.tblSELECT1.TabIndex = 0;
            this.tblSELECT1.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            // 
            // lblSELECT1_2
            // 
            this.lblSELECT1_2.AutoSize = true;
            this.lblSELECT1_2.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_2.Location = new System.Drawing.Point(3, 50);
            this.lblSELECT1_2.Name = "lblSELECT1_2";
            this.lblSELECT1_2.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_2.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_2.TabIndex = 2;
            this.lblSELECT1_2.Text = "출석 현황(그래프)";
            this.lblSELECT1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_2.Click += new System.EventHandler(this.lblSELECT1_2_Click);
            this.lblSELECT1_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_2.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_2.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_1
            // 
            this.lblSELECT1_1.AutoSize = true;
            this.lblSELECT1_1.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_1.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_1.Location = new System.Drawing.Point(3, 20);
            this.lblSELECT1_1.Name = "lblSELECT1_1";
            this.lblSELECT1_1.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_1.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_1.TabIndex = 0;
            this.lblSELECT1_1.Text = "전체현황보기";
            this.lblSELECT1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_1.Click += new System.EventHandler(this.lblSELECT1_1_Click);
            this.lblSELECT1_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_1.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_1.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_4
            // 
            this.lblSELECT1_4.AutoSize = true;
            this.lblSELECT1_4.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_4.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_4.Location = new System.Drawing.Point(3, 80);
            this.lblSELECT1_4.Name = "lblSELECT1_4";
            this.lblSELECT1_4.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_4.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_4.TabIndex = 4;
            this.lblSELECT1_4.Text = "성별 현황";
            this.lblSELECT1_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_4.Click += new System.EventHandler(this.lblSELECT1_4_Click);
            this.lblSELECT1_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_4.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_4.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_5
            // 
            this.lblSELECT1_5.AutoSize = true;
            this.lblSELECT1_5.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_5.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_5.Location = new System.Drawing.Point(3, 110);
            this.lblSELECT1_5.Name = "lblSELECT1_5";
            this.lblSELECT1_5.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_5.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_5.TabIndex = 5;
            this.lblSELECT1_5.Text = "신급 현황";
            this.lblSELECT1_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_5.Click += new System.EventHandler(this.lblSELECT1_5_Click);
            this.lblSELECT1_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_5.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_5.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_6
            // 
            this.lblSELECT1_6.AutoSize = true;
            this.lblSELECT1_6.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_6.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_6.Location = new System.Drawing.Point(3, 140);
            this.lblSELECT1_6.Name = "lblSELECT1_6";
            this.lblSELECT1_6.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_6.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_6.TabIndex = 6;
            this.lblSELECT1_6.Text = "심방 현황";
            this.lblSELECT1_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_6.Click += new System.EventHandler(this.lblSELECT1_6_Click);
            this.lblSELECT1_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_6.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_6.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_7
            // 
            this.lblSELECT1_7.AutoSize = true;
            this.lblSELECT1_7.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_7.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_7.Location = new System.Drawing.Point(3, 170);
            this.lblSELECT1_7.Name = "lblSELECT1_7";
            this.lblSELECT1_7.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_7.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_7.TabIndex = 7;
            this.lblSELECT1_7.Text = "연도별 새신자 등록";
            this.lblSELECT1_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_7.Click += new System.EventHandler(this.lblSELECT1_7_Click);
            this.lblSELECT1_7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_7.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_7.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_3
            // 
            this.lblSELECT1_3.AutoSize = true;
            this.lblSELECT1_3.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_3.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_3.Location = new System.Drawing.Point(3, 230);
            this.lblSELECT1_3.Name = "lblSELECT1_3";
            this.lblSELECT1_3.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_3.Size = new System.Drawing.Size(128, 16);
            this.lblSELECT1_3.TabIndex = 3;
            this.lblSELECT1_3.Text = "출석 현황(표)";
            this.lblSELECT1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_3.Visible = false;
            this.lblSELECT1_3.Click += new System.EventHandler(this.lblSELECT1_3_Click);
            this.lblSELECT1_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BottomLabel_MouseClick);
            this.lblSELECT1_3.MouseEnter += new System.EventHandler(this.BottomLabel_MouseEnterPaint);
            this.lblSELECT1_3.MouseLeave += new System.EventHandler(this.BottomLabel_MouseLeavePaint);
            // 
            // lblSELECT1_8
            // 
            this.lblSELECT1_8.AutoSize = true;
            this.lblSELECT1_8.BackColor = System.Drawing.Color.White;
            this.lblSELECT1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSELECT1_8.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSELECT1_8.Location = new System.Drawing.Point(3, 200);
            this.lblSELECT1_8.Name = "lblSELECT1_8";
            this.lblSELECT1_8.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.lblSELECT1_8.Size = new System.Drawing.Size(174, 30);
            this.lblSELECT1_8.TabIndex = 9;
            this.lblSELECT1_8.Text = "교회학교 통계";
            this.lblSELECT1_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSELECT1_8.Visible = false;
            this.lblSELECT1_8.Click += new System.EventHandler(this.lblSELECT1_8_Click);
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.BackColor = System.Drawing.Color.White;
            this.dimodeFlatButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Test;
            this.dimodeFlatButton2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.dimodeFlatButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton2.ForeColor = System.Drawing.Color.Black;
            this.dimodeFlatButton2.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new System.Drawing.Size(1, 8);
            this.dimodeFlatButton2.TabIndex = 201;
            this.dimodeFlatButton2.Text = "새신자등록수";
            this.dimodeFlatButton2.UseVisualStyleBackColor = false;
            // 
            // dimodeTableLayoutPanel2
            // 
            this.dimodeTableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel2.ColumnCount = 1;
            this.dimodeTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodeLabel2, 0, 7);
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodeLabel9, 0, 6);
            this.dimodeTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel2.Name = "dimodeTableLayoutPanel2";
            this.dimodeTableLayoutPanel2.RowCount = 8;
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.dimodeTableLayoutPanel2.TabIndex = 0;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel2.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(3, 140);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dimodeLabel2.Size = new System.Drawing.Size(194, 20);
            this.dimodeLabel2.TabIndex = 7;
            this.dimodeLabel2.Text = "연도별 새신자 등록";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel9.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(3, 120);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dimodeLabel9.Size = new System.Drawing.Size(194, 20);
            this.dimodeLabel9.TabIndex = 6;
            this.dimodeLabel9.Text = "심방 현황";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeLabel10.Font = new System.Drawing.Font("나눔고딕코딩", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(3, 8);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dimodeLabel10.Size = new System.Drawing.Size(188, 1);
            this.dimodeLabel10.TabIndex = 5;
            this.dimodeLabel10.Text = "신급 현황";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picMidPannel
            // 
            this.picMidPannel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMidPannel.BackgroundImage")));
            this.picMidPannel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMidPannel.Location = new System.Drawing.Point(0, 145);
            this.picMidPannel.Margin = new System.Windows.Forms.Padding(0);
            this.picMidPannel.Name = "picMidPannel";
            this.picMidPannel.Size = new System.Drawing.Size(1680, 469);
            this.picMidPannel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMidPannel.TabIndex = 16;
            this.picMidPannel.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.GuideType;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("나눔고딕코딩", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(1616, 13);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 48);
            this.btnClose.TabIndex = 57;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 교세통계1680
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::DimodeChurch.Properties.Resources.GyosaeTop_2교인구분별_1680;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1680, 1015);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.EventSub1);
            this.Controls.Add(this.EventSub6);
            this.Controls.Add(this.EventSub3);
            this.Controls.Add(this.EventMenuHome);
            this.Controls.Add(this.EventSub2);
            this.Controls.Add(this.EventMenu6);
            this.Controls.Add(this.EventSub4);
            this.Controls.Add(this.EventMenu5);
            this.Controls.Add(this.EventSub5);
            this.Controls.Add(this.EventMenu4);
            this.Controls.Add(this.EventMenu3);
            this.Controls.Add(this.EventMenu2);
            this.Controls.Add(this.EventMenu1);
            this.Controls.Add(this.pnlSiteMap);
            this.Controls.Add(this.picMidPannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("나눔고딕코딩", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "교세통계1680";
            this.Text = "디모데 교세통계";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.교세통계_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.tblSELECT_Bolder_Paint);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.EventSub1.ResumeLayout(false);
            this.EventSub1.PerformLayout();
            this.EventSub6.ResumeLayout(false);
            this.EventSub6.PerformLayout();
            this.EventSub3.ResumeLayout(false);
            this.EventSub3.PerformLayout();
            this.EventSub2.ResumeLayout(false);
            this.EventSub2.PerformLayout();
            this.EventSub4.ResumeLayout(false);
            this.EventSub4.PerformLayout();
            this.EventSub5.ResumeLayout(false);
            this.EventSub5.PerformLayout();
            this.pnlSiteMap.ResumeLayout(false);
            this.tblSELECT6.ResumeLayout(false);
            this.tblSELECT6.PerformLayout();
            this.tblSELECT2.ResumeLayout(false);
            this.tblSELECT2.PerformLayout();
            this.tblSELECT5.ResumeLayout(false);
            this.tblSELECT5.PerformLayout();
            this.tblSELECT4.ResumeLayout(false);
            this.tblSELECT4.PerformLayout();
            this.tblSELECT3.ResumeLayout(false);
            this.tblSELECT3.PerformLayout();
            this.tblSELECT1.ResumeLayout(false);
            this.tblSELECT1.PerformLayout();
            this.dimodeTableLayoutPanel2.ResumeLayout(false);
            this.dimodeTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMidPannel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
