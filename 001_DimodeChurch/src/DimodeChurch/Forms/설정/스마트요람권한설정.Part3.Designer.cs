using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win;
using System.Drawing.Imaging;
using IxveNix.Common;

namespace DimodeChurch.Forms.설정
{
    public partial class 스마트요람권한설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Panels keep each group's sort radios exclusive; name order starts checked.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.btnFillORD.Location = new System.Drawing.Point(816, 47);
            this.btnFillORD.MessageBoxType = global::IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnFillORD.Name = "btnFillORD";
            this.btnFillORD.Size = new System.Drawing.Size(122, 23);
            this.btnFillORD.TabIndex = 427;
            this.btnFillORD.Text = "임직순서 부여";
            this.btnFillORD.Click += new System.EventHandler(this.btnFillORD_Click);
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(325, 37);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(259, 22);
            this.cboState1.TabIndex = 408;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(77, 37);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(242, 22);
            this.cboState.TabIndex = 407;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel9.Location = new System.Drawing.Point(9, 73);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(71, 14);
            this.dimodeLabel9.TabIndex = 412;
            this.dimodeLabel9.Text = "직분구분1";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblState.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblState.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Location = new System.Drawing.Point(9, 41);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(71, 14);
            this.lblState.TabIndex = 409;
            this.lblState.Text = "교인구분1";
            this.lblState.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.panel6);
            this.dimodeGroupBox2.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBox2.Controls.Add(this.panel5);
            this.dimodeGroupBox2.Controls.Add(this.panel7);
            this.dimodeGroupBox2.Controls.Add(this.panel9);
            this.dimodeGroupBox2.Controls.Add(this.panel1);
            this.dimodeGroupBox2.Controls.Add(this.panel4);
            this.dimodeGroupBox2.Controls.Add(this.panel2);
            this.dimodeGroupBox2.Controls.Add(this.panel3);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "메뉴별 정렬기준";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(2, 0);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(961, 175);
            this.dimodeGroupBox2.TabIndex = 432;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rdoSORTFORM8_S);
            this.panel6.Controls.Add(this.rdoSORTFORM8_N);
            this.panel6.Controls.Add(this.dimodeLabel15);
            this.panel6.Location = new System.Drawing.Point(542, 137);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(259, 27);
            this.panel6.TabIndex = 336;
            // 
            // rdoSORTFORM8_S
            // 
            this.rdoSORTFORM8_S.AutoSize = true;
            this.rdoSORTFORM8_S.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM8_S.Location = new System.Drawing.Point(123, 5);
            this.rdoSORTFORM8_S.Name = "rdoSORTFORM8_S";
            this.rdoSORTFORM8_S.Size = new System.Drawing.Size(83, 16);
            this.rdoSORTFORM8_S.TabIndex = 319;
            this.rdoSORTFORM8_S.Text = "부서직책순";
            this.rdoSORTFORM8_S.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM8_N
            // 
            this.rdoSORTFORM8_N.AutoSize = true;
            this.rdoSORTFORM8_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM8_N.Checked = true;
            this.rdoSORTFORM8_N.Location = new System.Drawing.Point(64, 5);
            this.rdoSORTFORM8_N.Name = "rdoSORTFORM8_N";
            this.rdoSORTFORM8_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM8_N.TabIndex = 318;
            this.rdoSORTFORM8_N.TabStop = true;
            this.rdoSORTFORM8_N.Text = "이름순";
            this.rdoSORTFORM8_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(9, 7);
            this.dimodeLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel15.TabIndex = 317;
            this.dimodeLabel15.Text = "선교회";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.Gold;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.Black;
            this.dimodeButton1.Location = new System.Drawing.Point(814, 141);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(122, 23);
            this.dimodeButton1.TabIndex = 434;
            this.dimodeButton1.Text = "활동직책순서적용";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdoSORTFORM6_CA);
            this.panel5.Controls.Add(this.rdoSORTFORM6_CV);
            this.panel5.Controls.Add(this.rdoSORTFORM6_C);
            this.panel5.Controls.Add(this.rdoSORTFORM6_N);
            this.panel5.Controls.Add(this.dimodeLabel11);
            this.panel5.Location = new System.Drawing.Point(542, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(420, 56);
            this.panel5.TabIndex = 336;
            // 
            // rdoSORTFORM6_CA
            // 
            this.rdoSORTFORM6_CA.AutoSize = true;
            this.rdoSORTFORM6_CA.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM6_CA.Location = new System.Drawing.Point(282, 5);
            this.rdoSORTFORM6_CA.Name = "rdoSORTFORM6_CA";
            this.rdoSORTFORM6_CA.Size = new System.Drawing.Size(131, 16);
            this.rdoSORTFORM6_CA.TabIndex = 324;
            this.rdoSORTFORM6_CA.Text = "임명일-나이-이름순";
            this.rdoSORTFORM6_CA.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM6_CV
            // 
            this.rdoSORTFORM6_CV.AutoSize = true;
            this.rdoSORTFORM6_CV.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM6_CV.Location = new System.Drawing.Point(64, 34);
            this.rdoSORTFORM6_CV.Name = "rdoSORTFORM6_CV";
            this.rdoSORTFORM6_CV.Size = new System.Drawing.Size(117, 16);
            this.rdoSORTFORM6_CV.TabIndex = 321;
            this.rdoSORTFORM6_CV.Text = "임직순서-이름 순";
            this.rdoSORTFORM6_CV.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM6_C
            // 
            this.rdoSORTFORM6_C.AutoSize = true;
            this.rdoSORTFORM6_C.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM6_C.Location = new System.Drawing.Point(123, 5);
            this.rdoSORTFORM6_C.Name = "rdoSORTFORM6_C";
            this.rdoSORTFORM6_C.Size = new System.Drawing.Size(159, 16);
            this.rdoSORTFORM6_C.TabIndex = 319;
            this.rdoSORTFORM6_C.Text = "임명일-임직순서-이름 순";
            this.rdoSORTFORM6_C.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM6_N
            // 
            this.rdoSORTFORM6_N.AutoSize = true;
            this.rdoSORTFORM6_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM6_N.Checked = true;
            this.rdoSORTFORM6_N.Location = new System.Drawing.Point(64, 5);
            this.rdoSORTFORM6_N.Name = "rdoSORTFORM6_N";
            this.rdoSORTFORM6_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM6_N.TabIndex = 318;
            this.rdoSORTFORM6_N.TabStop = true;
            this.rdoSORTFORM6_N.Text = "이름순";
            this.rdoSORTFORM6_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(10, 7);
            this.dimodeLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(51, 12);
            this.dimodeLabel11.TabIndex = 317;
            this.dimodeLabel11.Text = "집사(남)";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rdoSORTFORM7_CA);
            this.panel7.Controls.Add(this.rdoSORTFORM7_CV);
            this.panel7.Controls.Add(this.rdoSORTFORM7_C);
            this.panel7.Controls.Add(this.rdoSORTFORM7_N);
            this.panel7.Controls.Add(this.dimodeLabel13);
            this.panel7.Location = new System.Drawing.Point(542, 82);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(420, 55);
            this.panel7.TabIndex = 337;
            // 
            // rdoSORTFORM7_CA
            // 
            this.rdoSORTFORM7_CA.AutoSize = true;
            this.rdoSORTFORM7_CA.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM7_CA.Location = new System.Drawing.Point(282, 4);
            this.rdoSORTFORM7_CA.Name = "rdoSORTFORM7_CA";
            this.rdoSORTFORM7_CA.Size = new System.Drawing.Size(131, 16);
            this.rdoSORTFORM7_CA.TabIndex = 325;
            this.rdoSORTFORM7_CA.Text = "임명일-나이-이름순";
            this.rdoSORTFORM7_CA.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM7_CV
            // 
            this.rdoSORTFORM7_CV.AutoSize = true;
            this.rdoSORTFORM7_CV.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM7_CV.Location = new System.Drawing.Point(64, 28);
            this.rdoSORTFORM7_CV.Name = "rdoSORTFORM7_CV";
            this.rdoSORTFORM7_CV.Size = new System.Drawing.Size(117, 16);
            this.rdoSORTFORM7_CV.TabIndex = 322;
            this.rdoSORTFORM7_CV.Text = "임직순서-이름 순";
            this.rdoSORTFORM7_CV.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM7_C
            // 
            this.rdoSORTFORM7_C.AutoSize = true;
            this.rdoSORTFORM7_C.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM7_C.Location = new System.Drawing.Point(123, 3);
            this.rdoSORTFORM7_C.Name = "rdoSORTFORM7_C";
            this.rdoSORTFORM7_C.Size = new System.Drawing.Size(159, 16);
            this.rdoSORTFORM7_C.TabIndex = 319;
            this.rdoSORTFORM7_C.Text = "임명일-임직순서-이름 순";
            this.rdoSORTFORM7_C.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM7_N
            // 
            this.rdoSORTFORM7_N.AutoSize = true;
            this.rdoSORTFORM7_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM7_N.Checked = true;
            this.rdoSORTFORM7_N.Location = new System.Drawing.Point(64, 3);
            this.rdoSORTFORM7_N.Name = "rdoSORTFORM7_N";
            this.rdoSORTFORM7_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM7_N.TabIndex = 318;
            this.rdoSORTFORM7_N.TabStop = true;
            this.rdoSORTFORM7_N.Text = "이름순";
            this.rdoSORTFORM7_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(9, 7);
            this.dimodeLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(51, 12);
            this.dimodeLabel13.TabIndex = 317;
            this.dimodeLabel13.Text = "집사(여)";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.rdoSORTFORM5_S);
            this.panel9.Controls.Add(this.rdoSORTFORM5_N);
            this.panel9.Controls.Add(this.dimodeLabel81);
            this.panel9.Location = new System.Drawing.Point(1, 137);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(438, 27);
            this.panel9.TabIndex = 335;
            // 
            // rdoSORTFORM5_S
            // 
            this.rdoSORTFORM5_S.AutoSize = true;
            this.rdoSORTFORM5_S.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM5_S.Location = new System.Drawing.Point(129, 7);
            this.rdoSORTFORM5_S.Name = "rdoSORTFORM5_S";
            this.rdoSORTFORM5_S.Size = new System.Drawing.Size(83, 16);
            this.rdoSORTFORM5_S.TabIndex = 319;
            this.rdoSORTFORM5_S.Text = "부서직책순";
            this.rdoSORTFORM5_S.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM5_N
            // 
            this.rdoSORTFORM5_N.AutoSize = true;
            this.rdoSORTFORM5_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM5_N.Checked = true;
            this.rdoSORTFORM5_N.Location = new System.Drawing.Point(70, 7);
            this.rdoSORTFORM5_N.Name = "rdoSORTFORM5_N";
            this.rdoSORTFORM5_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM5_N.TabIndex = 318;
            this.rdoSORTFORM5_N.TabStop = true;
            this.rdoSORTFORM5_N.Text = "이름순";
            this.rdoSORTFORM5_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel81
            // 
            this.dimodeLabel81.AutoSize = true;
            this.dimodeLabel81.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel81.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel81.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel81.Location = new System.Drawing.Point(9, 7);
            this.dimodeLabel81.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel81.Name = "dimodeLabel81";
            this.dimodeLabel81.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel81.TabIndex = 317;
            this.dimodeLabel81.Text = "봉사부서";
            this.dimodeLabel81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel81.UseCustomBorder = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoSORTFORM1_CV);
            this.panel1.Controls.Add(this.rdoSORTFORM1_C);
            this.panel1.Controls.Add(this.rdoSORTFORM1_N);
            this.panel1.Controls.Add(this.dimodeLabel70);
            this.panel1.Location = new System.Drawing.Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 27);
            this.panel1.TabIndex = 328;
            // 
            // rdoSORTFORM1_CV
            // 
            this.rdoSORTFORM1_CV.AutoSize = true;
            this.rdoSORTFORM1_CV.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM1_CV.Location = new System.Drawing.Point(289, 5);
            this.rdoSORTFORM1_CV.Name = "rdoSORTFORM1_CV";
            this.rdoSORTFORM1_CV.Size = new System.Drawing.Size(117, 16);
            this.rdoSORTFORM1_CV.TabIndex = 321;
            this.rdoSORTFORM1_CV.Text = "임직순서-이름 순";
            this.rdoSORTFORM1_CV.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM1_C
            // 
            this.rdoSORTFORM1_C.AutoSize = true;
            this.rdoSORTFORM1_C.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM1_C.Location = new System.Drawing.Point(130, 5);
            this.rdoSORTFORM1_C.Name = "rdoSORTFORM1_C";
            this.rdoSORTFORM1_C.Size = new System.Drawing.Size(159, 16);
            this.rdoSORTFORM1_C.TabIndex = 319;
            this.rdoSORTFORM1_C.Text = "임명일-임직순서-이름 순";
            this.rdoSORTFORM1_C.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM1_N
            // 
            this.rdoSORTFORM1_N.AutoSize = true;
            this.rdoSORTFORM1_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM1_N.Checked = true;
            this.rdoSORTFORM1_N.Location = new System.Drawing.Point(71, 5);
            this.rdoSORTFORM1_N.Name = "rdoSORTFORM1_N";
            this.rdoSORTFORM1_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM1_N.TabIndex = 318;
            this.rdoSORTFORM1_N.TabStop = true;
            this.rdoSORTFORM1_N.Text = "이름순";
            this.rdoSORTFORM1_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel70
            // 
            this.dimodeLabel70.AutoSize = true;
            this.dimodeLabel70.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel70.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel70.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel70.Location = new System.Drawing.Point(10, 7);
            this.dimodeLabel70.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel70.Name = "dimodeLabel70";
            this.dimodeLabel70.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel70.TabIndex = 317;
            this.dimodeLabel70.Text = "교역자";
            this.dimodeLabel70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel70.UseCustomBorder = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdoSORTFORM3_CA);
            this.panel4.Controls.Add(this.rdoSORTFORM3_CV);
            this.panel4.Controls.Add(this.rdoSORTFORM3_C);
            this.panel4.Controls.Add(this.rdoSORTFORM3_N);
            this.panel4.Controls.Add(this.dimodeLabel76);
            this.panel4.Location = new System.Drawing.Point(1, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(542, 27);
            this.panel4.TabIndex = 330;
            // 
            // rdoSORTFORM3_CA
            // 
            this.rdoSORTFORM3_CA.AutoSize = true;
            this.rdoSORTFORM3_CA.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM3_CA.Location = new System.Drawing.Point(288, 5);
            this.rdoSORTFORM3_CA.Name = "rdoSORTFORM3_CA";
            this.rdoSORTFORM3_CA.Size = new System.Drawing.Size(131, 16);
            this.rdoSORTFORM3_CA.TabIndex = 324;
            this.rdoSORTFORM3_CA.Text = "임명일-나이-이름순";
            this.rdoSORTFORM3_CA.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM3_CV
            // 
            this.rdoSORTFORM3_CV.AutoSize = true;
            this.rdoSORTFORM3_CV.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM3_CV.Location = new System.Drawing.Point(419, 6);
            this.rdoSORTFORM3_CV.Name = "rdoSORTFORM3_CV";
            this.rdoSORTFORM3_CV.Size = new System.Drawing.Size(117, 16);
            this.rdoSORTFORM3_CV.TabIndex = 323;
            this.rdoSORTFORM3_CV.Text = "임직순서-이름 순";
            this.rdoSORTFORM3_CV.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM3_C
            // 
            this.rdoSORTFORM3_C.AutoSize = true;
            this.rdoSORTFORM3_C.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM3_C.Location = new System.Drawing.Point(129, 6);
            this.rdoSORTFORM3_C.Name = "rdoSORTFORM3_C";
            this.rdoSORTFORM3_C.Size = new System.Drawing.Size(159, 16);
            this.rdoSORTFORM3_C.TabIndex = 319;
            this.rdoSORTFORM3_C.Text = "임명일-임직순서-이름 순";
            this.rdoSORTFORM3_C.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM3_N
            // 
            this.rdoSORTFORM3_N.AutoSize = true;
            this.rdoSORTFORM3_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM3_N.Checked = true;
            this.rdoSORTFORM3_N.Location = new System.Drawing.Point(70, 6);
            this.rdoSORTFORM3_N.Name = "rdoSORTFORM3_N";
            this.rdoSORTFORM3_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM3_N.TabIndex = 318;
            this.rdoSORTFORM3_N.TabStop = true;
            this.rdoSORTFORM3_N.Text = "이름순";
            this.rdoSORTFORM3_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel76
            // 
            this.dimodeLabel76.AutoSize = true;
            this.dimodeLabel76.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel76.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel76.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel76.Location = new System.Drawing.Point(9, 8);
            this.dimodeLabel76.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel76.Name = "dimodeLabel76";
            this.dimodeLabel76.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel76.TabIndex = 317;
            this.dimodeLabel76.Text = "안수집사";
            this.dimodeLabel76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel76.UseCustomBorder = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoSORTFORM2_CA);
            this.panel2.Controls.Add(this.rdoSORTFORM2_CV);
            this.panel2.Controls.Add(this.rdoSORTFORM2_C);
            this.panel2.Controls.Add(this.rdoSORTFORM2_N);
            this.panel2.Controls.Add(this.dimodeLabel71);
            this.panel2.Location = new System.Drawing.Point(1, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(542, 27);
            this.panel2.TabIndex = 329;
            // 
            // rdoSORTFORM2_CA
            // 
            this.rdoSORTFORM2_CA.AutoSize = true;
            this.rdoSORTFORM2_CA.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM2_CA.Location = new System.Drawing.Point(288, 6);
            this.rdoSORTFORM2_CA.Name = "rdoSORTFORM2_CA";
            this.rdoSORTFORM2_CA.Size = new System.Drawing.Size(131, 16);
            this.rdoSORTFORM2_CA.TabIndex = 323;
            this.rdoSORTFORM2_CA.Text = "임명일-나이-이름순";
            this.rdoSORTFORM2_CA.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM2_CV
            // 
            this.rdoSORTFORM2_CV.AutoSize = true;
            this.rdoSORTFORM2_CV.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM2_CV.Location = new System.Drawing.Point(419, 6);
            this.rdoSORTFORM2_CV.Name = "rdoSORTFORM2_CV";
            this.rdoSORTFORM2_CV.Size = new System.Drawing.Size(117, 16);
            this.rdoSORTFORM2_CV.TabIndex = 322;
            this.rdoSORTFORM2_CV.Text = "임직순서-이름 순";
            this.rdoSORTFORM2_CV.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM2_C
            // 
            this.rdoSORTFORM2_C.AutoSize = true;
            this.rdoSORTFORM2_C.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM2_C.Location = new System.Drawing.Point(129, 6);
            this.rdoSORTFORM2_C.Name = "rdoSORTFORM2_C";
            this.rdoSORTFORM2_C.Size = new System.Drawing.Size(159, 16);
            this.rdoSORTFORM2_C.TabIndex = 319;
            this.rdoSORTFORM2_C.Text = "임명일-임직순서-이름 순";
            this.rdoSORTFORM2_C.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM2_N
            // 
            this.rdoSORTFORM2_N.AutoSize = true;
            this.rdoSORTFORM2_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM2_N.Checked = true;
            this.rdoSORTFORM2_N.Location = new System.Drawing.Point(70, 6);
            this.rdoSORTFORM2_N.Name = "rdoSORTFORM2_N";
            this.rdoSORTFORM2_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM2_N.TabIndex = 318;
            this.rdoSORTFORM2_N.TabStop = true;
            this.rdoSORTFORM2_N.Text = "이름순";
            this.rdoSORTFORM2_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel71
            // 
            this.dimodeLabel71.AutoSize = true;
            this.dimodeLabel71.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel71.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel71.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel71.Location = new System.Drawing.Point(9, 7);
            this.dimodeLabel71.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel71.Name = "dimodeLabel71";
            this.dimodeLabel71.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel71.TabIndex = 317;
            this.dimodeLabel71.Text = "장로";
            this.dimodeLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel71.UseCustomBorder = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdoSORTFORM4_CA);
            this.panel3.Controls.Add(this.rdoSORTFORM4_CV);
            this.panel3.Controls.Add(this.rdoSORTFORM4_C);
            this.panel3.Controls.Add(this.rdoSORTFORM4_N);
            this.panel3.Controls.Add(this.dimodeLabel75);
            this.panel3.Location = new System.Drawing.Point(2, 110);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(541, 27);
            this.panel3.TabIndex = 331;
            // 
            // rdoSORTFORM4_CA
            // 
            this.rdoSORTFORM4_CA.AutoSize = true;
            this.rdoSORTFORM4_CA.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM4_CA.Location = new System.Drawing.Point(287, 5);
            this.rdoSORTFORM4_CA.Name = "rdoSORTFORM4_CA";
            this.rdoSORTFORM4_CA.Size = new System.Drawing.Size(131, 16);
            this.rdoSORTFORM4_CA.TabIndex = 325;
            this.rdoSORTFORM4_CA.Text = "임명일-나이-이름순";
            this.rdoSORTFORM4_CA.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM4_CV
            // 
            this.rdoSORTFORM4_CV.AutoSize = true;
            this.rdoSORTFORM4_CV.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM4_CV.Location = new System.Drawing.Point(418, 5);
            this.rdoSORTFORM4_CV.Name = "rdoSORTFORM4_CV";
            this.rdoSORTFORM4_CV.Size = new System.Drawing.Size(117, 16);
            this.rdoSORTFORM4_CV.TabIndex = 323;
            this.rdoSORTFORM4_CV.Text = "임직순서-이름 순";
            this.rdoSORTFORM4_CV.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM4_C
            // 
            this.rdoSORTFORM4_C.AutoSize = true;
            this.rdoSORTFORM4_C.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM4_C.Location = new System.Drawing.Point(128, 5);
            this.rdoSORTFORM4_C.Name = "rdoSORTFORM4_C";
            this.rdoSORTFORM4_C.Size = new System.Drawing.Size(159, 16);
            this.rdoSORTFORM4_C.TabIndex = 319;
            this.rdoSORTFORM4_C.Text = "임명일-임직순서-이름 순";
            this.rdoSORTFORM4_C.UseVisualStyleBackColor = true;
            // 
            // rdoSORTFORM4_N
            // 
            this.rdoSORTFORM4_N.AutoSize = true;
            this.rdoSORTFORM4_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoSORTFORM4_N.Checked = true;
            this.rdoSORTFORM4_N.Location = new System.Drawing.Point(69, 5);
            this.rdoSORTFORM4_N.Name = "rdoSORTFORM4_N";
            this.rdoSORTFORM4_N.Size = new System.Drawing.Size(59, 16);
            this.rdoSORTFORM4_N.TabIndex = 318;
            this.rdoSORTFORM4_N.TabStop = true;
            this.rdoSORTFORM4_N.Text = "이름순";
            this.rdoSORTFORM4_N.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel75
            // 
            this.dimodeLabel75.AutoSize = true;
            this.dimodeLabel75.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel75.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel75.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel75.Location = new System.Drawing.Point(8, 7);
            this.dimodeLabel75.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel75.Name = "dimodeLabel75";
            this.dimodeLabel75.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel75.TabIndex = 317;
            this.dimodeLabel75.Text = "권사";
            this.dimodeLabel75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel75.UseCustomBorder = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbxYoramDef_ETC);
            this.tabPage4.Controls.Add(this.gbxYoramDef_AllWhere);
            this.tabPage4.Controls.Add(this.gbxYoramMenu);
            this.tabPage4.Controls.Add(this.gbxYoramDef_PicViews);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(970, 593);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Text = "개발자용도";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbxYoramDef_ETC
            // 
            this.gbxYoramDef_ETC.BackgroundColor = System.Drawing.Color.White;
            this.gbxYoramDef_ETC.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYoramDef_ETC.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYoramDef_ETC.BorderColor = System.Drawing.Color.Gray;
            this.gbxYoramDef_ETC.BorderThickness = 1F;
            this.gbxYoramDef_ETC.Controls.Add(this.chkCoreChk_Y);
            this.gbxYoramDef_ETC.Controls.Add(this.chkPARTNERVIEW1);
            this.gbxYoramDef_ETC.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYoramDef_ETC.GroupImage = null;
            this.gbxYoramDef_ETC.GroupTitle = "기타";
            this.gbxYoramDef_ETC.Location = new System.Drawing.Point(488, 154);
            this.gbxYoramDef_ETC.Name = "gbxYoramDef_ETC";
            this.gbxYoramDef_ETC.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYoramDef_ETC.PaintGroupBox = false;
            this.gbxYoramDef_ETC.RoundCorners = 1;
            this.gbxYoramDef_ETC.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYoramDef_ETC.ShadowControl = true;
            this.gbxYoramDef_ETC.ShadowThickness = 4;
            this.gbxYoramDef_ETC.Size = new System.Drawing.Size(476, 68);
            this.gbxYoramDef_ETC.TabIndex = 361;
            // 
            // chkCoreChk_Y
            // 
            this.chkCoreChk_Y.AutoSize = true;
            this.chkCoreChk_Y.BackColor = System.Drawing.Color.Transparent;
            this.chkCoreChk_Y.CheckedByStar = "";
            this.chkCoreChk_Y.CheckedByYN = "N";
            this.chkCoreChk_Y.Location = new System.Drawing.Point(11, 44);
            this.chkCoreChk_Y.Name = "chkCoreChk_Y";
            this.chkCoreChk_Y.Size = new System.Drawing.Size(176, 16);
            this.chkCoreChk_Y.TabIndex = 367;
            this.chkCoreChk_Y.Text = "세대주만 열람하게끔 합니다";
            this.chkCoreChk_Y.UseVisualStyleBackColor = false;
            // 
            // chkPARTNERVIEW1
            // 
            this.chkPARTNERVIEW1.AutoSize = true;
            this.chkPARTNERVIEW1.BackColor = System.Drawing.Color.Transparent;
            this.chkPARTNERVIEW1.CheckedByStar = "";
            this.chkPARTNERVIEW1.CheckedByYN = "N";
            this.chkPARTNERVIEW1.Location = new System.Drawing.Point(11, 26);
            this.chkPARTNERVIEW1.Name = "chkPARTNERVIEW1";
            this.chkPARTNERVIEW1.Size = new System.Drawing.Size(282, 16);
            this.chkPARTNERVIEW1.TabIndex = 366;
            this.chkPARTNERVIEW1.Text = "교역자메뉴에 사모(배우자) 가 나오게끔 합니다.";
            this.chkPARTNERVIEW1.UseVisualStyleBackColor = true;
            // 
            // gbxYoramDef_AllWhere
            // 
            this.gbxYoramDef_AllWhere.BackgroundColor = System.Drawing.Color.White;
            this.gbxYoramDef_AllWhere.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYoramDef_AllWhere.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYoramDef_AllWhere.BorderColor = System.Drawing.Color.Gray;
            this.gbxYoramDef_AllWhere.BorderThickness = 1F;
            this.gbxYoramDef_AllWhere.Controls.Add(this.dimodeLabel16);
            this.gbxYoramDef_AllWhere.Controls.Add(this.txtALLWHERE);
            this.gbxYoramDef_AllWhere.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYoramDef_AllWhere.GroupImage = null;
            this.gbxYoramDef_AllWhere.GroupTitle = "검색범위 설정 쿼리(전체 적용)";
            this.gbxYoramDef_AllWhere.Location = new System.Drawing.Point(7, 154);
            this.gbxYoramDef_AllWhere.Name = "gbxYoramDef_AllWhere";
            this.gbxYoramDef_AllWhere.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYoramDef_AllWhere.PaintGroupBox = false;
            this.gbxYoramDef_AllWhere.RoundCorners = 1;
            this.gbxYoramDef_AllWhere.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYoramDef_AllWhere.ShadowControl = true;
            this.gbxYoramDef_AllWhere.ShadowThickness = 4;
            this.gbxYoramDef_AllWhere.Size = new System.Drawing.Size(475, 61);
            this.gbxYoramDef_AllWhere.TabIndex = 360;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.BackColor = System.Drawing.Color.Turquoise;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(30, 31);
            this.dimodeLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(414, 13);
            this.dimodeLabel16.TabIndex = 365;
            this.dimodeLabel16.Text = "사용 이유? 어린아이들은 안나오게끔하려고 만들어짐. ex> AND AGE > 30 ";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel16.UseCustomBorder = false;
            this.dimodeLabel16.Visible = false;
            // 
            // txtALLWHERE
            // 
            this.txtALLWHERE.BackColor = System.Drawing.SystemColors.Window;
            this.txtALLWHERE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtALLWHERE.Location = new System.Drawing.Point(22, 27);
            this.txtALLWHERE.MaxLength = 200;
            this.txtALLWHERE.Name = "txtALLWHERE";
            this.txtALLWHERE.Size = new System.Drawing.Size(427, 21);
            this.txtALLWHERE.TabIndex = 346;
            this.txtALLWHERE.TabStop = false;
            this.txtALLWHERE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // gbxYoramMenu
            // 
            this.gbxYoramMenu.BackgroundColor = System.Drawing.Color.White;
            this.gbxYoramMenu.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYoramMenu.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYoramMenu.BorderColor = System.Drawing.Color.Gray;
            this.gbxYoramMenu.BorderThickness = 1F;
            this.gbxYoramMenu.Controls.Add(this.btnYM_Delete);
            this.gbxYoramMenu.Controls.Add(this.btnYM_NEW);
            this.gbxYoramMenu.Controls.Add(this.btnYM_Modify);
            this.gbxYoramMenu.Controls.Add(this.chkYM_Use);
            this.gbxYoramMenu.Controls.Add(this.txtYM_name);
            this.gbxYoramMenu.Controls.Add(this.dimodeLabel6);
            this.gbxYoramMenu.Controls.Add(this.txtYM_POS);
            this.gbxYoramMenu.Controls.Add(this.dimodeLabel5);
            this.gbxYoramMenu.Controls.Add(this.txtYM_ORD);
            this.gbxYoramMenu.Controls.Add(this.chkYM_CONUSE);
            this.gbxYoramMenu.Controls.Add(this.txtYM_YORAMWHERE2);
            this.gbxYoramMenu.Controls.Add(this.txtYM_YORAMWHERE);
            this.gbxYoramMenu.Controls.Add(this.grdYoramMenu);
            this.gbxYoramMenu.Controls.Add(this.dimodeLabel2);
            this.gbxYoramMenu.Controls.Add(this.dimodeLabel3);
            this.gbxYoramMenu.Controls.Add(this.dimodeLabel4);
            this.gbxYoramMenu.Controls.Add(this.lblYoramMenu_u);
            this.gbxYoramMenu.Controls.Add(this.txtYM_URL);
            this.gbxYoramMenu.Controls.Add(this.dimodeLabel7);
            this.gbxYoramMenu.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYoramMenu.GroupImage = null;
            this.gbxYoramMenu.GroupTitle = "메뉴 설정";
            this.gbxYoramMenu.Location = new System.Drawing.Point(6, 216);
            this.gbxYoramMenu.Name = "gbxYoramMenu";
            this.gbxYoramMenu.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYoramMenu.PaintGroupBox = false;
            this.gbxYoramMenu.RoundCorners = 1;
            this.gbxYoramMenu.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYoramMenu.ShadowControl = true;
            this.gbxYoramMenu.ShadowThickness = 4;
            this.gbxYoramMenu.Size = new System.Drawing.Size(958, 339);
            this.gbxYoramMenu.TabIndex = 359;
            // 
            // btnYM_Delete
            // 
            this.btnYM_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnYM_Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnYM_Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnYM_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYM_Delete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnYM_Delete.ForeColor = System.Drawing.Color.Transparent;
            this.btnYM_Delete.Location = new System.Drawing.Point(878, 305);
            this.btnYM_Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnYM_Delete.Name = "btnYM_Delete";
            this.btnYM_Delete.Size = new System.Drawing.Size(67, 23);
            this.btnYM_Delete.TabIndex = 372;
            this.btnYM_Delete.Text = "삭제(&D)";
            this.btnYM_Delete.UseVisualStyleBackColor = false;
            this.btnYM_Delete.Click += new System.EventHandler(this.btnYM_Delete_Click);
            // 
            // btnYM_NEW
            // 
            this.btnYM_NEW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnYM_NEW.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnYM_NEW.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnYM_NEW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYM_NEW.Font = new System.Drawing.Font("돋움", 9F);
            this.btnYM_NEW.ForeColor = System.Drawing.Color.Transparent;
            this.btnYM_NEW.Location = new System.Drawing.Point(878, 279);
            this.btnYM_NEW.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnYM_NEW.Name = "btnYM_NEW";
            this.btnYM_NEW.Size = new System.Drawing.Size(67, 23);
            this.btnYM_NEW.TabIndex = 371;
            this.btnYM_NEW.Text = "추가(&N)";
            this.btnYM_NEW.UseVisualStyleBackColor = false;
            this.btnYM_NEW.Click += new System.EventHandler(this.btnYM_NEW_Click);
            // 
            // btnYM_Modify
            // 
            this.btnYM_Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnYM_Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnYM_Modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnYM_Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYM_Modify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnYM_Modify.ForeColor = System.Drawing.Color.Transparent;
            this.btnYM_Modify.Location = new System.Drawing.Point(805, 279);
            this.btnYM_Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnYM_Modify.Name = "btnYM_Modify";
            this.btnYM_Modify.Size = new System.Drawing.Size(67, 23);
            this.btnYM_Modify.TabIndex = 370;
            this.btnYM_Modify.Text = "수정(&M)";
            this.btnYM_Modify.UseVisualStyleBackColor = false;
            this.btnYM_Modify.Click += new System.EventHandler(this.btnYM_Modify_Click);
            // 
            // chkYM_Use
            // 
            this.chkYM_Use.AutoSize = true;
            this.chkYM_Use.BackColor = System.Drawing.Color.Transparent;
            this.chkYM_Use.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkYM_Use.CheckedByStar = "";
            this.chkYM_Use.CheckedByYN = "N";
            this.chkYM_Use.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYM_Use.Location = new System.Drawing.Point(1, 283);
        }
    }
}
