namespace DimodeChurch.Forms.출결
{
    using System;
    using System.Windows.Forms;

    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win;

    partial class 출결그룹관리
    {
        private System.ComponentModel.IContainer components = null;	// 필수 디자이너 변수입니다.

        /// <summary> 
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IxveNix.Win.Controls.DimodeDataGridView DvLevel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvLevel1;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeLabel lbLv1Name;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1Name;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv2;
        private IxveNix.Win.Controls.DimodeLabel lbLv2Name;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Name;
        private IxveNix.Win.Controls.DimodeLabel lbLv1;
        private IxveNix.Win.Controls.DimodeLabel lbLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Clear;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Clear;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Modify;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2New;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
        private System.Windows.Forms.Label label5;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1New;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeComboBox cboAttYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeAttEndDay;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeAttStartDay;
        private IxveNix.Win.Controls.DimodeTextBox txtAttTotalCnt;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeCheckBox chkAttClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetupSuryo;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnE;
        private IxveNix.Win.Controls.DimodeFlatButton btnEduExcel;
        private IxveNix.Win.Controls.DimodeComboBox cboEStandard;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private System.Windows.Forms.Label label1;
        private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnDayMove;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
        private IxveNix.Win.Controls.DimodeComboBox cboAttDay;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeEdsDay;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeCheckBox chkNew;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DvLevel1 = new IxveNix.Win.Controls.DimodeDataGridView();
			this.DvLevel2 = new IxveNix.Win.Controls.DimodeDataGridView();
			this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.btnDayMove = new IxveNix.Win.Controls.DimodeFlatButton();
			this.cboEStandard = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnEduExcel = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnE = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSetupSuryo = new IxveNix.Win.Controls.DimodeFlatButton();
			this.chkAttClose = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtAttTotalCnt = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeAttEndDay = new IxveNix.Win.Controls.DimodeTimePickerJ();
			this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeAttStartDay = new IxveNix.Win.Controls.DimodeTimePickerJ();
			this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboAttYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.lbLv1Name = new IxveNix.Win.Controls.DimodeLabel();
			this.txtLv1Name = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnLv1Clear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnLv1New = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnLv1Delete = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnLv1Modify = new IxveNix.Win.Controls.DimodeFlatButton();
			this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.btnLv2Clear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.lbLv2Name = new IxveNix.Win.Controls.DimodeLabel();
			this.btnLv2Delete = new IxveNix.Win.Controls.DimodeFlatButton();
			this.txtLv2Name = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnLv2New = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnLv2Modify = new IxveNix.Win.Controls.DimodeFlatButton();
			this.lbLv1 = new IxveNix.Win.Controls.DimodeLabel();
			this.lbLv2 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSetup4 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.label5 = new System.Windows.Forms.Label();
			this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.label1 = new System.Windows.Forms.Label();
			this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeEdsDay = new IxveNix.Win.Controls.DimodeTimePickerJ();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboAttDay = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
			this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
			this.chkNew = new IxveNix.Win.Controls.DimodeCheckBox();
			this.dimodeGroupBoxFill1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DvLevel2)).BeginInit();
			this.gbLv1.SuspendLayout();
			this.gbLv2.SuspendLayout();
			this.dimodeGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
			this.dimodeGroupBoxFill1.Controls.Add(this.chkEnd);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboSearchYear);
			this.dimodeGroupBoxFill1.Controls.Add(this.label1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
			this.dimodeGroupBoxFill1.Controls.Add(this.label5);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup4);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
			this.dimodeGroupBoxFill1.Controls.Add(this.lbLv1);
			this.dimodeGroupBoxFill1.Controls.Add(this.lbLv2);
			this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
			this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
			this.dimodeGroupBoxFill1.Controls.Add(this.DvLevel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.DvLevel1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(921, 756);
			// 
			// DvLevel1
			// 
			this.DvLevel1.AllowUserToAddRows = false;
			this.DvLevel1.AllowUserToDeleteRows = false;
			this.DvLevel1.AllowUserToResizeRows = false;
			this.DvLevel1.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvLevel1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DvLevel1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvLevel1.ContextUse_Excel = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvLevel1.DefaultCellStyle = dataGridViewCellStyle4;
			this.DvLevel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.DvLevel1.Location = new System.Drawing.Point(14, 59);
			this.DvLevel1.Margin = new System.Windows.Forms.Padding(2);
			this.DvLevel1.MultiSelect = false;
			this.DvLevel1.Name = "DvLevel1";
			this.DvLevel1.ReadOnly = true;
			this.DvLevel1.RowHeadersVisible = false;
			this.DvLevel1.RowTemplate.Height = 23;
			this.DvLevel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvLevel1.Size = new System.Drawing.Size(480, 456);
			this.DvLevel1.StandardTab = true;
			this.DvLevel1.TabIndex = 1;
			this.DvLevel1.CurrentCellChanged += new System.EventHandler(this.DvLevel1_CurrentCellChanged);
			this.DvLevel1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvLevel1_DataBindingComplete);
			// 
			// DvLevel2
			// 
			this.DvLevel2.AllowUserToAddRows = false;
			this.DvLevel2.AllowUserToDeleteRows = false;
			this.DvLevel2.AllowUserToResizeRows = false;
			this.DvLevel2.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvLevel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvLevel2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.DvLevel2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvLevel2.ContextUse_Excel = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvLevel2.DefaultCellStyle = dataGridViewCellStyle3;
			this.DvLevel2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.DvLevel2.Location = new System.Drawing.Point(501, 59);
			this.DvLevel2.Margin = new System.Windows.Forms.Padding(2);
			this.DvLevel2.MultiSelect = false;
			this.DvLevel2.Name = "DvLevel2";
			this.DvLevel2.ReadOnly = true;
			this.DvLevel2.RowHeadersVisible = false;
			this.DvLevel2.RowTemplate.Height = 23;
			this.DvLevel2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvLevel2.Size = new System.Drawing.Size(409, 456);
			this.DvLevel2.StandardTab = true;
			this.DvLevel2.TabIndex = 3;
			this.DvLevel2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel2_CellClick);
			this.DvLevel2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvLevel2_DataBindingComplete);
			// 
			// gbLv1
			// 
			this.gbLv1.BackgroundColor = System.Drawing.Color.White;
			this.gbLv1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
			this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.gbLv1.BorderColor = System.Drawing.Color.Black;
			this.gbLv1.BorderThickness = 1F;
			this.gbLv1.Controls.Add(this.chkNew);
			this.gbLv1.Controls.Add(this.btnDayMove);
			this.gbLv1.Controls.Add(this.cboEStandard);
			this.gbLv1.Controls.Add(this.dimodeLabel13);
			this.gbLv1.Controls.Add(this.btnEduExcel);
			this.gbLv1.Controls.Add(this.btnE);
			this.gbLv1.Controls.Add(this.btnPrint);
			this.gbLv1.Controls.Add(this.btnSetupSuryo);
			this.gbLv1.Controls.Add(this.chkAttClose);
			this.gbLv1.Controls.Add(this.txtAttTotalCnt);
			this.gbLv1.Controls.Add(this.dimodeLabel18);
			this.gbLv1.Controls.Add(this.dimodeLabel11);
			this.gbLv1.Controls.Add(this.timeAttEndDay);
			this.gbLv1.Controls.Add(this.dimodeLabel7);
			this.gbLv1.Controls.Add(this.timeAttStartDay);
			this.gbLv1.Controls.Add(this.dimodeLabel5);
			this.gbLv1.Controls.Add(this.cboAttYear);
			this.gbLv1.Controls.Add(this.lbLv1Name);
			this.gbLv1.Controls.Add(this.txtLv1Name);
			this.gbLv1.Controls.Add(this.btnLv1Clear);
			this.gbLv1.Controls.Add(this.btnLv1New);
			this.gbLv1.Controls.Add(this.btnLv1Delete);
			this.gbLv1.Controls.Add(this.btnLv1Modify);
			this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.gbLv1.GroupImage = null;
			this.gbLv1.GroupTitle = "Lv1 정보";
			this.gbLv1.Location = new System.Drawing.Point(12, 520);
			this.gbLv1.Name = "gbLv1";
			this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
			this.gbLv1.PaintGroupBox = false;
			this.gbLv1.RoundCorners = 3;
			this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
			this.gbLv1.ShadowControl = true;
			this.gbLv1.ShadowThickness = 4;
			this.gbLv1.Size = new System.Drawing.Size(485, 198);
			this.gbLv1.TabIndex = 54;
			// 
			// btnDayMove
			// 
			this.btnDayMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnDayMove.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button5;
			this.btnDayMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDayMove.ForeColor = System.Drawing.Color.White;
			this.btnDayMove.Location = new System.Drawing.Point(371, 124);
			this.btnDayMove.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnDayMove.Name = "btnDayMove";
			this.btnDayMove.Size = new System.Drawing.Size(94, 22);
			this.btnDayMove.TabIndex = 372;
			this.btnDayMove.Text = "출석일자변경";
			this.btnDayMove.UseVisualStyleBackColor = false;
			this.btnDayMove.Click += new System.EventHandler(this.btnDayMove_Click);
			// 
			// cboEStandard
			// 
			this.cboEStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboEStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboEStandard.FormattingEnabled = true;
			this.cboEStandard.Location = new System.Drawing.Point(235, 94);
			this.cboEStandard.Name = "cboEStandard";
			this.cboEStandard.Size = new System.Drawing.Size(77, 20);
			this.cboEStandard.TabIndex = 7;
			// 
			// dimodeLabel13
			// 
			this.dimodeLabel13.BackColor = System.Drawing.Color.White;
			this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel13.Location = new System.Drawing.Point(138, 93);
			this.dimodeLabel13.Name = "dimodeLabel13";
			this.dimodeLabel13.Size = new System.Drawing.Size(89, 22);
			this.dimodeLabel13.TabIndex = 371;
			this.dimodeLabel13.Text = "수료기준(횟수)";
			this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel13.UseCustomBorder = false;
			// 
			// btnEduExcel
			// 
			this.btnEduExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnEduExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnEduExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button6;
			this.btnEduExcel.FlatAppearance.BorderSize = 0;
			this.btnEduExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEduExcel.ForeColor = System.Drawing.Color.White;
			this.btnEduExcel.Image = global::DimodeChurch.Properties.Resources.page_excel;
			this.btnEduExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEduExcel.Location = new System.Drawing.Point(272, 125);
			this.btnEduExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnEduExcel.Name = "btnEduExcel";
			this.btnEduExcel.Size = new System.Drawing.Size(96, 21);
			this.btnEduExcel.TabIndex = 11;
			this.btnEduExcel.Text = "명단엑셀";
			this.btnEduExcel.UseVisualStyleBackColor = false;
			this.btnEduExcel.Visible = false;
			this.btnEduExcel.Click += new System.EventHandler(this.btnEduExcel_Click);
			// 
			// btnE
			// 
			this.btnE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnE.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button1;
			this.btnE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnE.ForeColor = System.Drawing.Color.White;
			this.btnE.Location = new System.Drawing.Point(420, 38);
			this.btnE.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnE.Name = "btnE";
			this.btnE.Size = new System.Drawing.Size(55, 22);
			this.btnE.TabIndex = 1;
			this.btnE.Text = "교육";
			this.btnE.UseVisualStyleBackColor = false;
			this.btnE.Click += new System.EventHandler(this.btnE_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button5;
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.ForeColor = System.Drawing.Color.White;
			this.btnPrint.Location = new System.Drawing.Point(158, 124);
			this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(91, 22);
			this.btnPrint.TabIndex = 10;
			this.btnPrint.Text = "출석부";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnSetupSuryo
			// 
			this.btnSetupSuryo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetupSuryo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnSetupSuryo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetupSuryo.ForeColor = System.Drawing.Color.White;
			this.btnSetupSuryo.Location = new System.Drawing.Point(66, 124);
			this.btnSetupSuryo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnSetupSuryo.Name = "btnSetupSuryo";
			this.btnSetupSuryo.Size = new System.Drawing.Size(91, 22);
			this.btnSetupSuryo.TabIndex = 9;
			this.btnSetupSuryo.Text = "일괄수료처리";
			this.btnSetupSuryo.UseVisualStyleBackColor = false;
			this.btnSetupSuryo.Click += new System.EventHandler(this.btnSetupSuryo_Click);
			// 
			// chkAttClose
			// 
			this.chkAttClose.AutoSize = true;
			this.chkAttClose.BackColor = System.Drawing.Color.Transparent;
			this.chkAttClose.CheckedByStar = "";
			this.chkAttClose.CheckedByYN = "N";
			this.chkAttClose.Location = new System.Drawing.Point(339, 96);
			this.chkAttClose.Name = "chkAttClose";
			this.chkAttClose.Size = new System.Drawing.Size(72, 16);
			this.chkAttClose.TabIndex = 8;
			this.chkAttClose.Text = "종료여부";
			this.chkAttClose.UseVisualStyleBackColor = true;
			this.chkAttClose.Visible = false;
			// 
			// txtAttTotalCnt
			// 
			this.txtAttTotalCnt.BackColor = System.Drawing.SystemColors.Window;
			this.txtAttTotalCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAttTotalCnt.Location = new System.Drawing.Point(66, 94);
			this.txtAttTotalCnt.MaxLength = 20;
			this.txtAttTotalCnt.Name = "txtAttTotalCnt";
			this.txtAttTotalCnt.Size = new System.Drawing.Size(51, 21);
			this.txtAttTotalCnt.TabIndex = 6;
			this.txtAttTotalCnt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TITLE;
			this.txtAttTotalCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAttTotalCnt_KeyPress);
			// 
			// dimodeLabel18
			// 
			this.dimodeLabel18.BackColor = System.Drawing.Color.White;
			this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel18.Location = new System.Drawing.Point(8, 93);
			this.dimodeLabel18.Name = "dimodeLabel18";
			this.dimodeLabel18.Size = new System.Drawing.Size(45, 22);
			this.dimodeLabel18.TabIndex = 365;
			this.dimodeLabel18.Text = "총회차";
			this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel18.UseCustomBorder = false;
			// 
			// dimodeLabel11
			// 
			this.dimodeLabel11.AutoSize = true;
			this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel11.Location = new System.Drawing.Point(318, 70);
			this.dimodeLabel11.Name = "dimodeLabel11";
			this.dimodeLabel11.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel11.TabIndex = 344;
			this.dimodeLabel11.Text = "~";
			this.dimodeLabel11.UseCustomBorder = false;
			// 
			// timeAttEndDay
			// 
			this.timeAttEndDay.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.TopLeft;
			this.timeAttEndDay.Location = new System.Drawing.Point(339, 66);
			this.timeAttEndDay.Name = "timeAttEndDay";
			this.timeAttEndDay.Size = new System.Drawing.Size(77, 21);
			this.timeAttEndDay.TabIndex = 5;
			// 
			// dimodeLabel7
			// 
			this.dimodeLabel7.BackColor = System.Drawing.Color.White;
			this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel7.Location = new System.Drawing.Point(182, 65);
			this.dimodeLabel7.Name = "dimodeLabel7";
			this.dimodeLabel7.Size = new System.Drawing.Size(30, 22);
			this.dimodeLabel7.TabIndex = 343;
			this.dimodeLabel7.Text = "기간";
			this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel7.UseCustomBorder = false;
			// 
			// timeAttStartDay
			// 
			this.timeAttStartDay.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.TopLeft;
			this.timeAttStartDay.Location = new System.Drawing.Point(235, 67);
			this.timeAttStartDay.Name = "timeAttStartDay";
			this.timeAttStartDay.Size = new System.Drawing.Size(77, 21);
			this.timeAttStartDay.TabIndex = 4;
			// 
			// dimodeLabel5
			// 
			this.dimodeLabel5.BackColor = System.Drawing.Color.White;
			this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel5.Location = new System.Drawing.Point(9, 67);
			this.dimodeLabel5.Name = "dimodeLabel5";
			this.dimodeLabel5.Size = new System.Drawing.Size(30, 22);
			this.dimodeLabel5.TabIndex = 314;
			this.dimodeLabel5.Text = "년도";
			this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel5.UseCustomBorder = false;
			// 
			// cboAttYear
			// 
			this.cboAttYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboAttYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAttYear.FormattingEnabled = true;
			this.cboAttYear.Location = new System.Drawing.Point(65, 67);
			this.cboAttYear.Name = "cboAttYear";
			this.cboAttYear.Size = new System.Drawing.Size(78, 20);
			this.cboAttYear.TabIndex = 3;
			this.cboAttYear.TabStop = false;
			// 
			// lbLv1Name
			// 
			this.lbLv1Name.AutoSize = true;
			this.lbLv1Name.BackColor = System.Drawing.Color.Transparent;
			this.lbLv1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lbLv1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lbLv1Name.Location = new System.Drawing.Point(9, 40);
			this.lbLv1Name.Name = "lbLv1Name";
			this.lbLv1Name.Size = new System.Drawing.Size(29, 12);
			this.lbLv1Name.TabIndex = 22;
			this.lbLv1Name.Text = "이름";
			this.lbLv1Name.UseCustomBorder = false;
			// 
			// txtLv1Name
			// 
			this.txtLv1Name.BackColor = System.Drawing.SystemColors.Window;
			this.txtLv1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLv1Name.Location = new System.Drawing.Point(65, 38);
			this.txtLv1Name.Name = "txtLv1Name";
			this.txtLv1Name.Size = new System.Drawing.Size(352, 21);
			this.txtLv1Name.TabIndex = 2;
			this.txtLv1Name.TabStop = false;
			this.txtLv1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TITLE;
			// 
			// btnLv1Clear
			// 
			this.btnLv1Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
			this.btnLv1Clear.Location = new System.Drawing.Point(207, 164);
			this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv1Clear.Name = "btnLv1Clear";
			this.btnLv1Clear.Size = new System.Drawing.Size(66, 22);
			this.btnLv1Clear.TabIndex = 15;
			this.btnLv1Clear.Text = "화면지움";
			this.btnLv1Clear.UseVisualStyleBackColor = false;
			this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
			// 
			// btnLv1New
			// 
			this.btnLv1New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv1New.ForeColor = System.Drawing.Color.White;
			this.btnLv1New.Location = new System.Drawing.Point(6, 164);
			this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv1New.Name = "btnLv1New";
			this.btnLv1New.Size = new System.Drawing.Size(66, 22);
			this.btnLv1New.TabIndex = 12;
			this.btnLv1New.Text = "등록";
			this.btnLv1New.UseVisualStyleBackColor = false;
			this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
			// 
			// btnLv1Delete
			// 
			this.btnLv1Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
			this.btnLv1Delete.Location = new System.Drawing.Point(140, 164);
			this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv1Delete.Name = "btnLv1Delete";
			this.btnLv1Delete.Size = new System.Drawing.Size(66, 22);
			this.btnLv1Delete.TabIndex = 14;
			this.btnLv1Delete.Text = "삭제";
			this.btnLv1Delete.UseVisualStyleBackColor = false;
			this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
			// 
			// btnLv1Modify
			// 
			this.btnLv1Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
			this.btnLv1Modify.Location = new System.Drawing.Point(73, 164);
			this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv1Modify.Name = "btnLv1Modify";
			this.btnLv1Modify.Size = new System.Drawing.Size(66, 22);
			this.btnLv1Modify.TabIndex = 13;
			this.btnLv1Modify.Text = "수정";
			this.btnLv1Modify.UseVisualStyleBackColor = false;
			this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
			// 
			// gbLv2
			// 
			this.gbLv2.BackgroundColor = System.Drawing.Color.White;
			this.gbLv2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
			this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.gbLv2.BorderColor = System.Drawing.Color.Black;
			this.gbLv2.BorderThickness = 1F;
			this.gbLv2.Controls.Add(this.btnLv2Clear);
			this.gbLv2.Controls.Add(this.lbLv2Name);
			this.gbLv2.Controls.Add(this.btnLv2Delete);
			this.gbLv2.Controls.Add(this.txtLv2Name);
			this.gbLv2.Controls.Add(this.btnLv2New);
			this.gbLv2.Controls.Add(this.btnLv2Modify);
			this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
			this.gbLv2.GroupImage = null;
			this.gbLv2.GroupTitle = "Lv2 정보";
			this.gbLv2.Location = new System.Drawing.Point(503, 520);
			this.gbLv2.Name = "gbLv2";
			this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
			this.gbLv2.PaintGroupBox = false;
			this.gbLv2.RoundCorners = 3;
			this.gbLv2.ShadowColor = System.Drawing.Color.DarkGray;
			this.gbLv2.ShadowControl = true;
			this.gbLv2.ShadowThickness = 4;
			this.gbLv2.Size = new System.Drawing.Size(408, 198);
			this.gbLv2.TabIndex = 55;
			// 
			// btnLv2Clear
			// 
			this.btnLv2Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv2Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv2Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv2Clear.ForeColor = System.Drawing.Color.White;
			this.btnLv2Clear.Location = new System.Drawing.Point(208, 164);
			this.btnLv2Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv2Clear.Name = "btnLv2Clear";
			this.btnLv2Clear.Size = new System.Drawing.Size(66, 22);
			this.btnLv2Clear.TabIndex = 4;
			this.btnLv2Clear.Text = "화면지움";
			this.btnLv2Clear.UseVisualStyleBackColor = false;
			this.btnLv2Clear.Click += new System.EventHandler(this.btnLv2Clear_Click);
			// 
			// lbLv2Name
			// 
			this.lbLv2Name.AutoSize = true;
			this.lbLv2Name.BackColor = System.Drawing.Color.Transparent;
			this.lbLv2Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lbLv2Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lbLv2Name.Location = new System.Drawing.Point(4, 42);
			this.lbLv2Name.Name = "lbLv2Name";
			this.lbLv2Name.Size = new System.Drawing.Size(29, 12);
			this.lbLv2Name.TabIndex = 37;
			this.lbLv2Name.Text = "이름";
			this.lbLv2Name.UseCustomBorder = false;
			// 
			// btnLv2Delete
			// 
			this.btnLv2Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv2Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv2Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv2Delete.ForeColor = System.Drawing.Color.White;
			this.btnLv2Delete.Location = new System.Drawing.Point(141, 164);
			this.btnLv2Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv2Delete.Name = "btnLv2Delete";
			this.btnLv2Delete.Size = new System.Drawing.Size(66, 22);
			this.btnLv2Delete.TabIndex = 3;
			this.btnLv2Delete.Text = "삭제";
			this.btnLv2Delete.UseVisualStyleBackColor = false;
			this.btnLv2Delete.Click += new System.EventHandler(this.btnLv2Delete_Click);
			// 
			// txtLv2Name
			// 
			this.txtLv2Name.BackColor = System.Drawing.SystemColors.Window;
			this.txtLv2Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLv2Name.Location = new System.Drawing.Point(97, 38);
			this.txtLv2Name.Name = "txtLv2Name";
			this.txtLv2Name.Size = new System.Drawing.Size(297, 21);
			this.txtLv2Name.TabIndex = 0;
			this.txtLv2Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TITLE;
			// 
			// btnLv2New
			// 
			this.btnLv2New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv2New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv2New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv2New.ForeColor = System.Drawing.Color.White;
			this.btnLv2New.Location = new System.Drawing.Point(7, 164);
			this.btnLv2New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv2New.Name = "btnLv2New";
			this.btnLv2New.Size = new System.Drawing.Size(66, 22);
			this.btnLv2New.TabIndex = 1;
			this.btnLv2New.Text = "등록";
			this.btnLv2New.UseVisualStyleBackColor = false;
			this.btnLv2New.Click += new System.EventHandler(this.btnLv2New_Click);
			// 
			// btnLv2Modify
			// 
			this.btnLv2Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnLv2Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnLv2Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLv2Modify.ForeColor = System.Drawing.Color.White;
			this.btnLv2Modify.Location = new System.Drawing.Point(74, 164);
			this.btnLv2Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnLv2Modify.Name = "btnLv2Modify";
			this.btnLv2Modify.Size = new System.Drawing.Size(66, 22);
			this.btnLv2Modify.TabIndex = 2;
			this.btnLv2Modify.Text = "수정";
			this.btnLv2Modify.UseVisualStyleBackColor = false;
			this.btnLv2Modify.Click += new System.EventHandler(this.btnLv2Modify_Click);
			// 
			// lbLv1
			// 
			this.lbLv1.AutoSize = true;
			this.lbLv1.BackColor = System.Drawing.Color.Transparent;
			this.lbLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lbLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lbLv1.Location = new System.Drawing.Point(21, 40);
			this.lbLv1.Name = "lbLv1";
			this.lbLv1.Size = new System.Drawing.Size(45, 12);
			this.lbLv1.TabIndex = 56;
			this.lbLv1.Text = "첫 단계";
			this.lbLv1.UseCustomBorder = false;
			// 
			// lbLv2
			// 
			this.lbLv2.AutoSize = true;
			this.lbLv2.BackColor = System.Drawing.Color.Transparent;
			this.lbLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lbLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lbLv2.Location = new System.Drawing.Point(499, 40);
			this.lbLv2.Name = "lbLv2";
			this.lbLv2.Size = new System.Drawing.Size(57, 12);
			this.lbLv2.TabIndex = 57;
			this.lbLv2.Text = "둘째 단계";
			this.lbLv2.UseCustomBorder = false;
			// 
			// btnSetup2
			// 
			this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup2.ForeColor = System.Drawing.Color.White;
			this.btnSetup2.Location = new System.Drawing.Point(8, 729);
			this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnSetup2.Name = "btnSetup2";
			this.btnSetup2.Size = new System.Drawing.Size(108, 22);
			this.btnSetup2.TabIndex = 4;
			this.btnSetup2.Text = "2.대상자입력";
			this.btnSetup2.UseVisualStyleBackColor = false;
			this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
			// 
			// btnSetup3
			// 
			this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup3.ForeColor = System.Drawing.Color.White;
			this.btnSetup3.Location = new System.Drawing.Point(116, 729);
			this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnSetup3.Name = "btnSetup3";
			this.btnSetup3.Size = new System.Drawing.Size(108, 22);
			this.btnSetup3.TabIndex = 5;
			this.btnSetup3.Text = "3.권한설정";
			this.btnSetup3.UseVisualStyleBackColor = false;
			this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
			// 
			// btnSetup4
			// 
			this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup4.ForeColor = System.Drawing.Color.White;
			this.btnSetup4.Location = new System.Drawing.Point(224, 729);
			this.btnSetup4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnSetup4.Name = "btnSetup4";
			this.btnSetup4.Size = new System.Drawing.Size(108, 22);
			this.btnSetup4.TabIndex = 6;
			this.btnSetup4.Text = "4.출결체크";
			this.btnSetup4.UseVisualStyleBackColor = false;
			this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label5.Location = new System.Drawing.Point(10, 723);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(889, 1);
			this.label5.TabIndex = 305;
			// 
			// btnSetup5
			// 
			this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup5.ForeColor = System.Drawing.Color.White;
			this.btnSetup5.Location = new System.Drawing.Point(332, 729);
			this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnSetup5.Name = "btnSetup5";
			this.btnSetup5.Size = new System.Drawing.Size(108, 22);
			this.btnSetup5.TabIndex = 306;
			this.btnSetup5.Text = "5.출결통계";
			this.btnSetup5.UseVisualStyleBackColor = false;
			this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label1.Location = new System.Drawing.Point(10, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(889, 1);
			this.label1.TabIndex = 307;
			// 
			// cboSearchYear
			// 
			this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSearchYear.FormattingEnabled = true;
			this.cboSearchYear.Location = new System.Drawing.Point(87, 8);
			this.cboSearchYear.Name = "cboSearchYear";
			this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
			this.cboSearchYear.TabIndex = 308;
			this.cboSearchYear.TabStop = false;
			this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.BackColor = System.Drawing.Color.White;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel1.Location = new System.Drawing.Point(20, 6);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(61, 22);
			this.dimodeLabel1.TabIndex = 315;
			this.dimodeLabel1.Text = "검색년도";
			this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
			this.dimodeGroupBox1.Controls.Add(this.timeEdsDay);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBox1.Controls.Add(this.cboAttDay);
			this.dimodeGroupBox1.Controls.Add(this.dimodeFlatButton2);
			this.dimodeGroupBox1.Controls.Add(this.dimodeFlatButton1);
			this.dimodeGroupBox1.Controls.Add(this.btnClose);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(357, 372);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 3;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(473, 266);
			this.dimodeGroupBox1.TabIndex = 316;
			this.dimodeGroupBox1.Visible = false;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.BackColor = System.Drawing.Color.White;
			this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel4.Location = new System.Drawing.Point(178, 52);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(104, 22);
			this.dimodeLabel4.TabIndex = 347;
			this.dimodeLabel4.Text = "변경할 출석일자";
			this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel4.UseCustomBorder = false;
			// 
			// dimodeLabel3
			// 
			this.dimodeLabel3.BackColor = System.Drawing.Color.White;
			this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel3.Location = new System.Drawing.Point(41, 51);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(99, 22);
			this.dimodeLabel3.TabIndex = 346;
			this.dimodeLabel3.Text = "출석일자";
			this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel3.UseCustomBorder = false;
			// 
			// timeEdsDay
			// 
			this.timeEdsDay.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.TopLeft;
			this.timeEdsDay.Location = new System.Drawing.Point(189, 76);
			this.timeEdsDay.Name = "timeEdsDay";
			this.timeEdsDay.Size = new System.Drawing.Size(77, 21);
			this.timeEdsDay.TabIndex = 345;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.BackColor = System.Drawing.Color.White;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel2.Location = new System.Drawing.Point(153, 74);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(30, 22);
			this.dimodeLabel2.TabIndex = 344;
			this.dimodeLabel2.Text = "=>";
			this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// cboAttDay
			// 
			this.cboAttDay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboAttDay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAttDay.FormattingEnabled = true;
			this.cboAttDay.Location = new System.Drawing.Point(34, 76);
			this.cboAttDay.Name = "cboAttDay";
			this.cboAttDay.Size = new System.Drawing.Size(113, 20);
			this.cboAttDay.TabIndex = 182;
			this.cboAttDay.TabStop = false;
			// 
			// dimodeFlatButton2
			// 
			this.dimodeFlatButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.dimodeFlatButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.dimodeFlatButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.dimodeFlatButton2.ForeColor = System.Drawing.Color.White;
			this.dimodeFlatButton2.Location = new System.Drawing.Point(307, 76);
			this.dimodeFlatButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.dimodeFlatButton2.Name = "dimodeFlatButton2";
			this.dimodeFlatButton2.Size = new System.Drawing.Size(82, 37);
			this.dimodeFlatButton2.TabIndex = 181;
			this.dimodeFlatButton2.Text = "수정";
			this.dimodeFlatButton2.UseVisualStyleBackColor = false;
			this.dimodeFlatButton2.Click += new System.EventHandler(this.dimodeFlatButton2_Click);
			// 
			// dimodeFlatButton1
			// 
			this.dimodeFlatButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button7;
			this.dimodeFlatButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.dimodeFlatButton1.ForeColor = System.Drawing.Color.White;
			this.dimodeFlatButton1.Location = new System.Drawing.Point(56, 119);
			this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.dimodeFlatButton1.Name = "dimodeFlatButton1";
			this.dimodeFlatButton1.Size = new System.Drawing.Size(83, 44);
			this.dimodeFlatButton1.TabIndex = 180;
			this.dimodeFlatButton1.Text = "출결삭제";
			this.dimodeFlatButton1.UseVisualStyleBackColor = false;
			this.dimodeFlatButton1.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button8;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(307, 119);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(82, 44);
			this.btnClose.TabIndex = 179;
			this.btnClose.Text = "닫기";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// chkEnd
			// 
			this.chkEnd.AutoSize = true;
			this.chkEnd.BackColor = System.Drawing.Color.Transparent;
			this.chkEnd.CheckedByStar = "";
			this.chkEnd.CheckedByYN = "N";
			this.chkEnd.Location = new System.Drawing.Point(171, 10);
			this.chkEnd.Name = "chkEnd";
			this.chkEnd.Size = new System.Drawing.Size(96, 16);
			this.chkEnd.TabIndex = 333;
			this.chkEnd.TabStop = false;
			this.chkEnd.Text = "종료포함검색";
			this.chkEnd.UseVisualStyleBackColor = true;
			this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button1;
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnSearch.ForeColor = System.Drawing.Color.White;
			this.btnSearch.Location = new System.Drawing.Point(500, 4);
			this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.EIGHT_DIGIT;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(82, 27);
			this.btnSearch.TabIndex = 403;
			this.btnSearch.Text = "검색(&S)";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
			this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtTitle.Location = new System.Drawing.Point(275, 5);
			this.txtTitle.MaxLength = 50;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(219, 26);
			this.txtTitle.TabIndex = 402;
			this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TITLE;
			this.txtTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTitle_KeyDown);
			// 
			// chkNew
			// 
			this.chkNew.AutoSize = true;
			this.chkNew.BackColor = System.Drawing.Color.Transparent;
			this.chkNew.CheckedByStar = "";
			this.chkNew.CheckedByYN = "N";
			this.chkNew.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkNew.Location = new System.Drawing.Point(252, 128);
			this.chkNew.Name = "chkNew";
			this.chkNew.Size = new System.Drawing.Size(15, 14);
			this.chkNew.TabIndex = 373;
			this.chkNew.UseVisualStyleBackColor = true;
			// 
			// 출결그룹관리
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(921, 756);
			this.Name = "출결그룹관리";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "1.출결그룹관리";
			this.Load += new System.EventHandler(this.그룹명칭관리_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DvLevel2)).EndInit();
			this.gbLv1.ResumeLayout(false);
			this.gbLv1.PerformLayout();
			this.gbLv2.ResumeLayout(false);
			this.gbLv2.PerformLayout();
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			this.ResumeLayout(false);
        }
        #endregion
    }
}
