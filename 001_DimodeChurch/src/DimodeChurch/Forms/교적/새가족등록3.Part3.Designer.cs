using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Web;
using System.Drawing.Imaging;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록3 : DimodeBaseSDI
    {
        /// <summary>
        /// Expects every control field to be constructed already; this only sets properties and
        /// wires handlers, so an unconstructed control throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cboRegmotive.Location = new System.Drawing.Point(209, 133);
            this.cboRegmotive.MaxDropDownItems = 100;
            this.cboRegmotive.Name = "cboRegmotive";
            this.cboRegmotive.Size = new System.Drawing.Size(407, 22);
            this.cboRegmotive.TabIndex = 58;





            this.txtOffGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffGrade.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOffGrade.Location = new System.Drawing.Point(401, 150);
            this.txtOffGrade.MaxLength = 20;
            this.txtOffGrade.Name = "txtOffGrade";
            this.txtOffGrade.Size = new System.Drawing.Size(48, 22);
            this.txtOffGrade.TabIndex = 101;
            this.txtOffGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtOffGrade.TextChanged += new System.EventHandler(this.txtOffGrade_TextChanged);
            // 
            // txtOFFTEL
            // 
            this.txtOFFTEL.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFTEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFTEL.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOFFTEL.Location = new System.Drawing.Point(302, 150);
            this.txtOFFTEL.MaxLength = 20;
            this.txtOFFTEL.Name = "txtOFFTEL";
            this.txtOFFTEL.Size = new System.Drawing.Size(93, 22);
            this.txtOFFTEL.TabIndex = 100;
            this.txtOFFTEL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtOFFTEL.TextChanged += new System.EventHandler(this.txtOFFTEL_TextChanged);
            // 
            // txtOFFNAME
            // 
            this.txtOFFNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFNAME.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOFFNAME.Location = new System.Drawing.Point(184, 150);
            this.txtOFFNAME.MaxLength = 20;
            this.txtOFFNAME.Name = "txtOFFNAME";
            this.txtOFFNAME.Size = new System.Drawing.Size(112, 22);
            this.txtOFFNAME.TabIndex = 99;
            this.txtOFFNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtOFFNAME.TextChanged += new System.EventHandler(this.txtOFFNAME_TextChanged);
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.BackColor = System.Drawing.Color.White;
            this.dimodeLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dimodeLabel23.Location = new System.Drawing.Point(13, 150);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dimodeLabel23.Size = new System.Drawing.Size(165, 22);
            this.dimodeLabel23.TabIndex = 98;
            this.dimodeLabel23.Text = "직장명/직장전화/직위";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel23.UseCustomBorder = false;
            this.dimodeLabel23.Click += new System.EventHandler(this.dimodeLabel23_Click);
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(130, 44);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel22.TabIndex = 84;
            this.dimodeLabel22.Text = "집례자";
            this.dimodeLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtBAPTIST
            // 
            this.txtBAPTIST.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTIST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTIST.Location = new System.Drawing.Point(212, 44);
            this.txtBAPTIST.Name = "txtBAPTIST";
            this.txtBAPTIST.Size = new System.Drawing.Size(100, 21);
            this.txtBAPTIST.TabIndex = 85;
            this.txtBAPTIST.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtLEADER2ID
            // 
            this.txtLEADER2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER2ID.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER2ID.Location = new System.Drawing.Point(209, 91);
            this.txtLEADER2ID.Name = "txtLEADER2ID";
            this.txtLEADER2ID.ReadOnly = true;
            this.txtLEADER2ID.Size = new System.Drawing.Size(56, 22);
            this.txtLEADER2ID.TabIndex = 55;
            this.txtLEADER2ID.TabStop = false;
            this.txtLEADER2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // txtLeader2
            // 
            this.txtLeader2.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader2.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader2.Location = new System.Drawing.Point(264, 91);
            this.txtLeader2.MaxLength = 20;
            this.txtLeader2.Name = "txtLeader2";
            this.txtLeader2.Size = new System.Drawing.Size(76, 22);
            this.txtLeader2.TabIndex = 56;
            this.txtLeader2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtLeader2.TextChanged += new System.EventHandler(this.txtLeader2_TextChanged);
            this.txtLeader2.Leave += new System.EventHandler(this.txtLeader2_Leave);
            // 
            // lblTleader3Name
            // 
            this.lblTleader3Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader3Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTleader3Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader3Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader3Name.Location = new System.Drawing.Point(130, 91);
            this.lblTleader3Name.Name = "lblTleader3Name";
            this.lblTleader3Name.Size = new System.Drawing.Size(80, 22);
            this.lblTleader3Name.TabIndex = 54;
            this.lblTleader3Name.Text = "인도자3명칭";
            this.lblTleader3Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader3Name.UseCustomBorder = false;
            // 
            // lblnewFREE12
            // 
            this.lblnewFREE12.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE12.Location = new System.Drawing.Point(396, 133);
            this.lblnewFREE12.Name = "lblnewFREE12";
            this.lblnewFREE12.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE12.TabIndex = 131;
            this.lblnewFREE12.Text = "자유12";
            this.lblnewFREE12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE12.UseCustomBorder = false;
            // 
            // lblnewFREE11
            // 
            this.lblnewFREE11.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE11.Location = new System.Drawing.Point(396, 110);
            this.lblnewFREE11.Name = "lblnewFREE11";
            this.lblnewFREE11.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE11.TabIndex = 127;
            this.lblnewFREE11.Text = "자유11";
            this.lblnewFREE11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE11.UseCustomBorder = false;
            // 
            // lblnewFREE10
            // 
            this.lblnewFREE10.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE10.Location = new System.Drawing.Point(396, 87);
            this.lblnewFREE10.Name = "lblnewFREE10";
            this.lblnewFREE10.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE10.TabIndex = 123;
            this.lblnewFREE10.Text = "자유10";
            this.lblnewFREE10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE10.UseCustomBorder = false;
            // 
            // lblnewFREE9
            // 
            this.lblnewFREE9.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE9.Location = new System.Drawing.Point(396, 64);
            this.lblnewFREE9.Name = "lblnewFREE9";
            this.lblnewFREE9.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE9.TabIndex = 119;
            this.lblnewFREE9.Text = "자유9";
            this.lblnewFREE9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE9.UseCustomBorder = false;
            // 
            // lblnewFREE8
            // 
            this.lblnewFREE8.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE8.Location = new System.Drawing.Point(396, 41);
            this.lblnewFREE8.Name = "lblnewFREE8";
            this.lblnewFREE8.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE8.TabIndex = 115;
            this.lblnewFREE8.Text = "자유8";
            this.lblnewFREE8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE8.UseCustomBorder = false;
            // 
            // lblnewFREE7
            // 
            this.lblnewFREE7.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE7.Location = new System.Drawing.Point(396, 18);
            this.lblnewFREE7.Name = "lblnewFREE7";
            this.lblnewFREE7.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE7.TabIndex = 111;
            this.lblnewFREE7.Text = "자유7";
            this.lblnewFREE7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE7.UseCustomBorder = false;
            // 
            // txtnewFREE12
            // 
            this.txtnewFREE12.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE12.Location = new System.Drawing.Point(517, 133);
            this.txtnewFREE12.MaxLength = 50;
            this.txtnewFREE12.Name = "txtnewFREE12";
            this.txtnewFREE12.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE12.TabIndex = 132;
            this.txtnewFREE12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE11
            // 
            this.txtnewFREE11.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE11.Location = new System.Drawing.Point(517, 110);
            this.txtnewFREE11.MaxLength = 50;
            this.txtnewFREE11.Name = "txtnewFREE11";
            this.txtnewFREE11.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE11.TabIndex = 130;
            this.txtnewFREE11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE10
            // 
            this.txtnewFREE10.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE10.Location = new System.Drawing.Point(517, 87);
            this.txtnewFREE10.MaxLength = 50;
            this.txtnewFREE10.Name = "txtnewFREE10";
            this.txtnewFREE10.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE10.TabIndex = 128;
            this.txtnewFREE10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE9
            // 
            this.txtnewFREE9.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE9.Location = new System.Drawing.Point(517, 64);
            this.txtnewFREE9.MaxLength = 50;
            this.txtnewFREE9.Name = "txtnewFREE9";
            this.txtnewFREE9.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE9.TabIndex = 126;
            this.txtnewFREE9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE8
            // 
            this.txtnewFREE8.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE8.Location = new System.Drawing.Point(517, 41);
            this.txtnewFREE8.MaxLength = 50;
            this.txtnewFREE8.Name = "txtnewFREE8";
            this.txtnewFREE8.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE8.TabIndex = 124;
            this.txtnewFREE8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE7
            // 
            this.txtnewFREE7.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE7.Location = new System.Drawing.Point(517, 18);
            this.txtnewFREE7.MaxLength = 50;
            this.txtnewFREE7.Name = "txtnewFREE7";
            this.txtnewFREE7.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE7.TabIndex = 122;
            this.txtnewFREE7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // lblnewFREE6
            // 
            this.lblnewFREE6.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE6.Location = new System.Drawing.Point(13, 133);
            this.lblnewFREE6.Name = "lblnewFREE6";
            this.lblnewFREE6.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE6.TabIndex = 129;
            this.lblnewFREE6.Text = "자유6";
            this.lblnewFREE6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE6.UseCustomBorder = false;
            // 
            // lblnewFREE5
            // 
            this.lblnewFREE5.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE5.Location = new System.Drawing.Point(13, 110);
            this.lblnewFREE5.Name = "lblnewFREE5";
            this.lblnewFREE5.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE5.TabIndex = 125;
            this.lblnewFREE5.Text = "자유5";
            this.lblnewFREE5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE5.UseCustomBorder = false;
            // 
            // lblnewFREE4
            // 
            this.lblnewFREE4.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE4.Location = new System.Drawing.Point(13, 87);
            this.lblnewFREE4.Name = "lblnewFREE4";
            this.lblnewFREE4.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE4.TabIndex = 121;
            this.lblnewFREE4.Text = "자유4";
            this.lblnewFREE4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE4.UseCustomBorder = false;
            // 
            // lblnewFREE1
            // 
            this.lblnewFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE1.Location = new System.Drawing.Point(13, 18);
            this.lblnewFREE1.Name = "lblnewFREE1";
            this.lblnewFREE1.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE1.TabIndex = 109;
            this.lblnewFREE1.Text = "자유1";
            this.lblnewFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE1.UseCustomBorder = false;
            // 
            // lblnewFREE3
            // 
            this.lblnewFREE3.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE3.Location = new System.Drawing.Point(13, 64);
            this.lblnewFREE3.Name = "lblnewFREE3";
            this.lblnewFREE3.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE3.TabIndex = 117;
            this.lblnewFREE3.Text = "자유3";
            this.lblnewFREE3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE3.UseCustomBorder = false;
            // 
            // txtnewFREE1
            // 
            this.txtnewFREE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE1.Location = new System.Drawing.Point(134, 18);
            this.txtnewFREE1.MaxLength = 50;
            this.txtnewFREE1.Name = "txtnewFREE1";
            this.txtnewFREE1.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE1.TabIndex = 110;
            this.txtnewFREE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // lblnewFREE2
            // 
            this.lblnewFREE2.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnewFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE2.Location = new System.Drawing.Point(13, 41);
            this.lblnewFREE2.Name = "lblnewFREE2";
            this.lblnewFREE2.Size = new System.Drawing.Size(120, 22);
            this.lblnewFREE2.TabIndex = 113;
            this.lblnewFREE2.Text = "자유2";
            this.lblnewFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE2.UseCustomBorder = false;
            // 
            // txtnewFREE2
            // 
            this.txtnewFREE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE2.Location = new System.Drawing.Point(134, 41);
            this.txtnewFREE2.MaxLength = 50;
            this.txtnewFREE2.Name = "txtnewFREE2";
            this.txtnewFREE2.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE2.TabIndex = 112;
            this.txtnewFREE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE3
            // 
            this.txtnewFREE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE3.Location = new System.Drawing.Point(134, 64);
            this.txtnewFREE3.MaxLength = 50;
            this.txtnewFREE3.Name = "txtnewFREE3";
            this.txtnewFREE3.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE3.TabIndex = 114;
            this.txtnewFREE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE6
            // 
            this.txtnewFREE6.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE6.Location = new System.Drawing.Point(134, 133);
            this.txtnewFREE6.MaxLength = 50;
            this.txtnewFREE6.Name = "txtnewFREE6";
            this.txtnewFREE6.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE6.TabIndex = 120;
            this.txtnewFREE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE4
            // 
            this.txtnewFREE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE4.Location = new System.Drawing.Point(134, 87);
            this.txtnewFREE4.MaxLength = 50;
            this.txtnewFREE4.Name = "txtnewFREE4";
            this.txtnewFREE4.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE4.TabIndex = 116;
            this.txtnewFREE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // txtnewFREE5
            // 
            this.txtnewFREE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE5.Location = new System.Drawing.Point(134, 110);
            this.txtnewFREE5.MaxLength = 50;
            this.txtnewFREE5.Name = "txtnewFREE5";
            this.txtnewFREE5.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE5.TabIndex = 118;
            this.txtnewFREE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            // 
            // lblYouth
            // 
            this.lblYouth.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblYouth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYouth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYouth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYouth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblYouth.ForeColor = System.Drawing.Color.Black;
            this.lblYouth.Location = new System.Drawing.Point(697, 277);
            this.lblYouth.Name = "lblYouth";
            this.lblYouth.Padding = new System.Windows.Forms.Padding(7, 7, 0, 0);
            this.lblYouth.Size = new System.Drawing.Size(144, 180);
            this.lblYouth.TabIndex = 43;
            this.lblYouth.Text = "1단계명칭";
            this.lblYouth.UseCustomBorder = false;
            // 
            // txtYouthCode
            // 
            this.txtYouthCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtYouthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYouthCode.Location = new System.Drawing.Point(633, 284);
            this.txtYouthCode.Name = "txtYouthCode";
            this.txtYouthCode.ReadOnly = true;
            this.txtYouthCode.Size = new System.Drawing.Size(19, 21);
            this.txtYouthCode.TabIndex = 37;
            this.txtYouthCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            this.txtYouthCode.Visible = false;
            // comboYouth3
            // 
            this.comboYouth3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYouth3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYouth3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYouth3.FormattingEnabled = true;
            this.comboYouth3.Location = new System.Drawing.Point(708, 425);
            this.comboYouth3.Name = "comboYouth3";
            this.comboYouth3.Size = new System.Drawing.Size(121, 20);
            this.comboYouth3.TabIndex = 47;
            this.comboYouth3.SelectedIndexChanged += new System.EventHandler(this.comboYouth3_SelectedIndexChanged);
            // 
            // cboYouth
            // 
            this.cboYouth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth.FormattingEnabled = true;
            this.cboYouth.Location = new System.Drawing.Point(708, 341);
            this.cboYouth.Name = "cboYouth";
            this.cboYouth.Size = new System.Drawing.Size(121, 20);
            this.cboYouth.TabIndex = 44;
            this.cboYouth.SelectedIndexChanged += new System.EventHandler(this.cboYouth_SelectedIndexChanged);
            // 
            // cboYouth1
            // 
            this.cboYouth1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth1.FormattingEnabled = true;
            this.cboYouth1.Location = new System.Drawing.Point(708, 369);
            this.cboYouth1.Name = "cboYouth1";
            this.cboYouth1.Size = new System.Drawing.Size(121, 20);
            this.cboYouth1.TabIndex = 45;
            this.cboYouth1.SelectedIndexChanged += new System.EventHandler(this.cboYouth1_SelectedIndexChanged);
            // 
            // cboYouth2
            // 
            this.cboYouth2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth2.FormattingEnabled = true;
            this.cboYouth2.Location = new System.Drawing.Point(708, 397);
            this.cboYouth2.Name = "cboYouth2";
            this.cboYouth2.Size = new System.Drawing.Size(121, 20);
            this.cboYouth2.TabIndex = 46;
            this.cboYouth2.SelectedIndexChanged += new System.EventHandler(this.cboYouth2_SelectedIndexChanged);
            // 
            // lblStca
            // 
            this.lblStca.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblStca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStca.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblStca.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblStca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStca.ForeColor = System.Drawing.Color.Black;
            this.lblStca.Location = new System.Drawing.Point(541, 277);
            this.lblStca.Name = "lblStca";
            this.lblStca.Padding = new System.Windows.Forms.Padding(7, 7, 0, 0);
            this.lblStca.Size = new System.Drawing.Size(144, 180);
            this.lblStca.TabIndex = 38;
            this.lblStca.Text = "1단계명칭";
            this.lblStca.UseCustomBorder = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(655, 284);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(19, 21);
            this.txtCode.TabIndex = 36;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtCode.Visible = false;
            // 
            // cboSchoolYear
            // 
            this.cboSchoolYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSchoolYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSchoolYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchoolYear.FormattingEnabled = true;
            this.cboSchoolYear.Location = new System.Drawing.Point(553, 313);
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.Size = new System.Drawing.Size(121, 20);
            this.cboSchoolYear.TabIndex = 35;
            this.cboSchoolYear.TabStop = false;
            this.cboSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cboSchoolYear_SelectedIndexChanged);
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(553, 341);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(121, 20);
            this.cboGname.TabIndex = 39;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.cboGname_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(553, 369);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(121, 20);
            this.cboGname1.TabIndex = 40;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.cboGname1_SelectedIndexChanged);
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(553, 397);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(121, 20);
            this.cboGname2.TabIndex = 41;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.cboGname2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(553, 425);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(121, 20);
            this.cboGname3.TabIndex = 42;
            this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.cboGname3_SelectedIndexChanged);
            // 
            // dimodeGroupBoxFill2
            // 
            this.dimodeGroupBoxFill2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill2.BorderThickness = 1F;
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel36);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE6);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE5);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE4);
            this.dimodeGroupBoxFill2.Controls.Add(this.bntCopy);
            this.dimodeGroupBoxFill2.Controls.Add(this.timeFIRSTINPUTDAY);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE3);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE4);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE2);
            this.dimodeGroupBoxFill2.Controls.Add(this.chkRange2);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE1);
            this.dimodeGroupBoxFill2.Controls.Add(this.chkSrange2);
            this.dimodeGroupBoxFill2.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE6);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE1);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE5);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE2);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE3);
            this.dimodeGroupBoxFill2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.GroupImage = null;
            this.dimodeGroupBoxFill2.GroupTitle = "";
            this.dimodeGroupBoxFill2.Location = new System.Drawing.Point(293, 33);
            this.dimodeGroupBoxFill2.Name = "dimodeGroupBoxFill2";
            this.dimodeGroupBoxFill2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill2.PaintGroupBox = false;
            this.dimodeGroupBoxFill2.RoundCorners = 1;
            this.dimodeGroupBoxFill2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill2.ShadowControl = false;
            this.dimodeGroupBoxFill2.ShadowThickness = 3;
            this.dimodeGroupBoxFill2.Size = new System.Drawing.Size(408, 246);
            this.dimodeGroupBoxFill2.TabIndex = 354;
            this.dimodeGroupBoxFill2.Visible = false;
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Controls.Add(this.tabPage3);
            this.dimodeTabControl1.Controls.Add(this.tabNoView);
            this.dimodeTabControl1.Controls.Add(this.tabPage5);
            this.dimodeTabControl1.Controls.Add(this.tabPage6);
            this.dimodeTabControl1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeTabControl1.HotTrack = true;
            this.dimodeTabControl1.Location = new System.Drawing.Point(16, 506);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.Padding = new System.Drawing.Point(7, 7);
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(867, 231);
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 417;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Controls.Add(this.dimodeLabel14);
            this.tabPage1.Controls.Add(this.txtCarnum1);
            this.tabPage1.Controls.Add(this.cboCarKind1);
            this.tabPage1.Controls.Add(this.dimodeLabel71);
            this.tabPage1.Controls.Add(this.dimodeLabel57);
            this.tabPage1.Controls.Add(this.txtCarnum);
            this.tabPage1.Controls.Add(this.cboCarKind);
            this.tabPage1.Controls.Add(this.dimodeLabel25);
            this.tabPage1.Controls.Add(this.txtOffGrade);
            this.tabPage1.Controls.Add(this.comboRELINLAW);
            this.tabPage1.Controls.Add(this.txtPRECHURCH);
            this.tabPage1.Controls.Add(this.lblMAIL);
            this.tabPage1.Controls.Add(this.txtOFFTEL);
            this.tabPage1.Controls.Add(this.txtOFFNAME);
            this.tabPage1.Controls.Add(this.dimodeLabel13);
            this.tabPage1.Controls.Add(this.txtEMAIL);
            this.tabPage1.Controls.Add(this.cboOccu);
            this.tabPage1.Controls.Add(this.dimodeLabel23);
            this.tabPage1.Controls.Add(this.cboOccu1);
            this.tabPage1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabPage1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(859, 197);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "기타 내용등록";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(714, 244);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(91, 30);
            this.webBrowser1.TabIndex = 411;
            // 
            // txtCarnum1
            // 
            this.txtCarnum1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum1.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCarnum1.Location = new System.Drawing.Point(439, 35);
            this.txtCarnum1.Name = "txtCarnum1";
            this.txtCarnum1.Size = new System.Drawing.Size(88, 22);
            this.txtCarnum1.TabIndex = 409;
            this.txtCarnum1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtCarnum1.TextChanged += new System.EventHandler(this.txtCarnum1_TextChanged);
            // 
            // cboCarKind1
            // 
            this.cboCarKind1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind1.BackColor = System.Drawing.Color.White;
            this.cboCarKind1.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCarKind1.FormattingEnabled = true;
            this.cboCarKind1.Location = new System.Drawing.Point(354, 35);
            this.cboCarKind1.Name = "cboCarKind1";
            this.cboCarKind1.Size = new System.Drawing.Size(84, 22);
            this.cboCarKind1.Sorted = true;
            this.cboCarKind1.TabIndex = 407;
            this.cboCarKind1.SelectedIndexChanged += new System.EventHandler(this.cboCarKind1_SelectedIndexChanged);
            // 
            // dimodeLabel71
            // 
            this.dimodeLabel71.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel71.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel71.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dimodeLabel71.Location = new System.Drawing.Point(270, 35);
            this.dimodeLabel71.Name = "dimodeLabel71";
            this.dimodeLabel71.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel71.TabIndex = 406;
            this.dimodeLabel71.Text = "차종 / 차번";
            this.dimodeLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel71.UseCustomBorder = false;
            this.dimodeLabel71.Click += new System.EventHandler(this.dimodeLabel71_Click);
            // 
            // txtCarnum
            // 
            this.txtCarnum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCarnum.Location = new System.Drawing.Point(178, 35);
            this.txtCarnum.Name = "txtCarnum";
            this.txtCarnum.Size = new System.Drawing.Size(88, 22);
            this.txtCarnum.TabIndex = 405;
            this.txtCarnum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.전체;
            this.txtCarnum.TextChanged += new System.EventHandler(this.txtCarnum_TextChanged);
            // 
            // cboCarKind
            // 
            this.cboCarKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind.BackColor = System.Drawing.Color.White;
            this.cboCarKind.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCarKind.FormattingEnabled = true;
            this.cboCarKind.Location = new System.Drawing.Point(99, 35);
            this.cboCarKind.Name = "cboCarKind";
            this.cboCarKind.Size = new System.Drawing.Size(78, 22);
            this.cboCarKind.Sorted = true;
            this.cboCarKind.TabIndex = 402;
            this.cboCarKind.SelectedIndexChanged += new System.EventHandler(this.cboCarKind_SelectedIndexChanged);
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.ForeColor = System.Drawing.SystemColors.Desktop;
            this.dimodeLabel25.Location = new System.Drawing.Point(13, 35);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel25.TabIndex = 401;
            this.dimodeLabel25.Text = "차종 / 차번";
            this.dimodeLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel25.UseCustomBorder = false;
            this.dimodeLabel25.Click += new System.EventHandler(this.dimodeLabel25_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.txtnewFREE1);
            this.tabPage2.Controls.Add(this.txtnewFREE4);
            this.tabPage2.Controls.Add(this.txtnewFREE7);
            this.tabPage2.Controls.Add(this.txtnewFREE8);
            this.tabPage2.Controls.Add(this.txtnewFREE5);
            this.tabPage2.Controls.Add(this.lblnewFREE6);
            this.tabPage2.Controls.Add(this.txtnewFREE9);
            this.tabPage2.Controls.Add(this.txtnewFREE6);
            this.tabPage2.Controls.Add(this.txtnewFREE10);
            this.tabPage2.Controls.Add(this.txtnewFREE11);
            this.tabPage2.Controls.Add(this.txtnewFREE12);
            this.tabPage2.Controls.Add(this.txtnewFREE3);
            this.tabPage2.Controls.Add(this.lblnewFREE7);
            this.tabPage2.Controls.Add(this.lblnewFREE5);
            this.tabPage2.Controls.Add(this.lblnewFREE8);
            this.tabPage2.Controls.Add(this.lblnewFREE9);
            this.tabPage2.Controls.Add(this.lblnewFREE10);
            this.tabPage2.Controls.Add(this.txtnewFREE2);
            this.tabPage2.Controls.Add(this.lblnewFREE4);
            this.tabPage2.Controls.Add(this.lblnewFREE11);
            this.tabPage2.Controls.Add(this.lblnewFREE12);
            this.tabPage2.Controls.Add(this.lblnewFREE2);
            this.tabPage2.Controls.Add(this.lblnewFREE1);
            this.tabPage2.Controls.Add(this.lblnewFREE3);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(859, 197);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "자유로운 메모";
            this.tabPage2.UseVisualStyleBackColor = true;
        }
    }
}
