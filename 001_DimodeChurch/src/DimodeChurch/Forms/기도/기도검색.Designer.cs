namespace DimodeChurch.Forms.기도
{
    partial class 기도검색 : DimodeChurch.Forms.DimodeBaseSDI
    {

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1x = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기도검색));
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCurrentPersonLoad = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeEndDayStart = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeMeetingDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPastorid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPastor = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtResult = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoPrayingTitle = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboPrayPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryPray = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTARGETNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTARGETID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeMeetingDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeMeetingDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchPrayPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryPray)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryPray);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(971, 640);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Location = new System.Drawing.Point(991, 195);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1.0F;
            this.dimodeGroupBox1.Controls.Add(this.btnCurrentPersonLoad);
            this.dimodeGroupBox1.Controls.Add(this.btnClear1);
            this.dimodeGroupBox1.Controls.Add(this.btnDelete);
            this.dimodeGroupBox1.Controls.Add(this.btnModify);
            this.dimodeGroupBox1.Controls.Add(this.btnNew);
            this.dimodeGroupBox1.Controls.Add(this.timeEndDayStart);
            this.dimodeGroupBox1.Controls.Add(this.timeMeetingDay);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtPastorid);
            this.dimodeGroupBox1.Controls.Add(this.txtPastor);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.txtResult);
            this.dimodeGroupBox1.Controls.Add(this.memoPrayingTitle);
            this.dimodeGroupBox1.Controls.Add(this.comboPrayPart);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 359);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(948, 256);
            this.dimodeGroupBox1.TabIndex = 22;
            // 
            // btnCurrentPersonLoad
            // 
            this.btnCurrentPersonLoad.BackColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btnCurrentPersonLoad.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.화면지움;
            this.btnCurrentPersonLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnCurrentPersonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentPersonLoad.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCurrentPersonLoad.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrentPersonLoad.Location = new System.Drawing.Point(212, 32);
            this.btnCurrentPersonLoad.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnCurrentPersonLoad.Name = "btnCurrentPersonLoad";
            this.btnCurrentPersonLoad.Size = new System.Drawing.Size(72, 26);
            this.btnCurrentPersonLoad.TabIndex = 350;
            this.btnCurrentPersonLoad.Text = "현재교인";
            this.btnCurrentPersonLoad.UseVisualStyleBackColor = false;
            this.btnCurrentPersonLoad.Click += new System.EventHandler(this.btnCurrentPersonLoad_Click);
            // 
            // btnClear1
            // 
            this.btnClear1.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClear1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.화면지움;
            this.btnClear1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClear1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear1.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear1.Location = new System.Drawing.Point(648, 104);
            this.btnClear1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(85, 26);
            this.btnClear1.TabIndex = 317;
            this.btnClear1.Text = "화면지움";
            this.btnClear1.UseVisualStyleBackColor = false;
            this.btnClear1.Click += new System.EventHandler(this.btnClear1_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삭제;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(648, 72);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 316;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.수정;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(648, 40);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 315;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.등록;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(648, 8);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 314;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // timeEndDayStart
            // 
            this.timeEndDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeEndDayStart.Location = new System.Drawing.Point(219, 59);
            this.timeEndDayStart.Name = "timeEndDayStart";
            this.timeEndDayStart.Size = new System.Drawing.Size(65, 21);
            this.timeEndDayStart.TabIndex = 6;
            this.timeEndDayStart.timeDateValue = "";
            this.timeEndDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeEndDayStart_userEventHandler_DateChanged);
            // 
            // timeMeetingDay
            // 
            this.timeMeetingDay.BackColor = System.Drawing.Color.Transparent;
            this.timeMeetingDay.Location = new System.Drawing.Point(60, 10);
            this.timeMeetingDay.Name = "timeMeetingDay";
            this.timeMeetingDay.Size = new System.Drawing.Size(67, 21);
            this.timeMeetingDay.TabIndex = 0;
            this.timeMeetingDay.timeDateValue = "";
            this.timeMeetingDay.userEventHandler_DateChanged += new System.EventHandler(this.timeMeetingDay_userEventHandler_DateChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(25, 14);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel11.TabIndex = 81;
            this.dimodeLabel11.Text = "날짜";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(294, 15);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 79;
            this.dimodeLabel3.Text = "기록자";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtPastorid
            // 
            this.txtPastorid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPastorid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastorid.Enabled = false;
            this.txtPastorid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastorid.Location = new System.Drawing.Point(346, 10);
            this.txtPastorid.Name = "txtPastorid";
            this.txtPastorid.ReadOnly = true;
            this.txtPastorid.Size = new System.Drawing.Size(56, 21);
            this.txtPastorid.TabIndex = 1;
            this.txtPastorid.TabStop = false;
            this.txtPastorid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtPastor
            // 
            this.txtPastor.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPastor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastor.Location = new System.Drawing.Point(404, 10);
            this.txtPastor.MaxLength = 20;
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new System.Drawing.Size(87, 21);
            this.txtPastor.TabIndex = 2;
            this.txtPastor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtPastor.TextChanged += new System.EventHandler(this.txtPASTOR_TextChanged);
            this.txtPastor.Leave += new System.EventHandler(this.txtPASTOR_Leave);
            this.txtPastor.MouseLeave += new System.EventHandler(this.txtPastor_MouseLeave);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(25, 39);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 76;
            this.dimodeLabel2.Text = "이름";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(61, 34);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 3;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(119, 34);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.SystemColors.Window;
            this.txtResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResult.Location = new System.Drawing.Point(60, 225);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(260, 21);
            this.txtResult.TabIndex = 8;
            this.txtResult.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // memoPrayingTitle
            // 
            this.memoPrayingTitle.Location = new System.Drawing.Point(60, 86);
            this.memoPrayingTitle.Name = "memoPrayingTitle";
            this.memoPrayingTitle.Size = new System.Drawing.Size(576, 134);
            this.memoPrayingTitle.TabIndex = 7;
            this.memoPrayingTitle.Text = "";
            this.memoPrayingTitle.Enter += new System.EventHandler(this.memoPrayingTitle_Enter);
            // 
            // comboPrayPart
            // 
            this.comboPrayPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPrayPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPrayPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrayPart.FormattingEnabled = true;
            this.comboPrayPart.Location = new System.Drawing.Point(60, 60);
            this.comboPrayPart.Name = "comboPrayPart";
            this.comboPrayPart.Size = new System.Drawing.Size(100, 20);
            this.comboPrayPart.TabIndex = 5;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(172, 64);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel8.TabIndex = 6;
            this.dimodeLabel8.Text = "마감일";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(25, 229);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 5;
            this.dimodeLabel5.Text = "결과";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(25, 90);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 4;
            this.dimodeLabel6.Text = "내용";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(25, 64);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "구분";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // DvHistoryPray
            // 
            this.DvHistoryPray.AllowUserToAddRows = false;
            this.DvHistoryPray.AllowUserToDeleteRows = false;
            this.DvHistoryPray.AllowUserToResizeRows = false;
            this.DvHistoryPray.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryPray.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryPray.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryPray.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryPray.ContextUse_Excel = false;
            dataGridViewCellStyle1x.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1x.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1x.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1x.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1x.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle1x.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1x.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryPray.DefaultCellStyle = dataGridViewCellStyle1x;
            this.DvHistoryPray.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryPray.Location = new System.Drawing.Point(11, 105);
            this.DvHistoryPray.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryPray.MultiSelect = false;
            this.DvHistoryPray.Name = "DvHistoryPray";
            this.DvHistoryPray.ReadOnly = true;
            this.DvHistoryPray.RowHeadersVisible = false;
            this.DvHistoryPray.RowTemplate.Height = 23;
            this.DvHistoryPray.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryPray.Size = new System.Drawing.Size(946, 250);
            this.DvHistoryPray.StandardTab = true;
            this.DvHistoryPray.TabIndex = 0;
            this.DvHistoryPray.TabStop = false;
            this.DvHistoryPray.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryPray_CellClick);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(15, 10);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(60, 12);
            this.lblRangeName.TabIndex = 5;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(77, 7);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(80, 20);
            this.cboRange.TabIndex = 0;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(161, 7);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(80, 20);
            this.cboRange1.TabIndex = 1;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(245, 7);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(80, 20);
            this.cboRange2.TabIndex = 2;
            // 
            // txtTARGETNAME
            // 
            this.txtTARGETNAME.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtTARGETNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTARGETNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTARGETNAME.Location = new System.Drawing.Point(471, 7);
            this.txtTARGETNAME.MaxLength = 20;
            this.txtTARGETNAME.Name = "txtTARGETNAME";
            this.txtTARGETNAME.Size = new System.Drawing.Size(87, 21);
            this.txtTARGETNAME.TabIndex = 4;
            this.txtTARGETNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtTARGETNAME.TextChanged += new System.EventHandler(this.txtTARGETNAME_TextChanged);
            this.txtTARGETNAME.Leave += new System.EventHandler(this.txtTARGETNAME_Leave);
            this.txtTARGETNAME.MouseLeave += new System.EventHandler(this.txtTARGETNAME_MouseLeave);
            // 
            // txtTARGETID
            // 
            this.txtTARGETID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTARGETID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTARGETID.Enabled = false;
            this.txtTARGETID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTARGETID.Location = new System.Drawing.Point(413, 7);
            this.txtTARGETID.Name = "txtTARGETID";
            this.txtTARGETID.ReadOnly = true;
            this.txtTARGETID.Size = new System.Drawing.Size(56, 21);
            this.txtTARGETID.TabIndex = 3;
            this.txtTARGETID.TabStop = false;
            this.txtTARGETID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(345, 11);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel7.TabIndex = 265;
            this.dimodeLabel7.Text = "대상자교번";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(77, 33);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(94, 20);
            this.cboYear.TabIndex = 5;
            this.cboYear.TabStop = false;
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(27, 37);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel9.TabIndex = 270;
            this.dimodeLabel9.Text = "기록일";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(177, 33);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(72, 20);
            this.cboMonth.TabIndex = 6;
            this.cboMonth.TabStop = false;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // timeMeetingDayStart
            // 
            this.timeMeetingDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMeetingDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMeetingDayStart.Location = new System.Drawing.Point(256, 32);
            this.timeMeetingDayStart.Name = "timeMeetingDayStart";
            this.timeMeetingDayStart.Size = new System.Drawing.Size(88, 21);
            this.timeMeetingDayStart.TabIndex = 7;
            this.timeMeetingDayStart.TabStop = false;
            this.timeMeetingDayStart.Value = "2007-12-03";
            // 
            // timeMeetingDayEnd
            // 
            this.timeMeetingDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMeetingDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMeetingDayEnd.Location = new System.Drawing.Point(358, 32);
            this.timeMeetingDayEnd.Name = "timeMeetingDayEnd";
            this.timeMeetingDayEnd.Size = new System.Drawing.Size(88, 21);
            this.timeMeetingDayEnd.TabIndex = 8;
            this.timeMeetingDayEnd.TabStop = false;
            this.timeMeetingDayEnd.Value = "2007-12-03";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(344, 36);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 271;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1.0F;
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.cboSearchPrayPart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeMeetingDayEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeMeetingDayStart);
            this.dimodeGroupBox2.Controls.Add(this.cboMonth);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox2.Controls.Add(this.cboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtTARGETID);
            this.dimodeGroupBox2.Controls.Add(this.txtTARGETNAME);
            this.dimodeGroupBox2.Controls.Add(this.cboRange2);
            this.dimodeGroupBox2.Controls.Add(this.cboRange1);
            this.dimodeGroupBox2.Controls.Add(this.cboRange);
            this.dimodeGroupBox2.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(948, 92);
            this.dimodeGroupBox2.TabIndex = 29;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.엑셀;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(665, 7);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(83, 27);
            this.btnExcel.TabIndex = 288;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(845, 7);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 287;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.화면지움;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(754, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 286;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(574, 7);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OkCancel;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 277;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(671, 36);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(94, 20);
            this.cboOrder2.TabIndex = 275;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(574, 36);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(94, 20);
            this.cboOrder1.TabIndex = 274;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(515, 39);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 276;
            this.dimodeLabel14.Text = "정렬순서";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // cboSearchPrayPart
            // 
            this.cboSearchPrayPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchPrayPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchPrayPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchPrayPart.FormattingEnabled = true;
            this.cboSearchPrayPart.Location = new System.Drawing.Point(77, 59);
            this.cboSearchPrayPart.Name = "cboSearchPrayPart";
            this.cboSearchPrayPart.Size = new System.Drawing.Size(82, 20);
            this.cboSearchPrayPart.TabIndex = 9;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(42, 63);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 273;
            this.dimodeLabel10.Text = "구분";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 618);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(971, 22);
            this.dimodeStatusStrip1.TabIndex = 264;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // 기도검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(971, 640);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "기도검색";
            this.Text = "기도제목/환자관리/특별관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기도환자_FormClosed);
            this.Load += new System.EventHandler(this.기도환자_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryPray)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeComboBox comboPrayPart;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryPray;
        private IxveNix.Win.Controls.DimodeTextBox txtResult;
        private IxveNix.Win.Controls.DimodeRichTextBox memoPrayingTitle;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtPastorid;
        private IxveNix.Win.Controls.DimodeTextBox txtPastor;
        private IxveNix.Win.Controls.DimodeTimePicker timeMeetingDay;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMeetingDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMeetingDayStart;
        private IxveNix.Win.Controls.DimodeComboBox cboMonth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtTARGETID;
        private IxveNix.Win.Controls.DimodeTextBox txtTARGETNAME;
        private IxveNix.Win.Controls.DimodeComboBox cboRange2;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cboSearchPrayPart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTimePicker timeEndDayStart;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear1;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnCurrentPersonLoad;
    }
}
