#pragma warning disable 1591

namespace DimodeChurch.Forms.설정
{
    partial class 구역명칭정의
    {
        private void InitializeComponentPart4()
        {
            this.txtTSCHOOLBANDEPTH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSCHOOLBANDEPTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSCHOOLBANDEPTH.Location = new System.Drawing.Point(110, 199);
            this.txtTSCHOOLBANDEPTH.Name = "txtTSCHOOLBANDEPTH";
            this.txtTSCHOOLBANDEPTH.Size = new System.Drawing.Size(123, 21);
            this.txtTSCHOOLBANDEPTH.TabIndex = 278;
            this.txtTSCHOOLBANDEPTH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel44.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel44.Location = new System.Drawing.Point(4, 199);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel44.TabIndex = 279;
            this.dimodeLabel44.Text = "반설정단계";
            this.dimodeLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel44.UseCustomBorder = false;


            this.txtTSCHOOLBUDEPTH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSCHOOLBUDEPTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSCHOOLBUDEPTH.Location = new System.Drawing.Point(110, 175);
            this.txtTSCHOOLBUDEPTH.Name = "txtTSCHOOLBUDEPTH";
            this.txtTSCHOOLBUDEPTH.Size = new System.Drawing.Size(123, 21);
            this.txtTSCHOOLBUDEPTH.TabIndex = 276;
            this.txtTSCHOOLBUDEPTH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel43.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel43.Location = new System.Drawing.Point(4, 175);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel43.TabIndex = 277;
            this.dimodeLabel43.Text = "부설정단계";
            this.dimodeLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel43.UseCustomBorder = false;


            this.txtTTEACHERNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTTEACHERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTTEACHERNAME.Location = new System.Drawing.Point(110, 151);
            this.txtTTEACHERNAME.Name = "txtTTEACHERNAME";
            this.txtTTEACHERNAME.Size = new System.Drawing.Size(123, 21);
            this.txtTTEACHERNAME.TabIndex = 274;
            this.txtTTEACHERNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel41.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel41.Location = new System.Drawing.Point(4, 151);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel41.TabIndex = 275;
            this.dimodeLabel41.Text = "직분명칭";
            this.dimodeLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel41.UseCustomBorder = false;


            this.txtTRANGESCHOOLNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGESCHOOLNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGESCHOOLNAME.Location = new System.Drawing.Point(110, 28);
            this.txtTRANGESCHOOLNAME.MaxLength = 50;
            this.txtTRANGESCHOOLNAME.Name = "txtTRANGESCHOOLNAME";
            this.txtTRANGESCHOOLNAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGESCHOOLNAME.TabIndex = 265;
            this.txtTRANGESCHOOLNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(16, 53);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel9.TabIndex = 266;
            this.dimodeLabel9.Text = "교회학교2";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(16, 28);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel10.TabIndex = 268;
            this.dimodeLabel10.Text = "교회학교1";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(16, 78);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel20.TabIndex = 269;
            this.dimodeLabel20.Text = "교회학교3";
            this.dimodeLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // txtTRANGESCHOOL1NAME
            // 
            this.txtTRANGESCHOOL1NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGESCHOOL1NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGESCHOOL1NAME.Location = new System.Drawing.Point(110, 53);
            this.txtTRANGESCHOOL1NAME.MaxLength = 50;
            this.txtTRANGESCHOOL1NAME.Name = "txtTRANGESCHOOL1NAME";
            this.txtTRANGESCHOOL1NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGESCHOOL1NAME.TabIndex = 267;
            this.txtTRANGESCHOOL1NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtTRANGESCHOOL2NAME
            // 
            this.txtTRANGESCHOOL2NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGESCHOOL2NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGESCHOOL2NAME.Location = new System.Drawing.Point(110, 78);
            this.txtTRANGESCHOOL2NAME.MaxLength = 50;
            this.txtTRANGESCHOOL2NAME.Name = "txtTRANGESCHOOL2NAME";
            this.txtTRANGESCHOOL2NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGESCHOOL2NAME.TabIndex = 270;
            this.txtTRANGESCHOOL2NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtTRANGESCHOOL3NAME
            // 
            this.txtTRANGESCHOOL3NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGESCHOOL3NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGESCHOOL3NAME.Location = new System.Drawing.Point(110, 102);
            this.txtTRANGESCHOOL3NAME.Name = "txtTRANGESCHOOL3NAME";
            this.txtTRANGESCHOOL3NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGESCHOOL3NAME.TabIndex = 271;
            this.txtTRANGESCHOOL3NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel42.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel42.Location = new System.Drawing.Point(4, 102);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel42.TabIndex = 273;
            this.dimodeLabel42.Text = "교회학교4";
            this.dimodeLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel42.UseCustomBorder = false;

            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Controls.Add(this.tabPage3);
            this.dimodeTabControl1.Controls.Add(this.tabPage4);
            this.dimodeTabControl1.Controls.Add(this.tabWebV6Option);
            this.dimodeTabControl1.Controls.Add(this.tabCSOption);
            this.dimodeTabControl1.Controls.Add(this.tabPage5);
            this.dimodeTabControl1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(712, 782);
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbxGroup);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(704, 756);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "교구";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dimodeGroupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(704, 756);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "교회학교";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dimodeGroupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(704, 756);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "청년";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbx명칭정의);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(704, 756);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "명칭정의";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabWebV6Option
            // 
            this.tabWebV6Option.Controls.Add(this.dimodeButton1);
            this.tabWebV6Option.Location = new System.Drawing.Point(4, 22);
            this.tabWebV6Option.Name = "tabWebV6Option";
            this.tabWebV6Option.Padding = new System.Windows.Forms.Padding(3);
            this.tabWebV6Option.Size = new System.Drawing.Size(704, 756);
            this.tabWebV6Option.TabIndex = 4;
            this.tabWebV6Option.Text = "스마트요람 권한";
            this.tabWebV6Option.UseVisualStyleBackColor = true;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.LightGray;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반버튼;
            this.dimodeButton1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.dimodeButton1.ForeColor = System.Drawing.Color.DimGray;
            this.dimodeButton1.Location = new System.Drawing.Point(3, 3);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NotUse;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(695, 50);
            this.dimodeButton1.TabIndex = 0;
            this.dimodeButton1.Text = "화면 바뀌었습니다";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // tabCSOption
            // 
            this.tabCSOption.Controls.Add(this.dimodeGroupBox4);
            this.tabCSOption.Location = new System.Drawing.Point(4, 22);
            this.tabCSOption.Name = "tabCSOption";
            this.tabCSOption.Padding = new System.Windows.Forms.Padding(3);
            this.tabCSOption.Size = new System.Drawing.Size(704, 756);
            this.tabCSOption.TabIndex = 5;
            this.tabCSOption.Text = "재정";
            this.tabCSOption.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dimodeGroupBox3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(704, 756);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "웹에서 사용하는 관련 옵션들";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.txtRANGEREPORTDEFNAME5);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel58);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGEREPORTDEFNAME4);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGEREPORTDEFNAME3);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGEREPORTDEFNAME2);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGEREPORTDEFNAME1);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel61);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel62);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel63);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel64);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "구역보고서명칭정의";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(698, 750);
            this.dimodeGroupBox3.TabIndex = 317;
            // 
            // txtRANGEREPORTDEFNAME5
            // 
            this.txtRANGEREPORTDEFNAME5.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGEREPORTDEFNAME5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGEREPORTDEFNAME5.Location = new System.Drawing.Point(110, 126);
            this.txtRANGEREPORTDEFNAME5.MaxLength = 50;
            this.txtRANGEREPORTDEFNAME5.Name = "txtRANGEREPORTDEFNAME5";
            this.txtRANGEREPORTDEFNAME5.Size = new System.Drawing.Size(334, 21);
            this.txtRANGEREPORTDEFNAME5.TabIndex = 308;
            this.txtRANGEREPORTDEFNAME5.TabStop = false;
            this.txtRANGEREPORTDEFNAME5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Location = new System.Drawing.Point(4, 126);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel58.TabIndex = 307;
            this.dimodeLabel58.Text = "복음전파";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // txtRANGEREPORTDEFNAME4
            // 
            this.txtRANGEREPORTDEFNAME4.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGEREPORTDEFNAME4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGEREPORTDEFNAME4.Location = new System.Drawing.Point(110, 102);
            this.txtRANGEREPORTDEFNAME4.MaxLength = 50;
            this.txtRANGEREPORTDEFNAME4.Name = "txtRANGEREPORTDEFNAME4";
            this.txtRANGEREPORTDEFNAME4.Size = new System.Drawing.Size(334, 21);
            this.txtRANGEREPORTDEFNAME4.TabIndex = 306;
            this.txtRANGEREPORTDEFNAME4.TabStop = false;
            this.txtRANGEREPORTDEFNAME4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtRANGEREPORTDEFNAME3
            // 
            this.txtRANGEREPORTDEFNAME3.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGEREPORTDEFNAME3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGEREPORTDEFNAME3.Location = new System.Drawing.Point(110, 78);
            this.txtRANGEREPORTDEFNAME3.MaxLength = 50;
            this.txtRANGEREPORTDEFNAME3.Name = "txtRANGEREPORTDEFNAME3";
            this.txtRANGEREPORTDEFNAME3.Size = new System.Drawing.Size(334, 21);
            this.txtRANGEREPORTDEFNAME3.TabIndex = 305;
            this.txtRANGEREPORTDEFNAME3.TabStop = false;
            this.txtRANGEREPORTDEFNAME3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtRANGEREPORTDEFNAME2
            // 
            this.txtRANGEREPORTDEFNAME2.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGEREPORTDEFNAME2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGEREPORTDEFNAME2.Location = new System.Drawing.Point(110, 53);
            this.txtRANGEREPORTDEFNAME2.MaxLength = 50;
            this.txtRANGEREPORTDEFNAME2.Name = "txtRANGEREPORTDEFNAME2";
            this.txtRANGEREPORTDEFNAME2.Size = new System.Drawing.Size(334, 21);
            this.txtRANGEREPORTDEFNAME2.TabIndex = 304;
            this.txtRANGEREPORTDEFNAME2.TabStop = false;
            this.txtRANGEREPORTDEFNAME2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtRANGEREPORTDEFNAME1
            // 
            this.txtRANGEREPORTDEFNAME1.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGEREPORTDEFNAME1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGEREPORTDEFNAME1.Location = new System.Drawing.Point(110, 26);
            this.txtRANGEREPORTDEFNAME1.MaxLength = 50;
            this.txtRANGEREPORTDEFNAME1.Name = "txtRANGEREPORTDEFNAME1";
            this.txtRANGEREPORTDEFNAME1.Size = new System.Drawing.Size(334, 21);
            this.txtRANGEREPORTDEFNAME1.TabIndex = 303;
            this.txtRANGEREPORTDEFNAME1.TabStop = false;
            this.txtRANGEREPORTDEFNAME1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel61
            // 
            this.dimodeLabel61.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel61.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel61.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel61.Location = new System.Drawing.Point(16, 53);
            this.dimodeLabel61.Name = "dimodeLabel61";
            this.dimodeLabel61.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel61.TabIndex = 266;
            this.dimodeLabel61.Text = "찬양예배";
            this.dimodeLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel61.UseCustomBorder = false;
            // 
            // dimodeLabel62
            // 
            this.dimodeLabel62.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel62.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel62.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel62.Location = new System.Drawing.Point(16, 28);
            this.dimodeLabel62.Name = "dimodeLabel62";
            this.dimodeLabel62.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel62.TabIndex = 268;
            this.dimodeLabel62.Text = "얼음깨기";
            this.dimodeLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel62.UseCustomBorder = false;
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel63.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel63.Location = new System.Drawing.Point(16, 78);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel63.TabIndex = 269;
            this.dimodeLabel63.Text = "말씀나눔";
            this.dimodeLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel63.UseCustomBorder = false;
            // 
            // dimodeLabel64
            // 
            this.dimodeLabel64.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel64.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel64.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel64.Location = new System.Drawing.Point(4, 102);
            this.dimodeLabel64.Name = "dimodeLabel64";
            this.dimodeLabel64.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel64.TabIndex = 273;
            this.dimodeLabel64.Text = "기도";
            this.dimodeLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel64.UseCustomBorder = false;
            //
            // dimodeTextBox1
            //
            this.dimodeTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox1.Location = new System.Drawing.Point(70, 30);
            this.dimodeTextBox1.MaxLength = 50;
            this.dimodeTextBox1.Name = "dimodeTextBox1";
            this.dimodeTextBox1.Size = new System.Drawing.Size(545, 21);
            this.dimodeTextBox1.TabIndex = 328;
            this.dimodeTextBox1.TabStop = false;
            this.dimodeTextBox1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel77
            // 
            this.dimodeLabel77.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel77.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel77.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel77.Location = new System.Drawing.Point(70, 54);
            this.dimodeLabel77.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel77.Name = "dimodeLabel77";
            this.dimodeLabel77.Size = new System.Drawing.Size(547, 17);
            this.dimodeLabel77.TabIndex = 329;
            this.dimodeLabel77.Text = "다음과 같이 입력해주셔야합니다. ex) \'목사\', \'전도사\', \'강도사\', \'선교사\', \'사모\'";
            this.dimodeLabel77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel77.UseCustomBorder = false;
            //
            // btnSearch
            //
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(715, 48);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NotUse;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 348;
            this.btnSearch.Text = "읽기";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // btnSave
            //
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.저장;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(715, 77);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NotUse;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 23);
            this.btnSave.TabIndex = 349;
            this.btnSave.Text = "저장(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(715, 106);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NotUse;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 350;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 구역명칭정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 782);
            this.Name = "구역명칭정의";
            this.Tag = "804, 617";
            this.Text = "명칭 정의 및 권한설정화면";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.구역명칭정의_FormClosed);
            this.Load += new System.EventHandler(this.구역명칭정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbxGroup.ResumeLayout(false);
            this.gbxGroup.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.gbx명칭정의.ResumeLayout(false);
            this.gbx명칭정의.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabWebV6Option.ResumeLayout(false);
            this.tabCSOption.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

#pragma warning restore 1591
