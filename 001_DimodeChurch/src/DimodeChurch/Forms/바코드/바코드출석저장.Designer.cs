using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;


namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석저장 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds the screen's layout. The table panel takes child index 0 last, so it sits above
        /// the inherited fill group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeTableLayoutPanel3 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnLoadExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSampleExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtRange3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHandphone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            this.pnElection = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblWarning = new IxveNix.Win.Controls.DimodeLabel();
            this.txtState = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.txtBirth = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboGrade = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRegday = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeDay = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtGrade = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAge = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkGrade = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblLocalCount = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCount = new IxveNix.Win.Controls.DimodeLabel();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioID = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtBarcodeID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBarcodeName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkBIrthRegday = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVaccine = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDayStay = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboTimer = new IxveNix.Win.Controls.DimodeComboBox();
            this.cbobacCodeAttGbn1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkCount = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cbobacCodeAttGbn2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.chkState = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboPlaceGubun1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkPlaySound = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkpic = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboPlaceGubun2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.TimerReset = new System.Windows.Forms.Label();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboDate1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.monthDayPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.chkVaccinePlaySound = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.lblInfo = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.vaccinePic = new IxveNix.Win.Controls.DimodePictureBox();
            this.lblGrade = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRegday = new IxveNix.Win.Controls.DimodeLabel();
            this.lblState = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFree1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.lblVaccine = new IxveNix.Win.Controls.DimodeLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dimodeTableLayoutPanel3.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.pnElection.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vaccinePic)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1521, 803);
            // 
            // dimodeTableLayoutPanel3
            // 
            this.dimodeTableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel3.ColumnCount = 1;
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.35566F));
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.22699F));
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.41735F));
            this.dimodeTableLayoutPanel3.Controls.Add(this.dimodePanel3, 1, 1);
            this.dimodeTableLayoutPanel3.Controls.Add(this.dimodePanel4, 1, 4);
            this.dimodeTableLayoutPanel3.Controls.Add(this.pnElection, 1, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.dimodePanel1, 1, 2);
            this.dimodeTableLayoutPanel3.Controls.Add(this.dimodePanel2, 1, 3);
            this.dimodeTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel3.Name = "dimodeTableLayoutPanel3";
            this.dimodeTableLayoutPanel3.RowCount = 5;
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel3.Size = new System.Drawing.Size(1521, 803);
            this.dimodeTableLayoutPanel3.TabIndex = 2;
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodePanel3.Controls.Add(this.dimodeGroupBox5);
            this.dimodePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel3.Location = new System.Drawing.Point(3, 103);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(1515, 88);
            this.dimodePanel3.TabIndex = 343;
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BackgroundImage = global::DimodeChurch.Properties.Resources.barcodeattsave;
            this.dimodeGroupBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(265, 2);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox5.ShadowControl = false;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(975, 84);
            this.dimodeGroupBox5.TabIndex = 0;
            // 
            // dimodePanel4
            // 
            this.dimodePanel4.Controls.Add(this.dimodeGroupBox4);
            this.dimodePanel4.Controls.Add(this.txtRange3);
            this.dimodePanel4.Controls.Add(this.txtRange2);
            this.dimodePanel4.Controls.Add(this.txtRange1);
            this.dimodePanel4.Controls.Add(this.txtHandphone);
            this.dimodePanel4.Controls.Add(this.txtRange);
            this.dimodePanel4.Controls.Add(this.txtName);
            this.dimodePanel4.Controls.Add(this.txtCVNAME);
            this.dimodePanel4.Controls.Add(this.txtNAMEDISTINCT);
            this.dimodePanel4.Location = new System.Drawing.Point(3, 669);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new System.Drawing.Size(1515, 57);
            this.dimodePanel4.TabIndex = 344;
            this.dimodePanel4.Visible = false;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnLoadExcel);
            this.dimodeGroupBox4.Controls.Add(this.btnSampleExcel);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(263, 5);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = false;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(975, 47);
            this.dimodeGroupBox4.TabIndex = 352;
            // 
            // btnLoadExcel
            // 
            this.btnLoadExcel.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnLoadExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnLoadExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnLoadExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadExcel.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoadExcel.ForeColor = System.Drawing.Color.White;
            this.btnLoadExcel.Location = new System.Drawing.Point(366, 2);
            this.btnLoadExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLoadExcel.Name = "btnLoadExcel";
            this.btnLoadExcel.Size = new System.Drawing.Size(119, 40);
            this.btnLoadExcel.TabIndex = 343;
            this.btnLoadExcel.Text = "엑셀업로드";
            this.btnLoadExcel.UseVisualStyleBackColor = false;
            this.btnLoadExcel.Click += new System.EventHandler(this.btnLoadExcel_Click);
            // 
            // btnSampleExcel
            // 
            this.btnSampleExcel.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnSampleExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnSampleExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSampleExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSampleExcel.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSampleExcel.ForeColor = System.Drawing.Color.White;
            this.btnSampleExcel.Location = new System.Drawing.Point(491, 2);
            this.btnSampleExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSampleExcel.Name = "btnSampleExcel";
            this.btnSampleExcel.Size = new System.Drawing.Size(169, 40);
            this.btnSampleExcel.TabIndex = 344;
            this.btnSampleExcel.Text = "샘플엑셀다운로드";
            this.btnSampleExcel.UseVisualStyleBackColor = false;
            this.btnSampleExcel.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
            // 
            // txtRange3
            // 
            this.txtRange3.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange3.Location = new System.Drawing.Point(316, 5);
            this.txtRange3.MaxLength = 30;
            this.txtRange3.Name = "txtRange3";
            this.txtRange3.Size = new System.Drawing.Size(32, 21);
            this.txtRange3.TabIndex = 351;
            this.txtRange3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange3.Visible = false;
            // 
            // txtRange2
            // 
            this.txtRange2.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange2.Location = new System.Drawing.Point(291, 5);
            this.txtRange2.MaxLength = 30;
            this.txtRange2.Name = "txtRange2";
            this.txtRange2.Size = new System.Drawing.Size(32, 21);
            this.txtRange2.TabIndex = 350;
            this.txtRange2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange2.Visible = false;
            // 
            // txtRange1
            // 
            this.txtRange1.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange1.Location = new System.Drawing.Point(253, 5);
            this.txtRange1.MaxLength = 30;
            this.txtRange1.Name = "txtRange1";
            this.txtRange1.Size = new System.Drawing.Size(32, 21);
            this.txtRange1.TabIndex = 349;
            this.txtRange1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange1.Visible = false;
            // 
            // txtHandphone
            // 
            this.txtHandphone.BackColor = System.Drawing.Color.LightYellow;
            this.txtHandphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandphone.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHandphone.Location = new System.Drawing.Point(215, 5);
            this.txtHandphone.MaxLength = 30;
            this.txtHandphone.Name = "txtHandphone";
            this.txtHandphone.Size = new System.Drawing.Size(32, 21);
            this.txtHandphone.TabIndex = 348;
            this.txtHandphone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtHandphone.Visible = false;
            // 
            // txtRange
            // 
            this.txtRange.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange.Location = new System.Drawing.Point(177, 5);
            this.txtRange.MaxLength = 30;
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(32, 21);
            this.txtRange.TabIndex = 347;
            this.txtRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange.Visible = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(4, 5);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(82, 21);
            this.txtName.TabIndex = 344;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.Visible = false;
            // 
            // txtCVNAME
            // 
            this.txtCVNAME.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCVNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCVNAME.Location = new System.Drawing.Point(115, 5);
            this.txtCVNAME.Name = "txtCVNAME";
            this.txtCVNAME.ReadOnly = true;
            this.txtCVNAME.Size = new System.Drawing.Size(55, 21);
            this.txtCVNAME.TabIndex = 346;
            this.txtCVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            this.txtCVNAME.Visible = false;
            // 
            // txtNAMEDISTINCT
            // 
            this.txtNAMEDISTINCT.BackColor = System.Drawing.Color.LightYellow;
            this.txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAMEDISTINCT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAMEDISTINCT.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNAMEDISTINCT.Location = new System.Drawing.Point(88, 5);
            this.txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            this.txtNAMEDISTINCT.Size = new System.Drawing.Size(20, 21);
            this.txtNAMEDISTINCT.TabIndex = 345;
            this.txtNAMEDISTINCT.TabStop = false;
            this.txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtNAMEDISTINCT.Visible = false;
            // 
            // pnElection
            // 
            this.pnElection.Controls.Add(this.dimodeGroupBox2);
            this.pnElection.Location = new System.Drawing.Point(3, 3);
            this.pnElection.Name = "pnElection";
            this.pnElection.Size = new System.Drawing.Size(1515, 94);
            this.pnElection.TabIndex = 345;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.lblWarning);
            this.dimodeGroupBox2.Controls.Add(this.txtState);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox2.Controls.Add(this.cboState);
            this.dimodeGroupBox2.Controls.Add(this.txtBirth);
            this.dimodeGroupBox2.Controls.Add(this.cboGrade);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtRegday);
            this.dimodeGroupBox2.Controls.Add(this.timeDay);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox2.Controls.Add(this.txtGrade);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.txtAge);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(263, 0);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 1;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(975, 108);
            this.dimodeGroupBox2.TabIndex = 348;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblWarning.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblWarning.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWarning.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblWarning.Location = new System.Drawing.Point(558, 6);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(417, 39);
            this.lblWarning.TabIndex = 205;
            this.lblWarning.Text = "■■■■  선거자격 체크  ■■■■";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWarning.UseCustomBorder = false;
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.Color.LightYellow;
            this.txtState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtState.Enabled = false;
            this.txtState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtState.Location = new System.Drawing.Point(410, 3);
            this.txtState.MaxLength = 30;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(129, 21);
            this.txtState.TabIndex = 347;
            this.txtState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtState.Visible = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(32, 14);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 192;
            this.dimodeLabel7.Text = "교인구분";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(376, 76);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel11.TabIndex = 213;
            this.dimodeLabel11.Text = "생일";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(89, 9);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(246, 22);
            this.cboState.TabIndex = 190;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // txtBirth
            // 
            this.txtBirth.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirth.Enabled = false;
            this.txtBirth.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBirth.Location = new System.Drawing.Point(410, 73);
            this.txtBirth.MaxLength = 20;
            this.txtBirth.Name = "txtBirth";
            this.txtBirth.Size = new System.Drawing.Size(129, 21);
            this.txtBirth.TabIndex = 212;
            this.txtBirth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboGrade
            // 
            this.cboGrade.CheckOnClick = true;
            this.cboGrade.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGrade.DropDownHeight = 1;
            this.cboGrade.FormattingEnabled = true;
            this.cboGrade.IntegralHeight = false;
            this.cboGrade.Location = new System.Drawing.Point(89, 37);
            this.cboGrade.MaxDropDownItems = 10;
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(246, 22);
            this.cboGrade.TabIndex = 191;
            this.cboGrade.UpListPosition = false;
            this.cboGrade.ValueSeparator = ", ";
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(364, 52);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel12.TabIndex = 211;
            this.dimodeLabel12.Text = "등록일";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(56, 42);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 193;
            this.dimodeLabel8.Text = "신급";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtRegday
            // 
            this.txtRegday.BackColor = System.Drawing.SystemColors.Window;
            this.txtRegday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegday.Enabled = false;
            this.txtRegday.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRegday.Location = new System.Drawing.Point(410, 49);
            this.txtRegday.MaxLength = 20;
            this.txtRegday.Name = "txtRegday";
            this.txtRegday.Size = new System.Drawing.Size(129, 21);
            this.txtRegday.TabIndex = 210;
            this.txtRegday.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // timeDay
            // 
            this.timeDay.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeDay.Location = new System.Drawing.Point(89, 65);
            this.timeDay.Name = "timeDay";
            this.timeDay.Size = new System.Drawing.Size(101, 21);
            this.timeDay.TabIndex = 194;
            this.timeDay.TabStop = false;
            this.timeDay.Value = "2007-11-29";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.Location = new System.Drawing.Point(376, 31);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 209;
            this.dimodeLabel13.Text = "신급";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(44, 70);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel10.TabIndex = 195;
            this.dimodeLabel10.Text = "등록일";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtGrade
            // 
            this.txtGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrade.Enabled = false;
            this.txtGrade.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGrade.Location = new System.Drawing.Point(410, 26);
            this.txtGrade.MaxLength = 20;
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Size = new System.Drawing.Size(129, 21);
            this.txtGrade.TabIndex = 208;
            this.txtGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(243, 70);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel9.TabIndex = 203;
            this.dimodeLabel9.Text = "만나이";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(352, 9);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 207;
            this.dimodeLabel14.Text = "교인구분";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.SystemColors.Window;
            this.txtAge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAge.Location = new System.Drawing.Point(287, 65);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(48, 21);
            this.txtAge.TabIndex = 204;
            this.txtAge.TabStop = false;
            this.txtAge.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox1);
            this.dimodePanel1.Controls.Add(this.monthDayPicker);
            this.dimodePanel1.Controls.Add(this.chkVaccinePlaySound);
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 197);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1515, 185);
            this.dimodePanel1.TabIndex = 341;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.chkGrade);
            this.dimodeGroupBox1.Controls.Add(this.lblLocalCount);
            this.dimodeGroupBox1.Controls.Add(this.lblCount);
            this.dimodeGroupBox1.Controls.Add(this.radioName);
            this.dimodeGroupBox1.Controls.Add(this.radioID);
            this.dimodeGroupBox1.Controls.Add(this.txtBarcodeID);
            this.dimodeGroupBox1.Controls.Add(this.txtBarcodeName);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.chkBIrthRegday);
            this.dimodeGroupBox1.Controls.Add(this.chkVaccine);
            this.dimodeGroupBox1.Controls.Add(this.chkDayStay);
            this.dimodeGroupBox1.Controls.Add(this.timeWeek);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.cboTimer);
            this.dimodeGroupBox1.Controls.Add(this.cbobacCodeAttGbn1);
            this.dimodeGroupBox1.Controls.Add(this.chkCount);
            this.dimodeGroupBox1.Controls.Add(this.cbobacCodeAttGbn2);
            this.dimodeGroupBox1.Controls.Add(this.lblYear);
            this.dimodeGroupBox1.Controls.Add(this.chkState);
            this.dimodeGroupBox1.Controls.Add(this.cboPlaceGubun1);
            this.dimodeGroupBox1.Controls.Add(this.chkPlaySound);
            this.dimodeGroupBox1.Controls.Add(this.chkpic);
            this.dimodeGroupBox1.Controls.Add(this.cboPlaceGubun2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.TimerReset);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.cboDate1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(263, 5);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = false;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(975, 175);
            this.dimodeGroupBox1.TabIndex = 528;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(705, 82);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(269, 2);
            this.dimodeLabel5.TabIndex = 534;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // chkGrade
            // 
            this.chkGrade.AutoSize = true;
            this.chkGrade.BackColor = System.Drawing.Color.Transparent;
            this.chkGrade.CheckedByStar = "";
            this.chkGrade.CheckedByYN = "N";
            this.chkGrade.Location = new System.Drawing.Point(400, 120);
            this.chkGrade.Name = "chkGrade";
            this.chkGrade.Size = new System.Drawing.Size(72, 16);
            this.chkGrade.TabIndex = 533;
            this.chkGrade.TabStop = false;
            this.chkGrade.Text = "세례보기";
            this.chkGrade.UseVisualStyleBackColor = true;
            this.chkGrade.CheckedChanged += new System.EventHandler(this.chkGrade_CheckedChanged);
            // 
            // lblLocalCount
            // 
            this.lblLocalCount.BackColor = System.Drawing.Color.White;
            this.lblLocalCount.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLocalCount.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLocalCount.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblLocalCount.Location = new System.Drawing.Point(713, 96);
            this.lblLocalCount.Name = "lblLocalCount";
            this.lblLocalCount.Size = new System.Drawing.Size(246, 79);
            this.lblLocalCount.TabIndex = 531;
            this.lblLocalCount.Text = "장소출석";
            this.lblLocalCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLocalCount.UseCustomBorder = false;
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.White;
            this.lblCount.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCount.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCount.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(713, 6);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(246, 76);
            this.lblCount.TabIndex = 530;
            this.lblCount.Text = "전체출석";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCount.UseCustomBorder = false;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.Location = new System.Drawing.Point(40, 141);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(47, 16);
            this.radioName.TabIndex = 514;
            this.radioName.Tag = "radio";
            this.radioName.Text = "이름";
            this.radioName.UseVisualStyleBackColor = false;
            this.radioName.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);
            // 
            // radioID
            // 
            this.radioID.AutoSize = true;
            this.radioID.BackColor = System.Drawing.Color.Transparent;
            this.radioID.Checked = true;
            this.radioID.Location = new System.Drawing.Point(40, 106);
            this.radioID.Name = "radioID";
            this.radioID.Size = new System.Drawing.Size(59, 16);
            this.radioID.TabIndex = 513;
            this.radioID.TabStop = true;
            this.radioID.Tag = "radio";
            this.radioID.Text = "바코드";
            this.radioID.UseVisualStyleBackColor = false;
            this.radioID.CheckedChanged += new System.EventHandler(this.radioID_CheckedChanged);
            // 
            // txtBarcodeID
            // 
            this.txtBarcodeID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBarcodeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeID.Enabled = false;
            this.txtBarcodeID.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBarcodeID.Location = new System.Drawing.Point(228, 134);
            this.txtBarcodeID.Name = "txtBarcodeID";
            this.txtBarcodeID.ReadOnly = true;
            this.txtBarcodeID.Size = new System.Drawing.Size(121, 29);
            this.txtBarcodeID.TabIndex = 515;
            this.txtBarcodeID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            this.txtBarcodeID.Visible = false;
            // 
            // txtBarcodeName
            // 
            this.txtBarcodeName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtBarcodeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeName.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBarcodeName.Location = new System.Drawing.Point(101, 134);
            this.txtBarcodeName.Name = "txtBarcodeName";
            this.txtBarcodeName.Size = new System.Drawing.Size(122, 29);
            this.txtBarcodeName.TabIndex = 516;
            this.txtBarcodeName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtBarcodeName.Visible = false;
            this.txtBarcodeName.Click += new System.EventHandler(this.txtBarcodeName_Click);
            this.txtBarcodeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeName_KeyDown);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(101, 100);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(248, 29);
            this.txtID.TabIndex = 342;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            // 
            // chkBIrthRegday
            // 
            this.chkBIrthRegday.AutoSize = true;
            this.chkBIrthRegday.BackColor = System.Drawing.Color.Transparent;
            this.chkBIrthRegday.CheckedByStar = "";
            this.chkBIrthRegday.CheckedByYN = "N";
            this.chkBIrthRegday.Location = new System.Drawing.Point(400, 142);
            this.chkBIrthRegday.Name = "chkBIrthRegday";
            this.chkBIrthRegday.Size = new System.Drawing.Size(168, 16);
            this.chkBIrthRegday.TabIndex = 527;
            this.chkBIrthRegday.TabStop = false;
            this.chkBIrthRegday.Text = "생년월일, 등록일 정보숨김";
            this.chkBIrthRegday.UseVisualStyleBackColor = true;
            this.chkBIrthRegday.CheckedChanged += new System.EventHandler(this.chkBIrthRegday_CheckedChanged);
            // 
            // chkVaccine
            // 
            this.chkVaccine.AutoSize = true;
            this.chkVaccine.BackColor = System.Drawing.Color.Transparent;
            this.chkVaccine.CheckedByStar = "";
            this.chkVaccine.CheckedByYN = "N";
            this.chkVaccine.Location = new System.Drawing.Point(400, 56);
            this.chkVaccine.Name = "chkVaccine";
            this.chkVaccine.Size = new System.Drawing.Size(96, 16);
            this.chkVaccine.TabIndex = 524;
            this.chkVaccine.TabStop = false;
            this.chkVaccine.Text = "백신정보숨김";
            this.chkVaccine.UseVisualStyleBackColor = true;
            this.chkVaccine.CheckedChanged += new System.EventHandler(this.chkVaccine_CheckedChanged);
            // 
            // chkDayStay
            // 
            this.chkDayStay.AutoSize = true;
            this.chkDayStay.BackColor = System.Drawing.Color.Transparent;
            this.chkDayStay.CheckedByStar = "";
            this.chkDayStay.CheckedByYN = "N";
            this.chkDayStay.Location = new System.Drawing.Point(228, 75);
            this.chkDayStay.Name = "chkDayStay";
            this.chkDayStay.Size = new System.Drawing.Size(72, 16);
            this.chkDayStay.TabIndex = 520;
            this.chkDayStay.TabStop = false;
            this.chkDayStay.Text = "날짜고정";
            this.chkDayStay.UseVisualStyleBackColor = true;
            this.chkDayStay.Visible = false;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(101, 72);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 4;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            this.timeWeek.Visible = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(47, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(52, 22);
            this.dimodeLabel1.TabIndex = 502;
            this.dimodeLabel1.Text = "구분";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboTimer
            // 
            this.cboTimer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTimer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimer.FormattingEnabled = true;
            this.cboTimer.Location = new System.Drawing.Point(478, 75);
            this.cboTimer.MaxDropDownItems = 5;
            this.cboTimer.Name = "cboTimer";
            this.cboTimer.Size = new System.Drawing.Size(53, 20);
            this.cboTimer.TabIndex = 521;
            this.cboTimer.SelectedIndexChanged += new System.EventHandler(this.cboTimer_SelectedIndexChanged);
            // 
            // cbobacCodeAttGbn1
            // 
            this.cbobacCodeAttGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbobacCodeAttGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbobacCodeAttGbn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobacCodeAttGbn1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbobacCodeAttGbn1.FormattingEnabled = true;
            this.cbobacCodeAttGbn1.Location = new System.Drawing.Point(101, 11);
            this.cbobacCodeAttGbn1.Name = "cbobacCodeAttGbn1";
            this.cbobacCodeAttGbn1.Size = new System.Drawing.Size(121, 24);
            this.cbobacCodeAttGbn1.TabIndex = 500;
            this.cbobacCodeAttGbn1.SelectedIndexChanged += new System.EventHandler(this.cbobacCodeAttGbn1_SelectedIndexChanged);
            // 
            // chkCount
            // 
            this.chkCount.AutoSize = true;
            this.chkCount.BackColor = System.Drawing.Color.Transparent;
            this.chkCount.CheckedByStar = "";
            this.chkCount.CheckedByYN = "N";
            this.chkCount.Location = new System.Drawing.Point(400, 33);
            this.chkCount.Name = "chkCount";
            this.chkCount.Size = new System.Drawing.Size(108, 16);
            this.chkCount.TabIndex = 518;
            this.chkCount.TabStop = false;
            this.chkCount.Text = "출석인원수보기";
            this.chkCount.UseVisualStyleBackColor = true;
            this.chkCount.CheckedChanged += new System.EventHandler(this.chkCount_CheckedChanged);
            // 
            // cbobacCodeAttGbn2
            // 
            this.cbobacCodeAttGbn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbobacCodeAttGbn2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbobacCodeAttGbn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobacCodeAttGbn2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbobacCodeAttGbn2.FormattingEnabled = true;
            this.cbobacCodeAttGbn2.Location = new System.Drawing.Point(228, 11);
            this.cbobacCodeAttGbn2.Name = "cbobacCodeAttGbn2";
            this.cbobacCodeAttGbn2.Size = new System.Drawing.Size(121, 24);
            this.cbobacCodeAttGbn2.TabIndex = 501;
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.White;
            this.lblYear.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYear.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYear.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblYear.Location = new System.Drawing.Point(49, 72);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(47, 22);
            this.lblYear.TabIndex = 503;
            this.lblYear.Text = "연도";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYear.UseCustomBorder = false;
            // 
            // chkState
            // 
            this.chkState.AutoSize = true;
            this.chkState.BackColor = System.Drawing.Color.Transparent;
            this.chkState.CheckedByStar = "";
            this.chkState.CheckedByYN = "N";
            this.chkState.Location = new System.Drawing.Point(400, 99);
            this.chkState.Name = "chkState";
            this.chkState.Size = new System.Drawing.Size(96, 16);
            this.chkState.TabIndex = 507;
            this.chkState.TabStop = false;
            this.chkState.Text = "교인구분보기";
            this.chkState.UseVisualStyleBackColor = true;
            this.chkState.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // cboPlaceGubun1
            // 
            this.cboPlaceGubun1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlaceGubun1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlaceGubun1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlaceGubun1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPlaceGubun1.FormattingEnabled = true;
            this.cboPlaceGubun1.Location = new System.Drawing.Point(101, 41);
            this.cboPlaceGubun1.Name = "cboPlaceGubun1";
            this.cboPlaceGubun1.Size = new System.Drawing.Size(121, 24);
            this.cboPlaceGubun1.TabIndex = 510;
            this.cboPlaceGubun1.SelectedIndexChanged += new System.EventHandler(this.cboPlaceGubun1_SelectedIndexChanged);
            // 
            // chkPlaySound
            // 
            this.chkPlaySound.AutoSize = true;
            this.chkPlaySound.BackColor = System.Drawing.Color.Transparent;
            this.chkPlaySound.CheckedByStar = "";
            this.chkPlaySound.CheckedByYN = "N";
            this.chkPlaySound.Location = new System.Drawing.Point(400, 11);
            this.chkPlaySound.Name = "chkPlaySound";
            this.chkPlaySound.Size = new System.Drawing.Size(84, 16);
            this.chkPlaySound.TabIndex = 506;
            this.chkPlaySound.TabStop = false;
            this.chkPlaySound.Text = "알림음나기";
            this.chkPlaySound.UseVisualStyleBackColor = true;
            // 
            // chkpic
            // 
            this.chkpic.AutoSize = true;
            this.chkpic.BackColor = System.Drawing.Color.Transparent;
            this.chkpic.CheckedByStar = "";
            this.chkpic.CheckedByYN = "N";
            this.chkpic.Location = new System.Drawing.Point(400, 78);
            this.chkpic.Name = "chkpic";
            this.chkpic.Size = new System.Drawing.Size(72, 16);
            this.chkpic.TabIndex = 496;
            this.chkpic.TabStop = false;
            this.chkpic.Text = "사진보기";
            this.chkpic.UseVisualStyleBackColor = true;
            this.chkpic.CheckedChanged += new System.EventHandler(this.chkpic_CheckedChanged);
            // 
            // cboPlaceGubun2
            // 
            this.cboPlaceGubun2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlaceGubun2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlaceGubun2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlaceGubun2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPlaceGubun2.FormattingEnabled = true;
            this.cboPlaceGubun2.Location = new System.Drawing.Point(228, 41);
            this.cboPlaceGubun2.Name = "cboPlaceGubun2";
            this.cboPlaceGubun2.Size = new System.Drawing.Size(121, 24);
            this.cboPlaceGubun2.TabIndex = 511;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(46, 42);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(52, 22);
            this.dimodeLabel2.TabIndex = 512;
            this.dimodeLabel2.Text = "장소";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // TimerReset
            // 
            this.TimerReset.AutoSize = true;
            this.TimerReset.Location = new System.Drawing.Point(4, 266);
            this.TimerReset.Name = "TimerReset";
            this.TimerReset.Size = new System.Drawing.Size(41, 12);
            this.TimerReset.TabIndex = 517;
            this.TimerReset.Text = "초기화";
            this.TimerReset.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(101, 71);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(121, 24);
            this.cboYear.TabIndex = 504;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // cboDate1
            // 
            this.cboDate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDate1.FormattingEnabled = true;
            this.cboDate1.Location = new System.Drawing.Point(228, 71);
            this.cboDate1.Name = "cboDate1";
            this.cboDate1.Size = new System.Drawing.Size(121, 24);
            this.cboDate1.TabIndex = 505;
            // 
            // monthDayPicker
            // 
            this.monthDayPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthDayPicker.Location = new System.Drawing.Point(1273, 6);
            this.monthDayPicker.MaxSelectionCount = 1;
            this.monthDayPicker.Name = "monthDayPicker";
            this.monthDayPicker.TabIndex = 346;
            this.monthDayPicker.TabStop = false;
            this.monthDayPicker.Value = "2020-05-06";
            this.monthDayPicker.Visible = false;
            // 
            // chkVaccinePlaySound
            // 
            this.chkVaccinePlaySound.AutoSize = true;
            this.chkVaccinePlaySound.BackColor = System.Drawing.Color.Transparent;
            this.chkVaccinePlaySound.CheckedByStar = "";
            this.chkVaccinePlaySound.CheckedByYN = "N";
            this.chkVaccinePlaySound.Location = new System.Drawing.Point(44, 39);
            this.chkVaccinePlaySound.Name = "chkVaccinePlaySound";
            this.chkVaccinePlaySound.Size = new System.Drawing.Size(96, 16);
            this.chkVaccinePlaySound.TabIndex = 525;
            this.chkVaccinePlaySound.TabStop = false;
            this.chkVaccinePlaySound.Text = "백신접종알림";
            this.chkVaccinePlaySound.UseVisualStyleBackColor = true;
            this.chkVaccinePlaySound.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.White;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(85, 98);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel4.TabIndex = 529;
            this.dimodeLabel4.Text = "입력";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            this.dimodeLabel4.Visible = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(74, 128);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(62, 22);
            this.dimodeLabel3.TabIndex = 528;
            this.dimodeLabel3.Text = "바코드";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            this.dimodeLabel3.Visible = false;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.BackColor = System.Drawing.Color.White;
            this.dimodePanel2.Controls.Add(this.monthWeekPicker);
            this.dimodePanel2.Controls.Add(this.lblInfo);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox3);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 388);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1515, 275);
            this.dimodePanel2.TabIndex = 342;
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(1274, 31);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 499;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.Value = "2017-12-18";
            this.monthWeekPicker.Visible = false;
            this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblInfo.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblInfo.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold);
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(47, 48);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(93, 20);
            this.lblInfo.TabIndex = 498;
            this.lblInfo.Text = "출석여부";
            this.lblInfo.UseCustomBorder = false;
            this.lblInfo.Visible = false;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.picFace);
            this.dimodeGroupBox3.Controls.Add(this.vaccinePic);
            this.dimodeGroupBox3.Controls.Add(this.lblGrade);
            this.dimodeGroupBox3.Controls.Add(this.lblRegday);
            this.dimodeGroupBox3.Controls.Add(this.lblState);
            this.dimodeGroupBox3.Controls.Add(this.lblFree1);
            this.dimodeGroupBox3.Controls.Add(this.lblName);
            this.dimodeGroupBox3.Controls.Add(this.lblName1);
            this.dimodeGroupBox3.Controls.Add(this.lblRange);
            this.dimodeGroupBox3.Controls.Add(this.lblBirth);
            this.dimodeGroupBox3.Controls.Add(this.lblVaccine);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(263, 2);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = false;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(975, 270);
            this.dimodeGroupBox3.TabIndex = 527;
            // 
            // picFace
            // 
            this.picFace.BackColor = System.Drawing.Color.White;
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(753, 28);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(170, 219);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace.TabIndex = 494;
            this.picFace.TabStop = false;
            this.picFace.Visible = false;
            // 
            // vaccinePic
            // 
            this.vaccinePic.BackgroundImage = global::DimodeChurch.Properties.Resources.BarcodeVaccine;
            this.vaccinePic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vaccinePic.Location = new System.Drawing.Point(721, 3);
            this.vaccinePic.Name = "vaccinePic";
            this.vaccinePic.Size = new System.Drawing.Size(235, 264);
            this.vaccinePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vaccinePic.TabIndex = 529;
            this.vaccinePic.TabStop = false;
            this.vaccinePic.Visible = false;
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.BackColor = System.Drawing.Color.Transparent;
            this.lblGrade.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblGrade.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblGrade.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblGrade.ForeColor = System.Drawing.Color.Black;
            this.lblGrade.Location = new System.Drawing.Point(104, 183);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(42, 16);
            this.lblGrade.TabIndex = 528;
            this.lblGrade.Text = "세례";
            this.lblGrade.UseCustomBorder = false;
            this.lblGrade.Visible = false;
            // 
            // lblRegday
            // 
            this.lblRegday.AutoSize = true;
            this.lblRegday.BackColor = System.Drawing.Color.Transparent;
            this.lblRegday.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRegday.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRegday.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblRegday.ForeColor = System.Drawing.Color.Black;
            this.lblRegday.Location = new System.Drawing.Point(337, 208);
            this.lblRegday.Name = "lblRegday";
            this.lblRegday.Size = new System.Drawing.Size(59, 16);
            this.lblRegday.TabIndex = 527;
            this.lblRegday.Text = "등록일";
            this.lblRegday.UseCustomBorder = false;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblState.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblState.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Location = new System.Drawing.Point(104, 133);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(76, 16);
            this.lblState.TabIndex = 508;
            this.lblState.Text = "교인구분";
            this.lblState.UseCustomBorder = false;
            this.lblState.Visible = false;
            // 
            // lblFree1
            // 
            this.lblFree1.AutoSize = true;
            this.lblFree1.BackColor = System.Drawing.Color.Transparent;
            this.lblFree1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFree1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFree1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblFree1.ForeColor = System.Drawing.Color.Black;
            this.lblFree1.Location = new System.Drawing.Point(104, 231);
            this.lblFree1.Name = "lblFree1";
            this.lblFree1.Size = new System.Drawing.Size(115, 16);
            this.lblFree1.TabIndex = 498;
            this.lblFree1.Text = "belvilix - FREE1";
            this.lblFree1.UseCustomBorder = false;
            this.lblFree1.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(100, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(144, 29);
            this.lblName.TabIndex = 495;
            this.lblName.Text = "이름 직분";
            this.lblName.UseCustomBorder = false;
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.BackColor = System.Drawing.Color.Transparent;
            this.lblName1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName1.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Bold);
            this.lblName1.ForeColor = System.Drawing.Color.Black;
            this.lblName1.Location = new System.Drawing.Point(102, 63);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(69, 19);
            this.lblName1.TabIndex = 497;
            this.lblName1.Text = "메시지";
            this.lblName1.UseCustomBorder = false;
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.BackColor = System.Drawing.Color.Transparent;
            this.lblRange.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblRange.ForeColor = System.Drawing.Color.Black;
            this.lblRange.Location = new System.Drawing.Point(104, 158);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(42, 16);
            this.lblRange.TabIndex = 498;
            this.lblRange.Text = "교구";
            this.lblRange.UseCustomBorder = false;
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBirth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBirth.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblBirth.ForeColor = System.Drawing.Color.Black;
            this.lblBirth.Location = new System.Drawing.Point(104, 207);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(76, 16);
            this.lblBirth.TabIndex = 526;
            this.lblBirth.Text = "생년월일";
            this.lblBirth.UseCustomBorder = false;
            // 
            // lblVaccine
            // 
            this.lblVaccine.AutoSize = true;
            this.lblVaccine.BackColor = System.Drawing.Color.Transparent;
            this.lblVaccine.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblVaccine.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblVaccine.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblVaccine.ForeColor = System.Drawing.Color.Black;
            this.lblVaccine.Location = new System.Drawing.Point(104, 108);
            this.lblVaccine.Name = "lblVaccine";
            this.lblVaccine.Size = new System.Drawing.Size(76, 16);
            this.lblVaccine.TabIndex = 523;
            this.lblVaccine.Text = "백신접종";
            this.lblVaccine.UseCustomBorder = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // 바코드출석저장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1521, 803);
            this.Controls.Add(this.dimodeTableLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "바코드출석저장";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.바코드주일출결_FormClosed);
            this.Load += new System.EventHandler(this.바코드주일출결_Load);
            this.Resize += new System.EventHandler(this.바코드출석저장_Resize);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel3, 0);
            this.dimodeTableLayoutPanel3.ResumeLayout(false);
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.pnElection.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vaccinePic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
