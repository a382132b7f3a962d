using CodeVendor.Controls;
using IxveNix.Win;
using IxveNix.Win.Controls;

using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경New : DimodeBaseSDI
    {
        /// <summary>
        /// Rows 15 to 19 reuse the row 11 event handlers, not their own.
        /// </summary>
        private void InitializeComponentPart6()
        {
            txtNameA15.Size = new System.Drawing.Size(66, 21);
            txtNameA15.TabIndex = 1;
            txtNameA15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            txtNameA15.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA15
            // 
            this.txtidA15.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA15.Location = new System.Drawing.Point(7, 5);
            this.txtidA15.Name = "txtidA15";
            this.txtidA15.ReadOnly = true;
            this.txtidA15.Size = new System.Drawing.Size(43, 21);
            this.txtidA15.TabIndex = 0;
            this.txtidA15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // btnSearchA15
            // 
            this.btnSearchA15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA15.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA15.FlatAppearance.BorderSize = 0;
            this.btnSearchA15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA15.ForeColor = System.Drawing.Color.White;
            this.btnSearchA15.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA15.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA15.Name = "btnSearchA15";
            this.btnSearchA15.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA15.TabIndex = 2;
            this.btnSearchA15.Text = "검색";
            this.btnSearchA15.UseVisualStyleBackColor = false;
            this.btnSearchA15.Click += new System.EventHandler(this.btnSearchA11_Click);

            // 
            // dimodePanelAdd6
            // 
            this.dimodePanelAdd6.Controls.Add(this.txtRrelOrd16);
            this.dimodePanelAdd6.Controls.Add(this.dimodeLabel53);
            this.dimodePanelAdd6.Controls.Add(this.cboRelativeA16);
            this.dimodePanelAdd6.Controls.Add(this.txtCoreA16);
            this.dimodePanelAdd6.Controls.Add(this.txtHidA16);
            this.dimodePanelAdd6.Controls.Add(this.dimodeLabel54);
            this.dimodePanelAdd6.Controls.Add(this.dimodeLabel55);
            this.dimodePanelAdd6.Controls.Add(this.chkA16);
            this.dimodePanelAdd6.Controls.Add(this.btnSearchA1116);
            this.dimodePanelAdd6.Controls.Add(this.txtNameA16);
            this.dimodePanelAdd6.Controls.Add(this.txtidA16);
            this.dimodePanelAdd6.Controls.Add(this.btnSearchA16);
            this.dimodePanelAdd6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd6.Location = new System.Drawing.Point(3, 772);
            this.dimodePanelAdd6.Name = "dimodePanelAdd6";
            this.dimodePanelAdd6.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd6.TabIndex = 448;
            // 
            // txtRrelOrd16
            // 
            this.txtRrelOrd16.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd16.Location = new System.Drawing.Point(664, 3);
            this.txtRrelOrd16.MaxLength = 20;
            this.txtRrelOrd16.Name = "txtRrelOrd16";
            this.txtRrelOrd16.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd16.TabIndex = 367;
            this.txtRrelOrd16.TabStop = false;
            txtRrelOrd16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtRrelOrd16.Visible = false;
            // 
            // dimodeLabel53
            // 
            this.dimodeLabel53.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel53.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel53.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel53.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel53.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel53.Name = "dimodeLabel53";
            this.dimodeLabel53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel53.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel53.TabIndex = 3;
            this.dimodeLabel53.Text = "-->";
            this.dimodeLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel53.UseCustomBorder = false;
            // 
            // cboRelativeA16
            // 
            this.cboRelativeA16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA16.FormattingEnabled = true;
            this.cboRelativeA16.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA16.MaxDropDownItems = 100;
            this.cboRelativeA16.Name = "cboRelativeA16";
            this.cboRelativeA16.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA16.TabIndex = 9;
            // 
            // txtCoreA16
            // 
            this.txtCoreA16.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA16.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA16.MaxLength = 20;
            this.txtCoreA16.Name = "txtCoreA16";
            this.txtCoreA16.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA16.TabIndex = 6;
            txtCoreA16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtCoreA16.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA16
            // 
            this.txtHidA16.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA16.Location = new System.Drawing.Point(274, 5);
            this.txtHidA16.Name = "txtHidA16";
            this.txtHidA16.ReadOnly = true;
            this.txtHidA16.Size = new System.Drawing.Size(43, 21);
            this.txtHidA16.TabIndex = 5;
            this.txtHidA16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // dimodeLabel54
            // 
            this.dimodeLabel54.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel54.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel54.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel54.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel54.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel54.Name = "dimodeLabel54";
            this.dimodeLabel54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel54.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel54.TabIndex = 8;
            this.dimodeLabel54.Text = "(의";
            this.dimodeLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel54.UseCustomBorder = false;
            // 
            // dimodeLabel55
            // 
            this.dimodeLabel55.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel55.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel55.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel55.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel55.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel55.Name = "dimodeLabel55";
            this.dimodeLabel55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel55.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel55.TabIndex = 10;
            this.dimodeLabel55.Text = ")";
            this.dimodeLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel55.UseCustomBorder = false;

            // 
            // chkA16
            // 
            this.chkA16.AutoSize = true;
            this.chkA16.BackColor = System.Drawing.Color.Transparent;
            this.chkA16.CheckedByStar = "";
            this.chkA16.CheckedByYN = "N";
            this.chkA16.Location = new System.Drawing.Point(253, 8);
            this.chkA16.Name = "chkA16";
            this.chkA16.Size = new System.Drawing.Size(15, 14);
            this.chkA16.TabIndex = 4;
            this.chkA16.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1116
            // 
            this.btnSearchA1116.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1116.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA1116.FlatAppearance.BorderSize = 0;
            this.btnSearchA1116.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1116.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1116.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1116.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA1116.Name = "btnSearchA1116";
            this.btnSearchA1116.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1116.TabIndex = 7;
            this.btnSearchA1116.Text = "검색";
            this.btnSearchA1116.UseVisualStyleBackColor = false;
            this.btnSearchA1116.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA16
            // 
            this.txtNameA16.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA16.Location = new System.Drawing.Point(52, 5);
            this.txtNameA16.MaxLength = 20;
            this.txtNameA16.Name = "txtNameA16";
            this.txtNameA16.Size = new System.Drawing.Size(66, 21);
            this.txtNameA16.TabIndex = 1;
            txtNameA16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtNameA16.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA16
            // 
            this.txtidA16.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA16.Location = new System.Drawing.Point(7, 5);
            this.txtidA16.Name = "txtidA16";
            this.txtidA16.ReadOnly = true;
            this.txtidA16.Size = new System.Drawing.Size(43, 21);
            this.txtidA16.TabIndex = 0;
            this.txtidA16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // btnSearchA16
            // 
            this.btnSearchA16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA16.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA16.FlatAppearance.BorderSize = 0;
            this.btnSearchA16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA16.ForeColor = System.Drawing.Color.White;
            this.btnSearchA16.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA16.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA16.Name = "btnSearchA16";
            this.btnSearchA16.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA16.TabIndex = 2;
            this.btnSearchA16.Text = "검색";
            this.btnSearchA16.UseVisualStyleBackColor = false;
            this.btnSearchA16.Click += new System.EventHandler(this.btnSearchA11_Click);

            // 
            // dimodePanelAdd7
            // 
            this.dimodePanelAdd7.Controls.Add(this.txtRrelOrd17);
            this.dimodePanelAdd7.Controls.Add(this.dimodeLabel56);
            this.dimodePanelAdd7.Controls.Add(this.cboRelativeA17);
            this.dimodePanelAdd7.Controls.Add(this.txtCoreA17);
            this.dimodePanelAdd7.Controls.Add(this.txtHidA17);
            this.dimodePanelAdd7.Controls.Add(this.dimodeLabel57);
            this.dimodePanelAdd7.Controls.Add(this.dimodeLabel58);
            this.dimodePanelAdd7.Controls.Add(this.chkA17);
            this.dimodePanelAdd7.Controls.Add(this.btnSearchA1117);
            this.dimodePanelAdd7.Controls.Add(this.txtNameA17);
            this.dimodePanelAdd7.Controls.Add(this.txtidA17);
            this.dimodePanelAdd7.Controls.Add(this.btnSearchA17);
            this.dimodePanelAdd7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd7.Location = new System.Drawing.Point(3, 805);
            this.dimodePanelAdd7.Name = "dimodePanelAdd7";
            this.dimodePanelAdd7.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd7.TabIndex = 449;
            // 
            // txtRrelOrd17
            // 
            this.txtRrelOrd17.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd17.Location = new System.Drawing.Point(664, 4);
            this.txtRrelOrd17.MaxLength = 20;
            this.txtRrelOrd17.Name = "txtRrelOrd17";
            this.txtRrelOrd17.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd17.TabIndex = 368;
            this.txtRrelOrd17.TabStop = false;
            txtRrelOrd17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtRrelOrd17.Visible = false;
            // 
            // dimodeLabel56
            // 
            this.dimodeLabel56.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel56.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel56.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel56.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel56.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel56.Name = "dimodeLabel56";
            this.dimodeLabel56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel56.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel56.TabIndex = 3;
            this.dimodeLabel56.Text = "-->";
            this.dimodeLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel56.UseCustomBorder = false;
            // 
            // cboRelativeA17
            // 
            this.cboRelativeA17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA17.FormattingEnabled = true;
            this.cboRelativeA17.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA17.MaxDropDownItems = 100;
            this.cboRelativeA17.Name = "cboRelativeA17";
            this.cboRelativeA17.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA17.TabIndex = 9;
            // 
            // txtCoreA17
            // 
            this.txtCoreA17.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA17.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA17.MaxLength = 20;
            this.txtCoreA17.Name = "txtCoreA17";
            this.txtCoreA17.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA17.TabIndex = 6;
            txtCoreA17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtCoreA17.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA17
            // 
            this.txtHidA17.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA17.Location = new System.Drawing.Point(274, 5);
            this.txtHidA17.Name = "txtHidA17";
            this.txtHidA17.ReadOnly = true;
            this.txtHidA17.Size = new System.Drawing.Size(43, 21);
            this.txtHidA17.TabIndex = 5;
            this.txtHidA17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // dimodeLabel57
            // 
            this.dimodeLabel57.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel57.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel57.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel57.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel57.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel57.Name = "dimodeLabel57";
            this.dimodeLabel57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel57.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel57.TabIndex = 8;
            this.dimodeLabel57.Text = "(의";
            this.dimodeLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel57.UseCustomBorder = false;
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel58.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel58.TabIndex = 10;
            this.dimodeLabel58.Text = ")";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // chkA17
            // 
            this.chkA17.AutoSize = true;
            this.chkA17.BackColor = System.Drawing.Color.Transparent;
            this.chkA17.CheckedByStar = "";
            this.chkA17.CheckedByYN = "N";
            this.chkA17.Location = new System.Drawing.Point(253, 8);
            this.chkA17.Name = "chkA17";
            this.chkA17.Size = new System.Drawing.Size(15, 14);
            this.chkA17.TabIndex = 4;
            this.chkA17.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1117
            // 
            this.btnSearchA1117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1117.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA1117.FlatAppearance.BorderSize = 0;
            this.btnSearchA1117.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1117.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1117.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1117.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA1117.Name = "btnSearchA1117";
            this.btnSearchA1117.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1117.TabIndex = 7;
            this.btnSearchA1117.Text = "검색";
            this.btnSearchA1117.UseVisualStyleBackColor = false;
            this.btnSearchA1117.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA17
            // 
            this.txtNameA17.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA17.Location = new System.Drawing.Point(52, 5);
            this.txtNameA17.MaxLength = 20;
            this.txtNameA17.Name = "txtNameA17";
            this.txtNameA17.Size = new System.Drawing.Size(66, 21);
            this.txtNameA17.TabIndex = 1;
            txtNameA17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtNameA17.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA17
            // 
            this.txtidA17.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA17.Location = new System.Drawing.Point(7, 5);
            this.txtidA17.Name = "txtidA17";
            this.txtidA17.ReadOnly = true;
            this.txtidA17.Size = new System.Drawing.Size(43, 21);
            this.txtidA17.TabIndex = 0;
            this.txtidA17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // btnSearchA17
            // 
            this.btnSearchA17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA17.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA17.FlatAppearance.BorderSize = 0;
            this.btnSearchA17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA17.ForeColor = System.Drawing.Color.White;
            this.btnSearchA17.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA17.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA17.Name = "btnSearchA17";
            this.btnSearchA17.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA17.TabIndex = 2;
            this.btnSearchA17.Text = "검색";
            this.btnSearchA17.UseVisualStyleBackColor = false;
            this.btnSearchA17.Click += new System.EventHandler(this.btnSearchA11_Click);

            // 
            // dimodePanelAdd8
            // 
            this.dimodePanelAdd8.Controls.Add(this.txtRrelOrd18);
            this.dimodePanelAdd8.Controls.Add(this.dimodeLabel59);
            this.dimodePanelAdd8.Controls.Add(this.cboRelativeA18);
            this.dimodePanelAdd8.Controls.Add(this.txtCoreA18);
            this.dimodePanelAdd8.Controls.Add(this.txtHidA18);
            this.dimodePanelAdd8.Controls.Add(this.dimodeLabel60);
            this.dimodePanelAdd8.Controls.Add(this.dimodeLabel61);
            this.dimodePanelAdd8.Controls.Add(this.chkA18);
            this.dimodePanelAdd8.Controls.Add(this.btnSearchA1118);
            this.dimodePanelAdd8.Controls.Add(this.txtNameA18);
            this.dimodePanelAdd8.Controls.Add(this.txtidA18);
            this.dimodePanelAdd8.Controls.Add(this.btnSearchA18);
            this.dimodePanelAdd8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd8.Location = new System.Drawing.Point(3, 838);
            this.dimodePanelAdd8.Name = "dimodePanelAdd8";
            this.dimodePanelAdd8.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd8.TabIndex = 450;
            // 
            // txtRrelOrd18
            // 
            this.txtRrelOrd18.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd18.Location = new System.Drawing.Point(664, 3);
            this.txtRrelOrd18.MaxLength = 20;
            this.txtRrelOrd18.Name = "txtRrelOrd18";
            this.txtRrelOrd18.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd18.TabIndex = 369;
            this.txtRrelOrd18.TabStop = false;
            txtRrelOrd18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtRrelOrd18.Visible = false;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel59.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel59.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel59.TabIndex = 3;
            this.dimodeLabel59.Text = "-->";
            this.dimodeLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // cboRelativeA18
            // 
            this.cboRelativeA18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA18.FormattingEnabled = true;
            this.cboRelativeA18.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA18.MaxDropDownItems = 100;
            this.cboRelativeA18.Name = "cboRelativeA18";
            this.cboRelativeA18.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA18.TabIndex = 9;
            // 
            // txtCoreA18
            // 
            this.txtCoreA18.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA18.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA18.MaxLength = 20;
            this.txtCoreA18.Name = "txtCoreA18";
            this.txtCoreA18.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA18.TabIndex = 6;
            txtCoreA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtCoreA18.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA18
            // 
            this.txtHidA18.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA18.Location = new System.Drawing.Point(274, 5);
            this.txtHidA18.Name = "txtHidA18";
            this.txtHidA18.ReadOnly = true;
            this.txtHidA18.Size = new System.Drawing.Size(43, 21);
            this.txtHidA18.TabIndex = 5;
            this.txtHidA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel60.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel60.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel60.TabIndex = 8;
            this.dimodeLabel60.Text = "(의";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel60.UseCustomBorder = false;
            // 
            // dimodeLabel61
            // 
            this.dimodeLabel61.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel61.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel61.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel61.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel61.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel61.Name = "dimodeLabel61";
            this.dimodeLabel61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel61.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel61.TabIndex = 9;
            this.dimodeLabel61.Text = ")";
            this.dimodeLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel61.UseCustomBorder = false;

            // 
            // chkA18
            // 
            this.chkA18.AutoSize = true;
            this.chkA18.BackColor = System.Drawing.Color.Transparent;
            this.chkA18.CheckedByStar = "";
            this.chkA18.CheckedByYN = "N";
            this.chkA18.Location = new System.Drawing.Point(253, 8);
            this.chkA18.Name = "chkA18";
            this.chkA18.Size = new System.Drawing.Size(15, 14);
            this.chkA18.TabIndex = 4;
            this.chkA18.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1118
            // 
            this.btnSearchA1118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1118.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA1118.FlatAppearance.BorderSize = 0;
            this.btnSearchA1118.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1118.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1118.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1118.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA1118.Name = "btnSearchA1118";
            this.btnSearchA1118.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1118.TabIndex = 7;
            this.btnSearchA1118.Text = "검색";
            this.btnSearchA1118.UseVisualStyleBackColor = false;
            this.btnSearchA1118.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA18
            // 
            this.txtNameA18.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA18.Location = new System.Drawing.Point(52, 5);
            this.txtNameA18.MaxLength = 20;
            this.txtNameA18.Name = "txtNameA18";
            this.txtNameA18.Size = new System.Drawing.Size(66, 21);
            this.txtNameA18.TabIndex = 1;
            txtNameA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtNameA18.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA18
            // 
            this.txtidA18.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA18.Location = new System.Drawing.Point(7, 5);
            this.txtidA18.Name = "txtidA18";
            this.txtidA18.ReadOnly = true;
            this.txtidA18.Size = new System.Drawing.Size(43, 21);
            this.txtidA18.TabIndex = 0;
            this.txtidA18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // btnSearchA18
            // 
            this.btnSearchA18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA18.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA18.FlatAppearance.BorderSize = 0;
            this.btnSearchA18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA18.ForeColor = System.Drawing.Color.White;
            this.btnSearchA18.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA18.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA18.Name = "btnSearchA18";
            this.btnSearchA18.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA18.TabIndex = 2;
            this.btnSearchA18.Text = "검색";
            this.btnSearchA18.UseVisualStyleBackColor = false;
            this.btnSearchA18.Click += new System.EventHandler(this.btnSearchA11_Click);

            // 
            // dimodePanelAdd9
            // 
            this.dimodePanelAdd9.Controls.Add(this.txtRrelOrd19);
            this.dimodePanelAdd9.Controls.Add(this.dimodeLabel62);
            this.dimodePanelAdd9.Controls.Add(this.cboRelativeA19);
            this.dimodePanelAdd9.Controls.Add(this.txtCoreA19);
            this.dimodePanelAdd9.Controls.Add(this.txtHidA19);
            this.dimodePanelAdd9.Controls.Add(this.dimodeLabel63);
            this.dimodePanelAdd9.Controls.Add(this.dimodeLabel64);
            this.dimodePanelAdd9.Controls.Add(this.chkA19);
            this.dimodePanelAdd9.Controls.Add(this.btnSearchA1119);
            this.dimodePanelAdd9.Controls.Add(this.txtNameA19);
            this.dimodePanelAdd9.Controls.Add(this.txtidA19);
            this.dimodePanelAdd9.Controls.Add(this.btnSearchA19);
            this.dimodePanelAdd9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanelAdd9.Location = new System.Drawing.Point(3, 871);
            this.dimodePanelAdd9.Name = "dimodePanelAdd9";
            this.dimodePanelAdd9.Size = new System.Drawing.Size(781, 27);
            this.dimodePanelAdd9.TabIndex = 451;
            // 
            // txtRrelOrd19
            // 
            this.txtRrelOrd19.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd19.Location = new System.Drawing.Point(664, 3);
            this.txtRrelOrd19.MaxLength = 20;
            this.txtRrelOrd19.Name = "txtRrelOrd19";
            this.txtRrelOrd19.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd19.TabIndex = 370;
            this.txtRrelOrd19.TabStop = false;
            txtRrelOrd19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtRrelOrd19.Visible = false;
            // 
            // dimodeLabel62
            // 
            this.dimodeLabel62.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel62.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel62.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel62.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel62.Location = new System.Drawing.Point(203, 9);
            this.dimodeLabel62.Name = "dimodeLabel62";
            this.dimodeLabel62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel62.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel62.TabIndex = 3;
            this.dimodeLabel62.Text = "-->";
            this.dimodeLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel62.UseCustomBorder = false;
            // 
            // cboRelativeA19
            // 
            this.cboRelativeA19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelativeA19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelativeA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelativeA19.FormattingEnabled = true;
            this.cboRelativeA19.Location = new System.Drawing.Point(501, 5);
            this.cboRelativeA19.MaxDropDownItems = 100;
            this.cboRelativeA19.Name = "cboRelativeA19";
            this.cboRelativeA19.Size = new System.Drawing.Size(87, 20);
            this.cboRelativeA19.TabIndex = 9;
            // 
            // txtCoreA19
            // 
            this.txtCoreA19.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoreA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreA19.Location = new System.Drawing.Point(319, 5);
            this.txtCoreA19.MaxLength = 20;
            this.txtCoreA19.Name = "txtCoreA19";
            this.txtCoreA19.Size = new System.Drawing.Size(66, 21);
            this.txtCoreA19.TabIndex = 6;
            txtCoreA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtCoreA19.TextChanged += new System.EventHandler(this.txtCoreA11_TextChanged);
            // 
            // txtHidA19
            // 
            this.txtHidA19.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHidA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHidA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHidA19.Location = new System.Drawing.Point(274, 5);
            this.txtHidA19.Name = "txtHidA19";
            this.txtHidA19.ReadOnly = true;
            this.txtHidA19.Size = new System.Drawing.Size(43, 21);
            this.txtHidA19.TabIndex = 5;
            this.txtHidA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel63.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel63.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel63.Location = new System.Drawing.Point(473, 9);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel63.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel63.TabIndex = 8;
            this.dimodeLabel63.Text = "(의";
            this.dimodeLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel63.UseCustomBorder = false;
            // 
            // dimodeLabel64
            // 
            this.dimodeLabel64.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel64.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel64.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel64.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel64.Location = new System.Drawing.Point(594, 9);
            this.dimodeLabel64.Name = "dimodeLabel64";
            this.dimodeLabel64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel64.Size = new System.Drawing.Size(25, 12);
            this.dimodeLabel64.TabIndex = 10;
            this.dimodeLabel64.Text = ")";
            this.dimodeLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel64.UseCustomBorder = false;

            // 
            // chkA19
            // 
            this.chkA19.AutoSize = true;
            this.chkA19.BackColor = System.Drawing.Color.Transparent;
            this.chkA19.CheckedByStar = "";
            this.chkA19.CheckedByYN = "N";
            this.chkA19.Location = new System.Drawing.Point(253, 8);
            this.chkA19.Name = "chkA19";
            this.chkA19.Size = new System.Drawing.Size(15, 14);
            this.chkA19.TabIndex = 4;
            this.chkA19.UseVisualStyleBackColor = true;
            // 
            // btnSearchA1119
            // 
            this.btnSearchA1119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA1119.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA1119.FlatAppearance.BorderSize = 0;
            this.btnSearchA1119.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA1119.ForeColor = System.Drawing.Color.White;
            this.btnSearchA1119.Location = new System.Drawing.Point(389, 4);
            this.btnSearchA1119.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA1119.Name = "btnSearchA1119";
            this.btnSearchA1119.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA1119.TabIndex = 7;
            this.btnSearchA1119.Text = "검색";
            this.btnSearchA1119.UseVisualStyleBackColor = false;
            this.btnSearchA1119.Click += new System.EventHandler(this.btnSearchA1111_Click);
            // 
            // txtNameA19
            // 
            this.txtNameA19.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameA19.Location = new System.Drawing.Point(52, 5);
            this.txtNameA19.MaxLength = 20;
            this.txtNameA19.Name = "txtNameA19";
            this.txtNameA19.Size = new System.Drawing.Size(66, 21);
            this.txtNameA19.TabIndex = 1;
            txtNameA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반_숫자아님;
            this.txtNameA19.TextChanged += new System.EventHandler(this.txtNameA11_TextChanged);
            // 
            // txtidA19
            // 
            this.txtidA19.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidA19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidA19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidA19.Location = new System.Drawing.Point(7, 5);
            this.txtidA19.Name = "txtidA19";
            this.txtidA19.ReadOnly = true;
            this.txtidA19.Size = new System.Drawing.Size(43, 21);
            this.txtidA19.TabIndex = 0;
            this.txtidA19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // btnSearchA19
            // 
            this.btnSearchA19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchA19.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Gray;
            this.btnSearchA19.FlatAppearance.BorderSize = 0;
            this.btnSearchA19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchA19.ForeColor = System.Drawing.Color.White;
            this.btnSearchA19.Location = new System.Drawing.Point(122, 4);
            this.btnSearchA19.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchA19.Name = "btnSearchA19";
            this.btnSearchA19.Size = new System.Drawing.Size(75, 23);
            this.btnSearchA19.TabIndex = 2;
            this.btnSearchA19.Text = "검색";
        }
    }
}
