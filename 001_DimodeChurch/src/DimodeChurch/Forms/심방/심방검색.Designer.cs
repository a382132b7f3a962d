#pragma warning disable 1591

namespace DimodeChurch.Forms.심방
{
	partial class 심방검색
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboP1Search = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkFamily = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboSecSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSec1Search = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.gbHistoryVisit = new IxveNix.Win.Controls.DimodeGroupBox();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCurrentPersonLoad = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkiLevel = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnVisitDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkSEC = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnVisitModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkDay = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnVisitNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtVPlace = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoSTCA = new System.Windows.Forms.RadioButton();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoYouth = new System.Windows.Forms.RadioButton();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoGu = new System.Windows.Forms.RadioButton();
            this.rdoBasic = new System.Windows.Forms.RadioButton();
            this.txtP5ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoCont1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.memoCont = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboiLevel = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtFOLLOW = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboSec1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSec = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.monthDay = new IxveNix.Win.Controls.DimodeMonthPicker();
            this.DvHistoryVisit = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTARGETID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTARGETNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkRelative = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkPic = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboVisitGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtP4_Search = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP3_Search = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFOLLOW_Search = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtVPlace_Search = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkSRange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboiLevelSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.lbliLevelSerch = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCurrentPersonLoadSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCont_Search = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbHistoryVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClearSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCurrentPersonLoadSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboiLevelSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbliLevelSerch);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtVPlace_Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFOLLOW_Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCont_Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel24);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP4_Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP3_Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboVisitGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPic);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkRelative);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTARGETID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTARGETNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbHistoryVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSec1Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSecSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkFamily);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboP1Search);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1041, 729);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(3, 15);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "심방교역자";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(11, 41);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(60, 12);
            this.lblRangeName.TabIndex = 1;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(302, 74);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel4.TabIndex = 3;
            this.dimodeLabel4.Text = "심방 구분";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(302, 100);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel5.TabIndex = 4;
            this.dimodeLabel5.Text = "정렬 순서";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // comboP1Search
            // 
            this.comboP1Search.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboP1Search.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboP1Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboP1Search.FormattingEnabled = true;
            this.comboP1Search.Location = new System.Drawing.Point(73, 12);
            this.comboP1Search.Name = "comboP1Search";
            this.comboP1Search.Size = new System.Drawing.Size(92, 20);
            this.comboP1Search.TabIndex = 0;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(73, 38);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(92, 20);
            this.cboRange.TabIndex = 1;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(168, 38);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(92, 20);
            this.cboRange1.TabIndex = 2;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(263, 38);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(92, 20);
            this.cboRange2.TabIndex = 3;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new System.Drawing.Point(454, 11);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(72, 16);
            this.chkFamily.TabIndex = 8;
            this.chkFamily.Text = "가족포함";
            this.chkFamily.UseVisualStyleBackColor = true;
            // 
            // comboSecSearch
            // 
            this.comboSecSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSecSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSecSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSecSearch.FormattingEnabled = true;
            this.comboSecSearch.Location = new System.Drawing.Point(361, 70);
            this.comboSecSearch.Name = "comboSecSearch";
            this.comboSecSearch.Size = new System.Drawing.Size(92, 20);
            this.comboSecSearch.TabIndex = 6;
            this.comboSecSearch.SelectedIndexChanged += new System.EventHandler(this.comboSecSearch_SelectedIndexChanged);
            // 
            // comboSec1Search
            // 
            this.comboSec1Search.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSec1Search.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSec1Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSec1Search.FormattingEnabled = true;
            this.comboSec1Search.Location = new System.Drawing.Point(459, 70);
            this.comboSec1Search.Name = "comboSec1Search";
            this.comboSec1Search.Size = new System.Drawing.Size(92, 20);
            this.comboSec1Search.TabIndex = 7;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(529, 97);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(80, 20);
            this.cboOrder2.TabIndex = 12;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(445, 97);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(80, 20);
            this.cboOrder1.TabIndex = 11;
            this.cboOrder1.SelectedIndexChanged += new System.EventHandler(this.cboOrder1_SelectedIndexChanged);
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new System.Drawing.Point(361, 97);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new System.Drawing.Size(80, 20);
            this.cboOrder.TabIndex = 10;
            this.cboOrder.SelectedIndexChanged += new System.EventHandler(this.cboOrder_SelectedIndexChanged);
            // 
            // gbHistoryVisit
            // 
            this.gbHistoryVisit.BackgroundColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbHistoryVisit.BorderColor = System.Drawing.Color.Gray;
            this.gbHistoryVisit.BorderThickness = 1F;
            this.gbHistoryVisit.Controls.Add(this.picFace);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel23);
            this.gbHistoryVisit.Controls.Add(this.btnCurrentPersonLoad);
            this.gbHistoryVisit.Controls.Add(this.btnVisitClear);
            this.gbHistoryVisit.Controls.Add(this.chkiLevel);
            this.gbHistoryVisit.Controls.Add(this.btnVisitDelete);
            this.gbHistoryVisit.Controls.Add(this.chkSEC);
            this.gbHistoryVisit.Controls.Add(this.btnVisitModify);
            this.gbHistoryVisit.Controls.Add(this.chkDay);
            this.gbHistoryVisit.Controls.Add(this.btnVisitNew);
            this.gbHistoryVisit.Controls.Add(this.txtVPlace);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel18);
            this.gbHistoryVisit.Controls.Add(this.rdoSTCA);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel13);
            this.gbHistoryVisit.Controls.Add(this.rdoYouth);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel16);
            this.gbHistoryVisit.Controls.Add(this.rdoGu);
            this.gbHistoryVisit.Controls.Add(this.rdoBasic);
            this.gbHistoryVisit.Controls.Add(this.txtP5ID);
            this.gbHistoryVisit.Controls.Add(this.txtP5);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel6);
            this.gbHistoryVisit.Controls.Add(this.txtP1ID);
            this.gbHistoryVisit.Controls.Add(this.txtP1);
            this.gbHistoryVisit.Controls.Add(this.txtP2ID);
            this.gbHistoryVisit.Controls.Add(this.txtP2);
            this.gbHistoryVisit.Controls.Add(this.timeIODateStart);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel8);
            this.gbHistoryVisit.Controls.Add(this.txtID);
            this.gbHistoryVisit.Controls.Add(this.txtName);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel7);
            this.gbHistoryVisit.Controls.Add(this.memoCont1);
            this.gbHistoryVisit.Controls.Add(this.memoCont);
            this.gbHistoryVisit.Controls.Add(this.comboiLevel);
            this.gbHistoryVisit.Controls.Add(this.txtFOLLOW);
            this.gbHistoryVisit.Controls.Add(this.txtP4);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel15);
            this.gbHistoryVisit.Controls.Add(this.txtP3);
            this.gbHistoryVisit.Controls.Add(this.comboSec1);
            this.gbHistoryVisit.Controls.Add(this.comboSec);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel14);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel12);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel11);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel3);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel10);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel17);
            this.gbHistoryVisit.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.gbHistoryVisit.GroupImage = null;
            this.gbHistoryVisit.GroupTitle = "";
            this.gbHistoryVisit.Location = new System.Drawing.Point(5, 377);
            this.gbHistoryVisit.Name = "gbHistoryVisit";
            this.gbHistoryVisit.Padding = new System.Windows.Forms.Padding(2);
            this.gbHistoryVisit.PaintGroupBox = false;
            this.gbHistoryVisit.RoundCorners = 1;
            this.gbHistoryVisit.ShadowColor = System.Drawing.Color.Transparent;
            this.gbHistoryVisit.ShadowControl = true;
            this.gbHistoryVisit.ShadowThickness = 4;
            this.gbHistoryVisit.Size = new System.Drawing.Size(1033, 332);
            this.gbHistoryVisit.TabIndex = 23;
            // 
            // picFace
            // 
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(318, 190);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(118, 130);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace.TabIndex = 347;
            this.picFace.TabStop = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(354, 166);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel23.TabIndex = 346;
            this.dimodeLabel23.Text = "교인사진";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // btnCurrentPersonLoad
            // 
            this.btnCurrentPersonLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnCurrentPersonLoad.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnCurrentPersonLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCurrentPersonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentPersonLoad.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCurrentPersonLoad.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrentPersonLoad.Location = new System.Drawing.Point(231, 114);
            this.btnCurrentPersonLoad.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnCurrentPersonLoad.Name = "btnCurrentPersonLoad";
            this.btnCurrentPersonLoad.Size = new System.Drawing.Size(175, 23);
            this.btnCurrentPersonLoad.TabIndex = 345;
            this.btnCurrentPersonLoad.Text = "현재교인 불러오기";
            this.btnCurrentPersonLoad.UseVisualStyleBackColor = false;
            this.btnCurrentPersonLoad.Click += new System.EventHandler(this.btnCurrentPersonLoad_Click);
            // 
            // btnVisitClear
            // 
            this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnVisitClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitClear.Location = new System.Drawing.Point(893, 135);
            this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new System.Drawing.Size(104, 23);
            this.btnVisitClear.TabIndex = 344;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.UseVisualStyleBackColor = false;
            this.btnVisitClear.Click += new System.EventHandler(this.btnVisitClear_Click);
            // 
            // chkiLevel
            // 
            this.chkiLevel.AutoSize = true;
            this.chkiLevel.BackColor = System.Drawing.Color.Transparent;
            this.chkiLevel.CheckedByStar = "";
            this.chkiLevel.CheckedByYN = "N";
            this.chkiLevel.Location = new System.Drawing.Point(425, 142);
            this.chkiLevel.Name = "chkiLevel";
            this.chkiLevel.Size = new System.Drawing.Size(15, 14);
            this.chkiLevel.TabIndex = 278;
            this.chkiLevel.TabStop = false;
            this.chkiLevel.UseVisualStyleBackColor = true;
            this.chkiLevel.Visible = false;
            // 
            // btnVisitDelete
            // 
            this.btnVisitDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnVisitDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitDelete.Location = new System.Drawing.Point(893, 99);
            this.btnVisitDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnVisitDelete.Name = "btnVisitDelete";
            this.btnVisitDelete.Size = new System.Drawing.Size(104, 23);
            this.btnVisitDelete.TabIndex = 343;
            this.btnVisitDelete.Text = "삭제(&D)";
            this.btnVisitDelete.UseVisualStyleBackColor = false;
            this.btnVisitDelete.Click += new System.EventHandler(this.btnVisitDelete_Click);
            // 
            // chkSEC
            // 
            this.chkSEC.AutoSize = true;
            this.chkSEC.BackColor = System.Drawing.Color.Transparent;
            this.chkSEC.CheckedByStar = "";
            this.chkSEC.CheckedByYN = "N";
            this.chkSEC.Location = new System.Drawing.Point(251, 40);
            this.chkSEC.Name = "chkSEC";
            this.chkSEC.Size = new System.Drawing.Size(15, 14);
            this.chkSEC.TabIndex = 277;
            this.chkSEC.TabStop = false;
            this.chkSEC.UseVisualStyleBackColor = true;
            this.chkSEC.Visible = false;
            // 
            // btnVisitModify
            // 
            this.btnVisitModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnVisitModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitModify.Location = new System.Drawing.Point(893, 63);
            this.btnVisitModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnVisitModify.Name = "btnVisitModify";
            this.btnVisitModify.Size = new System.Drawing.Size(104, 23);
            this.btnVisitModify.TabIndex = 342;
            this.btnVisitModify.Text = "수정(&M)";
            this.btnVisitModify.UseVisualStyleBackColor = false;
            this.btnVisitModify.Click += new System.EventHandler(this.btnVisitModify_Click);
            // 
            // chkDay
            // 
            this.chkDay.AutoSize = true;
            this.chkDay.BackColor = System.Drawing.Color.Transparent;
            this.chkDay.CheckedByStar = "";
            this.chkDay.CheckedByYN = "N";
            this.chkDay.Location = new System.Drawing.Point(158, 14);
            this.chkDay.Name = "chkDay";
            this.chkDay.Size = new System.Drawing.Size(15, 14);
            this.chkDay.TabIndex = 276;
            this.chkDay.TabStop = false;
            this.chkDay.UseVisualStyleBackColor = true;
            this.chkDay.Visible = false;
            // 
            // btnVisitNew
            // 
            this.btnVisitNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnVisitNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitNew.Location = new System.Drawing.Point(893, 27);
            this.btnVisitNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnVisitNew.Name = "btnVisitNew";
            this.btnVisitNew.Size = new System.Drawing.Size(104, 23);
            this.btnVisitNew.TabIndex = 341;
            this.btnVisitNew.Text = "등록(&N)";
            this.btnVisitNew.UseVisualStyleBackColor = false;
            this.btnVisitNew.Click += new System.EventHandler(this.btnVisitNew_Click);
            // 
            // txtVPlace
            // 
            this.txtVPlace.BackColor = System.Drawing.SystemColors.Window;
            this.txtVPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVPlace.Location = new System.Drawing.Point(284, 12);
            this.txtVPlace.MaxLength = 30;
            this.txtVPlace.Name = "txtVPlace";
            this.txtVPlace.Size = new System.Drawing.Size(145, 21);
            this.txtVPlace.TabIndex = 1;
            this.txtVPlace.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(237, 14);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel18.TabIndex = 275;
            this.dimodeLabel18.Text = "장소";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // rdoSTCA
            // 
            this.rdoSTCA.AutoSize = true;
            this.rdoSTCA.Location = new System.Drawing.Point(893, 226);
            this.rdoSTCA.Name = "rdoSTCA";
            this.rdoSTCA.Size = new System.Drawing.Size(95, 16);
            this.rdoSTCA.TabIndex = 25;
            this.rdoSTCA.Text = "교회학교심방";
            this.rdoSTCA.UseVisualStyleBackColor = true;
            this.rdoSTCA.Visible = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(18, 193);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel13.TabIndex = 82;
            this.dimodeLabel13.Text = "교역자의견";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // rdoYouth
            // 
            this.rdoYouth.AutoSize = true;
            this.rdoYouth.Location = new System.Drawing.Point(893, 204);
            this.rdoYouth.Name = "rdoYouth";
            this.rdoYouth.Size = new System.Drawing.Size(71, 16);
            this.rdoYouth.TabIndex = 24;
            this.rdoYouth.Text = "청년심방";
            this.rdoYouth.UseVisualStyleBackColor = true;
            this.rdoYouth.Visible = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(644, 9);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel16.TabIndex = 81;
            this.dimodeLabel16.Text = "심방내역";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // rdoGu
            // 
            this.rdoGu.AutoSize = true;
            this.rdoGu.Location = new System.Drawing.Point(893, 182);
            this.rdoGu.Name = "rdoGu";
            this.rdoGu.Size = new System.Drawing.Size(71, 16);
            this.rdoGu.TabIndex = 23;
            this.rdoGu.Text = "구역심방";
            this.rdoGu.UseVisualStyleBackColor = true;
            this.rdoGu.Visible = false;
            // 
            // rdoBasic
            // 
            this.rdoBasic.AutoSize = true;
            this.rdoBasic.Checked = true;
            this.rdoBasic.Location = new System.Drawing.Point(893, 160);
            this.rdoBasic.Name = "rdoBasic";
            this.rdoBasic.Size = new System.Drawing.Size(71, 16);
            this.rdoBasic.TabIndex = 22;
            this.rdoBasic.TabStop = true;
            this.rdoBasic.Text = "기본심방";
            this.rdoBasic.UseVisualStyleBackColor = true;
            this.rdoBasic.Visible = false;
            // 
            // txtP5ID
            // 
            this.txtP5ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP5ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP5ID.Enabled = false;
            this.txtP5ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP5ID.Location = new System.Drawing.Point(89, 89);
            this.txtP5ID.Name = "txtP5ID";
            this.txtP5ID.ReadOnly = true;
            this.txtP5ID.Size = new System.Drawing.Size(55, 21);
            this.txtP5ID.TabIndex = 8;
            this.txtP5ID.TabStop = false;
            this.txtP5ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.EditOnly;
            // 
            // txtP5
            // 
            this.txtP5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtP5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP5.Location = new System.Drawing.Point(146, 89);
            this.txtP5.MaxLength = 20;
            this.txtP5.Name = "txtP5";
            this.txtP5.Size = new System.Drawing.Size(79, 21);
            this.txtP5.TabIndex = 9;
            this.txtP5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            this.txtP5.TextChanged += new System.EventHandler(this.txtP5_TextChanged);
            this.txtP5.Leave += new System.EventHandler(this.txtP5_Leave);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(36, 93);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel6.TabIndex = 80;
            this.dimodeLabel6.Text = "심방자3";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Enabled = false;
            this.txtP1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1ID.Location = new System.Drawing.Point(89, 63);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.ReadOnly = true;
            this.txtP1ID.Size = new System.Drawing.Size(55, 21);
            this.txtP1ID.TabIndex = 4;
            this.txtP1ID.TabStop = false;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.EditOnly;
            // 
            // txtP1
            // 
            this.txtP1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1.Location = new System.Drawing.Point(146, 63);
            this.txtP1.MaxLength = 20;
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(79, 21);
            this.txtP1.TabIndex = 5;
            this.txtP1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            this.txtP1.TextChanged += new System.EventHandler(this.txtP1_TextChanged);
            this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2ID.Enabled = false;
            this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new System.Drawing.Point(284, 63);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new System.Drawing.Size(56, 21);
            this.txtP2ID.TabIndex = 6;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.EditOnly;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new System.Drawing.Point(342, 63);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(79, 21);
            this.txtP2.TabIndex = 7;
            this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.BackColor = System.Drawing.Color.Transparent;
            this.timeIODateStart.Location = new System.Drawing.Point(89, 10);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(80, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.timeDateValue = "";
            this.timeIODateStart.userEventHandler_DateChanged += new System.EventHandler(this.timeIODateStart_userEventHandler_DateChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(18, 118);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel8.TabIndex = 35;
            this.dimodeLabel8.Text = "심방대상자";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(89, 114);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(55, 21);
            this.txtID.TabIndex = 10;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.EditOnly;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(146, 114);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(79, 21);
            this.txtName.TabIndex = 11;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(54, 14);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 29;
            this.dimodeLabel7.Text = "날짜";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // memoCont1
            // 
            this.memoCont1.Location = new System.Drawing.Point(89, 190);
            this.memoCont1.Name = "memoCont1";
            this.memoCont1.Size = new System.Drawing.Size(211, 130);
            this.memoCont1.TabIndex = 17;
            this.memoCont1.Text = "";
            // 
            // memoCont
            // 
            this.memoCont.Location = new System.Drawing.Point(454, 27);
            this.memoCont.Name = "memoCont";
            this.memoCont.Size = new System.Drawing.Size(423, 236);
            this.memoCont.TabIndex = 18;
            this.memoCont.Text = "";
            // 
            // comboiLevel
            // 
            this.comboiLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboiLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboiLevel.FormattingEnabled = true;
            this.comboiLevel.Location = new System.Drawing.Point(353, 139);
            this.comboiLevel.Name = "comboiLevel";
            this.comboiLevel.Size = new System.Drawing.Size(68, 20);
            this.comboiLevel.TabIndex = 16;
            // 
            // txtFOLLOW
            // 
            this.txtFOLLOW.BackColor = System.Drawing.SystemColors.Window;
            this.txtFOLLOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOLLOW.Location = new System.Drawing.Point(89, 164);
            this.txtFOLLOW.MaxLength = 100;
            this.txtFOLLOW.Name = "txtFOLLOW";
            this.txtFOLLOW.Size = new System.Drawing.Size(221, 21);
            this.txtFOLLOW.TabIndex = 15;
            this.txtFOLLOW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // txtP4
            // 
            this.txtP4.BackColor = System.Drawing.SystemColors.Window;
            this.txtP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP4.Location = new System.Drawing.Point(233, 139);
            this.txtP4.MaxLength = 30;
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(77, 21);
            this.txtP4.TabIndex = 14;
            this.txtP4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(184, 143);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel15.TabIndex = 13;
            this.dimodeLabel15.Text = "찬송가";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtP3
            // 
            this.txtP3.BackColor = System.Drawing.SystemColors.Window;
            this.txtP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP3.Location = new System.Drawing.Point(89, 139);
            this.txtP3.MaxLength = 30;
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(80, 21);
            this.txtP3.TabIndex = 12;
            this.txtP3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // comboSec1
            // 
            this.comboSec1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSec1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSec1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSec1.FormattingEnabled = true;
            this.comboSec1.Location = new System.Drawing.Point(176, 36);
            this.comboSec1.Name = "comboSec1";
            this.comboSec1.Size = new System.Drawing.Size(72, 20);
            this.comboSec1.TabIndex = 3;
            // 
            // comboSec
            // 
            this.comboSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSec.FormattingEnabled = true;
            this.comboSec.Location = new System.Drawing.Point(89, 36);
            this.comboSec.Name = "comboSec";
            this.comboSec.Size = new System.Drawing.Size(84, 20);
            this.comboSec.TabIndex = 2;
            this.comboSec.SelectedIndexChanged += new System.EventHandler(this.comboSec_SelectedIndexChanged);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(35, 40);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 9;
            this.dimodeLabel14.Text = "심방구분";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(30, 143);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 3;
            this.dimodeLabel12.Text = "성경말씀";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(42, 168);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel11.TabIndex = 2;
            this.dimodeLabel11.Text = "동행자";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(235, 67);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel3.TabIndex = 0;
            this.dimodeLabel3.Text = "심방자2";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(324, 143);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 16;
            this.dimodeLabel10.Text = "등급";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(36, 67);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel17.TabIndex = 0;
            this.dimodeLabel17.Text = "심방자1";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // monthDay
            // 
            this.monthDay.comboMonthSelectedItem = 4;
            this.monthDay.comboYearSelectedItem = 2020;
            this.monthDay.Location = new System.Drawing.Point(12, 70);
            this.monthDay.MonthLabelText = "단기";
            this.monthDay.Name = "monthDay";
            this.monthDay.RangeLabelText = "회계년도";
            this.monthDay.Size = new System.Drawing.Size(282, 47);
            this.monthDay.TabIndex = 6;
            this.monthDay.timeEndValue = "2020-04-30";
            this.monthDay.timeStartValue = "2020-04-01";
            this.monthDay.YearLabelText = "해당년도";
            // 
            // DvHistoryVisit
            // 
            this.DvHistoryVisit.AllowUserToAddRows = false;
            this.DvHistoryVisit.AllowUserToDeleteRows = false;
            this.DvHistoryVisit.AllowUserToResizeRows = false;
            this.DvHistoryVisit.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryVisit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryVisit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvHistoryVisit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryVisit.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryVisit.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvHistoryVisit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryVisit.Location = new System.Drawing.Point(5, 149);
            this.DvHistoryVisit.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryVisit.MultiSelect = false;
            this.DvHistoryVisit.Name = "DvHistoryVisit";
            this.DvHistoryVisit.ReadOnly = true;
            this.DvHistoryVisit.RowHeadersVisible = false;
            this.DvHistoryVisit.RowTemplate.Height = 23;
            this.DvHistoryVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryVisit.Size = new System.Drawing.Size(1030, 223);
            this.DvHistoryVisit.StandardTab = true;
            this.DvHistoryVisit.TabIndex = 21;
            this.DvHistoryVisit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryVisit_CellClick);
            this.DvHistoryVisit.CurrentCellChanged += new System.EventHandler(this.DvHistoryVisit_CurrentCellChanged);
            this.DvHistoryVisit.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryVisit_DataBindingComplete);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(589, 12);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel2.TabIndex = 262;
            this.dimodeLabel2.Text = "대상자교번";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtTARGETID
            // 
            this.txtTARGETID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTARGETID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTARGETID.Enabled = false;
            this.txtTARGETID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTARGETID.Location = new System.Drawing.Point(657, 7);
            this.txtTARGETID.Name = "txtTARGETID";
            this.txtTARGETID.ReadOnly = true;
            this.txtTARGETID.Size = new System.Drawing.Size(56, 21);
            this.txtTARGETID.TabIndex = 4;
            this.txtTARGETID.TabStop = false;
            this.txtTARGETID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.EditOnly;
            // 
            // txtTARGETNAME
            // 
            this.txtTARGETNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTARGETNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTARGETNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTARGETNAME.Location = new System.Drawing.Point(715, 7);
            this.txtTARGETNAME.MaxLength = 20;
            this.txtTARGETNAME.Name = "txtTARGETNAME";
            this.txtTARGETNAME.Size = new System.Drawing.Size(87, 21);
            this.txtTARGETNAME.TabIndex = 5;
            this.txtTARGETNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            this.txtTARGETNAME.TextChanged += new System.EventHandler(this.txtTARGETNAME_TextChanged);
            this.txtTARGETNAME.Leave += new System.EventHandler(this.txtTARGETNAME_Leave);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 707);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1041, 22);
            this.dimodeStatusStrip1.TabIndex = 263;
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
            // chkRelative
            // 
            this.chkRelative.AutoSize = true;
            this.chkRelative.BackColor = System.Drawing.Color.Transparent;
            this.chkRelative.CheckedByStar = "";
            this.chkRelative.CheckedByYN = "N";
            this.chkRelative.Location = new System.Drawing.Point(526, 11);
            this.chkRelative.Name = "chkRelative";
            this.chkRelative.Size = new System.Drawing.Size(60, 16);
            this.chkRelative.TabIndex = 9;
            this.chkRelative.Text = "세대주";
            this.chkRelative.UseVisualStyleBackColor = true;
            // 
            // chkPic
            // 
            this.chkPic.AutoSize = true;
            this.chkPic.BackColor = System.Drawing.Color.Transparent;
            this.chkPic.CheckedByStar = "";
            this.chkPic.CheckedByYN = "N";
            this.chkPic.Location = new System.Drawing.Point(808, 8);
            this.chkPic.Name = "chkPic";
            this.chkPic.Size = new System.Drawing.Size(72, 16);
            this.chkPic.TabIndex = 19;
            this.chkPic.Text = "사진포함";
            this.chkPic.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(816, 74);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 321;
            this.dimodeLabel9.Text = "보기방식";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // cboVisitGubun
            // 
            this.cboVisitGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVisitGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitGubun.BackColor = System.Drawing.Color.Khaki;
            this.cboVisitGubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitGubun.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboVisitGubun.FormattingEnabled = true;
            this.cboVisitGubun.Location = new System.Drawing.Point(875, 68);
            this.cboVisitGubun.MaxDropDownItems = 100;
            this.cboVisitGubun.Name = "cboVisitGubun";
            this.cboVisitGubun.Size = new System.Drawing.Size(74, 20);
            this.cboVisitGubun.TabIndex = 20;
            this.cboVisitGubun.SelectedIndexChanged += new System.EventHandler(this.cboVisitGubun_SelectedIndexChanged);
            // 
            // txtP4_Search
            // 
            this.txtP4_Search.BackColor = System.Drawing.SystemColors.Window;
            this.txtP4_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP4_Search.Location = new System.Drawing.Point(196, 123);
            this.txtP4_Search.MaxLength = 30;
            this.txtP4_Search.Name = "txtP4_Search";
            this.txtP4_Search.Size = new System.Drawing.Size(100, 21);
            this.txtP4_Search.TabIndex = 325;
            this.txtP4_Search.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(155, 127);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel19.TabIndex = 324;
            this.dimodeLabel19.Text = "찬송가";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // txtP3_Search
            // 
            this.txtP3_Search.BackColor = System.Drawing.SystemColors.Window;
            this.txtP3_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP3_Search.Location = new System.Drawing.Point(71, 123);
            this.txtP3_Search.MaxLength = 30;
            this.txtP3_Search.Name = "txtP3_Search";
            this.txtP3_Search.Size = new System.Drawing.Size(80, 21);
            this.txtP3_Search.TabIndex = 323;
            this.txtP3_Search.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(15, 127);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 322;
            this.dimodeLabel20.Text = "성경말씀";
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // txtFOLLOW_Search
            // 
            this.txtFOLLOW_Search.BackColor = System.Drawing.SystemColors.Window;
            this.txtFOLLOW_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOLLOW_Search.Location = new System.Drawing.Point(361, 123);
            this.txtFOLLOW_Search.MaxLength = 100;
            this.txtFOLLOW_Search.Name = "txtFOLLOW_Search";
            this.txtFOLLOW_Search.Size = new System.Drawing.Size(248, 21);
            this.txtFOLLOW_Search.TabIndex = 277;
            this.txtFOLLOW_Search.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(320, 127);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel21.TabIndex = 276;
            this.dimodeLabel21.Text = "동행자";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtVPlace_Search
            // 
            this.txtVPlace_Search.BackColor = System.Drawing.SystemColors.Window;
            this.txtVPlace_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVPlace_Search.Location = new System.Drawing.Point(666, 123);
            this.txtVPlace_Search.MaxLength = 30;
            this.txtVPlace_Search.Name = "txtVPlace_Search";
            this.txtVPlace_Search.Size = new System.Drawing.Size(145, 21);
            this.txtVPlace_Search.TabIndex = 326;
            this.txtVPlace_Search.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(637, 127);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel22.TabIndex = 327;
            this.dimodeLabel22.Text = "장소";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(358, 38);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(92, 20);
            this.cboRange3.TabIndex = 328;
            // 
            // chkSRange
            // 
            this.chkSRange.AutoSize = true;
            this.chkSRange.BackColor = System.Drawing.Color.Transparent;
            this.chkSRange.CheckedByStar = "";
            this.chkSRange.CheckedByYN = "N";
            this.chkSRange.Location = new System.Drawing.Point(456, 40);
            this.chkSRange.Name = "chkSRange";
            this.chkSRange.Size = new System.Drawing.Size(100, 16);
            this.chkSRange.TabIndex = 334;
            this.chkSRange.Text = "부교구만 검색";
            this.chkSRange.UseVisualStyleBackColor = true;
            // 
            // comboiLevelSearch
            // 
            this.comboiLevelSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboiLevelSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboiLevelSearch.FormattingEnabled = true;
            this.comboiLevelSearch.Location = new System.Drawing.Point(604, 70);
            this.comboiLevelSearch.Name = "comboiLevelSearch";
            this.comboiLevelSearch.Size = new System.Drawing.Size(68, 20);
            this.comboiLevelSearch.TabIndex = 336;
            this.comboiLevelSearch.Visible = false;
            // 
            // lbliLevelSerch
            // 
            this.lbliLevelSerch.AutoSize = true;
            this.lbliLevelSerch.BackColor = System.Drawing.Color.Transparent;
            this.lbliLevelSerch.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbliLevelSerch.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbliLevelSerch.Location = new System.Drawing.Point(575, 73);
            this.lbliLevelSerch.Name = "lbliLevelSerch";
            this.lbliLevelSerch.Size = new System.Drawing.Size(29, 12);
            this.lbliLevelSerch.TabIndex = 335;
            this.lbliLevelSerch.Text = "등급";
            this.lbliLevelSerch.UseCustomBorder = false;
            this.lbliLevelSerch.Visible = false;
            // 
            // btnCurrentPersonLoadSearch
            // 
            this.btnCurrentPersonLoadSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnCurrentPersonLoadSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnCurrentPersonLoadSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCurrentPersonLoadSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentPersonLoadSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCurrentPersonLoadSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrentPersonLoadSearch.Location = new System.Drawing.Point(818, 40);
            this.btnCurrentPersonLoadSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnCurrentPersonLoadSearch.Name = "btnCurrentPersonLoadSearch";
            this.btnCurrentPersonLoadSearch.Size = new System.Drawing.Size(131, 23);
            this.btnCurrentPersonLoadSearch.TabIndex = 346;
            this.btnCurrentPersonLoadSearch.Text = "현재교인 불러오기";
            this.btnCurrentPersonLoadSearch.UseVisualStyleBackColor = false;
            this.btnCurrentPersonLoadSearch.Click += new System.EventHandler(this.btnCurrentPersonLoadSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(955, 40);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 347;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(955, 68);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(74, 23);
            this.btnClearSearch.TabIndex = 348;
            this.btnClearSearch.Text = "화면지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(955, 119);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 349;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(955, 93);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(74, 23);
            this.btnExcel.TabIndex = 350;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(875, 93);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SAVE;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 23);
            this.btnPrint.TabIndex = 351;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(613, 104);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel24.TabIndex = 324;
            this.dimodeLabel24.Text = "심방내역";
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // txtCont_Search
            // 
            this.txtCont_Search.BackColor = System.Drawing.SystemColors.Window;
            this.txtCont_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCont_Search.Location = new System.Drawing.Point(666, 100);
            this.txtCont_Search.MaxLength = 30;
            this.txtCont_Search.Name = "txtCont_Search";
            this.txtCont_Search.Size = new System.Drawing.Size(145, 21);
            this.txtCont_Search.TabIndex = 325;
            this.txtCont_Search.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.UpperCaseType;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(891, 2);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 심방검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1041, 729);
            this.Name = "심방검색";
            this.Text = "심방 검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.심방검색_FormClosed);
            this.Load += new System.EventHandler(this.심방검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbHistoryVisit.ResumeLayout(false);
            this.gbHistoryVisit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#pragma warning restore 1591
