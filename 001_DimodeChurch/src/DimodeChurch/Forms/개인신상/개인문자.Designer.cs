using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DimodeChurch.Properties;
using Glass;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상
{
	public partial class 개인문자
	{
		/// <summary>
		///  Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(개인문자));
			dimodeGroupBox1 = new DimodeGroupBox();
			radioSelectedPerson = new DimodeRadioButton();
			radioSearchedPerson = new DimodeRadioButton();
			radioCurrentPerson = new DimodeRadioButton();
			gbCallback = new DimodeGroupBox();
			btn233Hino = new DimodeFlatButton();
			btn233Docu = new DimodeFlatButton();
			rdoMyRegNo = new DimodeRadioButton();
			rdoAllRegNo = new DimodeRadioButton();
			btnRegNum = new DimodeButton();
			dimodeLabel7 = new DimodeLabel();
			txtCallbackNum = new DimodeTextBox();
			dimodeGroupBox4 = new DimodeGroupBox();
			btnEtcChar30 = new DimodeButton();
			btnEtcChar29 = new DimodeButton();
			btnEtcChar28 = new DimodeButton();
			btnEtcChar27 = new DimodeButton();
			btnEtcChar26 = new DimodeButton();
			btnEtcChar25 = new DimodeButton();
			btnEtcChar24 = new DimodeButton();
			btnEtcChar23 = new DimodeButton();
			btnEtcChar22 = new DimodeButton();
			btnEtcChar21 = new DimodeButton();
			btnEtcChar20 = new DimodeButton();
			btnEtcChar19 = new DimodeButton();
			btnEtcChar18 = new DimodeButton();
			btnEtcChar17 = new DimodeButton();
			btnEtcChar16 = new DimodeButton();
			btnEtcChar15 = new DimodeButton();
			btnEtcChar14 = new DimodeButton();
			btnEtcChar13 = new DimodeButton();
			btnEtcChar12 = new DimodeButton();
			btnEtcChar11 = new DimodeButton();
			btnEtcChar10 = new DimodeButton();
			btnEtcChar9 = new DimodeButton();
			btnEtcChar8 = new DimodeButton();
			btnEtcChar7 = new DimodeButton();
			btnEtcChar6 = new DimodeButton();
			btnEtcChar5 = new DimodeButton();
			btnEtcChar4 = new DimodeButton();
			btnEtcChar3 = new DimodeButton();
			btnEtcChar2 = new DimodeButton();
			btnEtcChar1 = new DimodeButton();
			dimodeGroupBox5 = new DimodeGroupBox();
			btnCheck = new DimodeFlatButton();
			chkInsertId = new DimodeCheckBox();
			dimodeLabel6 = new DimodeLabel();
			dimodeLabel4 = new DimodeLabel();
			comboFREE = new DimodeComboBox();
			txtPageCnt = new DimodeTextBox();
			dimodeLabel1 = new DimodeLabel();
			dimodeLabel3 = new DimodeLabel();
			memoMsg = new DimodeTextBox();
			chkInsertCvname = new DimodeCheckBox();
			chkInsertName = new DimodeCheckBox();
			dimodePictureBox1 = new DimodePictureBox();
			dimodeTextBox3 = new DimodeTextBox();
			txtByte = new DimodeTextBox();
			dimodeLabel9 = new DimodeLabel();
			dimodeLabel2 = new DimodeLabel();
			chkReservation = new DimodeCheckBox();
			gbReservation = new DimodeGroupBox();
			comboReservationMinute = new DimodeComboBox();
			comboReservationHour = new DimodeComboBox();
			txtReservationDate = new DimodeTextBox();
			monthReservation = new DimodeMonthCalendar();
			dimodeLabel12 = new DimodeLabel();
			dimodeLabel11 = new DimodeLabel();
			dimodeGroupBox2 = new DimodeGroupBox();
			btnDelete = new DimodeFlatButton();
			btnModify = new DimodeFlatButton();
			btnSearch = new DimodeFlatButton();
			btnNew = new DimodeFlatButton();
			chkISSECRET = new DimodeCheckBox();
			DvSMSDB = new DimodeDataGridView();
			dimodeLabel8 = new DimodeLabel();
			txtTitle = new DimodeTextBox();
			dimodeGroupBox3 = new DimodeGroupBox();
			btnExcel = new DimodeFlatButton();
			DvSMS = new DimodeDataGridView();
			btnClose = new DimodeButton();
			dvSmsList = new DimodeDataGridView();
			btnSend = new DimodeButton();
			chkInsertNamedis = new DimodeCheckBox();
			dimodeGroupBoxFill1.SuspendLayout();
			dimodeGroupBox1.SuspendLayout();
			gbCallback.SuspendLayout();
			dimodeGroupBox4.SuspendLayout();
			dimodeGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dimodePictureBox1).BeginInit();
			gbReservation.SuspendLayout();
			dimodeGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)DvSMSDB).BeginInit();
			dimodeGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)DvSMS).BeginInit();
			((System.ComponentModel.ISupportInitialize)dvSmsList).BeginInit();
			SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			dimodeGroupBoxFill1.Controls.Add(btnSend);
			dimodeGroupBoxFill1.Controls.Add(dvSmsList);
			dimodeGroupBoxFill1.Controls.Add(btnClose);
			dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox3);
			dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox2);
			dimodeGroupBoxFill1.Controls.Add(chkReservation);
			dimodeGroupBoxFill1.Controls.Add(gbReservation);
			dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
			dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox5);
			dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox4);
			dimodeGroupBoxFill1.Controls.Add(gbCallback);
			dimodeGroupBoxFill1.Size = new Size(1091, 565);
			// 
			// dimodeGroupBox1
			// 
			dimodeGroupBox1.BackgroundColor = Color.White;
			dimodeGroupBox1.BackgroundGradientColor = Color.LightBlue;
			dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			dimodeGroupBox1.BorderColor = Color.Black;
			dimodeGroupBox1.BorderThickness = 1f;
			dimodeGroupBox1.Controls.Add(radioSelectedPerson);
			dimodeGroupBox1.Controls.Add(radioSearchedPerson);
			dimodeGroupBox1.Controls.Add(radioCurrentPerson);
			dimodeGroupBox1.CustomGroupBoxColor = Color.White;
			dimodeGroupBox1.GroupImage = null;
			dimodeGroupBox1.GroupTitle = "보낼 대상";
			dimodeGroupBox1.Location = new Point(1113, 34);
			dimodeGroupBox1.Name = "dimodeGroupBox1";
			dimodeGroupBox1.Padding = new Padding(20);
			dimodeGroupBox1.PaintGroupBox = false;
			dimodeGroupBox1.RoundCorners = 3;
			dimodeGroupBox1.ShadowColor = Color.DarkGray;
			dimodeGroupBox1.ShadowControl = true;
			dimodeGroupBox1.ShadowThickness = 4;
			dimodeGroupBox1.Size = new Size(247, 140);
			dimodeGroupBox1.TabIndex = 2;
			// 
			// radioSelectedPerson
			// 
			radioSelectedPerson.AutoSize = true;
			radioSelectedPerson.BackColor = Color.Transparent;
			radioSelectedPerson.Location = new Point(24, 103);
			radioSelectedPerson.Name = "radioSelectedPerson";
			radioSelectedPerson.Size = new Size(87, 16);
			radioSelectedPerson.TabIndex = 2;
			radioSelectedPerson.Text = "선택된 교인";
			radioSelectedPerson.UseVisualStyleBackColor = true;
			// 
			// radioSearchedPerson
			// 
			radioSearchedPerson.AutoSize = true;
			radioSearchedPerson.BackColor = Color.Transparent;
			radioSearchedPerson.Location = new Point(24, 75);
			radioSearchedPerson.Name = "radioSearchedPerson";
			radioSearchedPerson.Size = new Size(87, 16);
			radioSearchedPerson.TabIndex = 1;
			radioSearchedPerson.Text = "검색된 교인";
			radioSearchedPerson.UseVisualStyleBackColor = true;
			// 
			// radioCurrentPerson
			// 
			radioCurrentPerson.AutoSize = true;
			radioCurrentPerson.BackColor = Color.Transparent;
			radioCurrentPerson.Checked = true;
			radioCurrentPerson.Location = new Point(24, 47);
			radioCurrentPerson.Name = "radioCurrentPerson";
			radioCurrentPerson.Size = new Size(75, 16);
			radioCurrentPerson.TabIndex = 0;
			radioCurrentPerson.TabStop = true;
			radioCurrentPerson.Text = "현재 교인";
			radioCurrentPerson.UseVisualStyleBackColor = true;
			// 
			// gbCallback
			// 
			gbCallback.BackgroundColor = Color.White;
			gbCallback.BackgroundGradientColor = Color.White;
			gbCallback.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			gbCallback.BorderColor = Color.Black;
			gbCallback.BorderThickness = 1f;
			gbCallback.Controls.Add(btn233Hino);
			gbCallback.Controls.Add(btn233Docu);
			gbCallback.Controls.Add(rdoMyRegNo);
			gbCallback.Controls.Add(rdoAllRegNo);
			gbCallback.Controls.Add(btnRegNum);
			gbCallback.Controls.Add(dimodeLabel7);
			gbCallback.Controls.Add(txtCallbackNum);
			gbCallback.CustomGroupBoxColor = Color.White;
			gbCallback.GroupImage = null;
			gbCallback.GroupTitle = "발송 번호";
			gbCallback.Location = new Point(256, 347);
			gbCallback.Name = "gbCallback";
			gbCallback.Padding = new Padding(20);
			gbCallback.PaintGroupBox = false;
			gbCallback.RoundCorners = 3;
			gbCallback.ShadowColor = Color.Transparent;
			gbCallback.ShadowControl = true;
			gbCallback.ShadowThickness = 4;
			gbCallback.Size = new Size(384, 209);
			gbCallback.TabIndex = 2;
			// 
			// btn233Hino
			// 
			btn233Hino.BackColor = Color.FromArgb(31, 82, 135);
			btn233Hino.ButtonType = DimodeFlatButton.BtnType.Save;
			btn233Hino.FlatAppearance.BorderColor = Color.FromArgb(31, 82, 135);
			btn233Hino.FlatStyle = FlatStyle.Flat;
			btn233Hino.Font = new Font("돋움", 9f);
			btn233Hino.ForeColor = Color.White;
			btn233Hino.ImageAlign = ContentAlignment.MiddleLeft;
			btn233Hino.Location = new Point(289, 166);
			btn233Hino.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btn233Hino.Name = "btn233Hino";
			btn233Hino.Size = new Size(80, 22);
			btn233Hino.TabIndex = 263;
			btn233Hino.Text = "휴대폰인증";
			btn233Hino.TextImageRelation = TextImageRelation.ImageBeforeText;
			btn233Hino.UseVisualStyleBackColor = false;
			btn233Hino.Click += new System.EventHandler(btn233Hino_Click);
			// 
			// btn233Docu
			// 
			btn233Docu.BackColor = Color.FromArgb(31, 82, 135);
			btn233Docu.ButtonType = DimodeFlatButton.BtnType.Save;
			btn233Docu.FlatAppearance.BorderColor = Color.FromArgb(31, 82, 135);
			btn233Docu.FlatStyle = FlatStyle.Flat;
			btn233Docu.Font = new Font("돋움", 9f);
			btn233Docu.ForeColor = Color.White;
			btn233Docu.ImageAlign = ContentAlignment.MiddleLeft;
			btn233Docu.Location = new Point(197, 166);
			btn233Docu.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btn233Docu.Name = "btn233Docu";
			btn233Docu.Size = new Size(88, 22);
			btn233Docu.TabIndex = 262;
			btn233Docu.Text = "대표번호인증";
			btn233Docu.TextImageRelation = TextImageRelation.ImageBeforeText;
			btn233Docu.UseVisualStyleBackColor = false;
			btn233Docu.Click += new System.EventHandler(btn233Docu_Click);
			// 
			// rdoMyRegNo
			// 
			rdoMyRegNo.AutoSize = true;
			rdoMyRegNo.BackColor = Color.Transparent;
			rdoMyRegNo.Location = new Point(108, 90);
			rdoMyRegNo.Name = "rdoMyRegNo";
			rdoMyRegNo.Size = new Size(71, 16);
			rdoMyRegNo.TabIndex = 261;
			rdoMyRegNo.Text = "본인번호";
			rdoMyRegNo.UseVisualStyleBackColor = true;
			rdoMyRegNo.CheckedChanged += new System.EventHandler(rdoMyRegNo_CheckedChanged);
			// 
			// rdoAllRegNo
			// 
			rdoAllRegNo.AutoSize = true;
			rdoAllRegNo.BackColor = Color.Transparent;
			rdoAllRegNo.Checked = true;
			rdoAllRegNo.Location = new Point(8, 90);
			rdoAllRegNo.Name = "rdoAllRegNo";
			rdoAllRegNo.Size = new Size(95, 16);
			rdoAllRegNo.TabIndex = 260;
			rdoAllRegNo.TabStop = true;
			rdoAllRegNo.Text = "전체회신번호";
			rdoAllRegNo.UseVisualStyleBackColor = true;
			rdoAllRegNo.CheckedChanged += new System.EventHandler(rdoAllRegNo_CheckedChanged);
			// 
			// btnRegNum
			// 
			btnRegNum.BackColor = SystemColors.InactiveCaption;
			btnRegNum.ButtonType = DimodeButton.BtnType.Find;
			btnRegNum.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnRegNum.ForeColor = Color.Black;
			btnRegNum.Location = new Point(4, 34);
			btnRegNum.MessageBoxType = DimodeButton.MsgType.START;
			btnRegNum.Name = "btnRegNum";
			btnRegNum.Size = new Size(69, 22);
			btnRegNum.TabIndex = 248;
			btnRegNum.Text = "회신번호";
			btnRegNum.Click += new System.EventHandler(btnRegNum_Click);
			// 
			// dimodeLabel7
			// 
			dimodeLabel7.AutoSize = true;
			dimodeLabel7.BackColor = Color.Transparent;
			dimodeLabel7.CustomDefaultBorderColor = Color.Black;
			dimodeLabel7.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel7.Location = new Point(40, 64);
			dimodeLabel7.Name = "dimodeLabel7";
			dimodeLabel7.Size = new Size(151, 12);
			dimodeLabel7.TabIndex = 5;
			dimodeLabel7.Text = "(예:0101234567/021234567)";
			dimodeLabel7.UseCustomBorder = false;
			// 
			// txtCallbackNum
			// 
			txtCallbackNum.BackColor = SystemColors.Window;
			txtCallbackNum.BorderStyle = BorderStyle.FixedSingle;
			txtCallbackNum.Location = new Point(74, 35);
			txtCallbackNum.MaxLength = 14;
			txtCallbackNum.Name = "txtCallbackNum";
			txtCallbackNum.Size = new Size(117, 21);
			txtCallbackNum.TabIndex = 3;
			txtCallbackNum.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			txtCallbackNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCallbackNum_KeyPress);
			// 
			// dimodeGroupBox4
			// 
			dimodeGroupBox4.BackgroundColor = Color.White;
			dimodeGroupBox4.BackgroundGradientColor = Color.White;
			dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			dimodeGroupBox4.BorderColor = Color.Black;
			dimodeGroupBox4.BorderThickness = 1f;
			dimodeGroupBox4.Controls.Add(btnEtcChar30);
			dimodeGroupBox4.Controls.Add(btnEtcChar29);
			dimodeGroupBox4.Controls.Add(btnEtcChar28);
			dimodeGroupBox4.Controls.Add(btnEtcChar27);
			dimodeGroupBox4.Controls.Add(btnEtcChar26);
			dimodeGroupBox4.Controls.Add(btnEtcChar25);
			dimodeGroupBox4.Controls.Add(btnEtcChar24);
			dimodeGroupBox4.Controls.Add(btnEtcChar23);
			dimodeGroupBox4.Controls.Add(btnEtcChar22);
			dimodeGroupBox4.Controls.Add(btnEtcChar21);
			dimodeGroupBox4.Controls.Add(btnEtcChar20);
			dimodeGroupBox4.Controls.Add(btnEtcChar19);
			dimodeGroupBox4.Controls.Add(btnEtcChar18);
			dimodeGroupBox4.Controls.Add(btnEtcChar17);
			dimodeGroupBox4.Controls.Add(btnEtcChar16);
			dimodeGroupBox4.Controls.Add(btnEtcChar15);
			dimodeGroupBox4.Controls.Add(btnEtcChar14);
			dimodeGroupBox4.Controls.Add(btnEtcChar13);
			dimodeGroupBox4.Controls.Add(btnEtcChar12);
			dimodeGroupBox4.Controls.Add(btnEtcChar11);
			dimodeGroupBox4.Controls.Add(btnEtcChar10);
			dimodeGroupBox4.Controls.Add(btnEtcChar9);
			dimodeGroupBox4.Controls.Add(btnEtcChar8);
			dimodeGroupBox4.Controls.Add(btnEtcChar7);
			dimodeGroupBox4.Controls.Add(btnEtcChar6);
			dimodeGroupBox4.Controls.Add(btnEtcChar5);
			dimodeGroupBox4.Controls.Add(btnEtcChar4);
			dimodeGroupBox4.Controls.Add(btnEtcChar3);
			dimodeGroupBox4.Controls.Add(btnEtcChar2);
			dimodeGroupBox4.Controls.Add(btnEtcChar1);
			dimodeGroupBox4.CustomGroupBoxColor = Color.White;
			dimodeGroupBox4.GroupImage = null;
			dimodeGroupBox4.GroupTitle = "특수 문자";
			dimodeGroupBox4.Location = new Point(254, 217);
			dimodeGroupBox4.Name = "dimodeGroupBox4";
			dimodeGroupBox4.Padding = new Padding(20);
			dimodeGroupBox4.PaintGroupBox = false;
			dimodeGroupBox4.RoundCorners = 3;
			dimodeGroupBox4.ShadowColor = Color.Transparent;
			dimodeGroupBox4.ShadowControl = true;
			dimodeGroupBox4.ShadowThickness = 4;
			dimodeGroupBox4.Size = new Size(391, 124);
			dimodeGroupBox4.TabIndex = 2;
			// 
			// btnEtcChar30
			// 
			btnEtcChar30.BackColor = Color.WhiteSmoke;
			btnEtcChar30.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar30.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar30.ForeColor = Color.Black;
			btnEtcChar30.Location = new Point(355, 67);
			btnEtcChar30.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar30.Name = "btnEtcChar30";
			btnEtcChar30.Size = new Size(25, 23);
			btnEtcChar30.TabIndex = 29;
			btnEtcChar30.Text = "☎";
			btnEtcChar30.Click += new System.EventHandler(btnEtcChar30_Click);
			// 
			// btnEtcChar29
			// 
			btnEtcChar29.BackColor = Color.WhiteSmoke;
			btnEtcChar29.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar29.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar29.ForeColor = Color.Black;
			btnEtcChar29.Location = new Point(330, 67);
			btnEtcChar29.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar29.Name = "btnEtcChar29";
			btnEtcChar29.Size = new Size(25, 23);
			btnEtcChar29.TabIndex = 28;
			btnEtcChar29.Text = "＠";
			btnEtcChar29.Click += new System.EventHandler(btnEtcChar29_Click);
			// 
			// btnEtcChar28
			// 
			btnEtcChar28.BackColor = Color.WhiteSmoke;
			btnEtcChar28.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar28.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar28.ForeColor = Color.Black;
			btnEtcChar28.Location = new Point(305, 67);
			btnEtcChar28.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar28.Name = "btnEtcChar28";
			btnEtcChar28.Size = new Size(25, 23);
			btnEtcChar28.TabIndex = 27;
			btnEtcChar28.Text = "＼";
			btnEtcChar28.Click += new System.EventHandler(btnEtcChar28_Click);
			// 
			// btnEtcChar27
			// 
			btnEtcChar27.BackColor = Color.WhiteSmoke;
			btnEtcChar27.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar27.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar27.ForeColor = Color.Black;
			btnEtcChar27.Location = new Point(280, 67);
			btnEtcChar27.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar27.Name = "btnEtcChar27";
			btnEtcChar27.Size = new Size(25, 23);
			btnEtcChar27.TabIndex = 26;
			btnEtcChar27.Text = "■";
			btnEtcChar27.Click += new System.EventHandler(btnEtcChar27_Click);
			// 
			// btnEtcChar26
			// 
			btnEtcChar26.BackColor = Color.WhiteSmoke;
			btnEtcChar26.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar26.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar26.ForeColor = Color.Black;
			btnEtcChar26.Location = new Point(255, 67);
			btnEtcChar26.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar26.Name = "btnEtcChar26";
			btnEtcChar26.Size = new Size(25, 23);
			btnEtcChar26.TabIndex = 25;
			btnEtcChar26.Text = "♨";
			btnEtcChar26.Click += new System.EventHandler(btnEtcChar26_Click);
			// 
			// btnEtcChar25
			// 
			btnEtcChar25.BackColor = Color.WhiteSmoke;
			btnEtcChar25.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar25.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar25.ForeColor = Color.Black;
			btnEtcChar25.Location = new Point(230, 67);
			btnEtcChar25.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar25.Name = "btnEtcChar25";
			btnEtcChar25.Size = new Size(25, 23);
			btnEtcChar25.TabIndex = 24;
			btnEtcChar25.Text = "▒";
			btnEtcChar25.Click += new System.EventHandler(btnEtcChar25_Click);
			// 
			// btnEtcChar24
			// 
			btnEtcChar24.BackColor = Color.WhiteSmoke;
			btnEtcChar24.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar24.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar24.ForeColor = Color.Black;
			btnEtcChar24.Location = new Point(205, 67);
			btnEtcChar24.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar24.Name = "btnEtcChar24";
			btnEtcChar24.Size = new Size(25, 23);
			btnEtcChar24.TabIndex = 23;
			btnEtcChar24.Text = "♀";
			btnEtcChar24.Click += new System.EventHandler(btnEtcChar24_Click);
			// 
			// btnEtcChar23
			// 
			btnEtcChar23.BackColor = Color.WhiteSmoke;
			btnEtcChar23.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar23.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar23.ForeColor = Color.Black;
			btnEtcChar23.Location = new Point(180, 67);
			btnEtcChar23.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar23.Name = "btnEtcChar23";
			btnEtcChar23.Size = new Size(25, 23);
			btnEtcChar23.TabIndex = 22;
			btnEtcChar23.Text = "♂";
			btnEtcChar23.Click += new System.EventHandler(btnEtcChar23_Click);
			// 
			// btnEtcChar22
			// 
			btnEtcChar22.BackColor = Color.WhiteSmoke;
			btnEtcChar22.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar22.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar22.ForeColor = Color.Black;
			btnEtcChar22.Location = new Point(155, 67);
			btnEtcChar22.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar22.Name = "btnEtcChar22";
			btnEtcChar22.Size = new Size(25, 23);
			btnEtcChar22.TabIndex = 21;
			btnEtcChar22.Text = "⊙";
			btnEtcChar22.Click += new System.EventHandler(btnEtcChar22_Click);
			// 
			// btnEtcChar21
			// 
			btnEtcChar21.BackColor = Color.WhiteSmoke;
			btnEtcChar21.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar21.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar21.ForeColor = Color.Black;
			btnEtcChar21.Location = new Point(130, 67);
			btnEtcChar21.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar21.Name = "btnEtcChar21";
			btnEtcChar21.Size = new Size(25, 23);
			btnEtcChar21.TabIndex = 20;
			btnEtcChar21.Text = "◈";
			btnEtcChar21.Click += new System.EventHandler(btnEtcChar21_Click);
			// 
			// btnEtcChar20
			// 
			btnEtcChar20.BackColor = Color.WhiteSmoke;
			btnEtcChar20.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar20.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar20.ForeColor = Color.Black;
			btnEtcChar20.Location = new Point(105, 67);
			btnEtcChar20.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar20.Name = "btnEtcChar20";
			btnEtcChar20.Size = new Size(25, 23);
			btnEtcChar20.TabIndex = 19;
			btnEtcChar20.Text = "♧";
			btnEtcChar20.Click += new System.EventHandler(btnEtcChar20_Click);
			// 
			// btnEtcChar19
			// 
			btnEtcChar19.BackColor = Color.WhiteSmoke;
			btnEtcChar19.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar19.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar19.ForeColor = Color.Black;
			btnEtcChar19.Location = new Point(80, 67);
			btnEtcChar19.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar19.Name = "btnEtcChar19";
			btnEtcChar19.Size = new Size(25, 23);
			btnEtcChar19.TabIndex = 18;
			btnEtcChar19.Text = "♣";
			btnEtcChar19.Click += new System.EventHandler(btnEtcChar19_Click);
			// 
			// btnEtcChar18
			// 
			btnEtcChar18.BackColor = Color.WhiteSmoke;
			btnEtcChar18.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar18.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar18.ForeColor = Color.Black;
			btnEtcChar18.Location = new Point(55, 67);
			btnEtcChar18.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar18.Name = "btnEtcChar18";
			btnEtcChar18.Size = new Size(25, 23);
			btnEtcChar18.TabIndex = 17;
			btnEtcChar18.Text = "▲";
			btnEtcChar18.Click += new System.EventHandler(btnEtcChar18_Click);
			// 
			// btnEtcChar17
			// 
			btnEtcChar17.BackColor = Color.WhiteSmoke;
			btnEtcChar17.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar17.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar17.ForeColor = Color.Black;
			btnEtcChar17.Location = new Point(30, 67);
			btnEtcChar17.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar17.Name = "btnEtcChar17";
			btnEtcChar17.Size = new Size(25, 23);
			btnEtcChar17.TabIndex = 16;
			btnEtcChar17.Text = "◁";
			btnEtcChar17.Click += new System.EventHandler(btnEtcChar17_Click);
			// 
			// btnEtcChar16
			// 
			btnEtcChar16.BackColor = Color.WhiteSmoke;
			btnEtcChar16.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar16.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar16.ForeColor = Color.Black;
			btnEtcChar16.Location = new Point(5, 67);
			btnEtcChar16.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar16.Name = "btnEtcChar16";
			btnEtcChar16.Size = new Size(25, 23);
			btnEtcChar16.TabIndex = 15;
			btnEtcChar16.Text = "◀";
			btnEtcChar16.Click += new System.EventHandler(btnEtcChar16_Click);
			// 
			// btnEtcChar15
			// 
			btnEtcChar15.BackColor = Color.WhiteSmoke;
			btnEtcChar15.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar15.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar15.ForeColor = Color.Black;
			btnEtcChar15.Location = new Point(355, 43);
			btnEtcChar15.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar15.Name = "btnEtcChar15";
			btnEtcChar15.Size = new Size(25, 23);
			btnEtcChar15.TabIndex = 14;
			btnEtcChar15.Text = "▷";
			btnEtcChar15.Click += new System.EventHandler(btnEtcChar15_Click);
			// 
			// btnEtcChar14
			// 
			btnEtcChar14.BackColor = Color.WhiteSmoke;
			btnEtcChar14.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar14.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar14.ForeColor = Color.Black;
			btnEtcChar14.Location = new Point(330, 43);
			btnEtcChar14.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar14.Name = "btnEtcChar14";
			btnEtcChar14.Size = new Size(25, 23);
			btnEtcChar14.TabIndex = 13;
			btnEtcChar14.Text = "▶";
			btnEtcChar14.Click += new System.EventHandler(btnEtcChar14_Click);
			// 
			// btnEtcChar13
			// 
			btnEtcChar13.BackColor = Color.WhiteSmoke;
			btnEtcChar13.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar13.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar13.ForeColor = Color.Black;
			btnEtcChar13.Location = new Point(305, 43);
			btnEtcChar13.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar13.Name = "btnEtcChar13";
			btnEtcChar13.Size = new Size(25, 23);
			btnEtcChar13.TabIndex = 12;
			btnEtcChar13.Text = "◎";
			btnEtcChar13.Click += new System.EventHandler(btnEtcChar13_Click);
			// 
			// btnEtcChar12
			// 
			btnEtcChar12.BackColor = Color.WhiteSmoke;
			btnEtcChar12.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar12.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar12.ForeColor = Color.Black;
			btnEtcChar12.Location = new Point(280, 43);
			btnEtcChar12.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar12.Name = "btnEtcChar12";
			btnEtcChar12.Size = new Size(25, 23);
			btnEtcChar12.TabIndex = 11;
			btnEtcChar12.Text = "♠";
			btnEtcChar12.TextAlign = ContentAlignment.MiddleRight;
			btnEtcChar12.Click += new System.EventHandler(btnEtcChar12_Click);
			// 
			// btnEtcChar11
			// 
			btnEtcChar11.BackColor = Color.WhiteSmoke;
			btnEtcChar11.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar11.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar11.ForeColor = Color.Black;
			btnEtcChar11.Location = new Point(255, 43);
			btnEtcChar11.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar11.Name = "btnEtcChar11";
			btnEtcChar11.Size = new Size(25, 23);
			btnEtcChar11.TabIndex = 10;
			btnEtcChar11.Text = "☆";
			btnEtcChar11.Click += new System.EventHandler(btnEtcChar11_Click);
			// 
			// btnEtcChar10
			// 
			btnEtcChar10.BackColor = Color.WhiteSmoke;
			btnEtcChar10.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar10.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar10.ForeColor = Color.Black;
			btnEtcChar10.Location = new Point(230, 43);
			btnEtcChar10.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar10.Name = "btnEtcChar10";
			btnEtcChar10.Size = new Size(25, 23);
			btnEtcChar10.TabIndex = 9;
			btnEtcChar10.Text = "★";
			btnEtcChar10.Click += new System.EventHandler(btnEtcChar10_Click);
			// 
			// btnEtcChar9
			// 
			btnEtcChar9.BackColor = Color.WhiteSmoke;
			btnEtcChar9.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar9.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar9.ForeColor = Color.Black;
			btnEtcChar9.Location = new Point(205, 43);
			btnEtcChar9.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar9.Name = "btnEtcChar9";
			btnEtcChar9.Size = new Size(25, 23);
			btnEtcChar9.TabIndex = 8;
			btnEtcChar9.Text = "♡";
			btnEtcChar9.Click += new System.EventHandler(btnEtcChar9_Click);
			// 
			// btnEtcChar8
			// 
			btnEtcChar8.BackColor = Color.WhiteSmoke;
			btnEtcChar8.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar8.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar8.ForeColor = Color.Black;
			btnEtcChar8.Location = new Point(180, 43);
			btnEtcChar8.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar8.Name = "btnEtcChar8";
			btnEtcChar8.Size = new Size(25, 23);
			btnEtcChar8.TabIndex = 7;
			btnEtcChar8.Text = "♬";
			btnEtcChar8.Click += new System.EventHandler(btnEtcChar8_Click);
			// 
			// btnEtcChar7
			// 
			btnEtcChar7.BackColor = Color.WhiteSmoke;
			btnEtcChar7.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar7.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar7.ForeColor = Color.Black;
			btnEtcChar7.Location = new Point(155, 43);
			btnEtcChar7.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar7.Name = "btnEtcChar7";
			btnEtcChar7.Size = new Size(25, 23);
			btnEtcChar7.TabIndex = 6;
			btnEtcChar7.Text = "♪";
			btnEtcChar7.Click += new System.EventHandler(btnEtcChar7_Click);
			// 
			// btnEtcChar6
			// 
			btnEtcChar6.BackColor = Color.WhiteSmoke;
			btnEtcChar6.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar6.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar6.ForeColor = Color.Black;
			btnEtcChar6.Location = new Point(130, 43);
			btnEtcChar6.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar6.Name = "btnEtcChar6";
			btnEtcChar6.Size = new Size(25, 23);
			btnEtcChar6.TabIndex = 5;
			btnEtcChar6.Text = "◑";
			btnEtcChar6.Click += new System.EventHandler(btnEtcChar6_Click);
			// 
			// btnEtcChar5
			// 
			btnEtcChar5.BackColor = Color.WhiteSmoke;
			btnEtcChar5.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar5.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar5.ForeColor = Color.Black;
			btnEtcChar5.Location = new Point(105, 43);
			btnEtcChar5.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar5.Name = "btnEtcChar5";
			btnEtcChar5.Size = new Size(25, 23);
			btnEtcChar5.TabIndex = 4;
			btnEtcChar5.Text = "♥";
			btnEtcChar5.Click += new System.EventHandler(btnEtcChar5_Click);
			// 
			// btnEtcChar4
			// 
			btnEtcChar4.BackColor = Color.WhiteSmoke;
			btnEtcChar4.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar4.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar4.ForeColor = Color.Black;
			btnEtcChar4.Location = new Point(80, 43);
			btnEtcChar4.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar4.Name = "btnEtcChar4";
			btnEtcChar4.Size = new Size(25, 23);
			btnEtcChar4.TabIndex = 3;
			btnEtcChar4.Text = "▦";
			btnEtcChar4.Click += new System.EventHandler(btnEtcChar4_Click);
			// 
			// btnEtcChar3
			// 
			btnEtcChar3.BackColor = Color.WhiteSmoke;
			btnEtcChar3.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar3.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar3.ForeColor = Color.Black;
			btnEtcChar3.Location = new Point(55, 43);
			btnEtcChar3.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar3.Name = "btnEtcChar3";
			btnEtcChar3.Size = new Size(25, 23);
			btnEtcChar3.TabIndex = 2;
			btnEtcChar3.Text = "▧";
			btnEtcChar3.Click += new System.EventHandler(btnEtcChar3_Click);
			// 
			// btnEtcChar2
			// 
			btnEtcChar2.BackColor = Color.WhiteSmoke;
			btnEtcChar2.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar2.ForeColor = Color.Black;
			btnEtcChar2.Location = new Point(30, 43);
			btnEtcChar2.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar2.Name = "btnEtcChar2";
			btnEtcChar2.Size = new Size(25, 23);
			btnEtcChar2.TabIndex = 1;
			btnEtcChar2.Text = "▨";
			btnEtcChar2.Click += new System.EventHandler(btnEtcChar2_Click);
			// 
			// btnEtcChar1
			// 
			btnEtcChar1.BackColor = Color.WhiteSmoke;
			btnEtcChar1.ButtonType = DimodeButton.BtnType.Save;
			btnEtcChar1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnEtcChar1.ForeColor = Color.Black;
			btnEtcChar1.Location = new Point(5, 43);
			btnEtcChar1.MessageBoxType = DimodeButton.MsgType.START;
			btnEtcChar1.Name = "btnEtcChar1";
			btnEtcChar1.Size = new Size(25, 23);
			btnEtcChar1.TabIndex = 0;
			btnEtcChar1.Text = "▥";
			btnEtcChar1.Click += new System.EventHandler(btnEtcChar1_Click);
			// 
			// dimodeGroupBox5
			// 
			dimodeGroupBox5.BackgroundColor = Color.White;
			dimodeGroupBox5.BackgroundGradientColor = Color.White;
			dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			dimodeGroupBox5.BorderColor = Color.Black;
			dimodeGroupBox5.BorderThickness = 1f;
			dimodeGroupBox5.Controls.Add(chkInsertNamedis);
			dimodeGroupBox5.Controls.Add(btnCheck);
			dimodeGroupBox5.Controls.Add(chkInsertId);
			dimodeGroupBox5.Controls.Add(dimodeLabel6);
			dimodeGroupBox5.Controls.Add(dimodeLabel4);
			dimodeGroupBox5.Controls.Add(comboFREE);
			dimodeGroupBox5.Controls.Add(txtPageCnt);
			dimodeGroupBox5.Controls.Add(dimodeLabel1);
			dimodeGroupBox5.Controls.Add(dimodeLabel3);
			dimodeGroupBox5.Controls.Add(memoMsg);
			dimodeGroupBox5.Controls.Add(chkInsertCvname);
			dimodeGroupBox5.Controls.Add(chkInsertName);
			dimodeGroupBox5.Controls.Add(dimodePictureBox1);
			dimodeGroupBox5.Controls.Add(dimodeTextBox3);
			dimodeGroupBox5.Controls.Add(txtByte);
			dimodeGroupBox5.Controls.Add(dimodeLabel9);
			dimodeGroupBox5.Controls.Add(dimodeLabel2);
			dimodeGroupBox5.CustomGroupBoxColor = Color.White;
			dimodeGroupBox5.GroupImage = null;
			dimodeGroupBox5.GroupTitle = "";
			dimodeGroupBox5.Location = new Point(256, 18);
			dimodeGroupBox5.Name = "dimodeGroupBox5";
			dimodeGroupBox5.Padding = new Padding(20);
			dimodeGroupBox5.PaintGroupBox = false;
			dimodeGroupBox5.RoundCorners = 3;
			dimodeGroupBox5.ShadowColor = Color.Transparent;
			dimodeGroupBox5.ShadowControl = true;
			dimodeGroupBox5.ShadowThickness = 4;
			dimodeGroupBox5.Size = new Size(389, 191);
			dimodeGroupBox5.TabIndex = 2;
			// 
			// btnCheck
			// 
			btnCheck.BackColor = Color.FromArgb(7, 119, 201);
			btnCheck.ButtonType = DimodeFlatButton.BtnType.Save;
			btnCheck.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
			btnCheck.FlatStyle = FlatStyle.Flat;
			btnCheck.Font = new Font("돋움", 9f);
			btnCheck.ForeColor = Color.White;
			btnCheck.Location = new Point(209, 154);
			btnCheck.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btnCheck.Name = "btnCheck";
			btnCheck.Size = new Size(48, 26);
			btnCheck.TabIndex = 335;
			btnCheck.Text = "점검";
			btnCheck.UseVisualStyleBackColor = false;
			btnCheck.Click += new System.EventHandler(btnCheck_Click);
			// 
			// chkInsertId
			// 
			chkInsertId.AutoSize = true;
			chkInsertId.BackColor = Color.Transparent;
			chkInsertId.CheckedByStar = "";
			chkInsertId.CheckedByYN = "N";
			chkInsertId.Location = new Point(168, 13);
			chkInsertId.Name = "chkInsertId";
			chkInsertId.Size = new Size(59, 16);
			chkInsertId.TabIndex = 16;
			chkInsertId.Text = "ID삽입";
			chkInsertId.UseVisualStyleBackColor = true;
			chkInsertId.CheckedChanged += new System.EventHandler(chkInsertId_CheckedChanged);
			// 
			// dimodeLabel6
			// 
			dimodeLabel6.BackColor = Color.Transparent;
			dimodeLabel6.CustomDefaultBorderColor = Color.Black;
			dimodeLabel6.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel6.Location = new Point(11, 168);
			dimodeLabel6.Name = "dimodeLabel6";
			dimodeLabel6.Size = new Size(273, 12);
			dimodeLabel6.TabIndex = 15;
			dimodeLabel6.Text = "단문메세지는 최대 90Byte 입니다.";
			dimodeLabel6.UseCustomBorder = false;
			// 
			// dimodeLabel4
			// 
			dimodeLabel4.AutoSize = true;
			dimodeLabel4.BackColor = Color.Transparent;
			dimodeLabel4.CustomDefaultBorderColor = Color.Black;
			dimodeLabel4.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel4.Location = new Point(166, 105);
			dimodeLabel4.Name = "dimodeLabel4";
			dimodeLabel4.Size = new Size(53, 12);
			dimodeLabel4.TabIndex = 14;
			dimodeLabel4.Text = "자유항목";
			dimodeLabel4.UseCustomBorder = false;
			// 
			// comboFREE
			// 
			comboFREE.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			comboFREE.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboFREE.DropDownStyle = ComboBoxStyle.DropDownList;
			comboFREE.FormattingEnabled = true;
			comboFREE.Location = new Point(225, 102);
			comboFREE.Name = "comboFREE";
			comboFREE.Size = new Size(87, 20);
			comboFREE.TabIndex = 13;
			comboFREE.TabStop = false;
			comboFREE.Leave += new System.EventHandler(comboFREE_Leave);
			// 
			// txtPageCnt
			// 
			txtPageCnt.BackColor = SystemColors.Window;
			txtPageCnt.BorderStyle = BorderStyle.FixedSingle;
			txtPageCnt.Location = new Point(282, 127);
			txtPageCnt.Name = "txtPageCnt";
			txtPageCnt.Size = new Size(28, 21);
			txtPageCnt.TabIndex = 12;
			txtPageCnt.TextAlign = HorizontalAlignment.Center;
			txtPageCnt.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			// 
			// dimodeLabel1
			// 
			dimodeLabel1.AutoSize = true;
			dimodeLabel1.BackColor = Color.Transparent;
			dimodeLabel1.CustomDefaultBorderColor = Color.Black;
			dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel1.Location = new Point(310, 131);
			dimodeLabel1.Name = "dimodeLabel1";
			dimodeLabel1.Size = new Size(34, 12);
			dimodeLabel1.TabIndex = 11;
			dimodeLabel1.Text = "Page";
			dimodeLabel1.UseCustomBorder = false;
			// 
			// dimodeLabel3
			// 
			dimodeLabel3.AutoSize = true;
			dimodeLabel3.BackColor = Color.Transparent;
			dimodeLabel3.CustomDefaultBorderColor = Color.Black;
			dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel3.Location = new Point(259, 131);
			dimodeLabel3.Name = "dimodeLabel3";
			dimodeLabel3.Size = new Size(17, 12);
			dimodeLabel3.TabIndex = 10;
			dimodeLabel3.Text = "총";
			dimodeLabel3.UseCustomBorder = false;
			// 
			// memoMsg
			// 
			memoMsg.BackColor = SystemColors.Window;
			memoMsg.BorderStyle = BorderStyle.FixedSingle;
			memoMsg.Font = new Font("돋움", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
			memoMsg.Location = new Point(7, 19);
			memoMsg.Multiline = true;
			memoMsg.Name = "memoMsg";
			memoMsg.Size = new Size(144, 130);
			memoMsg.TabIndex = 3;
			memoMsg.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			memoMsg.TextChanged += new System.EventHandler(memoMsg_TextChanged);
			// 
			// chkInsertCvname
			// 
			chkInsertCvname.AutoSize = true;
			chkInsertCvname.BackColor = Color.Transparent;
			chkInsertCvname.CheckedByStar = "";
			chkInsertCvname.CheckedByYN = "N";
			chkInsertCvname.Location = new Point(168, 78);
			chkInsertCvname.Name = "chkInsertCvname";
			chkInsertCvname.Size = new Size(72, 16);
			chkInsertCvname.TabIndex = 9;
			chkInsertCvname.Text = "직분삽입";
			chkInsertCvname.UseVisualStyleBackColor = true;
			chkInsertCvname.CheckedChanged += new System.EventHandler(chkInsertCvname_CheckedChanged);
			// 
			// chkInsertName
			// 
			chkInsertName.AutoSize = true;
			chkInsertName.BackColor = Color.Transparent;
			chkInsertName.CheckedByStar = "";
			chkInsertName.CheckedByYN = "N";
			chkInsertName.Location = new Point(168, 35);
			chkInsertName.Name = "chkInsertName";
			chkInsertName.Size = new Size(72, 16);
			chkInsertName.TabIndex = 8;
			chkInsertName.Text = "이름삽입";
			chkInsertName.UseVisualStyleBackColor = true;
			chkInsertName.CheckedChanged += new System.EventHandler(chkInsertName_CheckedChanged);
			// 
			// dimodePictureBox1
			// 
			dimodePictureBox1.BorderStyle = BorderStyle.Fixed3D;
			dimodePictureBox1.Location = new Point(5, 16);
			dimodePictureBox1.Name = "dimodePictureBox1";
			dimodePictureBox1.Size = new Size(148, 137);
			dimodePictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			dimodePictureBox1.TabIndex = 6;
			dimodePictureBox1.TabStop = false;
			// 
			// dimodeTextBox3
			// 
			dimodeTextBox3.BackColor = SystemColors.Window;
			dimodeTextBox3.BorderStyle = BorderStyle.FixedSingle;
			dimodeTextBox3.Location = new Point(440, -93);
			dimodeTextBox3.Name = "dimodeTextBox3";
			dimodeTextBox3.Size = new Size(52, 21);
			dimodeTextBox3.TabIndex = 5;
			dimodeTextBox3.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			// 
			// txtByte
			// 
			txtByte.BackColor = SystemColors.Window;
			txtByte.BorderStyle = BorderStyle.FixedSingle;
			txtByte.Location = new Point(193, 127);
			txtByte.Name = "txtByte";
			txtByte.Size = new Size(28, 21);
			txtByte.TabIndex = 5;
			txtByte.TextAlign = HorizontalAlignment.Center;
			txtByte.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			// 
			// dimodeLabel9
			// 
			dimodeLabel9.AutoSize = true;
			dimodeLabel9.BackColor = Color.Transparent;
			dimodeLabel9.CustomDefaultBorderColor = Color.Black;
			dimodeLabel9.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel9.Location = new Point(221, 131);
			dimodeLabel9.Name = "dimodeLabel9";
			dimodeLabel9.Size = new Size(36, 12);
			dimodeLabel9.TabIndex = 5;
			dimodeLabel9.Text = "Byte/";
			dimodeLabel9.UseCustomBorder = false;
			// 
			// dimodeLabel2
			// 
			dimodeLabel2.AutoSize = true;
			dimodeLabel2.BackColor = Color.Transparent;
			dimodeLabel2.CustomDefaultBorderColor = Color.Black;
			dimodeLabel2.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel2.Location = new Point(165, 131);
			dimodeLabel2.Name = "dimodeLabel2";
			dimodeLabel2.Size = new Size(29, 12);
			dimodeLabel2.TabIndex = 5;
			dimodeLabel2.Text = "현재";
			dimodeLabel2.UseCustomBorder = false;
			// 
			// chkReservation
			// 
			chkReservation.AutoSize = true;
			chkReservation.BackColor = Color.Transparent;
			chkReservation.CheckedByStar = "";
			chkReservation.CheckedByYN = "N";
			chkReservation.Location = new Point(7, 19);
			chkReservation.Name = "chkReservation";
			chkReservation.Size = new Size(72, 16);
			chkReservation.TabIndex = 0;
			chkReservation.Text = "예약발송";
			chkReservation.UseVisualStyleBackColor = true;
			chkReservation.CheckedChanged += new System.EventHandler(chkReservation_CheckedChanged);
			// 
			// gbReservation
			// 
			gbReservation.BackgroundColor = Color.White;
			gbReservation.BackgroundGradientColor = Color.White;
			gbReservation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			gbReservation.BorderColor = Color.Black;
			gbReservation.BorderThickness = 1f;
			gbReservation.Controls.Add(comboReservationMinute);
			gbReservation.Controls.Add(comboReservationHour);
			gbReservation.Controls.Add(txtReservationDate);
			gbReservation.Controls.Add(monthReservation);
			gbReservation.Controls.Add(dimodeLabel12);
			gbReservation.Controls.Add(dimodeLabel11);
			gbReservation.CustomGroupBoxColor = Color.White;
			gbReservation.Enabled = false;
			gbReservation.GroupImage = null;
			gbReservation.GroupTitle = "예약발송";
			gbReservation.Location = new Point(7, 44);
			gbReservation.Name = "gbReservation";
			gbReservation.Padding = new Padding(20);
			gbReservation.PaintGroupBox = false;
			gbReservation.RoundCorners = 10;
			gbReservation.ShadowColor = Color.Transparent;
			gbReservation.ShadowControl = true;
			gbReservation.ShadowThickness = 4;
			gbReservation.Size = new Size(247, 266);
			gbReservation.TabIndex = 2;
			// 
			// comboReservationMinute
			// 
			comboReservationMinute.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			comboReservationMinute.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboReservationMinute.FormattingEnabled = true;
			comboReservationMinute.Location = new Point(108, 235);
			comboReservationMinute.Name = "comboReservationMinute";
			comboReservationMinute.Size = new Size(72, 20);
			comboReservationMinute.TabIndex = 3;
			// 
			// comboReservationHour
			// 
			comboReservationHour.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			comboReservationHour.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboReservationHour.FormattingEnabled = true;
			comboReservationHour.Location = new Point(12, 235);
			comboReservationHour.Name = "comboReservationHour";
			comboReservationHour.Size = new Size(72, 20);
			comboReservationHour.TabIndex = 3;
			// 
			// txtReservationDate
			// 
			txtReservationDate.BackColor = SystemColors.Window;
			txtReservationDate.BorderStyle = BorderStyle.FixedSingle;
			txtReservationDate.Location = new Point(12, 208);
			txtReservationDate.Name = "txtReservationDate";
			txtReservationDate.Size = new Size(139, 21);
			txtReservationDate.TabIndex = 2;
			txtReservationDate.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			// 
			// monthReservation
			// 
			monthReservation.Location = new Point(12, 51);
			monthReservation.MaxSelectionCount = 1;
			monthReservation.Name = "monthReservation";
			monthReservation.TabIndex = 1;
			monthReservation.Value = "2018-07-10";
			monthReservation.DateChanged += new System.Windows.Forms.DateRangeEventHandler(monthReservation_DateChanged);
			// 
			// dimodeLabel12
			// 
			dimodeLabel12.AutoSize = true;
			dimodeLabel12.BackColor = Color.Transparent;
			dimodeLabel12.CustomDefaultBorderColor = Color.Black;
			dimodeLabel12.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel12.Location = new Point(186, 238);
			dimodeLabel12.Name = "dimodeLabel12";
			dimodeLabel12.Size = new Size(17, 12);
			dimodeLabel12.TabIndex = 5;
			dimodeLabel12.Text = "분";
			dimodeLabel12.UseCustomBorder = false;
			// 
			// dimodeLabel11
			// 
			dimodeLabel11.AutoSize = true;
			dimodeLabel11.BackColor = Color.Transparent;
			dimodeLabel11.CustomDefaultBorderColor = Color.Black;
			dimodeLabel11.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel11.Location = new Point(90, 238);
			dimodeLabel11.Name = "dimodeLabel11";
			dimodeLabel11.Size = new Size(17, 12);
			dimodeLabel11.TabIndex = 5;
			dimodeLabel11.Text = "시";
			dimodeLabel11.UseCustomBorder = false;
			// 
			// dimodeGroupBox2
			// 
			dimodeGroupBox2.BackgroundColor = Color.White;
			dimodeGroupBox2.BackgroundGradientColor = Color.White;
			dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			dimodeGroupBox2.BorderColor = Color.Black;
			dimodeGroupBox2.BorderThickness = 1f;
			dimodeGroupBox2.Controls.Add(btnDelete);
			dimodeGroupBox2.Controls.Add(btnModify);
			dimodeGroupBox2.Controls.Add(btnSearch);
			dimodeGroupBox2.Controls.Add(btnNew);
			dimodeGroupBox2.Controls.Add(chkISSECRET);
			dimodeGroupBox2.Controls.Add(DvSMSDB);
			dimodeGroupBox2.Controls.Add(dimodeLabel8);
			dimodeGroupBox2.Controls.Add(txtTitle);
			dimodeGroupBox2.CustomGroupBoxColor = Color.White;
			dimodeGroupBox2.GroupImage = null;
			dimodeGroupBox2.GroupTitle = "";
			dimodeGroupBox2.Location = new Point(648, 52);
			dimodeGroupBox2.Name = "dimodeGroupBox2";
			dimodeGroupBox2.Padding = new Padding(20);
			dimodeGroupBox2.PaintGroupBox = false;
			dimodeGroupBox2.RoundCorners = 3;
			dimodeGroupBox2.ShadowColor = Color.Transparent;
			dimodeGroupBox2.ShadowControl = true;
			dimodeGroupBox2.ShadowThickness = 4;
			dimodeGroupBox2.Size = new Size(433, 314);
			dimodeGroupBox2.TabIndex = 233;
			// 
			// btnDelete
			// 
			btnDelete.BackColor = Color.FromArgb(7, 119, 201);
			btnDelete.ButtonType = DimodeFlatButton.BtnType.Save;
			btnDelete.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
			btnDelete.FlatStyle = FlatStyle.Flat;
			btnDelete.Font = new Font("돋움", 9f);
			btnDelete.ForeColor = Color.White;
			btnDelete.Location = new Point(351, 5);
			btnDelete.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new Size(65, 26);
			btnDelete.TabIndex = 338;
			btnDelete.Text = "삭제";
			btnDelete.UseVisualStyleBackColor = false;
			btnDelete.Click += new System.EventHandler(btnDelete_Click);
			// 
			// btnModify
			// 
			btnModify.BackColor = Color.FromArgb(7, 119, 201);
			btnModify.ButtonType = DimodeFlatButton.BtnType.Save;
			btnModify.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
			btnModify.FlatStyle = FlatStyle.Flat;
			btnModify.Font = new Font("돋움", 9f);
			btnModify.ForeColor = Color.White;
			btnModify.Location = new Point(285, 5);
			btnModify.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btnModify.Name = "btnModify";
			btnModify.Size = new Size(65, 26);
			btnModify.TabIndex = 337;
			btnModify.Text = "수정";
			btnModify.UseVisualStyleBackColor = false;
			btnModify.Click += new System.EventHandler(btnModify_Click);
			// 
			// btnSearch
			// 
			btnSearch.BackColor = Color.FromArgb(7, 119, 201);
			btnSearch.ButtonType = DimodeFlatButton.BtnType.Save;
			btnSearch.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
			btnSearch.FlatStyle = FlatStyle.Flat;
			btnSearch.Font = new Font("돋움", 9f);
			btnSearch.ForeColor = Color.White;
			btnSearch.Location = new Point(219, 5);
			btnSearch.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btnSearch.Name = "btnSearch";
			btnSearch.Size = new Size(65, 26);
			btnSearch.TabIndex = 336;
			btnSearch.Text = "검색";
			btnSearch.UseVisualStyleBackColor = false;
			btnSearch.Click += new System.EventHandler(btnSearch_Click);
			// 
			// btnNew
			// 
			btnNew.BackColor = Color.FromArgb(7, 119, 201);
			btnNew.ButtonType = DimodeFlatButton.BtnType.Search;
			btnNew.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
			btnNew.FlatStyle = FlatStyle.Flat;
			btnNew.Font = new Font("돋움", 9f);
			btnNew.ForeColor = Color.Transparent;
			btnNew.Location = new Point(153, 5);
			btnNew.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btnNew.Name = "btnNew";
			btnNew.Size = new Size(65, 26);
			btnNew.TabIndex = 335;
			btnNew.Text = "등록(&N)";
			btnNew.UseVisualStyleBackColor = false;
			btnNew.Click += new System.EventHandler(btnNew_Click);
			// 
			// chkISSECRET
			// 
			chkISSECRET.AutoSize = true;
			chkISSECRET.BackColor = Color.Transparent;
			chkISSECRET.CheckedByStar = "";
			chkISSECRET.CheckedByYN = "N";
			chkISSECRET.Location = new Point(240, 38);
			chkISSECRET.Name = "chkISSECRET";
			chkISSECRET.Size = new Size(180, 16);
			chkISSECRET.TabIndex = 331;
			chkISSECRET.TabStop = false;
			chkISSECRET.Text = "다른 사용자와 공유하지 않음";
			chkISSECRET.UseVisualStyleBackColor = false;
			// 
			// DvSMSDB
			// 
			DvSMSDB.AllowUserToAddRows = false;
			DvSMSDB.AllowUserToDeleteRows = false;
			DvSMSDB.AllowUserToResizeRows = false;
			DvSMSDB.BackgroundColor = Color.GhostWhite;
			DvSMSDB.BorderStyle = BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			DvSMSDB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			DvSMSDB.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			DvSMSDB.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.InactiveBorder;
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			DvSMSDB.DefaultCellStyle = dataGridViewCellStyle2;
			DvSMSDB.EditMode = DataGridViewEditMode.EditOnF2;
			DvSMSDB.Location = new Point(8, 62);
			DvSMSDB.Margin = new Padding(2);
			DvSMSDB.MultiSelect = false;
			DvSMSDB.Name = "DvSMSDB";
			DvSMSDB.ReadOnly = true;
			DvSMSDB.RowHeadersVisible = false;
			DvSMSDB.RowTemplate.Height = 23;
			DvSMSDB.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DvSMSDB.Size = new Size(415, 239);
			DvSMSDB.StandardTab = true;
			DvSMSDB.TabIndex = 239;
			DvSMSDB.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DvSMSDB_CellClick);
			// 
			// dimodeLabel8
			// 
			dimodeLabel8.AutoSize = true;
			dimodeLabel8.BackColor = Color.Transparent;
			dimodeLabel8.CustomDefaultBorderColor = Color.Black;
			dimodeLabel8.CustomFocusedBorderColor = Color.Blue;
			dimodeLabel8.Location = new Point(12, 42);
			dimodeLabel8.Name = "dimodeLabel8";
			dimodeLabel8.Size = new Size(29, 12);
			dimodeLabel8.TabIndex = 238;
			dimodeLabel8.Text = "제목";
			dimodeLabel8.UseCustomBorder = false;
			// 
			// txtTitle
			// 
			txtTitle.BackColor = SystemColors.Window;
			txtTitle.BorderStyle = BorderStyle.FixedSingle;
			txtTitle.Location = new Point(47, 36);
			txtTitle.Name = "txtTitle";
			txtTitle.Size = new Size(187, 21);
			txtTitle.TabIndex = 233;
			txtTitle.TextBoxType = DimodeTextBox.TxtBoxType.TYPE_DEFAULT;
			// 
			// dimodeGroupBox3
			// 
			dimodeGroupBox3.BackgroundColor = Color.White;
			dimodeGroupBox3.BackgroundGradientColor = Color.White;
			dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			dimodeGroupBox3.BorderColor = Color.Black;
			dimodeGroupBox3.BorderThickness = 1f;
			dimodeGroupBox3.Controls.Add(btnExcel);
			dimodeGroupBox3.Controls.Add(DvSMS);
			dimodeGroupBox3.CustomGroupBoxColor = Color.White;
			dimodeGroupBox3.GroupImage = null;
			dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
			dimodeGroupBox3.Location = new Point(646, 367);
			dimodeGroupBox3.Name = "dimodeGroupBox3";
			dimodeGroupBox3.Padding = new Padding(20);
			dimodeGroupBox3.PaintGroupBox = false;
			dimodeGroupBox3.RoundCorners = 3;
			dimodeGroupBox3.ShadowColor = Color.Transparent;
			dimodeGroupBox3.ShadowControl = true;
			dimodeGroupBox3.ShadowThickness = 4;
			dimodeGroupBox3.Size = new Size(433, 189);
			dimodeGroupBox3.TabIndex = 234;
			// 
			// btnExcel
			// 
			btnExcel.BackColor = Color.FromArgb(7, 119, 201);
			btnExcel.ButtonType = DimodeFlatButton.BtnType.Save;
			btnExcel.FlatAppearance.BorderColor = Color.FromArgb(31, 82, 135);
			btnExcel.FlatStyle = FlatStyle.Flat;
			btnExcel.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnExcel.ForeColor = Color.White;
			btnExcel.Image = Resources.엑셀;
			btnExcel.ImageAlign = ContentAlignment.MiddleLeft;
			btnExcel.Location = new Point(347, 14);
			btnExcel.MessageBoxType = DimodeFlatButton.MsgType.FINISH;
			btnExcel.Name = "btnExcel";
			btnExcel.Padding = new Padding(5, 0, 0, 0);
			btnExcel.Size = new Size(75, 31);
			btnExcel.TabIndex = 283;
			btnExcel.Text = " 엑셀";
			btnExcel.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnExcel.UseVisualStyleBackColor = false;
			btnExcel.Click += new System.EventHandler(btnExcel_Click);
			// 
			// DvSMS
			// 
			DvSMS.AllowUserToAddRows = false;
			DvSMS.AllowUserToDeleteRows = false;
			DvSMS.AllowUserToResizeRows = false;
			DvSMS.BackgroundColor = Color.GhostWhite;
			DvSMS.BorderStyle = BorderStyle.Fixed3D;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			DvSMS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			DvSMS.ContextUse_Excel = false;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Window;
			dataGridViewCellStyle4.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.InactiveBorder;
			dataGridViewCellStyle4.SelectionForeColor = Color.Black;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
			DvSMS.DefaultCellStyle = dataGridViewCellStyle4;
			DvSMS.EditMode = DataGridViewEditMode.EditOnF2;
			DvSMS.Location = new Point(8, 49);
			DvSMS.Margin = new Padding(2);
			DvSMS.MultiSelect = false;
			DvSMS.Name = "DvSMS";
			DvSMS.ReadOnly = true;
			DvSMS.RowHeadersVisible = false;
			DvSMS.RowTemplate.Height = 23;
			DvSMS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DvSMS.Size = new Size(415, 127);
			DvSMS.StandardTab = true;
			DvSMS.TabIndex = 236;
			// 
			// btnClose
			// 
			btnClose.ButtonType = DimodeButton.BtnType.ImageExClose;
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			btnClose.Location = new Point(996, 19);
			btnClose.MessageBoxType = DimodeButton.MsgType.START;
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(75, 23);
			btnClose.TabIndex = 245;
			btnClose.Text = "닫기(&X)";
			btnClose.Click += new System.EventHandler(btnClose_Click);
			// 
			// dvSmsList
			// 
			dvSmsList.AllowUserToAddRows = false;
			dvSmsList.AllowUserToDeleteRows = false;
			dvSmsList.AllowUserToResizeRows = false;
			dvSmsList.BackgroundColor = Color.GhostWhite;
			dvSmsList.BorderStyle = BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = SystemColors.Control;
			dataGridViewCellStyle5.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			dvSmsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			dvSmsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dvSmsList.ContextUse_Excel = false;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.InactiveBorder;
			dataGridViewCellStyle6.SelectionForeColor = Color.Black;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			dvSmsList.DefaultCellStyle = dataGridViewCellStyle6;
			dvSmsList.EditMode = DataGridViewEditMode.EditOnF2;
			dvSmsList.Location = new Point(452, 363);
			dvSmsList.Margin = new Padding(2);
			dvSmsList.MultiSelect = false;
			dvSmsList.Name = "dvSmsList";
			dvSmsList.ReadOnly = true;
			dvSmsList.RowHeadersVisible = false;
			dvSmsList.RowTemplate.Height = 23;
			dvSmsList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dvSmsList.Size = new Size(175, 146);
			dvSmsList.StandardTab = true;
			dvSmsList.TabIndex = 260;
			dvSmsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dvSmsList_CellClick);
			// 
			// btnSend
			// 
			btnSend.BackColor = Color.LightGray;
			btnSend.BackgroundImageLayout = ImageLayout.None;
			btnSend.ButtonType = DimodeButton.BtnType.TYPE_12;
			btnSend.Font = new Font("돋움", 9f, FontStyle.Bold);
			btnSend.ForeColor = Color.DimGray;
			btnSend.InnerBorderColor = Color.Gray;
			btnSend.Location = new Point(650, 18);
			btnSend.MessageBoxType = DimodeButton.MsgType.START;
			btnSend.Name = "btnSend";
			btnSend.OuterBorderColor = Color.Transparent;
			btnSend.Size = new Size(311, 28);
			btnSend.TabIndex = 3;
			btnSend.Text = "메세지 발송";
			btnSend.Click += new System.EventHandler(btnSend_Click);
			// 
			// chkInsertNamedis
			// 
			chkInsertNamedis.AutoSize = true;
			chkInsertNamedis.BackColor = Color.Transparent;
			chkInsertNamedis.CheckedByStar = "";
			chkInsertNamedis.CheckedByYN = "N";
			chkInsertNamedis.Location = new Point(168, 56);
			chkInsertNamedis.Name = "chkInsertNamedis";
			chkInsertNamedis.Size = new Size(72, 16);
			chkInsertNamedis.TabIndex = 336;
			chkInsertNamedis.Text = "이름구분";
			chkInsertNamedis.UseVisualStyleBackColor = true;
			chkInsertNamedis.CheckedChanged += new System.EventHandler(chkInsertNamedis_CheckedChanged);
			// 
			// 개인문자
			// 
			AutoScaleDimensions = new SizeF(7f, 12f);
			CancelButton = btnClose;
			ClientSize = new Size(1091, 565);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "개인문자";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "문자 전송";
			Load += SMS_Load;
			FormClosed += SMS_FormClosed;
			dimodeGroupBoxFill1.ResumeLayout(false);
			dimodeGroupBoxFill1.PerformLayout();
			dimodeGroupBox1.ResumeLayout(false);
			dimodeGroupBox1.PerformLayout();
			gbCallback.ResumeLayout(false);
			gbCallback.PerformLayout();
			dimodeGroupBox4.ResumeLayout(false);
			dimodeGroupBox5.ResumeLayout(false);
			dimodeGroupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dimodePictureBox1).EndInit();
			gbReservation.ResumeLayout(false);
			gbReservation.PerformLayout();
			dimodeGroupBox2.ResumeLayout(false);
			dimodeGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)DvSMSDB).EndInit();
			dimodeGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)DvSMS).EndInit();
			((System.ComponentModel.ISupportInitialize)dvSmsList).EndInit();
			ResumeLayout(false);
		}
	}
}
