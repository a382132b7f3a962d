using System;

using System.Web;

using System.Security.Cryptography;

using System.Data.SqlClient;

using FastReport;
using FastReport.Utils;
using FastReport.Data;
using Microsoft.Win32;
using System.Net.Mail;


namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS발송내역조회 : DimodeChurch.Forms.DimodeBaseSDI
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // dimodeTextBox2
            // 
            this.dimodeTextBox2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBox3
            // 
            this.dimodeTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox3.Location = new System.Drawing.Point(169, 7);
            this.dimodeTextBox3.Name = "dimodeTextBox3";
            this.dimodeTextBox3.Size = new System.Drawing.Size(78, 21);
            this.dimodeTextBox3.TabIndex = 1;
            this.dimodeTextBox3.TabStop = false;
            this.dimodeTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dimodeTextBox3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel37.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel37.Location = new System.Drawing.Point(134, 11);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel37.TabIndex = 32;
            this.dimodeLabel37.Text = "순번";
            this.dimodeLabel37.UseCustomBorder = false;
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel38.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel38.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel38.Location = new System.Drawing.Point(368, 10);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel38.TabIndex = 31;
            this.dimodeLabel38.Text = "까지";
            this.dimodeLabel38.UseCustomBorder = false;
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel39.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel39.Location = new System.Drawing.Point(250, 11);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel39.TabIndex = 2;
            this.dimodeLabel39.Text = "부터";
            this.dimodeLabel39.UseCustomBorder = false;
            // 
            // dimodeGroupBox7
            // 
            this.dimodeGroupBox7.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox7.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox7.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox7.BorderThickness = 1F;
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel40);
            this.dimodeGroupBox7.Controls.Add(this.dimodeTextBox4);
            this.dimodeGroupBox7.Controls.Add(this.dimodeComboBox1);
            this.dimodeGroupBox7.Controls.Add(this.dimodeComboBox2);
            this.dimodeGroupBox7.Controls.Add(this.dimodeComboBox3);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel41);
            this.dimodeGroupBox7.Controls.Add(this.dimodeTextBox5);
            this.dimodeGroupBox7.Controls.Add(this.dimodeTextBox6);
            this.dimodeGroupBox7.Controls.Add(this.dimodeComboBox4);
            this.dimodeGroupBox7.Controls.Add(this.dimodeComboBox5);
            this.dimodeGroupBox7.Controls.Add(this.dimodeComboBox6);
            this.dimodeGroupBox7.Controls.Add(this.dimodeTextBox7);
            this.dimodeGroupBox7.Controls.Add(this.dimodeTextBox8);
            this.dimodeGroupBox7.Controls.Add(this.dimodeTextBox9);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel42);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel43);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel44);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel45);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel46);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel47);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel48);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel49);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel50);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel51);
            this.dimodeGroupBox7.Controls.Add(this.dimodeLabel52);
            this.dimodeGroupBox7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.GroupImage = null;
            this.dimodeGroupBox7.GroupTitle = "";
            this.dimodeGroupBox7.Location = new System.Drawing.Point(5, 7);
            this.dimodeGroupBox7.Name = "dimodeGroupBox7";
            this.dimodeGroupBox7.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox7.PaintGroupBox = false;
            this.dimodeGroupBox7.RoundCorners = 3;
            this.dimodeGroupBox7.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox7.ShadowControl = true;
            this.dimodeGroupBox7.ShadowThickness = 4;
            this.dimodeGroupBox7.Size = new System.Drawing.Size(722, 155);
            this.dimodeGroupBox7.TabIndex = 245;
            // 
            // dimodeLabel40
            // 
            this.dimodeLabel40.AutoSize = true;
            this.dimodeLabel40.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel40.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel40.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel40.Location = new System.Drawing.Point(15, 120);
            this.dimodeLabel40.Name = "dimodeLabel40";
            this.dimodeLabel40.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel40.TabIndex = 36;
            this.dimodeLabel40.Text = "수신자 이름";
            this.dimodeLabel40.UseCustomBorder = false;
            // 
            // dimodeTextBox4
            // 
            this.dimodeTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox4.Location = new System.Drawing.Point(123, 116);
            this.dimodeTextBox4.Name = "dimodeTextBox4";
            this.dimodeTextBox4.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBox4.TabIndex = 35;
            this.dimodeTextBox4.TabStop = false;
            this.dimodeTextBox4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeComboBox1
            // 
            this.dimodeComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox1.FormattingEnabled = true;
            this.dimodeComboBox1.Location = new System.Drawing.Point(578, 36);
            this.dimodeComboBox1.Name = "dimodeComboBox1";
            this.dimodeComboBox1.Size = new System.Drawing.Size(121, 20);
            this.dimodeComboBox1.TabIndex = 9;
            this.dimodeComboBox1.TabStop = false;
            // 
            // dimodeComboBox2
            // 
            this.dimodeComboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox2.FormattingEnabled = true;
            this.dimodeComboBox2.Location = new System.Drawing.Point(578, 66);
            this.dimodeComboBox2.Name = "dimodeComboBox2";
            this.dimodeComboBox2.Size = new System.Drawing.Size(121, 20);
            this.dimodeComboBox2.TabIndex = 10;
            this.dimodeComboBox2.TabStop = false;
            // 
            // dimodeComboBox3
            // 
            this.dimodeComboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox3.FormattingEnabled = true;
            this.dimodeComboBox3.Location = new System.Drawing.Point(578, 96);
            this.dimodeComboBox3.Name = "dimodeComboBox3";
            this.dimodeComboBox3.Size = new System.Drawing.Size(121, 20);
            this.dimodeComboBox3.TabIndex = 11;
            this.dimodeComboBox3.TabStop = false;
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel41.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel41.Location = new System.Drawing.Point(574, 11);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel41.TabIndex = 30;
            this.dimodeLabel41.Text = "정렬순서";
            this.dimodeLabel41.UseCustomBorder = false;
            // 
            // dimodeTextBox5
            // 
            this.dimodeTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox5.Location = new System.Drawing.Point(381, 36);
            this.dimodeTextBox5.Name = "dimodeTextBox5";
            this.dimodeTextBox5.Size = new System.Drawing.Size(35, 21);
            this.dimodeTextBox5.TabIndex = 6;
            this.dimodeTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dimodeTextBox5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBox6
            // 
            this.dimodeTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox6.Location = new System.Drawing.Point(297, 36);
            this.dimodeTextBox6.Name = "dimodeTextBox6";
            this.dimodeTextBox6.Size = new System.Drawing.Size(35, 21);
            this.dimodeTextBox6.TabIndex = 5;
            this.dimodeTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dimodeTextBox6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeComboBox4
            // 
            this.dimodeComboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox4.FormattingEnabled = true;
            this.dimodeComboBox4.Location = new System.Drawing.Point(297, 10);
            this.dimodeComboBox4.Name = "dimodeComboBox4";
            this.dimodeComboBox4.Size = new System.Drawing.Size(79, 20);
            this.dimodeComboBox4.TabIndex = 1;
            this.dimodeComboBox4.TabStop = false;
            // 
            // dimodeComboBox5
            // 
            this.dimodeComboBox5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox5.FormattingEnabled = true;
            this.dimodeComboBox5.Location = new System.Drawing.Point(395, 10);
            this.dimodeComboBox5.Name = "dimodeComboBox5";
            this.dimodeComboBox5.Size = new System.Drawing.Size(55, 20);
            this.dimodeComboBox5.TabIndex = 2;
            this.dimodeComboBox5.TabStop = false;
            // 
            // dimodeComboBox6
            // 
            this.dimodeComboBox6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dimodeComboBox6.FormattingEnabled = true;
            this.dimodeComboBox6.Location = new System.Drawing.Point(123, 10);
            this.dimodeComboBox6.Name = "dimodeComboBox6";
            this.dimodeComboBox6.Size = new System.Drawing.Size(121, 20);
            this.dimodeComboBox6.TabIndex = 0;
            this.dimodeComboBox6.TabStop = false;
            // 
            // dimodeTextBox7
            // 
            this.dimodeTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox7.Location = new System.Drawing.Point(123, 36);
            this.dimodeTextBox7.Name = "dimodeTextBox7";
            this.dimodeTextBox7.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBox7.TabIndex = 3;
            this.dimodeTextBox7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBox8
            // 
            this.dimodeTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox8.Location = new System.Drawing.Point(123, 89);
            this.dimodeTextBox8.Name = "dimodeTextBox8";
            this.dimodeTextBox8.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBox8.TabIndex = 8;
            this.dimodeTextBox8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBox9
            // 
            this.dimodeTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox9.Location = new System.Drawing.Point(123, 62);
            this.dimodeTextBox9.Name = "dimodeTextBox9";
            this.dimodeTextBox9.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBox9.TabIndex = 7;
            this.dimodeTextBox9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.AutoSize = true;
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel42.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel42.Location = new System.Drawing.Point(51, 14);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel42.TabIndex = 21;
            this.dimodeLabel42.Text = "발송 여부";
            this.dimodeLabel42.UseCustomBorder = false;
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.AutoSize = true;
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel43.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel43.Location = new System.Drawing.Point(258, 40);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel43.TabIndex = 20;
            this.dimodeLabel43.Text = "발송일";
            this.dimodeLabel43.UseCustomBorder = false;
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.AutoSize = true;
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel44.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel44.Location = new System.Drawing.Point(52, 40);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel44.TabIndex = 14;
            this.dimodeLabel44.Text = "송신자 ID";
            this.dimodeLabel44.UseCustomBorder = false;
            // 
            // dimodeLabel45
            // 
            this.dimodeLabel45.AutoSize = true;
            this.dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel45.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel45.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel45.Location = new System.Drawing.Point(15, 66);
            this.dimodeLabel45.Name = "dimodeLabel45";
            this.dimodeLabel45.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel45.TabIndex = 11;
            this.dimodeLabel45.Text = "송신자 전화번호";
            this.dimodeLabel45.UseCustomBorder = false;
            // 
            // dimodeLabel46
            // 
            this.dimodeLabel46.AutoSize = true;
            this.dimodeLabel46.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel46.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel46.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel46.Location = new System.Drawing.Point(260, 66);
            this.dimodeLabel46.Name = "dimodeLabel46";
            this.dimodeLabel46.Size = new System.Drawing.Size(301, 12);
            this.dimodeLabel46.TabIndex = 12;
            this.dimodeLabel46.Text = "메세지상태 0:전송대기,1:전송중,2:전송완료,3:결과받음";
            this.dimodeLabel46.UseCustomBorder = false;
            // 
            // dimodeLabel47
            // 
            this.dimodeLabel47.AutoSize = true;
            this.dimodeLabel47.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel47.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel47.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel47.Location = new System.Drawing.Point(261, 93);
            this.dimodeLabel47.Name = "dimodeLabel47";
            this.dimodeLabel47.Size = new System.Drawing.Size(177, 12);
            this.dimodeLabel47.TabIndex = 15;
            this.dimodeLabel47.Text = "전송결과 1000(성공) 그외(실패)";
            this.dimodeLabel47.UseCustomBorder = false;
            // 
            // dimodeLabel48
            // 
            this.dimodeLabel48.AutoSize = true;
            this.dimodeLabel48.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel48.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel48.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel48.Location = new System.Drawing.Point(15, 93);
            this.dimodeLabel48.Name = "dimodeLabel48";
            this.dimodeLabel48.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel48.TabIndex = 18;
            this.dimodeLabel48.Text = "수신자 전화번호";
            this.dimodeLabel48.UseCustomBorder = false;
            // 
            // dimodeLabel49
            // 
            this.dimodeLabel49.AutoSize = true;
            this.dimodeLabel49.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel49.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel49.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel49.Location = new System.Drawing.Point(379, 14);
            this.dimodeLabel49.Name = "dimodeLabel49";
            this.dimodeLabel49.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel49.TabIndex = 19;
            this.dimodeLabel49.Text = "년";
            this.dimodeLabel49.UseCustomBorder = false;
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel50.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel50.Location = new System.Drawing.Point(456, 14);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel50.TabIndex = 16;
            this.dimodeLabel50.Text = "월";
            this.dimodeLabel50.UseCustomBorder = false;
            // 
            // dimodeLabel51
            // 
            this.dimodeLabel51.AutoSize = true;
            this.dimodeLabel51.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel51.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel51.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel51.Location = new System.Drawing.Point(422, 40);
            this.dimodeLabel51.Name = "dimodeLabel51";
            this.dimodeLabel51.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel51.TabIndex = 17;
            this.dimodeLabel51.Text = "일까지";
            this.dimodeLabel51.UseCustomBorder = false;
            // 
            // dimodeLabel52
            // 
            this.dimodeLabel52.AutoSize = true;
            this.dimodeLabel52.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel52.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel52.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel52.Location = new System.Drawing.Point(338, 40);
            this.dimodeLabel52.Name = "dimodeLabel52";
            this.dimodeLabel52.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel52.TabIndex = 13;
            this.dimodeLabel52.Text = "일부터";
            this.dimodeLabel52.UseCustomBorder = false;
            // 
            // dimodeTextBox10
            // 
            this.dimodeTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox10.Location = new System.Drawing.Point(849, 647);
            this.dimodeTextBox10.Name = "dimodeTextBox10";
            this.dimodeTextBox10.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBox10.TabIndex = 8;
            this.dimodeTextBox10.TabStop = false;
            this.dimodeTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dimodeTextBox10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel53
            // 
            this.dimodeLabel53.AutoSize = true;
            this.dimodeLabel53.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel53.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel53.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel53.Location = new System.Drawing.Point(953, 651);
            this.dimodeLabel53.Name = "dimodeLabel53";
            this.dimodeLabel53.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel53.TabIndex = 7;
            this.dimodeLabel53.Text = "건";
            this.dimodeLabel53.UseCustomBorder = false;
            // 
            // dimodeButton7
            // 
            this.dimodeButton7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.dimodeButton7.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton7.Location = new System.Drawing.Point(733, 100);
            this.dimodeButton7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NormalEnd;
            this.dimodeButton7.Name = "dimodeButton7";
            this.dimodeButton7.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton7.TabIndex = 3;
            this.dimodeButton7.Text = "닫기(&X)";
            // 
            // dimodeLabel54
            // 
            this.dimodeLabel54.AutoSize = true;
            this.dimodeLabel54.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel54.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel54.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel54.Location = new System.Drawing.Point(793, 651);
            this.dimodeLabel54.Name = "dimodeLabel54";
            this.dimodeLabel54.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel54.TabIndex = 7;
            this.dimodeLabel54.Text = "검색건수";
            this.dimodeLabel54.UseCustomBorder = false;
            // 
            // dimodeDataGridView2
            // 
            this.dimodeDataGridView2.AllowUserToAddRows = false;
            this.dimodeDataGridView2.AllowUserToDeleteRows = false;
            this.dimodeDataGridView2.AllowUserToResizeRows = false;
            this.dimodeDataGridView2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dimodeDataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dimodeDataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dimodeDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dimodeDataGridView2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dimodeDataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dimodeDataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dimodeDataGridView2.Location = new System.Drawing.Point(5, 212);
            this.dimodeDataGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.dimodeDataGridView2.MultiSelect = false;
            this.dimodeDataGridView2.Name = "dimodeDataGridView2";
            this.dimodeDataGridView2.ReadOnly = true;
            this.dimodeDataGridView2.RowHeadersVisible = false;
            this.dimodeDataGridView2.RowTemplate.Height = 23;
            this.dimodeDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dimodeDataGridView2.Size = new System.Drawing.Size(966, 430);
            this.dimodeDataGridView2.StandardTab = true;
            this.dimodeDataGridView2.TabIndex = 5;
            this.dimodeDataGridView2.TabStop = false;
            // 
            // dimodeButton8
            // 
            this.dimodeButton8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ID조회;
            this.dimodeButton8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton8.Location = new System.Drawing.Point(733, 7);
            this.dimodeButton8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NormalEnd;
            this.dimodeButton8.Name = "dimodeButton8";
            this.dimodeButton8.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton8.TabIndex = 0;
            this.dimodeButton8.Text = "검색";
            // 
            // dimodeButton9
            // 
            this.dimodeButton9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.dimodeButton9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton9.Location = new System.Drawing.Point(733, 38);
            this.dimodeButton9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NormalEnd;
            this.dimodeButton9.Name = "dimodeButton9";
            this.dimodeButton9.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton9.TabIndex = 1;
            this.dimodeButton9.Text = "화면지움";
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(821, 0);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 427;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            //
            // lblYou1
            //
            this.lblYou1.BackColor = System.Drawing.Color.Transparent;
            this.lblYou1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou1.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou1.Location = new System.Drawing.Point(824, 1);
            this.lblYou1.Name = "lblYou1";
            this.lblYou1.Size = new System.Drawing.Size(147, 39);
            this.lblYou1.TabIndex = 428;
            this.lblYou1.UseCustomBorder = false;
            this.lblYou1.Click += new System.EventHandler(this.lblYou1_Click);
            // 
            // LMS발송내역조회
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(991, 703);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "LMS발송내역조회";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "장문 메세지 전송 검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LMS발송내역조회_FormClosed);
            this.Load += new System.EventHandler(this.SMS발송내역조회_Load);
            this.Resize += new System.EventHandler(this.LMS발송내역조회_Resize);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvLmsStatistic)).EndInit();
            this.MsgTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.dimodeGroupSmsSta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSmsStatistic)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSms)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.dimodeGroupLmsSta.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLms)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.gbxConfirmMsg.ResumeLayout(false);
            this.gbxConfirmMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvConfirmMsg)).EndInit();
            this.dimodeGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridView1)).EndInit();
            this.dimodeGroupBox6.ResumeLayout(false);
            this.dimodeGroupBox6.PerformLayout();
            this.dimodeGroupBox7.ResumeLayout(false);
            this.dimodeGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridView2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
