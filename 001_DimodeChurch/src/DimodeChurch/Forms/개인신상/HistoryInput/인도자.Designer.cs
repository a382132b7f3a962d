using DimodeChurch.Forms.보기;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 인도자
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(인도자));
            this.DvLeader = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkNoRegday = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNoId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblTleader3Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLEADER2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRegmotive = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblTleader2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.lblTleader1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRegDay = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADER1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLeader)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLeader);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1063, 371);
            // 
            // DvLeader
            // 
            this.DvLeader.AllowUserToAddRows = false;
            this.DvLeader.AllowUserToDeleteRows = false;
            this.DvLeader.AllowUserToResizeRows = false;
            this.DvLeader.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLeader.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLeader.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLeader.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvLeader.Location = new System.Drawing.Point(12, 127);
            this.DvLeader.Margin = new System.Windows.Forms.Padding(2);
            this.DvLeader.MultiSelect = false;
            this.DvLeader.Name = "DvLeader";
            this.DvLeader.ReadOnly = true;
            this.DvLeader.RowHeadersVisible = false;
            this.DvLeader.RowTemplate.Height = 23;
            this.DvLeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLeader.Size = new System.Drawing.Size(1029, 190);
            this.DvLeader.StandardTab = true;
            this.DvLeader.TabIndex = 0;
            this.DvLeader.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLeader_CellClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkNoRegday);
            this.dimodeGroupBox1.Controls.Add(this.chkNoId);
            this.dimodeGroupBox1.Controls.Add(this.lblTleader3Name);
            this.dimodeGroupBox1.Controls.Add(this.txtLEADER2ID);
            this.dimodeGroupBox1.Controls.Add(this.txtLeader2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.cboRegmotive);
            this.dimodeGroupBox1.Controls.Add(this.lblTleader2Name);
            this.dimodeGroupBox1.Controls.Add(this.lblTleader1Name);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.timeRegDay);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.txtLEADERID);
            this.dimodeGroupBox1.Controls.Add(this.txtLeader);
            this.dimodeGroupBox1.Controls.Add(this.txtLEADER1ID);
            this.dimodeGroupBox1.Controls.Add(this.txtLeader1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 10);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(701, 113);
            this.dimodeGroupBox1.TabIndex = 242;
            // 
            // chkNoRegday
            // 
            this.chkNoRegday.AutoSize = true;
            this.chkNoRegday.BackColor = System.Drawing.Color.Transparent;
            this.chkNoRegday.CheckedByStar = "";
            this.chkNoRegday.CheckedByYN = "N";
            this.chkNoRegday.Location = new System.Drawing.Point(560, 28);
            this.chkNoRegday.Name = "chkNoRegday";
            this.chkNoRegday.Size = new System.Drawing.Size(116, 16);
            this.chkNoRegday.TabIndex = 352;
            this.chkNoRegday.TabStop = false;
            this.chkNoRegday.Text = "등록일 연동 안함";
            this.chkNoRegday.UseVisualStyleBackColor = true;
            // 
            // chkNoId
            // 
            this.chkNoId.AutoSize = true;
            this.chkNoId.BackColor = System.Drawing.Color.Transparent;
            this.chkNoId.CheckedByStar = "";
            this.chkNoId.CheckedByYN = "N";
            this.chkNoId.Location = new System.Drawing.Point(560, 6);
            this.chkNoId.Name = "chkNoId";
            this.chkNoId.Size = new System.Drawing.Size(128, 16);
            this.chkNoId.TabIndex = 351;
            this.chkNoId.TabStop = false;
            this.chkNoId.Text = "인도자 이름만 입력";
            this.chkNoId.UseVisualStyleBackColor = true;
            // 
            // lblTleader3Name
            // 
            this.lblTleader3Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader3Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader3Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader3Name.Location = new System.Drawing.Point(476, 56);
            this.lblTleader3Name.Name = "lblTleader3Name";
            this.lblTleader3Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader3Name.TabIndex = 350;
            this.lblTleader3Name.Text = "자유1명칭";
            this.lblTleader3Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader3Name.UseCustomBorder = false;
            // 
            // txtLEADER2ID
            // 
            this.txtLEADER2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER2ID.Location = new System.Drawing.Point(545, 56);
            this.txtLEADER2ID.Name = "txtLEADER2ID";
            this.txtLEADER2ID.ReadOnly = true;
            this.txtLEADER2ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER2ID.TabIndex = 7;
            this.txtLEADER2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._IDNUMBER;
            // 
            // txtLeader2
            // 
            this.txtLeader2.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader2.Location = new System.Drawing.Point(603, 56);
            this.txtLeader2.MaxLength = 20;
            this.txtLeader2.Name = "txtLeader2";
            this.txtLeader2.Size = new System.Drawing.Size(87, 21);
            this.txtLeader2.TabIndex = 8;
            this.txtLeader2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._NORMAL;
            this.txtLeader2.TextChanged += new System.EventHandler(this.txtLeader2_TextChanged);
            this.txtLeader2.Leave += new System.EventHandler(this.txtLeader2_Leave);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(12, 36);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 347;
            this.dimodeLabel2.Text = "등록배경";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // cboRegmotive
            // 
            this.cboRegmotive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRegmotive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRegmotive.BackColor = System.Drawing.Color.Gainsboro;
            this.cboRegmotive.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRegmotive.FormattingEnabled = true;
            this.cboRegmotive.Location = new System.Drawing.Point(67, 32);
            this.cboRegmotive.MaxDropDownItems = 100;
            this.cboRegmotive.Name = "cboRegmotive";
            this.cboRegmotive.Size = new System.Drawing.Size(145, 20);
            this.cboRegmotive.TabIndex = 2;
            this.cboRegmotive.TabStop = false;
            // 
            // lblTleader2Name
            // 
            this.lblTleader2Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader2Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader2Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader2Name.Location = new System.Drawing.Point(234, 56);
            this.lblTleader2Name.Name = "lblTleader2Name";
            this.lblTleader2Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader2Name.TabIndex = 345;
            this.lblTleader2Name.Text = "자유1명칭";
            this.lblTleader2Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader2Name.UseCustomBorder = false;
            // 
            // lblTleader1Name
            // 
            this.lblTleader1Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader1Name.Location = new System.Drawing.Point(2, 56);
            this.lblTleader1Name.Name = "lblTleader1Name";
            this.lblTleader1Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader1Name.TabIndex = 344;
            this.lblTleader1Name.Text = "자유1명칭";
            this.lblTleader1Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader1Name.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(24, 85);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 252;
            this.dimodeLabel1.Text = "등록일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // timeRegDay
            // 
            this.timeRegDay.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRegDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRegDay.Location = new System.Drawing.Point(67, 81);
            this.timeRegDay.Name = "timeRegDay";
            this.timeRegDay.Size = new System.Drawing.Size(97, 21);
            this.timeRegDay.TabIndex = 9;
            this.timeRegDay.Value = "2007-11-17";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(24, 11);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 250;
            this.dimodeLabel4.Text = "새신자";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(156, 7);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 1;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._IDNUMBER;
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(67, 7);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._NORMAL;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNAME_KeyDown);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNAME_KeyPress);
            // 
            // txtLEADERID
            // 
            this.txtLEADERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADERID.Location = new System.Drawing.Point(67, 56);
            this.txtLEADERID.Name = "txtLEADERID";
            this.txtLEADERID.ReadOnly = true;
            this.txtLEADERID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADERID.TabIndex = 3;
            this.txtLEADERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._IDNUMBER;
            this.txtLEADERID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLEADERID_KeyDown);
            this.txtLEADERID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLEADERID_KeyPress);
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(125, 56);
            this.txtLeader.MaxLength = 20;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(87, 21);
            this.txtLeader.TabIndex = 4;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._NORMAL;
            this.txtLeader.TextChanged += new System.EventHandler(this.txtLEADER_TextChanged);
            this.txtLeader.Leave += new System.EventHandler(this.txtLEADER_Leave);
            // 
            // txtLEADER1ID
            // 
            this.txtLEADER1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER1ID.Location = new System.Drawing.Point(303, 56);
            this.txtLEADER1ID.Name = "txtLEADER1ID";
            this.txtLEADER1ID.ReadOnly = true;
            this.txtLEADER1ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER1ID.TabIndex = 5;
            this.txtLEADER1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._IDNUMBER;
            this.txtLEADER1ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLEADER1ID_KeyDown);
            this.txtLEADER1ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLEADER1ID_KeyPress);
            // 
            // txtLeader1
            // 
            this.txtLeader1.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader1.Location = new System.Drawing.Point(361, 56);
            this.txtLeader1.MaxLength = 20;
            this.txtLeader1.Name = "txtLeader1";
            this.txtLeader1.Size = new System.Drawing.Size(87, 21);
            this.txtLeader1.TabIndex = 6;
            this.txtLeader1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._NORMAL;
            this.txtLeader1.TextChanged += new System.EventHandler(this.txtLEADER1_TextChanged);
            this.txtLeader1.Leave += new System.EventHandler(this.txtLEADER1_Leave);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._ESC;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(719, 42);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._NOT_USE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 259;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(719, 10);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._NOT_USE;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 258;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.dimodeButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeButton1.Location = new System.Drawing.Point(833, 322);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._NOT_USE;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(207, 27);
            this.dimodeButton1.TabIndex = 261;
            this.dimodeButton1.Text = "인도자정보업데이트";
            this.dimodeButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // 인도자
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1063, 371);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "인도자";
            this.Text = "인도자 입력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.인도자_FormClosed);
            this.Load += new System.EventHandler(this.인도자수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvLeader)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DimodeDataGridView DvLeader;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeLabel dimodeLabel1;
        private DimodeDateTimePicker timeRegDay;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeTextBox txtLEADERID;
        private DimodeTextBox txtLeader;
        private DimodeTextBox txtLEADER1ID;
        private DimodeTextBox txtLeader1;
        private DimodeLabel lblTleader2Name;
        private DimodeLabel lblTleader1Name;
        private DimodeComboBox cboRegmotive;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel lblTleader3Name;
        private DimodeTextBox txtLEADER2ID;
        private DimodeTextBox txtLeader2;
        private DimodeCheckBox chkNoId;
        private DimodeCheckBox chkNoRegday;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton dimodeButton1;
    }
}
