using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DimodeChurch.Forms;



namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Only sets properties and events, so every control must already exist.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSRANGE3.Name = "txtSRANGE3";
            this.txtSRANGE3.ReadOnly = true;
            this.txtSRANGE3.Size = new System.Drawing.Size(72, 21);
            this.txtSRANGE3.TabIndex = 118;
            this.txtSRANGE3.TabStop = false;
            this.txtSRANGE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // comboG
            // 
            this.comboG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboG.FormattingEnabled = true;
            this.comboG.Location = new System.Drawing.Point(405, 118);
            this.comboG.Name = "comboG";
            this.comboG.Size = new System.Drawing.Size(106, 20);
            this.comboG.TabIndex = 34;
            this.comboG.TabStop = false;
            this.comboG.SelectedIndexChanged += new System.EventHandler(this.comboG_SelectedIndexChanged);
            this.comboG.DropDownClosed += new System.EventHandler(this.comboG_DropDownClosed);
            this.comboG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboG_KeyPress);
            // 
            // timeLastCollectionDay
            // 
            this.timeLastCollectionDay.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.Left;
            this.timeLastCollectionDay.Location = new System.Drawing.Point(298, 140);
            this.timeLastCollectionDay.Name = "timeLastCollectionDay";
            this.timeLastCollectionDay.Size = new System.Drawing.Size(77, 21);
            this.timeLastCollectionDay.TabIndex = 117;
            // 
            // timeSLEEPDAY
            // 
            this.timeSLEEPDAY.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.Right;
            this.timeSLEEPDAY.Location = new System.Drawing.Point(453, 140);
            this.timeSLEEPDAY.Name = "timeSLEEPDAY";
            this.timeSLEEPDAY.Size = new System.Drawing.Size(82, 21);
            this.timeSLEEPDAY.TabIndex = 116;
            // 
            // timeINCLUDEDDAY
            // 
            this.timeINCLUDEDDAY.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.Left;
            this.timeINCLUDEDDAY.Location = new System.Drawing.Point(594, 140);
            this.timeINCLUDEDDAY.Name = "timeINCLUDEDDAY";
            this.timeINCLUDEDDAY.Size = new System.Drawing.Size(82, 21);
            this.timeINCLUDEDDAY.TabIndex = 115;
            // 
            // txtNewCurAge
            // 
            this.txtNewCurAge.BackColor = System.Drawing.SystemColors.Window;
            this.txtNewCurAge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewCurAge.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewCurAge.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNewCurAge.Location = new System.Drawing.Point(634, 4);
            this.txtNewCurAge.Name = "txtNewCurAge";
            this.txtNewCurAge.Size = new System.Drawing.Size(27, 21);
            this.txtNewCurAge.TabIndex = 8;
            this.txtNewCurAge.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNewCurAge.Visible = false;
            // 
            // lblNewAge
            // 
            this.lblNewAge.AutoSize = true;
            this.lblNewAge.BackColor = System.Drawing.Color.Transparent;
            this.lblNewAge.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblNewAge.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblNewAge.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNewAge.Location = new System.Drawing.Point(660, 7);
            this.lblNewAge.Name = "lblNewAge";
            this.lblNewAge.Size = new System.Drawing.Size(17, 12);
            this.lblNewAge.TabIndex = 114;
            this.lblNewAge.Text = "세";
            this.lblNewAge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNewAge.UseCustomBorder = false;
            this.lblNewAge.Visible = false;
            // 
            // btnNewAge
            // 
            this.btnNewAge.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnNewAge.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewAge.Location = new System.Drawing.Point(565, 4);
            this.btnNewAge.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNewAge.Name = "btnNewAge";
            this.btnNewAge.Size = new System.Drawing.Size(67, 22);
            this.btnNewAge.TabIndex = 7;
            this.btnNewAge.Text = "현재나이";
            this.btnNewAge.Visible = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(234, 144);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel16.TabIndex = 47;
            this.dimodeLabel16.Text = "최종헌금일";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(504, 99);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel5.TabIndex = 46;
            this.dimodeLabel5.Text = "차종|차번2";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtLeader2
            // 
            this.txtLeader2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader2.Location = new System.Drawing.Point(567, 50);
            this.txtLeader2.Name = "txtLeader2";
            this.txtLeader2.ReadOnly = true;
            this.txtLeader2.Size = new System.Drawing.Size(167, 21);
            this.txtLeader2.TabIndex = 18;
            this.txtLeader2.TabStop = false;
            this.txtLeader2.Tag = "255, 21";
            this.txtLeader2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtBAPTIST
            // 
            this.txtBAPTIST.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBAPTIST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTIST.Location = new System.Drawing.Point(217, 27);
            this.txtBAPTIST.Name = "txtBAPTIST";
            this.txtBAPTIST.ReadOnly = true;
            this.txtBAPTIST.Size = new System.Drawing.Size(103, 21);
            this.txtBAPTIST.TabIndex = 12;
            this.txtBAPTIST.TabStop = false;
            this.txtBAPTIST.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(563, 77);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel23.TabIndex = 20;
            this.dimodeLabel23.Text = "본적";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(408, 77);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 22;
            this.dimodeLabel1.Text = "타교회";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtTaChurch
            // 
            this.txtTaChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaChurch.Location = new System.Drawing.Point(453, 73);
            this.txtTaChurch.Name = "txtTaChurch";
            this.txtTaChurch.Size = new System.Drawing.Size(96, 21);
            this.txtTaChurch.TabIndex = 23;
            this.txtTaChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // cboCarKind1
            // 
            this.cboCarKind1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind1.BackColor = System.Drawing.Color.White;
            this.cboCarKind1.FormattingEnabled = true;
            this.cboCarKind1.Location = new System.Drawing.Point(570, 96);
            this.cboCarKind1.Name = "cboCarKind1";
            this.cboCarKind1.Size = new System.Drawing.Size(76, 20);
            this.cboCarKind1.TabIndex = 29;
            this.cboCarKind1.TabStop = false;
            this.cboCarKind1.SelectedIndexChanged += new System.EventHandler(this.comboG_SelectedIndexChanged);
            // 
            // txtCarnum1
            // 
            this.txtCarnum1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum1.Location = new System.Drawing.Point(646, 96);
            this.txtCarnum1.Name = "txtCarnum1";
            this.txtCarnum1.Size = new System.Drawing.Size(88, 21);
            this.txtCarnum1.TabIndex = 30;
            this.txtCarnum1.TabStop = false;
            this.txtCarnum1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(554, 145);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel12.TabIndex = 40;
            this.dimodeLabel12.Text = "편입일";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // txtPreCvname
            // 
            this.txtPreCvname.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreCvname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreCvname.Location = new System.Drawing.Point(267, 73);
            this.txtPreCvname.MaxLength = 20;
            this.txtPreCvname.Name = "txtPreCvname";
            this.txtPreCvname.Size = new System.Drawing.Size(122, 21);
            this.txtPreCvname.TabIndex = 21;
            this.txtPreCvname.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // comboG1
            // 
            this.comboG1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboG1.FormattingEnabled = true;
            this.comboG1.Location = new System.Drawing.Point(510, 118);
            this.comboG1.Name = "comboG1";
            this.comboG1.Size = new System.Drawing.Size(106, 20);
            this.comboG1.TabIndex = 35;
            this.comboG1.TabStop = false;
            // 
            // txtUpdatedate
            // 
            this.txtUpdatedate.BackColor = System.Drawing.SystemColors.Window;
            this.txtUpdatedate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUpdatedate.Enabled = false;
            this.txtUpdatedate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUpdatedate.Location = new System.Drawing.Point(76, 142);
            this.txtUpdatedate.MaxLength = 20;
            this.txtUpdatedate.Name = "txtUpdatedate";
            this.txtUpdatedate.Size = new System.Drawing.Size(157, 21);
            this.txtUpdatedate.TabIndex = 39;
            this.txtUpdatedate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtBornFrom
            // 
            this.txtBornFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtBornFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBornFrom.Location = new System.Drawing.Point(596, 73);
            this.txtBornFrom.MaxLength = 12;
            this.txtBornFrom.Name = "txtBornFrom";
            this.txtBornFrom.Size = new System.Drawing.Size(109, 21);
            this.txtBornFrom.TabIndex = 24;
            this.txtBornFrom.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // timeMARDAY
            // 
            this.timeMARDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeMARDAY.Location = new System.Drawing.Point(198, 96);
            this.timeMARDAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeMARDAY.Name = "timeMARDAY";
            this.timeMARDAY.Size = new System.Drawing.Size(68, 21);
            this.timeMARDAY.TabIndex = 25;
            this.timeMARDAY.timeDateValue = "";
            this.timeMARDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeMARDAY_userEventHandler_DateChanged);
            // 
            // txtPRECHURCH
            // 
            this.txtPRECHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRECHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRECHURCH.Location = new System.Drawing.Point(76, 73);
            this.txtPRECHURCH.MaxLength = 12;
            this.txtPRECHURCH.Name = "txtPRECHURCH";
            this.txtPRECHURCH.Size = new System.Drawing.Size(190, 21);
            this.txtPRECHURCH.TabIndex = 20;
            this.txtPRECHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel57
            // 
            this.dimodeLabel57.AutoSize = true;
            this.dimodeLabel57.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel57.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel57.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel57.Location = new System.Drawing.Point(17, 77);
            this.dimodeLabel57.Name = "dimodeLabel57";
            this.dimodeLabel57.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel57.TabIndex = 19;
            this.dimodeLabel57.Text = "이전교회";
            this.dimodeLabel57.UseCustomBorder = false;
            // 
            // lblTG
            // 
            this.lblTG.BackColor = System.Drawing.Color.Transparent;
            this.lblTG.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTG.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTG.Location = new System.Drawing.Point(330, 122);
            this.lblTG.Name = "lblTG";
            this.lblTG.Size = new System.Drawing.Size(68, 12);
            this.lblTG.TabIndex = 33;
            this.lblTG.Text = "전도회";
            this.lblTG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTG.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(17, 145);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel25.TabIndex = 38;
            this.dimodeLabel25.Text = "수정일";
            this.dimodeLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // lblMAIL
            // 
            this.lblMAIL.AutoSize = true;
            this.lblMAIL.BackColor = System.Drawing.Color.Transparent;
            this.lblMAIL.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMAIL.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMAIL.Location = new System.Drawing.Point(17, 122);
            this.lblMAIL.Name = "lblMAIL";
            this.lblMAIL.Size = new System.Drawing.Size(43, 12);
            this.lblMAIL.TabIndex = 31;
            this.lblMAIL.Text = "E-mail";
            this.lblMAIL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMAIL.UseCustomBorder = false;
            // 
            // lblTDECEASE
            // 
            this.lblTDECEASE.AutoSize = true;
            this.lblTDECEASE.BackColor = System.Drawing.Color.Transparent;
            this.lblTDECEASE.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTDECEASE.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTDECEASE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTDECEASE.Location = new System.Drawing.Point(408, 144);
            this.lblTDECEASE.Name = "lblTDECEASE";
            this.lblTDECEASE.Size = new System.Drawing.Size(41, 12);
            this.lblTDECEASE.TabIndex = 42;
            this.lblTDECEASE.Text = "소천일";
            this.lblTDECEASE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTDECEASE.UseCustomBorder = false;
            // 
            // cboCarKind
            // 
            this.cboCarKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind.BackColor = System.Drawing.Color.White;
            this.cboCarKind.FormattingEnabled = true;
            this.cboCarKind.Location = new System.Drawing.Point(330, 96);
            this.cboCarKind.Name = "cboCarKind";
            this.cboCarKind.Size = new System.Drawing.Size(76, 20);
            this.cboCarKind.TabIndex = 27;
            // 
            // txtCarnum
            // 
            this.txtCarnum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum.Location = new System.Drawing.Point(406, 96);
            this.txtCarnum.Name = "txtCarnum";
            this.txtCarnum.Size = new System.Drawing.Size(88, 21);
            this.txtCarnum.TabIndex = 28;
            this.txtCarnum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.AutoSize = true;
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Location = new System.Drawing.Point(272, 100);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel59.TabIndex = 26;
            this.dimodeLabel59.Text = "차종|차번";
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(155, 100);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel10.TabIndex = 24;
            this.dimodeLabel10.Text = "결혼일";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // comboRELINLAW
            // 
            this.comboRELINLAW.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRELINLAW.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRELINLAW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboRELINLAW.FormattingEnabled = true;
            this.comboRELINLAW.Location = new System.Drawing.Point(76, 96);
            this.comboRELINLAW.Name = "comboRELINLAW";
            this.comboRELINLAW.Size = new System.Drawing.Size(72, 20);
            this.comboRELINLAW.TabIndex = 26;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(17, 100);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 25;
            this.dimodeLabel9.Text = "결혼관계";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(76, 50);
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.ReadOnly = true;
            this.txtLeader.Size = new System.Drawing.Size(244, 21);
            this.txtLeader.TabIndex = 16;
            this.txtLeader.TabStop = false;
            this.txtLeader.Tag = "313, 21";
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtLeader1
            // 
            this.txtLeader1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader1.Location = new System.Drawing.Point(322, 50);
            this.txtLeader1.Name = "txtLeader1";
            this.txtLeader1.ReadOnly = true;
            this.txtLeader1.Size = new System.Drawing.Size(244, 21);
            this.txtLeader1.TabIndex = 17;
            this.txtLeader1.TabStop = false;
            this.txtLeader1.Tag = "255, 21";
            this.txtLeader1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnLeader
            // 
            this.btnLeader.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLeader.Location = new System.Drawing.Point(13, 50);
            this.btnLeader.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLeader.Name = "btnLeader";
            this.btnLeader.Size = new System.Drawing.Size(61, 22);
            this.btnLeader.TabIndex = 14;
            this.btnLeader.Text = "인도자";
            this.btnLeader.Click += new System.EventHandler(this.btnLeader_Click);
            // 
            // timeBAPTDAY
            // 
            this.timeBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeBAPTDAY.Location = new System.Drawing.Point(150, 27);
            this.timeBAPTDAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeBAPTDAY.Name = "timeBAPTDAY";
            this.timeBAPTDAY.Size = new System.Drawing.Size(65, 21);
            this.timeBAPTDAY.TabIndex = 11;
            this.timeBAPTDAY.TabStop = false;
            this.timeBAPTDAY.timeDateValue = "";
            this.timeBAPTDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeBAPTDAY_userEventHandler_DateChanged);
            // 
            // txtBAPTCHURCH
            // 
            this.txtBAPTCHURCH.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBAPTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTCHURCH.Location = new System.Drawing.Point(322, 27);
            this.txtBAPTCHURCH.Name = "txtBAPTCHURCH";
            this.txtBAPTCHURCH.ReadOnly = true;
            this.txtBAPTCHURCH.Size = new System.Drawing.Size(160, 21);
            this.txtBAPTCHURCH.TabIndex = 13;
            this.txtBAPTCHURCH.TabStop = false;
            this.txtBAPTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtGRADE
            // 
            this.txtGRADE.BackColor = System.Drawing.Color.Gainsboro;
            this.txtGRADE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGRADE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGRADE.Location = new System.Drawing.Point(76, 27);
            this.txtGRADE.Name = "txtGRADE";
            this.txtGRADE.ReadOnly = true;
            this.txtGRADE.Size = new System.Drawing.Size(71, 21);
            this.txtGRADE.TabIndex = 10;
            this.txtGRADE.TabStop = false;
            this.txtGRADE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnHistoryBapt
            // 
            this.btnHistoryBapt.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnHistoryBapt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnHistoryBapt.Location = new System.Drawing.Point(13, 26);
            this.btnHistoryBapt.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnHistoryBapt.Name = "btnHistoryBapt";
            this.btnHistoryBapt.Size = new System.Drawing.Size(61, 23);
            this.btnHistoryBapt.TabIndex = 9;
            this.btnHistoryBapt.Text = "신급";
            this.btnHistoryBapt.Click += new System.EventHandler(this.btnHistoryBapt_Click);
            // 
            // txtSRVNAME
            // 
            this.txtSRVNAME.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSRVNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSRVNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSRVNAME.Location = new System.Drawing.Point(397, 4);
            this.txtSRVNAME.Name = "txtSRVNAME";
            this.txtSRVNAME.ReadOnly = true;
            this.txtSRVNAME.Size = new System.Drawing.Size(56, 21);
            this.txtSRVNAME.TabIndex = 5;
            this.txtSRVNAME.TabStop = false;
            this.txtSRVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtSRANGE2BOSS
            // 
            this.txtSRANGE2BOSS.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSRANGE2BOSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSRANGE2BOSS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSRANGE2BOSS.Location = new System.Drawing.Point(455, 4);
            this.txtSRANGE2BOSS.Name = "txtSRANGE2BOSS";
            this.txtSRANGE2BOSS.ReadOnly = true;
            this.txtSRANGE2BOSS.Size = new System.Drawing.Size(101, 21);
            this.txtSRANGE2BOSS.TabIndex = 6;
            this.txtSRANGE2BOSS.TabStop = false;
            this.txtSRANGE2BOSS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtSRANGE
            // 
            this.txtSRANGE.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSRANGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSRANGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSRANGE.Location = new System.Drawing.Point(76, 4);
            this.txtSRANGE.Name = "txtSRANGE";
            this.txtSRANGE.ReadOnly = true;
            this.txtSRANGE.Size = new System.Drawing.Size(72, 21);
            this.txtSRANGE.TabIndex = 1;
            this.txtSRANGE.TabStop = false;
            this.txtSRANGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtSRANGE1
            // 
            this.txtSRANGE1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSRANGE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSRANGE1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSRANGE1.Location = new System.Drawing.Point(150, 4);
            this.txtSRANGE1.Name = "txtSRANGE1";
            this.txtSRANGE1.ReadOnly = true;
            this.txtSRANGE1.Size = new System.Drawing.Size(72, 21);
            this.txtSRANGE1.TabIndex = 2;
            this.txtSRANGE1.TabStop = false;
            this.txtSRANGE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtSRANGE2
            // 
            this.txtSRANGE2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSRANGE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSRANGE2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSRANGE2.Location = new System.Drawing.Point(224, 4);
            this.txtSRANGE2.Name = "txtSRANGE2";
            this.txtSRANGE2.ReadOnly = true;
            this.txtSRANGE2.Size = new System.Drawing.Size(72, 21);
            this.txtSRANGE2.TabIndex = 3;
            this.txtSRANGE2.TabStop = false;
            this.txtSRANGE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtSCELLATT
            // 
            this.txtSCELLATT.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSCELLATT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSCELLATT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSCELLATT.Location = new System.Drawing.Point(373, 4);
            this.txtSCELLATT.Name = "txtSCELLATT";
            this.txtSCELLATT.ReadOnly = true;
            this.txtSCELLATT.Size = new System.Drawing.Size(22, 21);
            this.txtSCELLATT.TabIndex = 4;
            this.txtSCELLATT.TabStop = false;
            this.txtSCELLATT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnRangeSub
            // 
            this.btnRangeSub.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnRangeSub.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSub.Location = new System.Drawing.Point(13, 3);
            this.btnRangeSub.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSub.Name = "btnRangeSub";
            this.btnRangeSub.Size = new System.Drawing.Size(61, 22);
            this.btnRangeSub.TabIndex = 0;
            this.btnRangeSub.Text = "부목장";
            this.btnRangeSub.Click += new System.EventHandler(this.btnRangeSub_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dimodeTableLayoutPanel2);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(765, 169);
            this.tabPage11.TabIndex = 11;
            this.tabPage11.Text = "가족";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel2
            // 
            this.dimodeTableLayoutPanel2.ColumnCount = 1;
            this.dimodeTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.dimodeTableLayoutPanel2.Controls.Add(this.DvFamily11, 0, 1);
            this.dimodeTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel2.Name = "dimodeTableLayoutPanel2";
            this.dimodeTableLayoutPanel2.RowCount = 2;
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel2.Size = new System.Drawing.Size(765, 169);
            this.dimodeTableLayoutPanel2.TabIndex = 281;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkAllFamily);
            this.panel3.Controls.Add(this.btnSaveRid11);
            this.panel3.Controls.Add(this.rdoRid111);
            this.panel3.Controls.Add(this.rdoRid11);
            this.panel3.Controls.Add(this.rdoCurrent11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 39);
            this.panel3.TabIndex = 0;
            // 
            // chkAllFamily
            // 
            this.chkAllFamily.AutoSize = true;
            this.chkAllFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkAllFamily.CheckedByStar = "";
            this.chkAllFamily.CheckedByYN = "N";
            this.chkAllFamily.Location = new System.Drawing.Point(272, 10);
            this.chkAllFamily.Name = "chkAllFamily";
            this.chkAllFamily.Size = new System.Drawing.Size(84, 16);
            this.chkAllFamily.TabIndex = 306;
            this.chkAllFamily.Text = "구성원포함";
            this.chkAllFamily.UseVisualStyleBackColor = false;
            this.chkAllFamily.Visible = false;
            this.chkAllFamily.CheckedChanged += new System.EventHandler(this.chkAllFamily_CheckedChanged);
            // 
            // btnSaveRid11
            // 
            this.btnSaveRid11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnSaveRid11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveRid11.Location = new System.Drawing.Point(379, 9);
            this.btnSaveRid11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSaveRid11.Name = "btnSaveRid11";
            this.btnSaveRid11.Size = new System.Drawing.Size(98, 20);
            this.btnSaveRid11.TabIndex = 305;
            this.btnSaveRid11.TabStop = false;
            this.btnSaveRid11.Text = "가족수정";
            this.btnSaveRid11.Click += new System.EventHandler(this.btnSaveRid11_Click);
            // 
            // rdoRid111
            // 
            this.rdoRid111.AutoSize = true;
            this.rdoRid111.BackColor = System.Drawing.Color.Transparent;
            this.rdoRid111.Location = new System.Drawing.Point(176, 11);
            this.rdoRid111.Name = "rdoRid111";
            this.rdoRid111.Size = new System.Drawing.Size(89, 16);
            this.rdoRid111.TabIndex = 304;
            this.rdoRid111.Text = "대가족2보기";
            this.rdoRid111.UseVisualStyleBackColor = false;
            this.rdoRid111.CheckedChanged += new System.EventHandler(this.rdoRid111_CheckedChanged);
            // 
            // rdoRid11
            // 
            this.rdoRid11.AutoSize = true;
            this.rdoRid11.BackColor = System.Drawing.Color.Transparent;
            this.rdoRid11.Location = new System.Drawing.Point(81, 11);
            this.rdoRid11.Name = "rdoRid11";
            this.rdoRid11.Size = new System.Drawing.Size(89, 16);
            this.rdoRid11.TabIndex = 303;
            this.rdoRid11.Text = "대가족1보기";
            this.rdoRid11.UseVisualStyleBackColor = false;
            this.rdoRid11.CheckedChanged += new System.EventHandler(this.rdoRid11_CheckedChanged);
            // 
            // rdoCurrent11
            // 
            this.rdoCurrent11.AutoSize = true;
            this.rdoCurrent11.BackColor = System.Drawing.Color.Transparent;
            this.rdoCurrent11.Checked = true;
            this.rdoCurrent11.Location = new System.Drawing.Point(15, 11);
            this.rdoCurrent11.Name = "rdoCurrent11";
            this.rdoCurrent11.Size = new System.Drawing.Size(59, 16);
            this.rdoCurrent11.TabIndex = 302;
            this.rdoCurrent11.TabStop = true;
            this.rdoCurrent11.Text = "세대주";
            this.rdoCurrent11.UseVisualStyleBackColor = false;
            this.rdoCurrent11.CheckedChanged += new System.EventHandler(this.rdoCurrent11_CheckedChanged);
            // 
            // DvFamily11
            // 
            this.DvFamily11.AllowUserToAddRows = false;
            this.DvFamily11.AllowUserToDeleteRows = false;
            this.DvFamily11.AllowUserToResizeRows = false;
            this.DvFamily11.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvFamily11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvFamily11.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvFamily11.ColumnHeadersHeight = 30;
            this.DvFamily11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvFamily11.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvFamily11.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvFamily11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvFamily11.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvFamily11.Location = new System.Drawing.Point(0, 45);
            this.DvFamily11.Margin = new System.Windows.Forms.Padding(0);
            this.DvFamily11.MultiSelect = false;
            this.DvFamily11.Name = "DvFamily11";
            this.DvFamily11.ReadOnly = true;
            this.DvFamily11.RowHeadersVisible = false;
            this.DvFamily11.RowTemplate.Height = 23;
            this.DvFamily11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvFamily11.ShowCellToolTips = false;
            this.DvFamily11.Size = new System.Drawing.Size(765, 124);
            this.DvFamily11.StandardTab = true;
            this.DvFamily11.TabIndex = 0;
            this.DvFamily11.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily11_CellClick);
            this.DvFamily11.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily11_CellMouseEnter);
            this.DvFamily11.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily11_CellMouseLeave);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(765, 169);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "히스토리";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.DvHistory, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(765, 169);
            this.tableLayoutPanel2.TabIndex = 280;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioAttendSTCA);
            this.panel1.Controls.Add(this.lblSrange3);
            this.panel1.Controls.Add(this.radioVisit);
            this.panel1.Controls.Add(this.cboVisitGubun);
            this.panel1.Controls.Add(this.radioArea);
            this.panel1.Controls.Add(this.radioAllAttend);
            this.panel1.Controls.Add(this.radioVictim);
            this.panel1.Controls.Add(this.chkAttYear);
            this.panel1.Controls.Add(this.radioRelation);
            this.panel1.Controls.Add(this.dimodeRadioButton1);
            this.panel1.Controls.Add(this.radioDivision);
            this.panel1.Controls.Add(this.chkYear);
            this.panel1.Controls.Add(this.radioGift);
            this.panel1.Controls.Add(this.radioCashCount);
            this.panel1.Controls.Add(this.radioEdu);
            this.panel1.Controls.Add(this.radioState);
            this.panel1.Controls.Add(this.radioPray);
            this.panel1.Controls.Add(this.radioAddr);
            this.panel1.Controls.Add(this.radioSchool);
            this.panel1.Controls.Add(this.radioWriteHistory);
            this.panel1.Controls.Add(this.radioAttend);
            this.panel1.Controls.Add(this.radioCare);
            this.panel1.Controls.Add(this.radioMemo);
            this.panel1.Controls.Add(this.radioETC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 39);
            this.panel1.TabIndex = 0;
            // 
            // radioAttendSTCA
            // 
            this.radioAttendSTCA.AutoSize = true;
            this.radioAttendSTCA.BackColor = System.Drawing.Color.Transparent;
            this.radioAttendSTCA.Location = new System.Drawing.Point(651, 5);
            this.radioAttendSTCA.Name = "radioAttendSTCA";
            this.radioAttendSTCA.Size = new System.Drawing.Size(95, 16);
            this.radioAttendSTCA.TabIndex = 298;
            this.radioAttendSTCA.Text = "교회학교출결";
            this.radioAttendSTCA.UseVisualStyleBackColor = true;
            this.radioAttendSTCA.Visible = false;
            this.radioAttendSTCA.CheckedChanged += new System.EventHandler(this.radioAttendSTCA_CheckedChanged);
            // 
            // lblSrange3
            // 
            this.lblSrange3.AutoSize = true;
            this.lblSrange3.BackColor = System.Drawing.Color.Transparent;
            this.lblSrange3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSrange3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSrange3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSrange3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSrange3.Location = new System.Drawing.Point(681, 22);
            this.lblSrange3.Name = "lblSrange3";
            this.lblSrange3.Size = new System.Drawing.Size(93, 15);
            this.lblSrange3.TabIndex = 297;
            this.lblSrange3.Text = "                     ";
        }

    }
}
