using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using Microsoft.Win32;
using IxveNix.Win;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using AxLGUBASEOPENAPILib;
using System.Data.OleDb;
using System.Security.Cryptography;


namespace DimodeChurch.Forms.설정
{
    public partial class 스마트요람권한설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Sets properties on control fields it never creates, so call it only after they exist.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkVIEWP19.TabIndex = 358;
            this.chkVIEWP19.Text = "직분일";
            this.chkVIEWP19.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP18
            // 
            this.chkVIEWP18.AutoSize = true;
            this.chkVIEWP18.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP18.CheckedByStar = "";
            this.chkVIEWP18.CheckedByYN = "N";
            this.chkVIEWP18.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.chkVIEWP18.Location = new System.Drawing.Point(778, 55);
            this.chkVIEWP18.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP18.Name = "chkVIEWP18";
            this.chkVIEWP18.Size = new System.Drawing.Size(71, 18);
            this.chkVIEWP18.TabIndex = 357;
            this.chkVIEWP18.Text = "신급일";
            this.chkVIEWP18.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP17
            // 
            this.chkVIEWP17.AutoSize = true;
            this.chkVIEWP17.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP17.CheckedByStar = "";
            this.chkVIEWP17.CheckedByYN = "N";
            this.chkVIEWP17.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.chkVIEWP17.Location = new System.Drawing.Point(712, 55);
            this.chkVIEWP17.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP17.Name = "chkVIEWP17";
            this.chkVIEWP17.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP17.TabIndex = 356;
            this.chkVIEWP17.Text = "신급";
            this.chkVIEWP17.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP16
            // 
            this.chkVIEWP16.AutoSize = true;
            this.chkVIEWP16.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP16.CheckedByStar = "";
            this.chkVIEWP16.CheckedByYN = "N";
            this.chkVIEWP16.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.chkVIEWP16.Location = new System.Drawing.Point(636, 55);
            this.chkVIEWP16.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP16.Name = "chkVIEWP16";
            this.chkVIEWP16.Size = new System.Drawing.Size(71, 18);
            this.chkVIEWP16.TabIndex = 355;
            this.chkVIEWP16.Text = "등록일";
            this.chkVIEWP16.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP15
            // 
            this.chkVIEWP15.AutoSize = true;
            this.chkVIEWP15.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP15.CheckedByStar = "";
            this.chkVIEWP15.CheckedByYN = "N";
            this.chkVIEWP15.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.chkVIEWP15.Location = new System.Drawing.Point(550, 55);
            this.chkVIEWP15.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP15.Name = "chkVIEWP15";
            this.chkVIEWP15.Size = new System.Drawing.Size(86, 18);
            this.chkVIEWP15.TabIndex = 353;
            this.chkVIEWP15.Text = "직장주소";
            this.chkVIEWP15.UseVisualStyleBackColor = true;
            // 
            // lblDsCVNAME
            // 
            this.lblDsCVNAME.AutoSize = true;
            this.lblDsCVNAME.BackColor = System.Drawing.Color.Transparent;
            this.lblDsCVNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblDsCVNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblDsCVNAME.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDsCVNAME.Location = new System.Drawing.Point(15, 56);
            this.lblDsCVNAME.Name = "lblDsCVNAME";
            this.lblDsCVNAME.Size = new System.Drawing.Size(139, 14);
            this.lblDsCVNAME.TabIndex = 352;
            this.lblDsCVNAME.Text = "└> 이름옆 직분표시";
            this.lblDsCVNAME.UseCustomBorder = false;
            // 
            // rdoCVNAMEVIEW_CVNAME1
            // 
            this.rdoCVNAMEVIEW_CVNAME1.AutoSize = true;
            this.rdoCVNAMEVIEW_CVNAME1.BackColor = System.Drawing.Color.Transparent;
            this.rdoCVNAMEVIEW_CVNAME1.Location = new System.Drawing.Point(267, 55);
            this.rdoCVNAMEVIEW_CVNAME1.Name = "rdoCVNAMEVIEW_CVNAME1";
            this.rdoCVNAMEVIEW_CVNAME1.Size = new System.Drawing.Size(115, 16);
            this.rdoCVNAMEVIEW_CVNAME1.TabIndex = 351;
            this.rdoCVNAMEVIEW_CVNAME1.Text = "이름+직분2단계";
            this.rdoCVNAMEVIEW_CVNAME1.UseVisualStyleBackColor = true;
            // 
            // rdoCVNAMEVIEW_CVNAME
            // 
            this.rdoCVNAMEVIEW_CVNAME.AutoSize = true;
            this.rdoCVNAMEVIEW_CVNAME.BackColor = System.Drawing.Color.Transparent;
            this.rdoCVNAMEVIEW_CVNAME.Checked = true;
            this.rdoCVNAMEVIEW_CVNAME.Location = new System.Drawing.Point(155, 55);
            this.rdoCVNAMEVIEW_CVNAME.Name = "rdoCVNAMEVIEW_CVNAME";
            this.rdoCVNAMEVIEW_CVNAME.Size = new System.Drawing.Size(115, 16);
            this.rdoCVNAMEVIEW_CVNAME.TabIndex = 350;
            this.rdoCVNAMEVIEW_CVNAME.TabStop = true;
            this.rdoCVNAMEVIEW_CVNAME.Text = "이름+직분1단계";
            this.rdoCVNAMEVIEW_CVNAME.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP14
            // 
            this.chkVIEWP14.AutoSize = true;
            this.chkVIEWP14.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP14.CheckedByStar = "";
            this.chkVIEWP14.CheckedByYN = "N";
            this.chkVIEWP14.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.chkVIEWP14.Location = new System.Drawing.Point(848, 33);
            this.chkVIEWP14.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP14.Name = "chkVIEWP14";
            this.chkVIEWP14.Size = new System.Drawing.Size(86, 18);
            this.chkVIEWP14.TabIndex = 349;
            this.chkVIEWP14.Text = "직장전화";
            this.chkVIEWP14.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP13
            // 
            this.chkVIEWP13.AutoSize = true;
            this.chkVIEWP13.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP13.CheckedByStar = "";
            this.chkVIEWP13.CheckedByYN = "N";
            this.chkVIEWP13.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP13.Location = new System.Drawing.Point(778, 33);
            this.chkVIEWP13.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP13.Name = "chkVIEWP13";
            this.chkVIEWP13.Size = new System.Drawing.Size(71, 18);
            this.chkVIEWP13.TabIndex = 348;
            this.chkVIEWP13.Text = "이메일";
            this.chkVIEWP13.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP12
            // 
            this.chkVIEWP12.AutoSize = true;
            this.chkVIEWP12.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP12.CheckedByStar = "";
            this.chkVIEWP12.CheckedByYN = "N";
            this.chkVIEWP12.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP12.Location = new System.Drawing.Point(692, 33);
            this.chkVIEWP12.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP12.Name = "chkVIEWP12";
            this.chkVIEWP12.Size = new System.Drawing.Size(86, 18);
            this.chkVIEWP12.TabIndex = 47;
            this.chkVIEWP12.Text = "봉사내역";
            this.chkVIEWP12.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP6
            // 
            this.chkVIEWP6.AutoSize = true;
            this.chkVIEWP6.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP6.CheckedByStar = "";
            this.chkVIEWP6.CheckedByYN = "N";
            this.chkVIEWP6.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP6.Location = new System.Drawing.Point(311, 33);
            this.chkVIEWP6.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP6.Name = "chkVIEWP6";
            this.chkVIEWP6.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP6.TabIndex = 46;
            this.chkVIEWP6.Text = "전화";
            this.chkVIEWP6.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP11
            // 
            this.chkVIEWP11.AutoSize = true;
            this.chkVIEWP11.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP11.CheckedByStar = "";
            this.chkVIEWP11.CheckedByYN = "N";
            this.chkVIEWP11.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP11.Location = new System.Drawing.Point(636, 33);
            this.chkVIEWP11.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP11.Name = "chkVIEWP11";
            this.chkVIEWP11.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP11.TabIndex = 45;
            this.chkVIEWP11.Text = "사진";
            this.chkVIEWP11.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP10
            // 
            this.chkVIEWP10.AutoSize = true;
            this.chkVIEWP10.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP10.CheckedByStar = "";
            this.chkVIEWP10.CheckedByYN = "N";
            this.chkVIEWP10.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP10.Location = new System.Drawing.Point(550, 33);
            this.chkVIEWP10.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP10.Name = "chkVIEWP10";
            this.chkVIEWP10.Size = new System.Drawing.Size(86, 18);
            this.chkVIEWP10.TabIndex = 44;
            this.chkVIEWP10.Text = "가족사항";
            this.chkVIEWP10.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP8
            // 
            this.chkVIEWP8.AutoSize = true;
            this.chkVIEWP8.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP8.CheckedByStar = "";
            this.chkVIEWP8.CheckedByYN = "N";
            this.chkVIEWP8.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP8.Location = new System.Drawing.Point(423, 33);
            this.chkVIEWP8.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP8.Name = "chkVIEWP8";
            this.chkVIEWP8.Size = new System.Drawing.Size(71, 18);
            this.chkVIEWP8.TabIndex = 43;
            this.chkVIEWP8.Text = "선교회";
            this.chkVIEWP8.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP9
            // 
            this.chkVIEWP9.AutoSize = true;
            this.chkVIEWP9.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP9.CheckedByStar = "";
            this.chkVIEWP9.CheckedByYN = "N";
            this.chkVIEWP9.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP9.Location = new System.Drawing.Point(494, 33);
            this.chkVIEWP9.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP9.Name = "chkVIEWP9";
            this.chkVIEWP9.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP9.TabIndex = 42;
            this.chkVIEWP9.Text = "주소";
            this.chkVIEWP9.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP7
            // 
            this.chkVIEWP7.AutoSize = true;
            this.chkVIEWP7.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP7.CheckedByStar = "";
            this.chkVIEWP7.CheckedByYN = "N";
            this.chkVIEWP7.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP7.Location = new System.Drawing.Point(367, 33);
            this.chkVIEWP7.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP7.Name = "chkVIEWP7";
            this.chkVIEWP7.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP7.TabIndex = 41;
            this.chkVIEWP7.Text = "교구";
            this.chkVIEWP7.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP5
            // 
            this.chkVIEWP5.AutoSize = true;
            this.chkVIEWP5.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP5.CheckedByStar = "";
            this.chkVIEWP5.CheckedByYN = "N";
            this.chkVIEWP5.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP5.Location = new System.Drawing.Point(240, 33);
            this.chkVIEWP5.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP5.Name = "chkVIEWP5";
            this.chkVIEWP5.Size = new System.Drawing.Size(71, 18);
            this.chkVIEWP5.TabIndex = 40;
            this.chkVIEWP5.Text = "핸드폰";
            this.chkVIEWP5.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP3
            // 
            this.chkVIEWP3.AutoSize = true;
            this.chkVIEWP3.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP3.CheckedByStar = "";
            this.chkVIEWP3.CheckedByYN = "N";
            this.chkVIEWP3.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP3.Location = new System.Drawing.Point(128, 33);
            this.chkVIEWP3.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP3.Name = "chkVIEWP3";
            this.chkVIEWP3.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP3.TabIndex = 39;
            this.chkVIEWP3.Text = "성별";
            this.chkVIEWP3.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP4
            // 
            this.chkVIEWP4.AutoSize = true;
            this.chkVIEWP4.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP4.CheckedByStar = "";
            this.chkVIEWP4.CheckedByYN = "N";
            this.chkVIEWP4.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP4.Location = new System.Drawing.Point(184, 33);
            this.chkVIEWP4.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP4.Name = "chkVIEWP4";
            this.chkVIEWP4.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP4.TabIndex = 38;
            this.chkVIEWP4.Text = "생일";
            this.chkVIEWP4.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP2
            // 
            this.chkVIEWP2.AutoSize = true;
            this.chkVIEWP2.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP2.CheckedByStar = "";
            this.chkVIEWP2.CheckedByYN = "N";
            this.chkVIEWP2.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP2.Location = new System.Drawing.Point(72, 33);
            this.chkVIEWP2.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP2.Name = "chkVIEWP2";
            this.chkVIEWP2.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP2.TabIndex = 37;
            this.chkVIEWP2.Text = "나이";
            this.chkVIEWP2.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP1
            // 
            this.chkVIEWP1.AutoSize = true;
            this.chkVIEWP1.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP1.CheckedByStar = "";
            this.chkVIEWP1.CheckedByYN = "N";
            this.chkVIEWP1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP1.Location = new System.Drawing.Point(16, 33);
            this.chkVIEWP1.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP1.Name = "chkVIEWP1";
            this.chkVIEWP1.Size = new System.Drawing.Size(56, 18);
            this.chkVIEWP1.TabIndex = 36;
            this.chkVIEWP1.Text = "직분";
            this.chkVIEWP1.UseVisualStyleBackColor = true;
            this.chkVIEWP1.CheckedChanged += new System.EventHandler(this.chkVIEWP1_CheckedChanged);
            // 
            // txtTAdultName3_Y
            // 
            this.txtTAdultName3_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTAdultName3_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAdultName3_Y.Location = new System.Drawing.Point(551, 60);
            this.txtTAdultName3_Y.MaxLength = 50;
            this.txtTAdultName3_Y.Name = "txtTAdultName3_Y";
            this.txtTAdultName3_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTAdultName3_Y.TabIndex = 332;
            this.txtTAdultName3_Y.TabStop = false;
            this.txtTAdultName3_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTAdultName2_Y
            // 
            this.txtTAdultName2_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTAdultName2_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAdultName2_Y.Location = new System.Drawing.Point(442, 60);
            this.txtTAdultName2_Y.MaxLength = 50;
            this.txtTAdultName2_Y.Name = "txtTAdultName2_Y";
            this.txtTAdultName2_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTAdultName2_Y.TabIndex = 331;
            this.txtTAdultName2_Y.TabStop = false;
            this.txtTAdultName2_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(133, 14);
            this.dimodeLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(705, 18);
            this.dimodeLabel1.TabIndex = 353;
            this.dimodeLabel1.Text = "교인구분 그리고 현재상태와 별도옵션(직분,직책)에 따라 열람설정이 가능합니다.";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtTAdultName4_Y
            // 
            this.txtTAdultName4_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTAdultName4_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAdultName4_Y.Location = new System.Drawing.Point(660, 60);
            this.txtTAdultName4_Y.MaxLength = 50;
            this.txtTAdultName4_Y.Name = "txtTAdultName4_Y";
            this.txtTAdultName4_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTAdultName4_Y.TabIndex = 333;
            this.txtTAdultName4_Y.TabStop = false;
            this.txtTAdultName4_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTAdultName1_Y
            // 
            this.txtTAdultName1_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTAdultName1_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAdultName1_Y.Location = new System.Drawing.Point(333, 60);
            this.txtTAdultName1_Y.MaxLength = 50;
            this.txtTAdultName1_Y.Name = "txtTAdultName1_Y";
            this.txtTAdultName1_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTAdultName1_Y.TabIndex = 330;
            this.txtTAdultName1_Y.TabStop = false;
            this.txtTAdultName1_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTNewFamilyName_Y
            // 
            this.txtTNewFamilyName_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTNewFamilyName_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTNewFamilyName_Y.Location = new System.Drawing.Point(224, 109);
            this.txtTNewFamilyName_Y.MaxLength = 50;
            this.txtTNewFamilyName_Y.Name = "txtTNewFamilyName_Y";
            this.txtTNewFamilyName_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTNewFamilyName_Y.TabIndex = 339;
            this.txtTNewFamilyName_Y.TabStop = false;
            this.txtTNewFamilyName_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTState3Name4_Y
            // 
            this.txtTState3Name4_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTState3Name4_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTState3Name4_Y.Location = new System.Drawing.Point(660, 84);
            this.txtTState3Name4_Y.MaxLength = 50;
            this.txtTState3Name4_Y.Name = "txtTState3Name4_Y";
            this.txtTState3Name4_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTState3Name4_Y.TabIndex = 338;
            this.txtTState3Name4_Y.TabStop = false;
            this.txtTState3Name4_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTAdultName_Y
            // 
            this.txtTAdultName_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTAdultName_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAdultName_Y.Location = new System.Drawing.Point(224, 60);
            this.txtTAdultName_Y.MaxLength = 50;
            this.txtTAdultName_Y.Name = "txtTAdultName_Y";
            this.txtTAdultName_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTAdultName_Y.TabIndex = 329;
            this.txtTAdultName_Y.TabStop = false;
            this.txtTAdultName_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // dimodeLabel66
            // 
            this.dimodeLabel66.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel66.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel66.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel66.Location = new System.Drawing.Point(87, 109);
            this.dimodeLabel66.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel66.Name = "dimodeLabel66";
            this.dimodeLabel66.Size = new System.Drawing.Size(136, 21);
            this.dimodeLabel66.TabIndex = 345;
            this.dimodeLabel66.Text = "새가족(교인구분1단계)";
            this.dimodeLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel66.UseCustomBorder = false;
            // 
            // txtTState3Name3_Y
            // 
            this.txtTState3Name3_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTState3Name3_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTState3Name3_Y.Location = new System.Drawing.Point(551, 84);
            this.txtTState3Name3_Y.MaxLength = 50;
            this.txtTState3Name3_Y.Name = "txtTState3Name3_Y";
            this.txtTState3Name3_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTState3Name3_Y.TabIndex = 337;
            this.txtTState3Name3_Y.TabStop = false;
            this.txtTState3Name3_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTStateName4_Y
            // 
            this.txtTStateName4_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTStateName4_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTStateName4_Y.Location = new System.Drawing.Point(660, 35);
            this.txtTStateName4_Y.MaxLength = 50;
            this.txtTStateName4_Y.Name = "txtTStateName4_Y";
            this.txtTStateName4_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTStateName4_Y.TabIndex = 328;
            this.txtTStateName4_Y.TabStop = false;
            this.txtTStateName4_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // dimodeLabel65
            // 
            this.dimodeLabel65.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel65.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel65.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel65.Location = new System.Drawing.Point(135, 35);
            this.dimodeLabel65.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel65.Name = "dimodeLabel65";
            this.dimodeLabel65.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel65.TabIndex = 344;
            this.dimodeLabel65.Text = "교인구분 1단계";
            this.dimodeLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel65.UseCustomBorder = false;
            // 
            // txtTState3Name2_Y
            // 
            this.txtTState3Name2_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTState3Name2_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTState3Name2_Y.Location = new System.Drawing.Point(442, 84);
            this.txtTState3Name2_Y.MaxLength = 50;
            this.txtTState3Name2_Y.Name = "txtTState3Name2_Y";
            this.txtTState3Name2_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTState3Name2_Y.TabIndex = 336;
            this.txtTState3Name2_Y.TabStop = false;
            this.txtTState3Name2_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Location = new System.Drawing.Point(135, 60);
            this.dimodeLabel60.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel60.TabIndex = 343;
            this.dimodeLabel60.Text = "교인구분 2단계";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel60.UseCustomBorder = false;
            // 
            // txtTState3Name1_Y
            // 
            this.txtTState3Name1_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTState3Name1_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTState3Name1_Y.Location = new System.Drawing.Point(333, 84);
            this.txtTState3Name1_Y.MaxLength = 50;
            this.txtTState3Name1_Y.Name = "txtTState3Name1_Y";
            this.txtTState3Name1_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTState3Name1_Y.TabIndex = 335;
            this.txtTState3Name1_Y.TabStop = false;
            this.txtTState3Name1_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTStateName3_Y
            // 
            this.txtTStateName3_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTStateName3_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTStateName3_Y.Location = new System.Drawing.Point(551, 35);
            this.txtTStateName3_Y.MaxLength = 50;
            this.txtTStateName3_Y.Name = "txtTStateName3_Y";
            this.txtTStateName3_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTStateName3_Y.TabIndex = 327;
            this.txtTStateName3_Y.TabStop = false;
            this.txtTStateName3_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTStateName_Y
            // 
            this.txtTStateName_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTStateName_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTStateName_Y.Location = new System.Drawing.Point(224, 35);
            this.txtTStateName_Y.MaxLength = 50;
            this.txtTStateName_Y.Name = "txtTStateName_Y";
            this.txtTStateName_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTStateName_Y.TabIndex = 324;
            this.txtTStateName_Y.TabStop = false;
            this.txtTStateName_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTState3Name_Y
            // 
            this.txtTState3Name_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTState3Name_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTState3Name_Y.Location = new System.Drawing.Point(224, 84);
            this.txtTState3Name_Y.MaxLength = 50;
            this.txtTState3Name_Y.Name = "txtTState3Name_Y";
            this.txtTState3Name_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTState3Name_Y.TabIndex = 334;
            this.txtTState3Name_Y.TabStop = false;
            this.txtTState3Name_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTStateName2_Y
            // 
            this.txtTStateName2_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTStateName2_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTStateName2_Y.Location = new System.Drawing.Point(442, 35);
            this.txtTStateName2_Y.MaxLength = 50;
            this.txtTStateName2_Y.Name = "txtTStateName2_Y";
            this.txtTStateName2_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTStateName2_Y.TabIndex = 326;
            this.txtTStateName2_Y.TabStop = false;
            this.txtTStateName2_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtTStateName1_Y
            // 
            this.txtTStateName1_Y.BackColor = System.Drawing.SystemColors.Window;
            this.txtTStateName1_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTStateName1_Y.Location = new System.Drawing.Point(333, 35);
            this.txtTStateName1_Y.MaxLength = 50;
            this.txtTStateName1_Y.Name = "txtTStateName1_Y";
            this.txtTStateName1_Y.Size = new System.Drawing.Size(107, 21);
            this.txtTStateName1_Y.TabIndex = 325;
            this.txtTStateName1_Y.TabStop = false;
            this.txtTStateName1_Y.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // dimodeLabel78
            // 
            this.dimodeLabel78.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel78.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel78.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel78.Location = new System.Drawing.Point(134, 84);
            this.dimodeLabel78.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel78.Name = "dimodeLabel78";
            this.dimodeLabel78.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel78.TabIndex = 350;
            this.dimodeLabel78.Text = "현재상태";
            this.dimodeLabel78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel78.UseCustomBorder = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dimodeGroupBox3);
            this.tabPage5.Controls.Add(this.dimodeGroupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(970, 593);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "메뉴별 정렬기준";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightCyan;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.btnCVSearch);
            this.dimodeGroupBox3.Controls.Add(this.btnCVSave);
            this.dimodeGroupBox3.Controls.Add(this.cboSex);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox3.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox3.Controls.Add(this.cboCvname1);
            this.dimodeGroupBox3.Controls.Add(this.cboOrder3);
            this.dimodeGroupBox3.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox3.Controls.Add(this.grdData);
            this.dimodeGroupBox3.Controls.Add(this.cboCvname);
            this.dimodeGroupBox3.Controls.Add(this.btnFillORD);
            this.dimodeGroupBox3.Controls.Add(this.cboState1);
            this.dimodeGroupBox3.Controls.Add(this.cboState);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox3.Controls.Add(this.lblState);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "교인데이터 임직일 일괄변경 기능입니다. 교인을 검색하시고 임직순서 부여 후 저장을 누르시면 임직순서가 잘 반영됩니다.";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(2, 181);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(961, 368);
            this.dimodeGroupBox3.TabIndex = 433;
            // 
            // btnCVSearch
            // 
            this.btnCVSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCVSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH;
            this.btnCVSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCVSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCVSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCVSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnCVSearch.Location = new System.Drawing.Point(814, 19);
            this.btnCVSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.CHECKSHOW;
            this.btnCVSearch.Name = "btnCVSearch";
            this.btnCVSearch.Size = new System.Drawing.Size(122, 22);
            this.btnCVSearch.TabIndex = 435;
            this.btnCVSearch.Text = "검색(&S)";
            this.btnCVSearch.UseVisualStyleBackColor = false;
            this.btnCVSearch.Click += new System.EventHandler(this.btnCVSearch_Click);
            // 
            // btnCVSave
            // 
            this.btnCVSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCVSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SAVE;
            this.btnCVSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCVSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCVSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCVSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnCVSave.Location = new System.Drawing.Point(814, 73);
            this.btnCVSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.CHECKSHOW;
            this.btnCVSave.Name = "btnCVSave";
            this.btnCVSave.Size = new System.Drawing.Size(122, 23);
            this.btnCVSave.TabIndex = 436;
            this.btnCVSave.Text = "저장(&S)";
            this.btnCVSave.UseVisualStyleBackColor = false;
            this.btnCVSave.Click += new System.EventHandler(this.btnCVSave_Click);
            // 
            // cboSex
            // 
            this.cboSex.CheckOnClick = true;
            this.cboSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSex.DropDownHeight = 1;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.IntegralHeight = false;
            this.cboSex.Location = new System.Drawing.Point(631, 37);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(65, 22);
            this.cboSex.TabIndex = 433;
            this.cboSex.UpListPosition = false;
            this.cboSex.ValueSeparator = ", ";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel8.Location = new System.Drawing.Point(590, 41);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(35, 14);
            this.dimodeLabel8.TabIndex = 432;
            this.dimodeLabel8.Text = "성별";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel10.Location = new System.Drawing.Point(726, 19);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(63, 14);
            this.dimodeLabel10.TabIndex = 431;
            this.dimodeLabel10.Text = "정렬순서";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(716, 55);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 417;
            // 
            // cboCvname1
            // 
            this.cboCvname1.CheckOnClick = true;
            this.cboCvname1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvname1.DropDownHeight = 1;
            this.cboCvname1.FormattingEnabled = true;
            this.cboCvname1.IntegralHeight = false;
            this.cboCvname1.Location = new System.Drawing.Point(325, 69);
            this.cboCvname1.Name = "cboCvname1";
            this.cboCvname1.Size = new System.Drawing.Size(259, 22);
            this.cboCvname1.TabIndex = 415;
            this.cboCvname1.UpListPosition = false;
            this.cboCvname1.ValueSeparator = ", ";
            // 
            // cboOrder3
            // 
            this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder3.FormattingEnabled = true;
            this.cboOrder3.Location = new System.Drawing.Point(716, 76);
            this.cboOrder3.Name = "cboOrder3";
            this.cboOrder3.Size = new System.Drawing.Size(92, 20);
            this.cboOrder3.TabIndex = 418;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(716, 34);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 416;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(17, 100);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(932, 261);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 426;
            this.grdData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdData_DataError);
            // 
            // cboCvname
            // 
            this.cboCvname.CheckOnClick = true;
            this.cboCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvname.DropDownHeight = 1;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.IntegralHeight = false;
            this.cboCvname.Location = new System.Drawing.Point(77, 69);
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(242, 22);
            this.cboCvname.TabIndex = 414;
            this.cboCvname.UpListPosition = false;
            this.cboCvname.ValueSeparator = ", ";
            this.cboCvname.TextChanged += new System.EventHandler(this.cboCvname_TextChanged);
            // 
            // btnFillORD
            // 
            this.btnFillORD.BackColor = System.Drawing.Color.White;
            this.btnFillORD.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NONE;
            this.btnFillORD.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFillORD.ForeColor = System.Drawing.Color.Black;
        }
    }
}
