using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.인쇄
{
	partial class 신나는인쇄
	{
		private DimodeComboBox cboYear;
		private DimodeLabel dimodeLabel1;
		private DimodeCheckedComboBox cboState1;
		private DimodeCheckedComboBox cboState;
		private DimodeCheckedComboBox cboState3;
		private DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeRadioButton rdoPrint4;
		private IxveNix.Win.Controls.DimodeRadioButton rdoPrint5;
		private IxveNix.Win.Controls.DimodeRadioButton rdoPrint6;
		private IxveNix.Win.Controls.DimodeRadioButton rdoPrint3;
		private IxveNix.Win.Controls.DimodeRadioButton rdoPrint2;
		private IxveNix.Win.Controls.DimodeRadioButton rdoPrint1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPrint7;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
		private IxveNix.Win.Controls.DimodeTextBox txtWeek;
		private IxveNix.Win.Controls.DimodeCheckBox chkMyRange;
		private IxveNix.Win.Controls.DimodeDataGridView grdRange;
		private DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeTextBox txtReportTitle;
		private System.Windows.Forms.GroupBox groupBox1;
		private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
		private IxveNix.Win.Controls.DimodePanel dimodePanel1;
		private IxveNix.Win.Controls.DimodeTabControl tabOption;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private DimodeDataGridView grdATT;
		private System.Windows.Forms.TabPage tabPage3;
		private DimodeDataGridView grdE;
		private DimodeComboBox cboMonth;
		private DimodeFlatButton btn_Preview;
		private DimodeFlatButton btnClose;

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

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.rdoPrint7 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoPrint4 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoPrint5 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoPrint6 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoPrint3 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoPrint2 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoPrint1 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
			this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
			this.grdRange = new IxveNix.Win.Controls.DimodeDataGridView();
			this.chkMyRange = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtReportTitle = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
			this.tabOption = new IxveNix.Win.Controls.DimodeTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.grdATT = new IxveNix.Win.Controls.DimodeDataGridView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.grdE = new IxveNix.Win.Controls.DimodeDataGridView();
			this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
			this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).SuspendLayout();
			((System.Windows.Forms.Control)(this.dimodeGroupBox1)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRange)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.Windows.Forms.Control)(this.dimodeTableLayoutPanel1)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tabOption)).SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdATT)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdE)).BeginInit();
			((System.Windows.Forms.Control)(this.dimodePanel1)).SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.btn_Preview)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.btnClose)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.dimodeTableLayoutPanel1)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.dimodeLabel4)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.txtReportTitle)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.txtWeek)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.monthWeekPicker)));
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Controls.Add(((System.Windows.Forms.Control)(this.dimodeGroupBox1)));
            ((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).Size = new System.Drawing.Size(1170, 631);
            ((System.Windows.Forms.UserControl)(this.dimodeGroupBoxFill1)).Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
			// 
			// cboYear
			// 
			this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(64, 22);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(121, 20);
			this.cboYear.TabIndex = 1;
			// 
			// cboState1
			// 
			this.cboState1.CheckOnClick = true;
			this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState1.DropDownHeight = 1;
			this.cboState1.FormattingEnabled = true;
			this.cboState1.IntegralHeight = false;
			this.cboState1.Location = new System.Drawing.Point(64, 77);
			this.cboState1.Name = "cboState1";
			this.cboState1.Size = new System.Drawing.Size(659, 22);
			this.cboState1.TabIndex = 32;
			this.cboState1.UpListPosition = false;
			this.cboState1.ValueSeparator = ", ";
			// 
			// cboState
			// 
			this.cboState.CheckOnClick = true;
			this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState.DropDownHeight = 1;
			this.cboState.FormattingEnabled = true;
			this.cboState.IntegralHeight = false;
			this.cboState.Location = new System.Drawing.Point(64, 49);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size(659, 22);
			this.cboState.TabIndex = 31;
			this.cboState.UpListPosition = false;
			this.cboState.ValueSeparator = ", ";
			// 
			// cboState3
			// 
			this.cboState3.CheckOnClick = true;
			this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState3.DropDownHeight = 1;
			this.cboState3.FormattingEnabled = true;
			this.cboState3.IntegralHeight = false;
			this.cboState3.Location = new System.Drawing.Point(64, 103);
			this.cboState3.Name = "cboState3";
			this.cboState3.Size = new System.Drawing.Size(659, 22);
			this.cboState3.TabIndex = 33;
			this.cboState3.UpListPosition = false;
			this.cboState3.ValueSeparator = ", ";
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(5, 52);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel1.TabIndex = 34;
			this.dimodeLabel1.Text = "교인구분";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(29, 26);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel2.TabIndex = 35;
			this.dimodeLabel2.Text = "연도";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint7);
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint4);
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint5);
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint6);
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint3);
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint2);
			this.dimodeGroupBox1.Controls.Add(this.rdoPrint1);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "인쇄목록";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(771, 19);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 3;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(292, 223);
			this.dimodeGroupBox1.TabIndex = 42;
			// 
			// rdoPrint7
			// 
			this.rdoPrint7.AutoSize = true;
			this.rdoPrint7.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint7.Location = new System.Drawing.Point(23, 169);
			this.rdoPrint7.Name = "rdoPrint7";
			this.rdoPrint7.Size = new System.Drawing.Size(109, 16);
			this.rdoPrint7.TabIndex = 6;
			this.rdoPrint7.Text = "7. 주간사역일지";
			this.rdoPrint7.UseVisualStyleBackColor = false;
			this.rdoPrint7.CheckedChanged += new System.EventHandler(this.rdoPrint7_CheckedChanged);
			// 
			// rdoPrint4
			// 
			this.rdoPrint4.AutoSize = true;
			this.rdoPrint4.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint4.Location = new System.Drawing.Point(23, 103);
			this.rdoPrint4.Name = "rdoPrint4";
			this.rdoPrint4.Size = new System.Drawing.Size(125, 16);
			this.rdoPrint4.TabIndex = 5;
			this.rdoPrint4.Text = "4. 출석체크 리스트";
			this.rdoPrint4.UseVisualStyleBackColor = false;
			this.rdoPrint4.CheckedChanged += new System.EventHandler(this.rdoPrint4_CheckedChanged);
			// 
			// rdoPrint5
			// 
			this.rdoPrint5.AutoSize = true;
			this.rdoPrint5.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint5.Location = new System.Drawing.Point(23, 125);
			this.rdoPrint5.Name = "rdoPrint5";
			this.rdoPrint5.Size = new System.Drawing.Size(125, 16);
			this.rdoPrint5.TabIndex = 4;
			this.rdoPrint5.Text = "5. 교육체크 리스트";
			this.rdoPrint5.UseVisualStyleBackColor = false;
			this.rdoPrint5.CheckedChanged += new System.EventHandler(this.rdoPrint5_CheckedChanged);
			// 
			// rdoPrint6
			// 
			this.rdoPrint6.AutoSize = true;
			this.rdoPrint6.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint6.Location = new System.Drawing.Point(23, 147);
			this.rdoPrint6.Name = "rdoPrint6";
			this.rdoPrint6.Size = new System.Drawing.Size(73, 16);
			this.rdoPrint6.TabIndex = 3;
			this.rdoPrint6.Text = "6. 주소록";
			this.rdoPrint6.UseVisualStyleBackColor = false;
			this.rdoPrint6.CheckedChanged += new System.EventHandler(this.rdoPrint6_CheckedChanged);
			// 
			// rdoPrint3
			// 
			this.rdoPrint3.AutoSize = true;
			this.rdoPrint3.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint3.Location = new System.Drawing.Point(23, 81);
			this.rdoPrint3.Name = "rdoPrint3";
			this.rdoPrint3.Size = new System.Drawing.Size(125, 16);
			this.rdoPrint3.TabIndex = 2;
			this.rdoPrint3.Text = "3. 심방체크 리스트";
			this.rdoPrint3.UseVisualStyleBackColor = false;
			this.rdoPrint3.CheckedChanged += new System.EventHandler(this.rdoPrint3_CheckedChanged);
			// 
			// rdoPrint2
			// 
			this.rdoPrint2.AutoSize = true;
			this.rdoPrint2.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint2.Location = new System.Drawing.Point(23, 59);
			this.rdoPrint2.Name = "rdoPrint2";
			this.rdoPrint2.Size = new System.Drawing.Size(97, 16);
			this.rdoPrint2.TabIndex = 1;
			this.rdoPrint2.Text = "2. 지역현황표";
			this.rdoPrint2.UseVisualStyleBackColor = false;
			this.rdoPrint2.CheckedChanged += new System.EventHandler(this.rdoPrint2_CheckedChanged);
			// 
			// rdoPrint1
			// 
			this.rdoPrint1.AutoSize = true;
			this.rdoPrint1.BackColor = System.Drawing.Color.Transparent;
			this.rdoPrint1.Checked = true;
			this.rdoPrint1.Location = new System.Drawing.Point(23, 37);
			this.rdoPrint1.Name = "rdoPrint1";
			this.rdoPrint1.Size = new System.Drawing.Size(73, 16);
			this.rdoPrint1.TabIndex = 0;
			this.rdoPrint1.TabStop = true;
			this.rdoPrint1.Text = "1. 인쇄표";
			this.rdoPrint1.UseVisualStyleBackColor = false;
			this.rdoPrint1.CheckedChanged += new System.EventHandler(this.rdoPrint1_CheckedChanged);
			// 
			// monthWeekPicker
			// 
			this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(932, 424);
			this.monthWeekPicker.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
			this.monthWeekPicker.MaxSelectionCount = 1;
			this.monthWeekPicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.monthWeekPicker.Name = "monthWeekPicker";
			this.monthWeekPicker.TabIndex = 92;
			this.monthWeekPicker.TabStop = false;
			this.monthWeekPicker.Value = "2018-05-04";
			this.monthWeekPicker.Visible = false;
			// 
			// txtWeek
			// 
			this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
			this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(932, 588);
			this.txtWeek.Name = "txtWeek";
			this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(220, 21);
			this.txtWeek.TabIndex = 93;
			this.txtWeek.TabStop = false;
			this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DateYYYYMMDD;
			this.txtWeek.Visible = false;
			// 
			// grdRange
			// 
			this.grdRange.AllowUserToAddRows = false;
			this.grdRange.AllowUserToDeleteRows = false;
			this.grdRange.AllowUserToResizeRows = false;
			this.grdRange.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.grdRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdRange.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdRange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdRange.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdRange.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRange.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdRange.Location = new System.Drawing.Point(3, 3);
			this.grdRange.Margin = new System.Windows.Forms.Padding(2);
			this.grdRange.MultiSelect = false;
			this.grdRange.Name = "grdRange";
			this.grdRange.ReadOnly = true;
			this.grdRange.RowHeadersVisible = false;
			this.grdRange.RowTemplate.Height = 23;
			this.grdRange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRange.Size = new System.Drawing.Size(722, 388);
			this.grdRange.StandardTab = true;
			this.grdRange.TabIndex = 94;
			// 
			// chkMyRange
			// 
			this.chkMyRange.AutoSize = true;
			this.chkMyRange.BackColor = System.Drawing.Color.Transparent;
			this.chkMyRange.CheckedByStar = "";
			this.chkMyRange.CheckedByYN = "N";
			this.chkMyRange.Location = new System.Drawing.Point(64, 135);
			this.chkMyRange.Name = "chkMyRange";
			this.chkMyRange.Size = new System.Drawing.Size(104, 16);
			this.chkMyRange.TabIndex = 95;
			this.chkMyRange.Text = "내 담당만 보기";
			this.chkMyRange.UseVisualStyleBackColor = false;
			this.chkMyRange.CheckedChanged += new System.EventHandler(this.chkMyRange_CheckedChanged);
			// 
			// txtReportTitle
			// 
			this.txtReportTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtReportTitle.Location = new System.Drawing.Point(778, 260);
			this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Size = new System.Drawing.Size(376, 21);
			this.txtReportTitle.TabIndex = 96;
			this.txtReportTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.AutoSize = true;
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(776, 245);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(88, 12);
			this.dimodeLabel4.TabIndex = 97;
			this.dimodeLabel4.Text = "리포트 타이틀";
			this.dimodeLabel4.UseCustomBorder = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cboMonth);
			this.groupBox1.Controls.Add(this.cboYear);
			this.groupBox1.Controls.Add(this.cboState3);
			this.groupBox1.Controls.Add(this.cboState);
			this.groupBox1.Controls.Add(this.cboState1);
			this.groupBox1.Controls.Add(this.chkMyRange);
			this.groupBox1.Controls.Add(this.dimodeLabel1);
			this.groupBox1.Controls.Add(this.dimodeLabel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 159);
			this.groupBox1.TabIndex = 99;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "검색옵션";
			// 
			// cboMonth
			// 
			this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(191, 22);
			this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(88, 20);
			this.cboMonth.TabIndex = 145;
			this.cboMonth.Visible = false;
			this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
			// 
			// dimodeTableLayoutPanel1
			// 
			this.dimodeTableLayoutPanel1.ColumnCount = 1;
			this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.dimodeTableLayoutPanel1.Controls.Add(this.tabOption, 0, 1);
			this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
			this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
			this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
			this.dimodeTableLayoutPanel1.RowCount = 2;
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 165F));
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(742, 591);
			this.dimodeTableLayoutPanel1.TabIndex = 96;
			// 
			// tabOption
			// 
			this.tabOption.Controls.Add(this.tabPage1);
			this.tabOption.Controls.Add(this.tabPage2);
			this.tabOption.Controls.Add(this.tabPage3);
			this.tabOption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabOption.Location = new System.Drawing.Point(3, 168);
			this.tabOption.Name = "tabOption";
			this.tabOption.SelectedIndex = 0;
            this.tabOption.Size = new System.Drawing.Size(736, 420);
			this.tabOption.TabHide = false;
			this.tabOption.TabIndex = 99;
			this.tabOption.SelectedIndexChanged += new System.EventHandler(this.tabOption_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.grdRange);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(728, 394);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "교구";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.grdATT);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(728, 394);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "출석";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// grdATT
			// 
			this.grdATT.AllowUserToAddRows = false;
			this.grdATT.AllowUserToDeleteRows = false;
			this.grdATT.AllowUserToResizeRows = false;
			this.grdATT.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.grdATT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdATT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grdATT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdATT.ContextUse_Excel = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdATT.DefaultCellStyle = dataGridViewCellStyle4;
			this.grdATT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdATT.Location = new System.Drawing.Point(3, 3);
			this.grdATT.Margin = new System.Windows.Forms.Padding(2);
			this.grdATT.MultiSelect = false;
			this.grdATT.Name = "grdATT";
			this.grdATT.ReadOnly = true;
			this.grdATT.RowHeadersVisible = false;
			this.grdATT.RowTemplate.Height = 23;
			this.grdATT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdATT.Size = new System.Drawing.Size(722, 388);
			this.grdATT.StandardTab = true;
			this.grdATT.TabIndex = 95;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.grdE);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(728, 394);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "교육";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// grdE
			// 
			this.grdE.AllowUserToAddRows = false;
			this.grdE.AllowUserToDeleteRows = false;
			this.grdE.AllowUserToResizeRows = false;
			this.grdE.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.grdE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.grdE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdE.ContextUse_Excel = false;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdE.DefaultCellStyle = dataGridViewCellStyle6;
			this.grdE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdE.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdE.Location = new System.Drawing.Point(3, 3);
			this.grdE.Margin = new System.Windows.Forms.Padding(2);
			this.grdE.MultiSelect = false;
			this.grdE.Name = "grdE";
			this.grdE.ReadOnly = true;
			this.grdE.RowHeadersVisible = false;
			this.grdE.RowTemplate.Height = 23;
			this.grdE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdE.Size = new System.Drawing.Size(722, 388);
			this.grdE.StandardTab = true;
			this.grdE.TabIndex = 95;
			// 
			// dimodePanel1
			// 
			this.dimodePanel1.Controls.Add(this.groupBox1);
			this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
			this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(736, 159);
			this.dimodePanel1.TabIndex = 0;
			// 
			// btn_Preview
			// 
			this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TP;
			this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Preview.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(778, 287);
			this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YN;
			this.btn_Preview.Name = "btn_Preview";
			this.btn_Preview.Size = new System.Drawing.Size(91, 41);
			this.btn_Preview.TabIndex = 330;
			this.btn_Preview.Text = "미리보기";
			this.btn_Preview.UseVisualStyleBackColor = false;
			this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TP_Close1;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(875, 287);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YN;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(91, 41);
			this.btnClose.TabIndex = 329;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// 신나는인쇄
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 631);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "신나는인쇄";
			this.Text = "신나는인쇄";
			this.Load += new System.EventHandler(this.신나는인쇄_Load);
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.dimodeGroupBoxFill1)).PerformLayout();
			((System.Windows.Forms.Control)(this.dimodeGroupBox1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.dimodeGroupBox1)).PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRange)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.Windows.Forms.Control)(this.dimodeTableLayoutPanel1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.tabOption)).ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdATT)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdE)).EndInit();
			((System.Windows.Forms.Control)(this.dimodePanel1)).ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
