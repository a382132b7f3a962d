namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    partial class 브로드밴드SK
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.gbxClickToDial = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnCall = new System.Windows.Forms.Button();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.radio3 = new System.Windows.Forms.RadioButton();
            this.lblRange1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.radio2 = new System.Windows.Forms.RadioButton();
            this.txtRANGE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.radio1 = new System.Windows.Forms.RadioButton();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOfftel = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.timeDayFrom = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dvInformation = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel54 = new IxveNix.Win.Controls.DimodeLabel();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.timeDayTo = new IxveNix.Win.Controls.DimodeTimePicker();
            this.radioP = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel56 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnListClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnIPC_Login = new IxveNix.Win.Controls.DimodeButton();
            this.btnIPC_PWDChanged = new IxveNix.Win.Controls.DimodeButton();
            this.btnIPC_UserAdd = new IxveNix.Win.Controls.DimodeButton();
            this.btnIPC_SMSAuth = new IxveNix.Win.Controls.DimodeButton();
            this.btnIPC_Init = new IxveNix.Win.Controls.DimodeButton();
            this.txtUserPWD = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtUserID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtUserMng_AuthNo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.tmrEvent = new System.Windows.Forms.Timer(this.components);
            this.chkOptionView = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCallHistory = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtCallNo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxClickToDial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvInformation)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkOptionView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lstLog);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnListClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnIPC_Login);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnIPC_PWDChanged);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxClickToDial);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnIPC_UserAdd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnIPC_SMSAuth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnIPC_Init);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserPWD);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserMng_AuthNo);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(5);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(789, 440);
            // 
            // lstLog
            // 
            this.lstLog.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lstLog.IntegralHeight = false;
            this.lstLog.ItemHeight = 12;
            this.lstLog.Location = new System.Drawing.Point(9, 502);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(778, 265);
            this.lstLog.TabIndex = 5;
            // 
            // gbxClickToDial
            // 
            this.gbxClickToDial.BackgroundColor = System.Drawing.Color.White;
            this.gbxClickToDial.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.gbxClickToDial.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxClickToDial.BorderColor = System.Drawing.Color.Black;
            this.gbxClickToDial.BorderThickness = 1F;
            this.gbxClickToDial.Controls.Add(this.btnHide);
            this.gbxClickToDial.Controls.Add(this.btnCall);
            this.gbxClickToDial.Controls.Add(this.lblRangeName);
            this.gbxClickToDial.Controls.Add(this.txtRANGE);
            this.gbxClickToDial.Controls.Add(this.radio3);
            this.gbxClickToDial.Controls.Add(this.lblRange1Name);
            this.gbxClickToDial.Controls.Add(this.txtRANGE1);
            this.gbxClickToDial.Controls.Add(this.dimodeLabel1);
            this.gbxClickToDial.Controls.Add(this.lblRange2Name);
            this.gbxClickToDial.Controls.Add(this.radio2);
            this.gbxClickToDial.Controls.Add(this.txtRANGE2);
            this.gbxClickToDial.Controls.Add(this.picFace);
            this.gbxClickToDial.Controls.Add(this.txtHandPhone);
            this.gbxClickToDial.Controls.Add(this.txtCVNAME);
            this.gbxClickToDial.Controls.Add(this.radio1);
            this.gbxClickToDial.Controls.Add(this.txtPID);
            this.gbxClickToDial.Controls.Add(this.dimodeLabel6);
            this.gbxClickToDial.Controls.Add(this.txtTel);
            this.gbxClickToDial.Controls.Add(this.dimodeLabel7);
            this.gbxClickToDial.Controls.Add(this.txtName);
            this.gbxClickToDial.Controls.Add(this.txtOfftel);
            this.gbxClickToDial.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxClickToDial.GroupImage = null;
            this.gbxClickToDial.GroupTitle = "전화걸기";
            this.gbxClickToDial.Location = new System.Drawing.Point(12, 4);
            this.gbxClickToDial.Name = "gbxClickToDial";
            this.gbxClickToDial.Padding = new System.Windows.Forms.Padding(20);
            this.gbxClickToDial.PaintGroupBox = false;
            this.gbxClickToDial.RoundCorners = 3;
            this.gbxClickToDial.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxClickToDial.ShadowControl = true;
            this.gbxClickToDial.ShadowThickness = 4;
            this.gbxClickToDial.Size = new System.Drawing.Size(770, 177);
            this.gbxClickToDial.TabIndex = 261;
            // 
            // btnHide
            // 
            this.btnHide.BackgroundImage = global::DimodeChurch.Properties.Resources.닫기;
            this.btnHide.FlatAppearance.BorderSize = 0;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Location = new System.Drawing.Point(587, 116);
            this.btnHide.Margin = new System.Windows.Forms.Padding(0);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(160, 43);
            this.btnHide.TabIndex = 268;
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.MouseLeave += new System.EventHandler(this.btnHide_MouseLeave);
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnHide.MouseEnter += new System.EventHandler(this.btnHide_MouseEnter);
            // 
            // btnCall
            // 
            this.btnCall.BackgroundImage = global::DimodeChurch.Properties.Resources.전화걸기;
            this.btnCall.FlatAppearance.BorderSize = 0;
            this.btnCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCall.Location = new System.Drawing.Point(587, 37);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(160, 73);
            this.btnCall.TabIndex = 267;
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.MouseLeave += new System.EventHandler(this.btnCall_MouseLeave);
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            this.btnCall.MouseEnter += new System.EventHandler(this.btnCall_MouseEnter);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.Location = new System.Drawing.Point(116, 119);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 265;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRANGE
            // 
            this.txtRANGE.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE.Location = new System.Drawing.Point(118, 134);
            this.txtRANGE.Name = "txtRANGE";
            this.txtRANGE.ReadOnly = true;
            this.txtRANGE.Size = new System.Drawing.Size(80, 21);
            this.txtRANGE.TabIndex = 264;
            this.txtRANGE.TabStop = false;
            this.txtRANGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // radio3
            // 
            this.radio3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radio3.Location = new System.Drawing.Point(406, 94);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(71, 16);
            this.radio3.TabIndex = 246;
            this.radio3.Text = "직장전화";
            this.radio3.UseVisualStyleBackColor = true;
            // 
            // lblRange1Name
            // 
            this.lblRange1Name.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1Name.Location = new System.Drawing.Point(202, 119);
            this.lblRange1Name.Name = "lblRange1Name";
            this.lblRange1Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRange1Name.Size = new System.Drawing.Size(53, 12);
            this.lblRange1Name.TabIndex = 263;
            this.lblRange1Name.Text = "2단계명칭";
            this.lblRange1Name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRANGE1
            // 
            this.txtRANGE1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE1.Location = new System.Drawing.Point(204, 134);
            this.txtRANGE1.Name = "txtRANGE1";
            this.txtRANGE1.ReadOnly = true;
            this.txtRANGE1.Size = new System.Drawing.Size(80, 21);
            this.txtRANGE1.TabIndex = 262;
            this.txtRANGE1.TabStop = false;
            this.txtRANGE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(202, 70);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 261;
            this.dimodeLabel1.Text = "직분";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRange2Name
            // 
            this.lblRange2Name.BackColor = System.Drawing.Color.Transparent;
            this.lblRange2Name.Location = new System.Drawing.Point(288, 119);
            this.lblRange2Name.Name = "lblRange2Name";
            this.lblRange2Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRange2Name.Size = new System.Drawing.Size(53, 12);
            this.lblRange2Name.TabIndex = 260;
            this.lblRange2Name.Text = "3단계명칭";
            this.lblRange2Name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radio2
            // 
            this.radio2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radio2.Location = new System.Drawing.Point(418, 67);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(59, 16);
            this.radio2.TabIndex = 245;
            this.radio2.Text = "집전화";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // txtRANGE2
            // 
            this.txtRANGE2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE2.Location = new System.Drawing.Point(290, 134);
            this.txtRANGE2.Name = "txtRANGE2";
            this.txtRANGE2.ReadOnly = true;
            this.txtRANGE2.Size = new System.Drawing.Size(80, 21);
            this.txtRANGE2.TabIndex = 259;
            this.txtRANGE2.TabStop = false;
            this.txtRANGE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // picFace
            // 
            this.picFace.BackColor = System.Drawing.Color.Transparent;
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(7, 28);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(105, 140);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace.TabIndex = 258;
            this.picFace.TabStop = false;
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Location = new System.Drawing.Point(483, 38);
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(98, 21);
            this.txtHandPhone.TabIndex = 233;
            this.txtHandPhone.Text = "01000000000";
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCVNAME
            // 
            this.txtCVNAME.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCVNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCVNAME.Location = new System.Drawing.Point(204, 85);
            this.txtCVNAME.Name = "txtCVNAME";
            this.txtCVNAME.ReadOnly = true;
            this.txtCVNAME.Size = new System.Drawing.Size(87, 21);
            this.txtCVNAME.TabIndex = 257;
            this.txtCVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // radio1
            // 
            this.radio1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(406, 40);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(71, 16);
            this.radio1.TabIndex = 244;
            this.radio1.TabStop = true;
            this.radio1.Text = "핸드폰";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.SystemColors.Window;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(118, 42);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(80, 21);
            this.txtPID.TabIndex = 253;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(116, 27);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 255;
            this.dimodeLabel6.Text = "교번";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(483, 65);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(98, 21);
            this.txtTel.TabIndex = 242;
            this.txtTel.Text = "07000000000";
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(116, 72);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 256;
            this.dimodeLabel7.Text = "이름";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(118, 85);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(80, 21);
            this.txtName.TabIndex = 254;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtOfftel
            // 
            this.txtOfftel.BackColor = System.Drawing.SystemColors.Window;
            this.txtOfftel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfftel.Location = new System.Drawing.Point(483, 92);
            this.txtOfftel.Name = "txtOfftel";
            this.txtOfftel.Size = new System.Drawing.Size(98, 21);
            this.txtOfftel.TabIndex = 243;
            this.txtOfftel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(684, 23);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 318;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // timeDayFrom
            // 
            this.timeDayFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeDayFrom.Location = new System.Drawing.Point(529, 24);
            this.timeDayFrom.Name = "timeDayFrom";
            this.timeDayFrom.Size = new System.Drawing.Size(65, 21);
            this.timeDayFrom.TabIndex = 311;
            this.timeDayFrom.timeDateValue = "";
            // 
            // dvInformation
            // 
            this.dvInformation.AllowUserToAddRows = false;
            this.dvInformation.AllowUserToDeleteRows = false;
            this.dvInformation.AllowUserToResizeRows = false;
            this.dvInformation.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dvInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvInformation.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvInformation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvInformation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dvInformation.Location = new System.Drawing.Point(7, 56);
            this.dvInformation.Margin = new System.Windows.Forms.Padding(2);
            this.dvInformation.MultiSelect = false;
            this.dvInformation.Name = "DvInformation";
            this.dvInformation.ReadOnly = true;
            this.dvInformation.RowHeadersVisible = false;
            this.dvInformation.RowTemplate.Height = 23;
            this.dvInformation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvInformation.Size = new System.Drawing.Size(752, 165);
            this.dvInformation.StandardTab = true;
            this.dvInformation.TabIndex = 310;
            this.dvInformation.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvInformation_CellContentDoubleClick);
            // 
            // dimodeLabel54
            // 
            this.dimodeLabel54.AutoSize = true;
            this.dimodeLabel54.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel54.Location = new System.Drawing.Point(470, 28);
            this.dimodeLabel54.Name = "dimodeLabel54";
            this.dimodeLabel54.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel54.TabIndex = 313;
            this.dimodeLabel54.Text = "검색기간";
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Enabled = false;
            this.radioAll.Location = new System.Drawing.Point(216, 26);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(103, 16);
            this.radioAll.TabIndex = 316;
            this.radioAll.Text = "모든 목록 조회";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // timeDayTo
            // 
            this.timeDayTo.BackColor = System.Drawing.Color.Transparent;
            this.timeDayTo.Location = new System.Drawing.Point(614, 24);
            this.timeDayTo.Name = "timeDayTo";
            this.timeDayTo.Size = new System.Drawing.Size(65, 21);
            this.timeDayTo.TabIndex = 312;
            this.timeDayTo.timeDateValue = "";
            // 
            // radioP
            // 
            this.radioP.AutoSize = true;
            this.radioP.BackColor = System.Drawing.Color.Transparent;
            this.radioP.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioP.Checked = true;
            this.radioP.Enabled = false;
            this.radioP.Location = new System.Drawing.Point(325, 26);
            this.radioP.Name = "radioP";
            this.radioP.Size = new System.Drawing.Size(139, 16);
            this.radioP.TabIndex = 315;
            this.radioP.TabStop = true;
            this.radioP.Text = "사용자별 목록만 조회";
            this.radioP.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel56
            // 
            this.dimodeLabel56.AutoSize = true;
            this.dimodeLabel56.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel56.Location = new System.Drawing.Point(596, 28);
            this.dimodeLabel56.Name = "dimodeLabel56";
            this.dimodeLabel56.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel56.TabIndex = 314;
            this.dimodeLabel56.Text = "~";
            // 
            // btnListClear
            // 
            this.btnListClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnListClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnListClear.Location = new System.Drawing.Point(663, 485);
            this.btnListClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnListClear.Name = "btnListClear";
            this.btnListClear.Size = new System.Drawing.Size(124, 38);
            this.btnListClear.TabIndex = 249;
            this.btnListClear.Text = "리스트 초기화";
            this.btnListClear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnListClear.Click += new System.EventHandler(this.btnListClear_Click);
            // 
            // btnIPC_Login
            // 
            this.btnIPC_Login.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnIPC_Login.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIPC_Login.Location = new System.Drawing.Point(489, 445);
            this.btnIPC_Login.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnIPC_Login.Name = "btnIPC_Login";
            this.btnIPC_Login.Size = new System.Drawing.Size(124, 24);
            this.btnIPC_Login.TabIndex = 248;
            this.btnIPC_Login.Text = "5.로그인";
            this.btnIPC_Login.Click += new System.EventHandler(this.btnIPC_Login_Click);
            // 
            // btnIPC_PWDChanged
            // 
            this.btnIPC_PWDChanged.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnIPC_PWDChanged.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIPC_PWDChanged.Location = new System.Drawing.Point(359, 444);
            this.btnIPC_PWDChanged.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnIPC_PWDChanged.Name = "btnIPC_PWDChanged";
            this.btnIPC_PWDChanged.Size = new System.Drawing.Size(124, 24);
            this.btnIPC_PWDChanged.TabIndex = 247;
            this.btnIPC_PWDChanged.Text = "4.비밀번호 적용";
            this.btnIPC_PWDChanged.Click += new System.EventHandler(this.btnIPC_PWDChanged_Click);
            // 
            // btnIPC_UserAdd
            // 
            this.btnIPC_UserAdd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnIPC_UserAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIPC_UserAdd.Location = new System.Drawing.Point(123, 444);
            this.btnIPC_UserAdd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnIPC_UserAdd.Name = "btnIPC_UserAdd";
            this.btnIPC_UserAdd.Size = new System.Drawing.Size(100, 24);
            this.btnIPC_UserAdd.TabIndex = 246;
            this.btnIPC_UserAdd.Text = "2.사용자 추가";
            this.btnIPC_UserAdd.Click += new System.EventHandler(this.btnIPC_UserAdd_Click);
            // 
            // btnIPC_SMSAuth
            // 
            this.btnIPC_SMSAuth.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnIPC_SMSAuth.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIPC_SMSAuth.Location = new System.Drawing.Point(229, 444);
            this.btnIPC_SMSAuth.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnIPC_SMSAuth.Name = "btnIPC_SMSAuth";
            this.btnIPC_SMSAuth.Size = new System.Drawing.Size(124, 24);
            this.btnIPC_SMSAuth.TabIndex = 245;
            this.btnIPC_SMSAuth.Text = "3.인증SMS요청";
            this.btnIPC_SMSAuth.Click += new System.EventHandler(this.btnIPC_SMSAuth_Click);
            // 
            // btnIPC_Init
            // 
            this.btnIPC_Init.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnIPC_Init.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIPC_Init.Location = new System.Drawing.Point(17, 444);
            this.btnIPC_Init.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnIPC_Init.Name = "btnIPC_Init";
            this.btnIPC_Init.Size = new System.Drawing.Size(100, 24);
            this.btnIPC_Init.TabIndex = 244;
            this.btnIPC_Init.Text = "1.초기화";
            this.btnIPC_Init.Click += new System.EventHandler(this.btnIPC_Init_Click);
            // 
            // txtUserPWD
            // 
            this.txtUserPWD.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserPWD.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUserPWD.Location = new System.Drawing.Point(287, 474);
            this.txtUserPWD.Name = "txtUserPWD";
            this.txtUserPWD.Size = new System.Drawing.Size(100, 21);
            this.txtUserPWD.TabIndex = 14;
            this.txtUserPWD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserID.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUserID.Location = new System.Drawing.Point(101, 474);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(100, 21);
            this.txtUserID.TabIndex = 13;
            this.txtUserID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtUserMng_AuthNo
            // 
            this.txtUserMng_AuthNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserMng_AuthNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserMng_AuthNo.Location = new System.Drawing.Point(494, 474);
            this.txtUserMng_AuthNo.Name = "txtUserMng_AuthNo";
            this.txtUserMng_AuthNo.Size = new System.Drawing.Size(100, 21);
            this.txtUserMng_AuthNo.TabIndex = 12;
            this.txtUserMng_AuthNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(218, 478);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(63, 12);
            this.dimodeLabel4.TabIndex = 11;
            this.dimodeLabel4.Text = "2.비밀번호";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(33, 478);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(62, 12);
            this.dimodeLabel3.TabIndex = 10;
            this.dimodeLabel3.Text = "1.사용자ID";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(390, 478);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(98, 12);
            this.dimodeLabel2.TabIndex = 9;
            this.dimodeLabel2.Text = "3. SMS 인증번호";
            // 
            // tmrEvent
            // 
            this.tmrEvent.Enabled = true;
            this.tmrEvent.Tick += new System.EventHandler(this.tmrEvent_Tick);
            // 
            // chkOptionView
            // 
            this.chkOptionView.AutoSize = true;
            this.chkOptionView.BackColor = System.Drawing.Color.Transparent;
            this.chkOptionView.CheckedByStar = "";
            this.chkOptionView.CheckedByYN = "N";
            this.chkOptionView.Location = new System.Drawing.Point(19, 422);
            this.chkOptionView.Name = "chkOptionView";
            this.chkOptionView.Size = new System.Drawing.Size(460, 16);
            this.chkOptionView.TabIndex = 319;
            this.chkOptionView.Text = "전화기 사용자 설정 (* 처음이용자는 이곳을 한번 거쳐주셔야합니다. 클릭! 클릭!)";
            this.chkOptionView.UseVisualStyleBackColor = true;
            this.chkOptionView.CheckedChanged += new System.EventHandler(this.chkOptionView_CheckedChanged);
            // 
            // chkCallHistory
            // 
            this.chkCallHistory.AutoSize = true;
            this.chkCallHistory.BackColor = System.Drawing.Color.Transparent;
            this.chkCallHistory.Checked = true;
            this.chkCallHistory.CheckedByStar = "*";
            this.chkCallHistory.CheckedByYN = "Y";
            this.chkCallHistory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCallHistory.Location = new System.Drawing.Point(129, 36);
            this.chkCallHistory.Name = "chkCallHistory";
            this.chkCallHistory.Size = new System.Drawing.Size(88, 16);
            this.chkCallHistory.TabIndex = 320;
            this.chkCallHistory.Text = "기록 남기기";
            this.chkCallHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCallHistory.UseVisualStyleBackColor = true;
            // 
            // txtCallNo
            // 
            this.txtCallNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallNo.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCallNo.Location = new System.Drawing.Point(8, 30);
            this.txtCallNo.Name = "txtCallNo";
            this.txtCallNo.Size = new System.Drawing.Size(119, 29);
            this.txtCallNo.TabIndex = 321;
            this.txtCallNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCallNo.TextChanged += new System.EventHandler(this.txtCallNo_TextChanged);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dvInformation);
            this.dimodeGroupBox1.Controls.Add(this.chkCallHistory);
            this.dimodeGroupBox1.Controls.Add(this.txtCallNo);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel56);
            this.dimodeGroupBox1.Controls.Add(this.radioP);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel54);
            this.dimodeGroupBox1.Controls.Add(this.radioAll);
            this.dimodeGroupBox1.Controls.Add(this.timeDayFrom);
            this.dimodeGroupBox1.Controls.Add(this.timeDayTo);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "걸려온 전화";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 184);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(770, 232);
            this.dimodeGroupBox1.TabIndex = 322;
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(599, 416);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(172, 23);
            this.btnNew.TabIndex = 322;
            this.btnNew.Text = "전화기 내선번호 설정";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 브로드밴드SK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 440);
            this.ControlBox = false;
            this.Name = "브로드밴드SK";
            this.Text = "SK Broadband Centrex : 내 번호 [{0}]";
            this.Load += new System.EventHandler(this.브로드밴드SK_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbxClickToDial.ResumeLayout(false);
            this.gbxClickToDial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvInformation)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstLog;
        private IxveNix.Win.Controls.DimodeGroupBox gbxClickToDial;
        private IxveNix.Win.Controls.DimodeLabel lblRange2Name;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE2;
        private IxveNix.Win.Controls.DimodePictureBox picFace;
        private IxveNix.Win.Controls.DimodeTextBox txtCVNAME;
        public IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        public System.Windows.Forms.RadioButton radio3;
        public System.Windows.Forms.RadioButton radio2;
        public System.Windows.Forms.RadioButton radio1;
        public IxveNix.Win.Controls.DimodeTextBox txtOfftel;
        public IxveNix.Win.Controls.DimodeTextBox txtTel;
        public IxveNix.Win.Controls.DimodeTextBox txtHandPhone;
        private System.Windows.Forms.Timer tmrEvent;
        private IxveNix.Win.Controls.DimodeButton btnIPC_Init;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeRadioButton radioP;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel56;
        private IxveNix.Win.Controls.DimodeTimePicker timeDayTo;
        private IxveNix.Win.Controls.DimodeTimePicker timeDayFrom;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel54;
        private IxveNix.Win.Controls.DimodeDataGridView dvInformation;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtUserPWD;
        private IxveNix.Win.Controls.DimodeTextBox txtUserID;
        private IxveNix.Win.Controls.DimodeTextBox txtUserMng_AuthNo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE;
        private IxveNix.Win.Controls.DimodeLabel lblRange1Name;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnIPC_SMSAuth;
        private IxveNix.Win.Controls.DimodeButton btnIPC_UserAdd;
        private IxveNix.Win.Controls.DimodeButton btnListClear;
        private IxveNix.Win.Controls.DimodeButton btnIPC_Login;
        private IxveNix.Win.Controls.DimodeButton btnIPC_PWDChanged;
        private IxveNix.Win.Controls.DimodeCheckBox chkOptionView;
        private IxveNix.Win.Controls.DimodeCheckBox chkCallHistory;
        public IxveNix.Win.Controls.DimodeTextBox txtCallNo;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        protected IxveNix.Win.Controls.DimodeButton btnNew;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnCall;
    }
}
