using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Common;
using DimodeChurch.Forms.보고서;
using MessageBox = System.Windows.Forms.MessageBox;

namespace DimodeChurch.Forms.검색
{
    public partial class 교인검색 : DimodeBaseSDI
    {
        #region #1 폼 선언 화면
        /// <summary>
        /// Designer layout part; btnPossess and btnPossess1 both share the btnPossess_Click
        /// handler.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.chkYoramFlag_NoApply.Location = new System.Drawing.Point(167, 77);
            this.chkYoramFlag_NoApply.Name = "chkYoramFlag_NoApply";
            this.chkYoramFlag_NoApply.Size = new System.Drawing.Size(72, 16);
            this.chkYoramFlag_NoApply.TabIndex = 46;
            this.chkYoramFlag_NoApply.Text = "동의안함";
            this.chkYoramFlag_NoApply.UseVisualStyleBackColor = true;
            // 
            // chkYoramFlag_Apply
            // 
            this.chkYoramFlag_Apply.AutoSize = true;
            this.chkYoramFlag_Apply.BackColor = System.Drawing.Color.Transparent;
            this.chkYoramFlag_Apply.CheckedByStar = "";
            this.chkYoramFlag_Apply.CheckedByYN = "N";
            this.chkYoramFlag_Apply.Location = new System.Drawing.Point(97, 77);
            this.chkYoramFlag_Apply.Name = "chkYoramFlag_Apply";
            this.chkYoramFlag_Apply.Size = new System.Drawing.Size(60, 16);
            this.chkYoramFlag_Apply.TabIndex = 45;
            this.chkYoramFlag_Apply.Text = "동의함";
            this.chkYoramFlag_Apply.UseVisualStyleBackColor = true;
            // 
            // chkYoramAuth3
            // 
            this.chkYoramAuth3.AutoSize = true;
            this.chkYoramAuth3.BackColor = System.Drawing.Color.Transparent;
            this.chkYoramAuth3.CheckedByStar = "";
            this.chkYoramAuth3.CheckedByYN = "N";
            this.chkYoramAuth3.Location = new System.Drawing.Point(420, 20);
            this.chkYoramAuth3.Name = "chkYoramAuth3";
            this.chkYoramAuth3.Size = new System.Drawing.Size(48, 16);
            this.chkYoramAuth3.TabIndex = 41;
            this.chkYoramAuth3.Text = "없음";
            this.chkYoramAuth3.UseVisualStyleBackColor = true;
            // 
            // chkYoramAuth2
            // 
            this.chkYoramAuth2.AutoSize = true;
            this.chkYoramAuth2.BackColor = System.Drawing.Color.Transparent;
            this.chkYoramAuth2.CheckedByStar = "";
            this.chkYoramAuth2.CheckedByYN = "N";
            this.chkYoramAuth2.Location = new System.Drawing.Point(231, 20);
            this.chkYoramAuth2.Name = "chkYoramAuth2";
            this.chkYoramAuth2.Size = new System.Drawing.Size(182, 16);
            this.chkYoramAuth2.TabIndex = 40;
            this.chkYoramAuth2.Text = "있음(열람권한범위 상관없음)";
            this.chkYoramAuth2.UseVisualStyleBackColor = true;
            // 
            // chkYoramAuth1
            // 
            this.chkYoramAuth1.AutoSize = true;
            this.chkYoramAuth1.BackColor = System.Drawing.Color.Transparent;
            this.chkYoramAuth1.CheckedByStar = "";
            this.chkYoramAuth1.CheckedByYN = "N";
            this.chkYoramAuth1.Location = new System.Drawing.Point(97, 20);
            this.chkYoramAuth1.Name = "chkYoramAuth1";
            this.chkYoramAuth1.Size = new System.Drawing.Size(130, 16);
            this.chkYoramAuth1.TabIndex = 39;
            this.chkYoramAuth1.Text = "있음(열람권한범위)";
            this.chkYoramAuth1.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel81
            // 
            this.dimodeLabel81.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel81.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel81.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel81.Font = new System.Drawing.Font("굴림", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel81.ForeColor = System.Drawing.Color.RoyalBlue;
            this.dimodeLabel81.Location = new System.Drawing.Point(13, 69);
            this.dimodeLabel81.Name = "dimodeLabel81";
            this.dimodeLabel81.Size = new System.Drawing.Size(70, 30);
            this.dimodeLabel81.TabIndex = 38;
            this.dimodeLabel81.Text = "스마트요람 개인정보";
            this.dimodeLabel81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel81.UseCustomBorder = false;
            // 
            // dimodeLabel82
            // 
            this.dimodeLabel82.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel82.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel82.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel82.Font = new System.Drawing.Font("굴림", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel82.ForeColor = System.Drawing.Color.RoyalBlue;
            this.dimodeLabel82.Location = new System.Drawing.Point(11, 14);
            this.dimodeLabel82.Name = "dimodeLabel82";
            this.dimodeLabel82.Size = new System.Drawing.Size(70, 30);
            this.dimodeLabel82.TabIndex = 37;
            this.dimodeLabel82.Text = "스마트요람 열람권한";
            this.dimodeLabel82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel82.UseCustomBorder = false;
            // 
            // btnSmartYoram
            // 
            this.btnSmartYoram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSmartYoram.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.호출;
            this.btnSmartYoram.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSmartYoram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmartYoram.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmartYoram.ForeColor = System.Drawing.Color.Transparent;
            this.btnSmartYoram.Location = new System.Drawing.Point(693, 442);
            this.btnSmartYoram.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnSmartYoram.Name = "btnSmartYoram";
            this.btnSmartYoram.Size = new System.Drawing.Size(113, 41);
            this.btnSmartYoram.TabIndex = 441;
            this.btnSmartYoram.Text = "스마트요람 권한";
            this.btnSmartYoram.UseVisualStyleBackColor = false;
            this.btnSmartYoram.Click += new System.EventHandler(this.btnSmartYoram_Click);
            // 
            // gboxDay
            // 
            this.gboxDay.BackgroundColor = System.Drawing.Color.White;
            this.gboxDay.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gboxDay.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gboxDay.BorderColor = System.Drawing.Color.Black;
            this.gboxDay.BorderThickness = 1F;
            this.gboxDay.Controls.Add(this.chkNew50);
            this.gboxDay.Controls.Add(this.chkNew49);
            this.gboxDay.Controls.Add(this.chkNew31);
            this.gboxDay.Controls.Add(this.chkNew30);
            this.gboxDay.Controls.Add(this.chkNew29);
            this.gboxDay.Controls.Add(this.dimodeButton1);
            this.gboxDay.Controls.Add(this.chkNew90);
            this.gboxDay.Controls.Add(this.chkNew89);
            this.gboxDay.Controls.Add(this.chkNew88);
            this.gboxDay.Controls.Add(this.chkNew87);
            this.gboxDay.Controls.Add(this.chkNew86);
            this.gboxDay.Controls.Add(this.chkNew85);
            this.gboxDay.Controls.Add(this.chkNew84);
            this.gboxDay.Controls.Add(this.chkNew83);
            this.gboxDay.Controls.Add(this.chkNew82);
            this.gboxDay.Controls.Add(this.chkNew81);
            this.gboxDay.Controls.Add(this.chkNew48);
            this.gboxDay.Controls.Add(this.chkNew47);
            this.gboxDay.Controls.Add(this.chkNew46);
            this.gboxDay.Controls.Add(this.chkNew28);
            this.gboxDay.Controls.Add(this.chkNew27);
            this.gboxDay.Controls.Add(this.chkNew26);
            this.gboxDay.Controls.Add(this.chkNew61);
            this.gboxDay.Controls.Add(this.chkNew45);
            this.gboxDay.Controls.Add(this.chkNew44);
            this.gboxDay.Controls.Add(this.chkNew43);
            this.gboxDay.Controls.Add(this.chkNew42);
            this.gboxDay.Controls.Add(this.chkNew41);
            this.gboxDay.Controls.Add(this.chkNew25);
            this.gboxDay.Controls.Add(this.chkNew24);
            this.gboxDay.Controls.Add(this.chkNew23);
            this.gboxDay.Controls.Add(this.chkNew22);
            this.gboxDay.Controls.Add(this.chkNew21);
            this.gboxDay.Controls.Add(this.chkNew5);
            this.gboxDay.Controls.Add(this.chkNew4);
            this.gboxDay.Controls.Add(this.chkNew3);
            this.gboxDay.Controls.Add(this.chkNew2);
            this.gboxDay.Controls.Add(this.chkNew1);
            this.gboxDay.Controls.Add(this.chkRvname);
            this.gboxDay.Controls.Add(this.chkSrvname);
            this.gboxDay.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gboxDay.GroupImage = null;
            this.gboxDay.GroupTitle = "";
            this.gboxDay.Location = new System.Drawing.Point(100, 888);
            this.gboxDay.Margin = new System.Windows.Forms.Padding(4);
            this.gboxDay.Name = "gboxDay";
            this.gboxDay.Padding = new System.Windows.Forms.Padding(20);
            this.gboxDay.PaintGroupBox = false;
            this.gboxDay.RoundCorners = 1;
            this.gboxDay.ShadowColor = System.Drawing.Color.DarkGray;
            this.gboxDay.ShadowControl = false;
            this.gboxDay.ShadowThickness = 3;
            this.gboxDay.Size = new System.Drawing.Size(543, 271);
            this.gboxDay.TabIndex = 387;
            this.gboxDay.Tag = "66, 288";
            this.gboxDay.Visible = false;
            // 
            // chkNew50
            // 
            this.chkNew50.AutoSize = true;
            this.chkNew50.BackColor = System.Drawing.Color.Transparent;
            this.chkNew50.CheckedByStar = "";
            this.chkNew50.CheckedByYN = "N";
            this.chkNew50.Location = new System.Drawing.Point(254, 158);
            this.chkNew50.Name = "chkNew50";
            this.chkNew50.Size = new System.Drawing.Size(60, 16);
            this.chkNew50.TabIndex = 69;
            this.chkNew50.Text = "출석10";
            this.chkNew50.UseVisualStyleBackColor = true;
            // 
            // chkNew49
            // 
            this.chkNew49.AutoSize = true;
            this.chkNew49.BackColor = System.Drawing.Color.Transparent;
            this.chkNew49.CheckedByStar = "";
            this.chkNew49.CheckedByYN = "N";
            this.chkNew49.Location = new System.Drawing.Point(254, 142);
            this.chkNew49.Name = "chkNew49";
            this.chkNew49.Size = new System.Drawing.Size(54, 16);
            this.chkNew49.TabIndex = 68;
            this.chkNew49.Text = "출석9";
            this.chkNew49.UseVisualStyleBackColor = true;
            // 
            // chkNew31
            // 
            this.chkNew31.AutoSize = true;
            this.chkNew31.BackColor = System.Drawing.Color.Transparent;
            this.chkNew31.CheckedByStar = "";
            this.chkNew31.CheckedByYN = "N";
            this.chkNew31.Location = new System.Drawing.Point(120, 173);
            this.chkNew31.Name = "chkNew31";
            this.chkNew31.Size = new System.Drawing.Size(108, 16);
            this.chkNew31.TabIndex = 67;
            this.chkNew31.Text = "새가족공부수료";
            this.chkNew31.UseVisualStyleBackColor = true;
            // 
            // chkNew30
            // 
            this.chkNew30.AutoSize = true;
            this.chkNew30.BackColor = System.Drawing.Color.Transparent;
            this.chkNew30.CheckedByStar = "";
            this.chkNew30.CheckedByYN = "N";
            this.chkNew30.Location = new System.Drawing.Point(120, 158);
            this.chkNew30.Name = "chkNew30";
            this.chkNew30.Size = new System.Drawing.Size(96, 16);
            this.chkNew30.TabIndex = 66;
            this.chkNew30.Text = "새가족공부10";
            this.chkNew30.UseVisualStyleBackColor = true;
            // 
            // chkNew29
            // 
            this.chkNew29.AutoSize = true;
            this.chkNew29.BackColor = System.Drawing.Color.Transparent;
            this.chkNew29.CheckedByStar = "";
            this.chkNew29.CheckedByYN = "N";
            this.chkNew29.Location = new System.Drawing.Point(120, 142);
            this.chkNew29.Name = "chkNew29";
            this.chkNew29.Size = new System.Drawing.Size(90, 16);
            this.chkNew29.TabIndex = 65;
            this.chkNew29.Text = "새가족공부9";
            this.chkNew29.UseVisualStyleBackColor = true;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.새로입력;
            this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(431, 195);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Message;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(70, 22);
            this.dimodeButton1.TabIndex = 64;
            this.dimodeButton1.Text = "닫기(&X)";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // chkNew90
            // 
            this.chkNew90.AutoSize = true;
            this.chkNew90.BackColor = System.Drawing.Color.Transparent;
            this.chkNew90.CheckedByStar = "";
            this.chkNew90.CheckedByYN = "N";
            this.chkNew90.Location = new System.Drawing.Point(447, 158);
            this.chkNew90.Name = "chkNew90";
            this.chkNew90.Size = new System.Drawing.Size(60, 16);
            this.chkNew90.TabIndex = 63;
            this.chkNew90.Text = "과정10";
            this.chkNew90.UseVisualStyleBackColor = true;
            // 
            // chkNew89
            // 
            this.chkNew89.AutoSize = true;
            this.chkNew89.BackColor = System.Drawing.Color.Transparent;
            this.chkNew89.CheckedByStar = "";
            this.chkNew89.CheckedByYN = "N";
            this.chkNew89.Location = new System.Drawing.Point(447, 142);
            this.chkNew89.Name = "chkNew89";
            this.chkNew89.Size = new System.Drawing.Size(54, 16);
            this.chkNew89.TabIndex = 62;
            this.chkNew89.Text = "과정9";
            this.chkNew89.UseVisualStyleBackColor = true;
            // 
            // chkNew88
            // 
            this.chkNew88.AutoSize = true;
            this.chkNew88.BackColor = System.Drawing.Color.Transparent;
            this.chkNew88.CheckedByStar = "";
            this.chkNew88.CheckedByYN = "N";
            this.chkNew88.Location = new System.Drawing.Point(447, 126);
            this.chkNew88.Name = "chkNew88";
            this.chkNew88.Size = new System.Drawing.Size(54, 16);
            this.chkNew88.TabIndex = 61;
            this.chkNew88.Text = "과정8";
            this.chkNew88.UseVisualStyleBackColor = true;
            // 
            // chkNew87
            // 
            this.chkNew87.AutoSize = true;
            this.chkNew87.BackColor = System.Drawing.Color.Transparent;
            this.chkNew87.CheckedByStar = "";
            this.chkNew87.CheckedByYN = "N";
            this.chkNew87.Location = new System.Drawing.Point(447, 111);
            this.chkNew87.Name = "chkNew87";
            this.chkNew87.Size = new System.Drawing.Size(54, 16);
            this.chkNew87.TabIndex = 60;
            this.chkNew87.Text = "과정7";
            this.chkNew87.UseVisualStyleBackColor = true;
            // 
            // chkNew86
            // 
            this.chkNew86.AutoSize = true;
            this.chkNew86.BackColor = System.Drawing.Color.Transparent;
            this.chkNew86.CheckedByStar = "";
            this.chkNew86.CheckedByYN = "N";
            this.chkNew86.Location = new System.Drawing.Point(447, 96);
            this.chkNew86.Name = "chkNew86";
            this.chkNew86.Size = new System.Drawing.Size(54, 16);
            this.chkNew86.TabIndex = 59;
            this.chkNew86.Text = "과정6";
            this.chkNew86.UseVisualStyleBackColor = true;
            // 
            // chkNew85
            // 
            this.chkNew85.AutoSize = true;
            this.chkNew85.BackColor = System.Drawing.Color.Transparent;
            this.chkNew85.CheckedByStar = "";
            this.chkNew85.CheckedByYN = "N";
            this.chkNew85.Location = new System.Drawing.Point(447, 81);
            this.chkNew85.Name = "chkNew85";
            this.chkNew85.Size = new System.Drawing.Size(54, 16);
            this.chkNew85.TabIndex = 58;
            this.chkNew85.Text = "과정5";
            this.chkNew85.UseVisualStyleBackColor = true;
            // 
            // chkNew84
            // 
            this.chkNew84.AutoSize = true;
            this.chkNew84.BackColor = System.Drawing.Color.Transparent;
            this.chkNew84.CheckedByStar = "";
            this.chkNew84.CheckedByYN = "N";
            this.chkNew84.Location = new System.Drawing.Point(447, 66);
            this.chkNew84.Name = "chkNew84";
            this.chkNew84.Size = new System.Drawing.Size(54, 16);
            this.chkNew84.TabIndex = 57;
            this.chkNew84.Text = "과정4";
            this.chkNew84.UseVisualStyleBackColor = true;
            // 
            // chkNew83
            // 
            this.chkNew83.AutoSize = true;
            this.chkNew83.BackColor = System.Drawing.Color.Transparent;
            this.chkNew83.CheckedByStar = "";
            this.chkNew83.CheckedByYN = "N";
            this.chkNew83.Location = new System.Drawing.Point(447, 51);
            this.chkNew83.Name = "chkNew83";
            this.chkNew83.Size = new System.Drawing.Size(54, 16);
            this.chkNew83.TabIndex = 56;
            this.chkNew83.Text = "과정3";
            this.chkNew83.UseVisualStyleBackColor = true;
            // 
            // chkNew82
            // 
            this.chkNew82.AutoSize = true;
            this.chkNew82.BackColor = System.Drawing.Color.Transparent;
            this.chkNew82.CheckedByStar = "";
            this.chkNew82.CheckedByYN = "N";
            this.chkNew82.Location = new System.Drawing.Point(447, 36);
            this.chkNew82.Name = "chkNew82";
            this.chkNew82.Size = new System.Drawing.Size(54, 16);
            this.chkNew82.TabIndex = 55;
            this.chkNew82.Text = "과정2";
            this.chkNew82.UseVisualStyleBackColor = true;
            // 
            // chkNew81
            // 
            this.chkNew81.AutoSize = true;
            this.chkNew81.BackColor = System.Drawing.Color.Transparent;
            this.chkNew81.CheckedByStar = "";
            this.chkNew81.CheckedByYN = "N";
            this.chkNew81.Location = new System.Drawing.Point(447, 21);
            this.chkNew81.Name = "chkNew81";
            this.chkNew81.Size = new System.Drawing.Size(54, 16);
            this.chkNew81.TabIndex = 54;
            this.chkNew81.Text = "과정1";
            this.chkNew81.UseVisualStyleBackColor = true;
            // 
            // chkNew48
            // 
            this.chkNew48.AutoSize = true;
            this.chkNew48.BackColor = System.Drawing.Color.Transparent;
            this.chkNew48.CheckedByStar = "";
            this.chkNew48.CheckedByYN = "N";
            this.chkNew48.Location = new System.Drawing.Point(254, 126);
            this.chkNew48.Name = "chkNew48";
            this.chkNew48.Size = new System.Drawing.Size(54, 16);
            this.chkNew48.TabIndex = 53;
            this.chkNew48.Text = "출석8";
            this.chkNew48.UseVisualStyleBackColor = true;
            // 
            // chkNew47
            // 
            this.chkNew47.AutoSize = true;
            this.chkNew47.BackColor = System.Drawing.Color.Transparent;
            this.chkNew47.CheckedByStar = "";
            this.chkNew47.CheckedByYN = "N";
            this.chkNew47.Location = new System.Drawing.Point(254, 111);
            this.chkNew47.Name = "chkNew47";
            this.chkNew47.Size = new System.Drawing.Size(54, 16);
            this.chkNew47.TabIndex = 52;
            this.chkNew47.Text = "출석7";
            this.chkNew47.UseVisualStyleBackColor = true;
            // 
            // chkNew46
            // 
            this.chkNew46.AutoSize = true;
            this.chkNew46.BackColor = System.Drawing.Color.Transparent;
            this.chkNew46.CheckedByStar = "";
            this.chkNew46.CheckedByYN = "N";
            this.chkNew46.Location = new System.Drawing.Point(254, 96);
            this.chkNew46.Name = "chkNew46";
            this.chkNew46.Size = new System.Drawing.Size(54, 16);
            this.chkNew46.TabIndex = 51;
            this.chkNew46.Text = "출석6";
            this.chkNew46.UseVisualStyleBackColor = true;
            // 
            // chkNew28
            // 
            this.chkNew28.AutoSize = true;
            this.chkNew28.BackColor = System.Drawing.Color.Transparent;
            this.chkNew28.CheckedByStar = "";
            this.chkNew28.CheckedByYN = "N";
            this.chkNew28.Location = new System.Drawing.Point(120, 127);
            this.chkNew28.Name = "chkNew28";
            this.chkNew28.Size = new System.Drawing.Size(90, 16);
            this.chkNew28.TabIndex = 50;
            this.chkNew28.Text = "새가족공부8";
            this.chkNew28.UseVisualStyleBackColor = true;
            // 
            // chkNew27
            // 
            this.chkNew27.AutoSize = true;
            this.chkNew27.BackColor = System.Drawing.Color.Transparent;
            this.chkNew27.CheckedByStar = "";
            this.chkNew27.CheckedByYN = "N";
            this.chkNew27.Location = new System.Drawing.Point(120, 111);
            this.chkNew27.Name = "chkNew27";
            this.chkNew27.Size = new System.Drawing.Size(90, 16);
            this.chkNew27.TabIndex = 49;
            this.chkNew27.Text = "새가족공부7";
            this.chkNew27.UseVisualStyleBackColor = true;
            // 
            // chkNew26
            // 
            this.chkNew26.AutoSize = true;
            this.chkNew26.BackColor = System.Drawing.Color.Transparent;
            this.chkNew26.CheckedByStar = "";
            this.chkNew26.CheckedByYN = "N";
            this.chkNew26.Location = new System.Drawing.Point(120, 96);
            this.chkNew26.Name = "chkNew26";
            this.chkNew26.Size = new System.Drawing.Size(90, 16);
            this.chkNew26.TabIndex = 48;
            this.chkNew26.Text = "새가족공부6";
            this.chkNew26.UseVisualStyleBackColor = true;
            // 
            // chkNew61
            // 
            this.chkNew61.AutoSize = true;
            this.chkNew61.BackColor = System.Drawing.Color.Transparent;
            this.chkNew61.CheckedByStar = "";
            this.chkNew61.CheckedByYN = "N";
            this.chkNew61.Location = new System.Drawing.Point(342, 21);
            this.chkNew61.Name = "chkNew61";
            this.chkNew61.Size = new System.Drawing.Size(72, 16);
            this.chkNew61.TabIndex = 47;
            this.chkNew61.Text = "구역예배";
            this.chkNew61.UseVisualStyleBackColor = true;
            // 
            // chkNew45
            // 
            this.chkNew45.AutoSize = true;
            this.chkNew45.BackColor = System.Drawing.Color.Transparent;
            this.chkNew45.CheckedByStar = "";
            this.chkNew45.CheckedByYN = "N";
            this.chkNew45.Location = new System.Drawing.Point(254, 81);
            this.chkNew45.Name = "chkNew45";
            this.chkNew45.Size = new System.Drawing.Size(54, 16);
            this.chkNew45.TabIndex = 46;
            this.chkNew45.Text = "출석5";
            this.chkNew45.UseVisualStyleBackColor = true;
            // 
            // chkNew44
            // 
            this.chkNew44.AutoSize = true;
            this.chkNew44.BackColor = System.Drawing.Color.Transparent;
            this.chkNew44.CheckedByStar = "";
            this.chkNew44.CheckedByYN = "N";
            this.chkNew44.Location = new System.Drawing.Point(254, 66);
            this.chkNew44.Name = "chkNew44";
            this.chkNew44.Size = new System.Drawing.Size(54, 16);
            this.chkNew44.TabIndex = 45;
            this.chkNew44.Text = "출석4";
            this.chkNew44.UseVisualStyleBackColor = true;
            // 
            // chkNew43
            // 
            this.chkNew43.AutoSize = true;
            this.chkNew43.BackColor = System.Drawing.Color.Transparent;
            this.chkNew43.CheckedByStar = "";
            this.chkNew43.CheckedByYN = "N";
            this.chkNew43.Location = new System.Drawing.Point(254, 51);
            this.chkNew43.Name = "chkNew43";
            this.chkNew43.Size = new System.Drawing.Size(54, 16);
            this.chkNew43.TabIndex = 44;
            this.chkNew43.Text = "출석3";
            this.chkNew43.UseVisualStyleBackColor = true;
            // 
            // chkNew42
            // 
            this.chkNew42.AutoSize = true;
            this.chkNew42.BackColor = System.Drawing.Color.Transparent;
            this.chkNew42.CheckedByStar = "";
            this.chkNew42.CheckedByYN = "N";
            this.chkNew42.Location = new System.Drawing.Point(254, 36);
            this.chkNew42.Name = "chkNew42";
            this.chkNew42.Size = new System.Drawing.Size(54, 16);
            this.chkNew42.TabIndex = 43;
            this.chkNew42.Text = "출석2";
            this.chkNew42.UseVisualStyleBackColor = true;
            // 
            // chkNew41
            // 
            this.chkNew41.AutoSize = true;
            this.chkNew41.BackColor = System.Drawing.Color.Transparent;
            this.chkNew41.CheckedByStar = "";
            this.chkNew41.CheckedByYN = "N";
            this.chkNew41.Location = new System.Drawing.Point(254, 21);
            this.chkNew41.Name = "chkNew41";
            this.chkNew41.Size = new System.Drawing.Size(54, 16);
            this.chkNew41.TabIndex = 42;
            this.chkNew41.Text = "출석1";
            this.chkNew41.UseVisualStyleBackColor = true;
            // 
            // chkNew25
            // 
            this.chkNew25.AutoSize = true;
            this.chkNew25.BackColor = System.Drawing.Color.Transparent;
            this.chkNew25.CheckedByStar = "";
            this.chkNew25.CheckedByYN = "N";
            this.chkNew25.Location = new System.Drawing.Point(120, 81);
            this.chkNew25.Name = "chkNew25";
            this.chkNew25.Size = new System.Drawing.Size(90, 16);
            this.chkNew25.TabIndex = 41;
            this.chkNew25.Text = "새가족공부5";
            this.chkNew25.UseVisualStyleBackColor = true;
            // 
            // chkNew24
            // 
            this.chkNew24.AutoSize = true;
            this.chkNew24.BackColor = System.Drawing.Color.Transparent;
            this.chkNew24.CheckedByStar = "";
            this.chkNew24.CheckedByYN = "N";
            this.chkNew24.Location = new System.Drawing.Point(120, 66);
            this.chkNew24.Name = "chkNew24";
            this.chkNew24.Size = new System.Drawing.Size(90, 16);
            this.chkNew24.TabIndex = 40;
            this.chkNew24.Text = "새가족공부4";
            this.chkNew24.UseVisualStyleBackColor = true;
            // 
            // chkNew23
            // 
            this.chkNew23.AutoSize = true;
            this.chkNew23.BackColor = System.Drawing.Color.Transparent;
            this.chkNew23.CheckedByStar = "";
            this.chkNew23.CheckedByYN = "N";
            this.chkNew23.Location = new System.Drawing.Point(120, 51);
            this.chkNew23.Name = "chkNew23";
            this.chkNew23.Size = new System.Drawing.Size(90, 16);
            this.chkNew23.TabIndex = 39;
            this.chkNew23.Text = "새가족공부3";
            this.chkNew23.UseVisualStyleBackColor = true;
            // 
            // chkNew22
            // 
            this.chkNew22.AutoSize = true;
            this.chkNew22.BackColor = System.Drawing.Color.Transparent;
            this.chkNew22.CheckedByStar = "";
            this.chkNew22.CheckedByYN = "N";
            this.chkNew22.Location = new System.Drawing.Point(120, 36);
            this.chkNew22.Name = "chkNew22";
            this.chkNew22.Size = new System.Drawing.Size(90, 16);
            this.chkNew22.TabIndex = 38;
            this.chkNew22.Text = "새가족공부2";
            this.chkNew22.UseVisualStyleBackColor = true;
            // 
            // chkNew21
            // 
            this.chkNew21.AutoSize = true;
            this.chkNew21.BackColor = System.Drawing.Color.Transparent;
            this.chkNew21.CheckedByStar = "";
            this.chkNew21.CheckedByYN = "N";
            this.chkNew21.Location = new System.Drawing.Point(120, 21);
            this.chkNew21.Name = "chkNew21";
            this.chkNew21.Size = new System.Drawing.Size(90, 16);
            this.chkNew21.TabIndex = 37;
            this.chkNew21.Text = "새가족공부1";
            this.chkNew21.UseVisualStyleBackColor = true;
            // 
            // chkNew5
            // 
            this.chkNew5.AutoSize = true;
            this.chkNew5.BackColor = System.Drawing.Color.Transparent;
            this.chkNew5.CheckedByStar = "";
            this.chkNew5.CheckedByYN = "N";
            this.chkNew5.Location = new System.Drawing.Point(23, 81);
            this.chkNew5.Name = "chkNew5";
            this.chkNew5.Size = new System.Drawing.Size(48, 16);
            this.chkNew5.TabIndex = 36;
            this.chkNew5.Text = "구역";
            this.chkNew5.UseVisualStyleBackColor = true;
            // 
            // chkNew4
            // 
            this.chkNew4.AutoSize = true;
            this.chkNew4.BackColor = System.Drawing.Color.Transparent;
            this.chkNew4.CheckedByStar = "";
            this.chkNew4.CheckedByYN = "N";
            this.chkNew4.Location = new System.Drawing.Point(23, 66);
            this.chkNew4.Name = "chkNew4";
            this.chkNew4.Size = new System.Drawing.Size(60, 16);
            this.chkNew4.TabIndex = 35;
            this.chkNew4.Text = "환영회";
            this.chkNew4.UseVisualStyleBackColor = true;
            // 
            // chkNew3
            // 
            this.chkNew3.AutoSize = true;
            this.chkNew3.BackColor = System.Drawing.Color.Transparent;
            this.chkNew3.CheckedByStar = "";
            this.chkNew3.CheckedByYN = "N";
            this.chkNew3.Location = new System.Drawing.Point(23, 51);
            this.chkNew3.Name = "chkNew3";
            this.chkNew3.Size = new System.Drawing.Size(48, 16);
            this.chkNew3.TabIndex = 34;
            this.chkNew3.Text = "신상";
            this.chkNew3.UseVisualStyleBackColor = true;
            // 
            // chkNew2
            // 
            this.chkNew2.AutoSize = true;
            this.chkNew2.BackColor = System.Drawing.Color.Transparent;
            this.chkNew2.CheckedByStar = "";
            this.chkNew2.CheckedByYN = "N";
            this.chkNew2.Location = new System.Drawing.Point(23, 36);
            this.chkNew2.Name = "chkNew2";
            this.chkNew2.Size = new System.Drawing.Size(48, 16);
            this.chkNew2.TabIndex = 1;
            this.chkNew2.Text = "심방";
            this.chkNew2.UseVisualStyleBackColor = true;
            // 
            // chkNew1
            // 
            this.chkNew1.AutoSize = true;
            this.chkNew1.BackColor = System.Drawing.Color.Transparent;
            this.chkNew1.CheckedByStar = "";
            this.chkNew1.CheckedByYN = "N";
            this.chkNew1.Location = new System.Drawing.Point(23, 21);
            this.chkNew1.Name = "chkNew1";
            this.chkNew1.Size = new System.Drawing.Size(48, 16);
            this.chkNew1.TabIndex = 0;
            this.chkNew1.Text = "사진";
            this.chkNew1.UseVisualStyleBackColor = true;
            // 
            // chkRvname
            // 
            this.chkRvname.AutoSize = true;
            this.chkRvname.BackColor = System.Drawing.Color.Transparent;
            this.chkRvname.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRvname.CheckedByStar = "";
            this.chkRvname.CheckedByYN = "N";
            this.chkRvname.ForeColor = System.Drawing.Color.Red;
            this.chkRvname.Location = new System.Drawing.Point(11, 128);
            this.chkRvname.Name = "chkRvname";
            this.chkRvname.Size = new System.Drawing.Size(48, 16);
            this.chkRvname.TabIndex = 39;
            this.chkRvname.TabStop = false;
            this.chkRvname.Text = "직책";
            this.chkRvname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRvname.UseVisualStyleBackColor = true;
            this.chkRvname.Visible = false;
            // 
            // chkSrvname
            // 
            this.chkSrvname.AutoSize = true;
            this.chkSrvname.BackColor = System.Drawing.Color.Transparent;
            this.chkSrvname.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSrvname.CheckedByStar = "";
            this.chkSrvname.CheckedByYN = "N";
            this.chkSrvname.ForeColor = System.Drawing.Color.Red;
            this.chkSrvname.Location = new System.Drawing.Point(10, 152);
            this.chkSrvname.Name = "chkSrvname";
            this.chkSrvname.Size = new System.Drawing.Size(48, 16);
            this.chkSrvname.TabIndex = 45;
            this.chkSrvname.TabStop = false;
            this.chkSrvname.Text = "직책";
            this.chkSrvname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSrvname.UseVisualStyleBackColor = true;
            this.chkSrvname.Visible = false;
            // 
            // chkCarNumSearch
            // 
            this.chkCarNumSearch.AutoSize = true;
            this.chkCarNumSearch.BackColor = System.Drawing.Color.Transparent;
            this.chkCarNumSearch.CheckedByStar = "";
            this.chkCarNumSearch.CheckedByYN = "N";
            this.chkCarNumSearch.Location = new System.Drawing.Point(394, 490);
            this.chkCarNumSearch.Name = "chkCarNumSearch";
            this.chkCarNumSearch.Size = new System.Drawing.Size(15, 14);
            this.chkCarNumSearch.TabIndex = 439;
            this.chkCarNumSearch.UseVisualStyleBackColor = true;
            this.chkCarNumSearch.Visible = false;
            // 
            // btnPossess
            // 
            this.btnPossess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPossess.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.btnPossess.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPossess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPossess.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPossess.ForeColor = System.Drawing.Color.Transparent;
            this.btnPossess.Location = new System.Drawing.Point(171, 485);
            this.btnPossess.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnPossess.Name = "btnPossess";
            this.btnPossess.Size = new System.Drawing.Size(46, 24);
            this.btnPossess.TabIndex = 432;
            this.btnPossess.Text = "소유";
            this.btnPossess.UseVisualStyleBackColor = false;
            this.btnPossess.Click += new System.EventHandler(this.btnPossess_Click);
            // 
            // btnPossess1
            // 
            this.btnPossess1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPossess1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.btnPossess1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPossess1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPossess1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPossess1.ForeColor = System.Drawing.Color.Transparent;
            this.btnPossess1.Location = new System.Drawing.Point(171, 508);
            this.btnPossess1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnPossess1.Name = "btnPossess1";
            this.btnPossess1.Size = new System.Drawing.Size(46, 24);
            this.btnPossess1.TabIndex = 430;
            this.btnPossess1.Text = "소유";
            this.btnPossess1.UseVisualStyleBackColor = false;
            this.btnPossess1.Click += new System.EventHandler(this.btnPossess_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.취소;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(810, 143);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 23);
            this.btnClose.TabIndex = 438;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearchAge
            // 
            this.btnSearchAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchAge.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.btnSearchAge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearchAge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchAge.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearchAge.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearchAge.Location = new System.Drawing.Point(585, 24);
            this.btnSearchAge.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnSearchAge.Name = "btnSearchAge";
            this.btnSearchAge.Size = new System.Drawing.Size(40, 22);
            this.btnSearchAge.TabIndex = 437;
            this.btnSearchAge.Text = "만";
            this.btnSearchAge.UseVisualStyleBackColor = false;
            this.btnSearchAge.Click += new System.EventHandler(this.btnSearchAge_Click);
            // 
            // btnToday
            // 
            this.btnToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnToday.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.btnToday.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToday.Font = new System.Drawing.Font("돋움", 9F);
            this.btnToday.ForeColor = System.Drawing.Color.Transparent;
            this.btnToday.Location = new System.Drawing.Point(267, 50);
            this.btnToday.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(41, 21);
            this.btnToday.TabIndex = 436;
            this.btnToday.Text = "오늘";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.dimodeButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton2.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton2.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton2.Location = new System.Drawing.Point(784, 364);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(111, 28);
            this.dimodeButton2.TabIndex = 435;
            this.dimodeButton2.Text = "+";
            this.dimodeButton2.UseVisualStyleBackColor = false;
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // btnNewMan
            // 
            this.btnNewMan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewMan.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.호출;
            this.btnNewMan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewMan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMan.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewMan.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewMan.Location = new System.Drawing.Point(808, 442);
            this.btnNewMan.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnNewMan.Name = "btnNewMan";
            this.btnNewMan.Size = new System.Drawing.Size(101, 41);
            this.btnNewMan.TabIndex = 434;
            this.btnNewMan.Text = "새가족 내용";
            this.btnNewMan.UseVisualStyleBackColor = false;
            this.btnNewMan.Click += new System.EventHandler(this.btnNewMan_Click);
            // 
            // btnSaveQuery
            // 
            this.btnSaveQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSaveQuery.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.btnSaveQuery.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSaveQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveQuery.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSaveQuery.ForeColor = System.Drawing.Color.Transparent;
            this.btnSaveQuery.Location = new System.Drawing.Point(810, 117);
            this.btnSaveQuery.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnSaveQuery.Name = "btnSaveQuery";
            this.btnSaveQuery.Size = new System.Drawing.Size(83, 23);
            this.btnSaveQuery.TabIndex = 433;
            this.btnSaveQuery.Text = "검색저장";
            this.btnSaveQuery.UseVisualStyleBackColor = false;
            this.btnSaveQuery.Click += new System.EventHandler(this.btnSaveQuery_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로입력;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(810, 90);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(83, 23);
            this.btnClear.TabIndex = 431;
            this.btnClear.Text = "검색초기화";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.호출;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(810, 45);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 23);
            this.btnSearch.TabIndex = 429;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkYearAll
            // 
            this.chkYearAll.AutoSize = true;
            this.chkYearAll.BackColor = System.Drawing.Color.Transparent;
            this.chkYearAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkYearAll.CheckedByStar = "";
            this.chkYearAll.CheckedByYN = "N";
            this.chkYearAll.ForeColor = System.Drawing.Color.Red;
            this.chkYearAll.Location = new System.Drawing.Point(837, 719);
            this.chkYearAll.Name = "chkYearAll";
            this.chkYearAll.Size = new System.Drawing.Size(72, 16);
            this.chkYearAll.TabIndex = 428;
            this.chkYearAll.TabStop = false;
            this.chkYearAll.Text = "단계무시";
            this.chkYearAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkYearAll.UseVisualStyleBackColor = true;
            this.chkYearAll.Visible = false;
            // 
            // chkRealG
            // 
            this.chkRealG.AutoSize = true;
            this.chkRealG.BackColor = System.Drawing.Color.Transparent;
            this.chkRealG.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRealG.CheckedByStar = "";
            this.chkRealG.CheckedByYN = "N";
            this.chkRealG.ForeColor = System.Drawing.Color.Red;
            this.chkRealG.Location = new System.Drawing.Point(783, 719);
            this.chkRealG.Name = "chkRealG";
            this.chkRealG.Size = new System.Drawing.Size(48, 16);
        }
        #endregion
    }
}
