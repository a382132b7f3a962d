using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보고서
{
    public partial class 일일사역보고서 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Designer layout; nextweek and memoNextDAYPLAN share one position and size.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabDayPlanRes = new System.Windows.Forms.TabPage();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvDayPlanRes = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabDayPlan = new System.Windows.Forms.TabPage();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.nextweek = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.yoil = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboendMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboendHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.combostartMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.combostartHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoBOSSSAYRE = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.btnBOSSSAYRE = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnBOSSSAY = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnBOSSMEMODAY = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrev = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODATE = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoNextDAYPLAN = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboLEAVINGTIME2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLEAVINGTIME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboATTENDANCETIME2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboATTENDANCETIME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSPORTS = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboDAWNPRAY = new IxveNix.Win.Controls.DimodeComboBox();
            this.memoBOSSSAY = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.memoBOSSMEMO = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBOSSSAYRE = new IxveNix.Win.Controls.DimodeLabel();
            this.memoDAYRESULT = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.lblBOSSSAY = new IxveNix.Win.Controls.DimodeLabel();
            this.memoDAYPLAN = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabHistoryVisit = new System.Windows.Forms.TabPage();
            this.DvHistoryVisit = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbHistoryVisit = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkiLevel = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSEC = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDay = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnUpdateDayPlan = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnCurrentPersonLoad = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtVPlace = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboP2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.rdoSTCA = new System.Windows.Forms.RadioButton();
            this.rdoYouth = new System.Windows.Forms.RadioButton();
            this.rdoGu = new System.Windows.Forms.RadioButton();
            this.rdoBasic = new System.Windows.Forms.RadioButton();
            this.btnManSearch = new IxveNix.Win.Controls.DimodeButton();
            this.timeDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoCONT1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoCONT = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboiLevel = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtFOLLOW = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSec1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSec = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCont1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLevel = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboP1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoDayPlanMe = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoDayPlanAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.radioSapn = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDay = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioDayNew = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSapn1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSapn2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPreSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLastContDel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLastCont = new IxveNix.Win.Controls.DimodeFlatButton();
            this.juganstart = new IxveNix.Win.Controls.DimodeLabel();
            this.juganend = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabDayPlanRes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlanRes)).BeginInit();
            this.tabDayPlan.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.tabHistoryVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).BeginInit();
            this.gbHistoryVisit.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.juganend);
            this.dimodeGroupBoxFill1.Controls.Add(this.juganstart);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLastCont);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLastContDel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioSapn2);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioSapn1);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioDayNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioSapn);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1079, 673);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabDayPlanRes);
            this.dimodeTabControl1.Controls.Add(this.tabDayPlan);
            this.dimodeTabControl1.Controls.Add(this.tabHistoryVisit);
            this.dimodeTabControl1.Location = new System.Drawing.Point(8, 75);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(911, 592);
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 0;
            this.dimodeTabControl1.SelectedIndexChanged += new System.EventHandler(this.dimodeTabControl1_SelectedIndexChanged);
            // 
            // tabDayPlanRes
            // 
            this.tabDayPlanRes.Controls.Add(this.btnDelete);
            this.tabDayPlanRes.Controls.Add(this.DvDayPlanRes);
            this.tabDayPlanRes.Location = new System.Drawing.Point(4, 22);
            this.tabDayPlanRes.Name = "tabDayPlanRes";
            this.tabDayPlanRes.Size = new System.Drawing.Size(903, 566);
            this.tabDayPlanRes.TabIndex = 2;
            this.tabDayPlanRes.Text = "일일사역보고 검색결과";
            this.tabDayPlanRes.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnDel;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(823, 14);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // DvDayPlanRes
            // 
            this.DvDayPlanRes.AllowUserToAddRows = false;
            this.DvDayPlanRes.AllowUserToDeleteRows = false;
            this.DvDayPlanRes.AllowUserToResizeRows = false;
            this.DvDayPlanRes.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDayPlanRes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDayPlanRes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DvDayPlanRes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDayPlanRes.ContextUse_Excel = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDayPlanRes.DefaultCellStyle = dataGridViewCellStyle11;
            this.DvDayPlanRes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDayPlanRes.Location = new System.Drawing.Point(2, 46);
            this.DvDayPlanRes.Margin = new System.Windows.Forms.Padding(2);
            this.DvDayPlanRes.MultiSelect = false;
            this.DvDayPlanRes.Name = "DvDayPlanRes";
            this.DvDayPlanRes.ReadOnly = true;
            this.DvDayPlanRes.RowHeadersVisible = false;
            this.DvDayPlanRes.RowTemplate.Height = 23;
            this.DvDayPlanRes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDayPlanRes.Size = new System.Drawing.Size(897, 517);
            this.DvDayPlanRes.StandardTab = true;
            this.DvDayPlanRes.TabIndex = 17;
            this.DvDayPlanRes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDayPlanRes_CellClick);
            this.DvDayPlanRes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDayPlanRes_CellDoubleClick);
            // 
            // tabDayPlan
            // 
            this.tabDayPlan.Controls.Add(this.dimodeGroupBox3);
            this.tabDayPlan.Location = new System.Drawing.Point(4, 22);
            this.tabDayPlan.Name = "tabDayPlan";
            this.tabDayPlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabDayPlan.Size = new System.Drawing.Size(903, 566);
            this.tabDayPlan.TabIndex = 0;
            this.tabDayPlan.Text = "일일사역보고기록";
            this.tabDayPlan.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.nextweek);
            this.dimodeGroupBox3.Controls.Add(this.yoil);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox3.Controls.Add(this.comboendMinute);
            this.dimodeGroupBox3.Controls.Add(this.comboendHour);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox3.Controls.Add(this.combostartMinute);
            this.dimodeGroupBox3.Controls.Add(this.combostartHour);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox3.Controls.Add(this.memoBOSSSAYRE);
            this.dimodeGroupBox3.Controls.Add(this.btnBOSSSAYRE);
            this.dimodeGroupBox3.Controls.Add(this.btnBOSSSAY);
            this.dimodeGroupBox3.Controls.Add(this.btnBOSSMEMODAY);
            this.dimodeGroupBox3.Controls.Add(this.btnPrev);
            this.dimodeGroupBox3.Controls.Add(this.btnNew);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox3.Controls.Add(this.timeIODATE);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox3.Controls.Add(this.memoNextDAYPLAN);
            this.dimodeGroupBox3.Controls.Add(this.comboLEAVINGTIME2);
            this.dimodeGroupBox3.Controls.Add(this.comboLEAVINGTIME1);
            this.dimodeGroupBox3.Controls.Add(this.comboATTENDANCETIME2);
            this.dimodeGroupBox3.Controls.Add(this.comboATTENDANCETIME1);
            this.dimodeGroupBox3.Controls.Add(this.comboSPORTS);
            this.dimodeGroupBox3.Controls.Add(this.comboDAWNPRAY);
            this.dimodeGroupBox3.Controls.Add(this.memoBOSSSAY);
            this.dimodeGroupBox3.Controls.Add(this.memoBOSSMEMO);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox3.Controls.Add(this.lblBOSSSAYRE);
            this.dimodeGroupBox3.Controls.Add(this.memoDAYRESULT);
            this.dimodeGroupBox3.Controls.Add(this.lblBOSSSAY);
            this.dimodeGroupBox3.Controls.Add(this.memoDAYPLAN);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(897, 564);
            this.dimodeGroupBox3.TabIndex = 0;
            // 
            // nextweek
            // 
            this.nextweek.Location = new System.Drawing.Point(177, 227);
            this.nextweek.Name = "nextweek";
            this.nextweek.Size = new System.Drawing.Size(491, 92);
            this.nextweek.TabIndex = 48;
            this.nextweek.Text = "";
            // 
            // yoil
            // 
            this.yoil.AutoSize = true;
            this.yoil.BackColor = System.Drawing.Color.Transparent;
            this.yoil.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.yoil.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.yoil.Location = new System.Drawing.Point(259, 12);
            this.yoil.Name = "yoil";
            this.yoil.Size = new System.Drawing.Size(0, 12);
            this.yoil.TabIndex = 47;
            this.yoil.UseCustomBorder = false;
            this.yoil.Visible = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(354, 541);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel19.TabIndex = 46;
            this.dimodeLabel19.Text = "퇴근시간";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // comboendMinute
            // 
            this.comboendMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboendMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboendMinute.FormattingEnabled = true;
            this.comboendMinute.Location = new System.Drawing.Point(514, 538);
            this.comboendMinute.Name = "comboendMinute";
            this.comboendMinute.Size = new System.Drawing.Size(72, 20);
            this.comboendMinute.TabIndex = 42;
            // 
            // comboendHour
            // 
            this.comboendHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboendHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboendHour.FormattingEnabled = true;
            this.comboendHour.Location = new System.Drawing.Point(413, 538);
            this.comboendHour.Name = "comboendHour";
            this.comboendHour.Size = new System.Drawing.Size(72, 20);
            this.comboendHour.TabIndex = 43;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(592, 541);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel22.TabIndex = 44;
            this.dimodeLabel22.Text = "분";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(491, 541);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel23.TabIndex = 45;
            this.dimodeLabel23.Text = "시";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(354, 516);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel13.TabIndex = 41;
            this.dimodeLabel13.Text = "출근시간";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // combostartMinute
            // 
            this.combostartMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combostartMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combostartMinute.FormattingEnabled = true;
            this.combostartMinute.Location = new System.Drawing.Point(514, 513);
            this.combostartMinute.Name = "combostartMinute";
            this.combostartMinute.Size = new System.Drawing.Size(72, 20);
            this.combostartMinute.TabIndex = 37;
            // 
            // combostartHour
            // 
            this.combostartHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combostartHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combostartHour.FormattingEnabled = true;
            this.combostartHour.Location = new System.Drawing.Point(413, 513);
            this.combostartHour.Name = "combostartHour";
            this.combostartHour.Size = new System.Drawing.Size(72, 20);
            this.combostartHour.TabIndex = 38;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(592, 517);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 39;
            this.dimodeLabel2.Text = "분";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(491, 517);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel10.TabIndex = 40;
            this.dimodeLabel10.Text = "시";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // memoBOSSSAYRE
            // 
            this.memoBOSSSAYRE.Location = new System.Drawing.Point(674, 417);
            this.memoBOSSSAYRE.Name = "memoBOSSSAYRE";
            this.memoBOSSSAYRE.Size = new System.Drawing.Size(209, 92);
            this.memoBOSSSAYRE.TabIndex = 36;
            this.memoBOSSSAYRE.Text = "";
            // 
            // btnBOSSSAYRE
            // 
            this.btnBOSSSAYRE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnBOSSSAYRE.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnPWD;
            this.btnBOSSSAYRE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBOSSSAYRE.ForeColor = System.Drawing.Color.White;
            this.btnBOSSSAYRE.Location = new System.Drawing.Point(831, 383);
            this.btnBOSSSAYRE.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnBOSSSAYRE.Name = "btnBOSSSAYRE";
            this.btnBOSSSAYRE.Size = new System.Drawing.Size(52, 28);
            this.btnBOSSSAYRE.TabIndex = 9;
            this.btnBOSSSAYRE.Text = "저장";
            this.btnBOSSSAYRE.UseVisualStyleBackColor = false;
            this.btnBOSSSAYRE.Click += new System.EventHandler(this.btnBOSSSAYRE_Click);
            // 
            // btnBOSSSAY
            // 
            this.btnBOSSSAY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnBOSSSAY.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnPWD;
            this.btnBOSSSAY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBOSSSAY.ForeColor = System.Drawing.Color.White;
            this.btnBOSSSAY.Location = new System.Drawing.Point(50, 443);
            this.btnBOSSSAY.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnBOSSSAY.Name = "btnBOSSSAY";
            this.btnBOSSSAY.Size = new System.Drawing.Size(121, 58);
            this.btnBOSSSAY.TabIndex = 9;
            this.btnBOSSSAY.Text = "교역자별의견저장";
            this.btnBOSSSAY.UseVisualStyleBackColor = false;
            this.btnBOSSSAY.Click += new System.EventHandler(this.btnBOSSSAY_Click);
            // 
            // btnBOSSMEMODAY
            // 
            this.btnBOSSMEMODAY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnBOSSMEMODAY.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnPWD;
            this.btnBOSSMEMODAY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBOSSMEMODAY.ForeColor = System.Drawing.Color.White;
            this.btnBOSSMEMODAY.Location = new System.Drawing.Point(50, 356);
            this.btnBOSSMEMODAY.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnBOSSMEMODAY.Name = "btnBOSSMEMODAY";
            this.btnBOSSMEMODAY.Size = new System.Drawing.Size(121, 58);
            this.btnBOSSMEMODAY.TabIndex = 8;
            this.btnBOSSMEMODAY.Text = "담임목사님지시사항저장";
            this.btnBOSSMEMODAY.UseVisualStyleBackColor = false;
            this.btnBOSSMEMODAY.Click += new System.EventHandler(this.btnBOSSMEMODAY_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrev.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnPWD;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.ForeColor = System.Drawing.Color.White;
            this.btnPrev.Location = new System.Drawing.Point(674, 135);
            this.btnPrev.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(121, 89);
            this.btnPrev.TabIndex = 11;
            this.btnPrev.Text = "일일사역목록보기";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnPWD;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(674, 40);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(121, 89);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "일일업무등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(51, 324);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(120, 27);
            this.dimodeLabel5.TabIndex = 35;
            this.dimodeLabel5.Text = "담임목사님 지시사항(전체교역자대상)";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // timeIODATE
            // 
            this.timeIODATE.BackColor = System.Drawing.Color.Transparent;
            this.timeIODATE.Location = new System.Drawing.Point(177, 8);
            this.timeIODATE.Name = "timeIODATE";
            this.timeIODATE.Size = new System.Drawing.Size(65, 21);
            this.timeIODATE.TabIndex = 0;
            this.timeIODATE.timeDateValue = "";
            this.timeIODATE.userEventHandler_DateChanged += new System.EventHandler(this.timeIODATE_userEventHandler_DateChanged);
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(113, 11);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 34;
            this.dimodeLabel20.Text = "보고일자";
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(89, 230);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel18.TabIndex = 32;
            this.dimodeLabel18.Text = "내일사역계획";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // memoNextDAYPLAN
            // 
            this.memoNextDAYPLAN.Location = new System.Drawing.Point(177, 227);
            this.memoNextDAYPLAN.Name = "memoNextDAYPLAN";
            this.memoNextDAYPLAN.Size = new System.Drawing.Size(491, 92);
            this.memoNextDAYPLAN.TabIndex = 3;
            this.memoNextDAYPLAN.Text = "";
            // 
            // comboLEAVINGTIME2
            // 
            this.comboLEAVINGTIME2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLEAVINGTIME2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLEAVINGTIME2.FormattingEnabled = true;
            this.comboLEAVINGTIME2.Location = new System.Drawing.Point(837, 187);
            this.comboLEAVINGTIME2.Name = "comboLEAVINGTIME2";
            this.comboLEAVINGTIME2.Size = new System.Drawing.Size(46, 20);
            this.comboLEAVINGTIME2.TabIndex = 30;
            this.comboLEAVINGTIME2.TabStop = false;
            this.comboLEAVINGTIME2.Visible = false;
            // 
            // comboLEAVINGTIME1
            // 
            this.comboLEAVINGTIME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLEAVINGTIME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLEAVINGTIME1.FormattingEnabled = true;
            this.comboLEAVINGTIME1.Location = new System.Drawing.Point(837, 161);
            this.comboLEAVINGTIME1.Name = "comboLEAVINGTIME1";
            this.comboLEAVINGTIME1.Size = new System.Drawing.Size(46, 20);
            this.comboLEAVINGTIME1.TabIndex = 29;
            this.comboLEAVINGTIME1.TabStop = false;
            this.comboLEAVINGTIME1.Visible = false;
            // 
            // comboATTENDANCETIME2
            // 
            this.comboATTENDANCETIME2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboATTENDANCETIME2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboATTENDANCETIME2.FormattingEnabled = true;
            this.comboATTENDANCETIME2.Location = new System.Drawing.Point(831, 135);
            this.comboATTENDANCETIME2.Name = "comboATTENDANCETIME2";
            this.comboATTENDANCETIME2.Size = new System.Drawing.Size(52, 20);
            this.comboATTENDANCETIME2.TabIndex = 28;
            this.comboATTENDANCETIME2.TabStop = false;
            this.comboATTENDANCETIME2.Visible = false;
            // 
            // comboATTENDANCETIME1
            // 
            this.comboATTENDANCETIME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboATTENDANCETIME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboATTENDANCETIME1.FormattingEnabled = true;
            this.comboATTENDANCETIME1.Location = new System.Drawing.Point(831, 213);
            this.comboATTENDANCETIME1.Name = "comboATTENDANCETIME1";
            this.comboATTENDANCETIME1.Size = new System.Drawing.Size(52, 20);
            this.comboATTENDANCETIME1.TabIndex = 27;
            this.comboATTENDANCETIME1.TabStop = false;
            this.comboATTENDANCETIME1.Visible = false;
            // 
            // comboSPORTS
            // 
            this.comboSPORTS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSPORTS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSPORTS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSPORTS.FormattingEnabled = true;
            this.comboSPORTS.Location = new System.Drawing.Point(259, 513);
            this.comboSPORTS.Name = "comboSPORTS";
            this.comboSPORTS.Size = new System.Drawing.Size(76, 20);
            this.comboSPORTS.TabIndex = 7;
            // 
            // comboDAWNPRAY
            // 
            this.comboDAWNPRAY.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboDAWNPRAY.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboDAWNPRAY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDAWNPRAY.FormattingEnabled = true;
            this.comboDAWNPRAY.Location = new System.Drawing.Point(177, 513);
            this.comboDAWNPRAY.Name = "comboDAWNPRAY";
            this.comboDAWNPRAY.Size = new System.Drawing.Size(76, 20);
            this.comboDAWNPRAY.TabIndex = 6;
            // 
            // memoBOSSSAY
            // 
            this.memoBOSSSAY.Location = new System.Drawing.Point(177, 417);
            this.memoBOSSSAY.Name = "memoBOSSSAY";
            this.memoBOSSSAY.Size = new System.Drawing.Size(491, 92);
            this.memoBOSSSAY.TabIndex = 5;
            this.memoBOSSSAY.Text = "";
            // 
            // memoBOSSMEMO
            // 
            this.memoBOSSMEMO.Location = new System.Drawing.Point(177, 322);
            this.memoBOSSMEMO.Name = "memoBOSSMEMO";
            this.memoBOSSMEMO.Size = new System.Drawing.Size(491, 92);
            this.memoBOSSMEMO.TabIndex = 4;
            this.memoBOSSMEMO.Text = "";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(89, 41);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel3.TabIndex = 4;
            this.dimodeLabel3.Text = "일일사역계획";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // lblBOSSSAYRE
            // 
            this.lblBOSSSAYRE.AutoSize = true;
            this.lblBOSSSAYRE.BackColor = System.Drawing.Color.Transparent;
            this.lblBOSSSAYRE.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBOSSSAYRE.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBOSSSAYRE.Location = new System.Drawing.Point(674, 390);
            this.lblBOSSSAYRE.Name = "lblBOSSSAYRE";
            this.lblBOSSSAYRE.Size = new System.Drawing.Size(121, 12);
            this.lblBOSSSAYRE.TabIndex = 5;
            this.lblBOSSSAYRE.Text = "담임목사님 의견 답변";
            this.lblBOSSSAYRE.UseCustomBorder = false;
            // 
            // memoDAYRESULT
            // 
            this.memoDAYRESULT.Location = new System.Drawing.Point(177, 132);
            this.memoDAYRESULT.Name = "memoDAYRESULT";
            this.memoDAYRESULT.Size = new System.Drawing.Size(491, 92);
            this.memoDAYRESULT.TabIndex = 2;
            this.memoDAYRESULT.Text = "";
            // 
            // lblBOSSSAY
            // 
            this.lblBOSSSAY.AutoSize = true;
            this.lblBOSSSAY.BackColor = System.Drawing.Color.Transparent;
            this.lblBOSSSAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBOSSSAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBOSSSAY.Location = new System.Drawing.Point(15, 422);
            this.lblBOSSSAY.Name = "lblBOSSSAY";
            this.lblBOSSSAY.Size = new System.Drawing.Size(151, 12);
            this.lblBOSSSAY.TabIndex = 5;
            this.lblBOSSSAY.Text = "담임목사님 의견(교역자별)";
            this.lblBOSSSAY.UseCustomBorder = false;
            // 
            // memoDAYPLAN
            // 
            this.memoDAYPLAN.Location = new System.Drawing.Point(177, 38);
            this.memoDAYPLAN.Name = "memoDAYPLAN";
            this.memoDAYPLAN.Size = new System.Drawing.Size(491, 92);
            this.memoDAYPLAN.TabIndex = 1;
            this.memoDAYPLAN.Text = "";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(89, 135);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel6.TabIndex = 7;
            this.dimodeLabel6.Text = "일일사역보고";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(83, 517);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(83, 12);
            this.dimodeLabel7.TabIndex = 8;
            this.dimodeLabel7.Text = "새벽기도/운동";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // tabHistoryVisit
            // 
            this.tabHistoryVisit.Controls.Add(this.DvHistoryVisit);
            this.tabHistoryVisit.Controls.Add(this.gbHistoryVisit);
            this.tabHistoryVisit.Location = new System.Drawing.Point(4, 22);
            this.tabHistoryVisit.Name = "tabHistoryVisit";
            this.tabHistoryVisit.Padding = new System.Windows.Forms.Padding(3);
            this.tabHistoryVisit.Size = new System.Drawing.Size(903, 566);
            this.tabHistoryVisit.TabIndex = 1;
            this.tabHistoryVisit.Text = "심방기록";
            this.tabHistoryVisit.UseVisualStyleBackColor = true;
            // 
            // DvHistoryVisit
            // 
            this.DvHistoryVisit.AllowUserToAddRows = false;
            this.DvHistoryVisit.AllowUserToDeleteRows = false;
            this.DvHistoryVisit.AllowUserToResizeRows = false;
            this.DvHistoryVisit.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryVisit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryVisit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DvHistoryVisit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryVisit.ContextUse_Excel = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryVisit.DefaultCellStyle = dataGridViewCellStyle15;
            this.DvHistoryVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryVisit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryVisit.Location = new System.Drawing.Point(3, 260);
            this.DvHistoryVisit.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryVisit.MultiSelect = false;
            this.DvHistoryVisit.Name = "DvHistoryVisit";
            this.DvHistoryVisit.ReadOnly = true;
            this.DvHistoryVisit.RowHeadersVisible = false;
            this.DvHistoryVisit.RowTemplate.Height = 23;
            this.DvHistoryVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryVisit.Size = new System.Drawing.Size(897, 303);
            this.DvHistoryVisit.StandardTab = true;
            this.DvHistoryVisit.TabIndex = 1;
            this.DvHistoryVisit.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryVisit_CellDoubleClick);
            // 
            // gbHistoryVisit
            // 
            this.gbHistoryVisit.BackgroundColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbHistoryVisit.BorderColor = System.Drawing.Color.Black;
            this.gbHistoryVisit.BorderThickness = 1F;
            this.gbHistoryVisit.Controls.Add(this.chkiLevel);
            this.gbHistoryVisit.Controls.Add(this.chkSEC);
            this.gbHistoryVisit.Controls.Add(this.chkDay);
            this.gbHistoryVisit.Controls.Add(this.btnUpdateDayPlan);
            this.gbHistoryVisit.Controls.Add(this.btnCurrentPersonLoad);
            this.gbHistoryVisit.Controls.Add(this.dimodeButton1);
            this.gbHistoryVisit.Controls.Add(this.btnVisitDelete);
            this.gbHistoryVisit.Controls.Add(this.btnVisitModify);
            this.gbHistoryVisit.Controls.Add(this.btnVisitNew);
            this.gbHistoryVisit.Controls.Add(this.btnVisitClear);
            this.gbHistoryVisit.Controls.Add(this.txtVPlace);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel8);
            this.gbHistoryVisit.Controls.Add(this.cboP2);
            this.gbHistoryVisit.Controls.Add(this.rdoSTCA);
            this.gbHistoryVisit.Controls.Add(this.rdoYouth);
            this.gbHistoryVisit.Controls.Add(this.rdoGu);
            this.gbHistoryVisit.Controls.Add(this.rdoBasic);
            this.gbHistoryVisit.Controls.Add(this.btnManSearch);
            this.gbHistoryVisit.Controls.Add(this.timeDAY);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel21);
            this.gbHistoryVisit.Controls.Add(this.txtP2ID);
            this.gbHistoryVisit.Controls.Add(this.txtP2);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel4);
            this.gbHistoryVisit.Controls.Add(this.txtID);
            this.gbHistoryVisit.Controls.Add(this.txtName);
            this.gbHistoryVisit.Controls.Add(this.memoCONT1);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel16);
            this.gbHistoryVisit.Controls.Add(this.memoCONT);
            this.gbHistoryVisit.Controls.Add(this.comboiLevel);
            this.gbHistoryVisit.Controls.Add(this.txtFOLLOW);
            this.gbHistoryVisit.Controls.Add(this.txtP4);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel15);
            this.gbHistoryVisit.Controls.Add(this.txtP3);
            this.gbHistoryVisit.Controls.Add(this.cboSec1);
            this.gbHistoryVisit.Controls.Add(this.cboSec);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel14);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel12);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel11);
            this.gbHistoryVisit.Controls.Add(this.lblCont1);
            this.gbHistoryVisit.Controls.Add(this.lblLevel);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel9);
            this.gbHistoryVisit.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbHistoryVisit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHistoryVisit.GroupImage = null;
            this.gbHistoryVisit.GroupTitle = "";
            this.gbHistoryVisit.Location = new System.Drawing.Point(3, 3);
            this.gbHistoryVisit.Name = "gbHistoryVisit";
            this.gbHistoryVisit.Padding = new System.Windows.Forms.Padding(20);
            this.gbHistoryVisit.PaintGroupBox = false;
            this.gbHistoryVisit.RoundCorners = 3;
            this.gbHistoryVisit.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbHistoryVisit.ShadowControl = true;
            this.gbHistoryVisit.ShadowThickness = 4;
            this.gbHistoryVisit.Size = new System.Drawing.Size(897, 257);
            this.gbHistoryVisit.TabIndex = 0;
            // 
            // chkiLevel
            // 
            this.chkiLevel.AutoSize = true;
            this.chkiLevel.BackColor = System.Drawing.Color.Transparent;
            this.chkiLevel.CheckedByStar = "";
            this.chkiLevel.CheckedByYN = "N";
            this.chkiLevel.Location = new System.Drawing.Point(145, 150);
            this.chkiLevel.Name = "chkiLevel";
            this.chkiLevel.Size = new System.Drawing.Size(15, 14);
            this.chkiLevel.TabIndex = 330;
            this.chkiLevel.TabStop = false;
            this.chkiLevel.UseVisualStyleBackColor = true;
            // 
            // chkSEC
            // 
            this.chkSEC.AutoSize = true;
            this.chkSEC.BackColor = System.Drawing.Color.Transparent;
            this.chkSEC.CheckedByStar = "";
            this.chkSEC.CheckedByYN = "N";
            this.chkSEC.Location = new System.Drawing.Point(432, 38);
            this.chkSEC.Name = "chkSEC";
            this.chkSEC.Size = new System.Drawing.Size(15, 14);
            this.chkSEC.TabIndex = 329;
            this.chkSEC.TabStop = false;
            this.chkSEC.UseVisualStyleBackColor = true;
            // 
            // chkDay
            // 
            this.chkDay.AutoSize = true;
            this.chkDay.BackColor = System.Drawing.Color.Transparent;
            this.chkDay.CheckedByStar = "";
            this.chkDay.CheckedByYN = "N";
            this.chkDay.Location = new System.Drawing.Point(145, 10);
            this.chkDay.Name = "chkDay";
            this.chkDay.Size = new System.Drawing.Size(15, 14);
            this.chkDay.TabIndex = 328;
            this.chkDay.TabStop = false;
            this.chkDay.UseVisualStyleBackColor = true;
            // 
            // btnUpdateDayPlan
            // 
            this.btnUpdateDayPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnUpdateDayPlan.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnSave;
            this.btnUpdateDayPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateDayPlan.ForeColor = System.Drawing.Color.White;
            this.btnUpdateDayPlan.Location = new System.Drawing.Point(171, 145);
            this.btnUpdateDayPlan.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnUpdateDayPlan.Name = "btnUpdateDayPlan";
            this.btnUpdateDayPlan.Size = new System.Drawing.Size(254, 23);
            this.btnUpdateDayPlan.TabIndex = 327;
            this.btnUpdateDayPlan.TabStop = false;
            this.btnUpdateDayPlan.Text = "교역자의견 및 등급수정";
            this.btnUpdateDayPlan.UseVisualStyleBackColor = false;
            this.btnUpdateDayPlan.Click += new System.EventHandler(this.btnUpdateDayPlan_Click);
            // 
            // btnCurrentPersonLoad
            // 
            this.btnCurrentPersonLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnCurrentPersonLoad.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnSave;
            this.btnCurrentPersonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentPersonLoad.ForeColor = System.Drawing.Color.White;
            this.btnCurrentPersonLoad.Location = new System.Drawing.Point(243, 62);
            this.btnCurrentPersonLoad.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnCurrentPersonLoad.Name = "btnCurrentPersonLoad";
            this.btnCurrentPersonLoad.Size = new System.Drawing.Size(165, 23);
            this.btnCurrentPersonLoad.TabIndex = 5;
            this.btnCurrentPersonLoad.Text = "현재교인 불러오기";
            this.btnCurrentPersonLoad.UseVisualStyleBackColor = false;
            this.btnCurrentPersonLoad.Click += new System.EventHandler(this.btnCurrentPersonLoad_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnEXCEL;
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeButton1.Location = new System.Drawing.Point(791, 92);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(101, 23);
            this.dimodeButton1.TabIndex = 80;
            this.dimodeButton1.TabStop = false;
            this.dimodeButton1.Text = "엑셀(&E)";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // btnVisitDelete
            // 
            this.btnVisitDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnDel;
            this.btnVisitDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitDelete.ForeColor = System.Drawing.Color.White;
            this.btnVisitDelete.Location = new System.Drawing.Point(791, 64);
            this.btnVisitDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnVisitDelete.Name = "btnVisitDelete";
            this.btnVisitDelete.Size = new System.Drawing.Size(101, 22);
            this.btnVisitDelete.TabIndex = 14;
            this.btnVisitDelete.Text = "삭제(&D)";
            this.btnVisitDelete.UseVisualStyleBackColor = false;
            this.btnVisitDelete.Click += new System.EventHandler(this.btnVisitDelete_Click);
            // 
            // btnVisitModify
            // 
            this.btnVisitModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnModify;
            this.btnVisitModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitModify.ForeColor = System.Drawing.Color.White;
            this.btnVisitModify.Location = new System.Drawing.Point(791, 36);
            this.btnVisitModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnVisitModify.Name = "btnVisitModify";
            this.btnVisitModify.Size = new System.Drawing.Size(101, 22);
            this.btnVisitModify.TabIndex = 13;
            this.btnVisitModify.Text = "수정(&M)";
            this.btnVisitModify.UseVisualStyleBackColor = false;
            this.btnVisitModify.Click += new System.EventHandler(this.btnVisitModify_Click);
            // 
            // btnVisitNew
            // 
            this.btnVisitNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnPWD;
            this.btnVisitNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitNew.ForeColor = System.Drawing.Color.White;
            this.btnVisitNew.Location = new System.Drawing.Point(791, 8);
            this.btnVisitNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnVisitNew.Name = "btnVisitNew";
            this.btnVisitNew.Size = new System.Drawing.Size(101, 22);
            this.btnVisitNew.TabIndex = 12;
            this.btnVisitNew.Text = "등록(&N)";
            this.btnVisitNew.UseVisualStyleBackColor = false;
            this.btnVisitNew.Click += new System.EventHandler(this.btnVisitNew_Click);
            // 
            // btnVisitClear
            // 
            this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnClear;
            this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitClear.ForeColor = System.Drawing.Color.White;
            this.btnVisitClear.Location = new System.Drawing.Point(791, 121);
            this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new System.Drawing.Size(100, 23);
            this.btnVisitClear.TabIndex = 15;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.UseVisualStyleBackColor = false;
            this.btnVisitClear.Click += new System.EventHandler(this.btnVisitClear_Click);
            // 
            // txtVPlace
            // 
            this.txtVPlace.BackColor = System.Drawing.SystemColors.Window;
            this.txtVPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVPlace.Location = new System.Drawing.Point(285, 7);
            this.txtVPlace.MaxLength = 30;
            this.txtVPlace.Name = "txtVPlace";
            this.txtVPlace.Size = new System.Drawing.Size(164, 21);
            this.txtVPlace.TabIndex = 277;
            this.txtVPlace.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(238, 9);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 278;
            this.dimodeLabel8.Text = "장소";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // cboP2
            // 
            this.cboP2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboP2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboP2.FormattingEnabled = true;
            this.cboP2.Location = new System.Drawing.Point(127, 35);
            this.cboP2.Name = "cboP2";
            this.cboP2.Size = new System.Drawing.Size(80, 20);
            this.cboP2.TabIndex = 276;
            this.cboP2.TabStop = false;
            this.cboP2.Visible = false;
            this.cboP2.SelectedIndexChanged += new System.EventHandler(this.cboP2_SelectedIndexChanged);
            // 
            // rdoSTCA
            // 
            this.rdoSTCA.AutoSize = true;
            this.rdoSTCA.Location = new System.Drawing.Point(791, 221);
            this.rdoSTCA.Name = "rdoSTCA";
            this.rdoSTCA.Size = new System.Drawing.Size(95, 16);
            this.rdoSTCA.TabIndex = 271;
            this.rdoSTCA.Text = "교회학교심방";
            this.rdoSTCA.UseVisualStyleBackColor = true;
            this.rdoSTCA.Visible = false;
            // 
            // rdoYouth
            // 
            this.rdoYouth.AutoSize = true;
            this.rdoYouth.Location = new System.Drawing.Point(791, 199);
            this.rdoYouth.Name = "rdoYouth";
            this.rdoYouth.Size = new System.Drawing.Size(71, 16);
            this.rdoYouth.TabIndex = 273;
            this.rdoYouth.Text = "청년심방";
            this.rdoYouth.UseVisualStyleBackColor = true;
            this.rdoYouth.Visible = false;
            // 
            // rdoGu
            // 
            this.rdoGu.AutoSize = true;
            this.rdoGu.Location = new System.Drawing.Point(791, 177);
            this.rdoGu.Name = "rdoGu";
            this.rdoGu.Size = new System.Drawing.Size(71, 16);
            this.rdoGu.TabIndex = 272;
            this.rdoGu.Text = "구역심방";
            this.rdoGu.UseVisualStyleBackColor = true;
            this.rdoGu.Visible = false;
            // 
            // rdoBasic
            // 
            this.rdoBasic.AutoSize = true;
            this.rdoBasic.Checked = true;
            this.rdoBasic.Location = new System.Drawing.Point(791, 155);
            this.rdoBasic.Name = "rdoBasic";
            this.rdoBasic.Size = new System.Drawing.Size(71, 16);
            this.rdoBasic.TabIndex = 270;
            this.rdoBasic.TabStop = true;
            this.rdoBasic.Text = "기본심방";
            this.rdoBasic.UseVisualStyleBackColor = true;
            this.rdoBasic.Visible = false;
            // 
            // btnManSearch
            // 
            this.btnManSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnManSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.btnView;
            this.btnManSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnManSearch.Image = global::DimodeChurch.Properties.Resources.zoom;
            this.btnManSearch.Location = new System.Drawing.Point(209, 62);
            this.btnManSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.SaveYN;
            this.btnManSearch.Name = "btnManSearch";
            this.btnManSearch.Size = new System.Drawing.Size(28, 23);
            this.btnManSearch.TabIndex = 79;
            this.btnManSearch.Text = "일반";
            this.btnManSearch.Click += new System.EventHandler(this.btnManSearch_Click);
            // 
            // timeDAY
            // 
            this.timeDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeDAY.Location = new System.Drawing.Point(72, 7);
            this.timeDAY.Name = "timeDAY";
            this.timeDAY.Size = new System.Drawing.Size(81, 21);
            this.timeDAY.TabIndex = 52;
            this.timeDAY.timeDateValue = "";
            this.timeDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(15, 11);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel21.TabIndex = 53;
            this.dimodeLabel21.Text = "심방일자";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2ID.Enabled = false;
            this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new System.Drawing.Point(73, 35);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new System.Drawing.Size(53, 21);
            this.txtP2ID.TabIndex = 1;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new System.Drawing.Point(128, 35);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(79, 21);
            this.txtP2.TabIndex = 0;
            this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(3, 67);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 50;
            this.dimodeLabel4.Text = "심방대상자";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(73, 63);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(54, 21);
            this.txtID.TabIndex = 49;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(128, 63);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(79, 21);
            this.txtName.TabIndex = 48;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // memoCONT1
            // 
            this.memoCONT1.Location = new System.Drawing.Point(73, 174);
            this.memoCONT1.MaxLength = 256;
            this.memoCONT1.Name = "memoCONT1";
            this.memoCONT1.Size = new System.Drawing.Size(368, 73);
            this.memoCONT1.TabIndex = 10;
            this.memoCONT1.Text = "";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(598, 13);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel16.TabIndex = 25;
            this.dimodeLabel16.Text = "심방내역";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // memoCONT
            // 
            this.memoCONT.Location = new System.Drawing.Point(449, 31);
            this.memoCONT.Name = "memoCONT";
            this.memoCONT.Size = new System.Drawing.Size(336, 216);
            this.memoCONT.TabIndex = 11;
            this.memoCONT.Text = "";
            // 
            // comboiLevel
            // 
            this.comboiLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboiLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboiLevel.FormattingEnabled = true;
            this.comboiLevel.Location = new System.Drawing.Point(73, 147);
            this.comboiLevel.Name = "comboiLevel";
            this.comboiLevel.Size = new System.Drawing.Size(68, 20);
            this.comboiLevel.TabIndex = 9;
            // 
            // txtFOLLOW
            // 
            this.txtFOLLOW.BackColor = System.Drawing.SystemColors.Window;
            this.txtFOLLOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOLLOW.Location = new System.Drawing.Point(73, 119);
            this.txtFOLLOW.MaxLength = 100;
            this.txtFOLLOW.Name = "txtFOLLOW";
            this.txtFOLLOW.Size = new System.Drawing.Size(352, 21);
            this.txtFOLLOW.TabIndex = 8;
            this.txtFOLLOW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtP4
            // 
            this.txtP4.BackColor = System.Drawing.SystemColors.Window;
            this.txtP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP4.Location = new System.Drawing.Point(225, 91);
            this.txtP4.MaxLength = 30;
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(100, 21);
            this.txtP4.TabIndex = 7;
            this.txtP4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(169, 95);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel15.TabIndex = 20;
            this.dimodeLabel15.Text = "찬송가";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtP3
            // 
            this.txtP3.BackColor = System.Drawing.SystemColors.Window;
            this.txtP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP3.Location = new System.Drawing.Point(73, 91);
            this.txtP3.MaxLength = 30;
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(80, 21);
            this.txtP3.TabIndex = 6;
            this.txtP3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboSec1
            // 
            this.cboSec1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSec1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSec1.FormattingEnabled = true;
            this.cboSec1.Location = new System.Drawing.Point(357, 35);
            this.cboSec1.Name = "cboSec1";
            this.cboSec1.Size = new System.Drawing.Size(72, 20);
            this.cboSec1.TabIndex = 3;
            // 
            // cboSec
            // 
            this.cboSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSec.FormattingEnabled = true;
            this.cboSec.Location = new System.Drawing.Point(271, 35);
            this.cboSec.Name = "cboSec";
            this.cboSec.Size = new System.Drawing.Size(84, 20);
            this.cboSec.TabIndex = 2;
            this.cboSec.SelectedIndexChanged += new System.EventHandler(this.comboSec_SelectedIndexChanged);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(216, 39);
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
            this.dimodeLabel12.Location = new System.Drawing.Point(15, 95);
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
            this.dimodeLabel11.Location = new System.Drawing.Point(27, 123);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel11.TabIndex = 2;
            this.dimodeLabel11.Text = "동행자";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // lblCont1
            // 
            this.lblCont1.AutoSize = true;
            this.lblCont1.BackColor = System.Drawing.Color.Transparent;
            this.lblCont1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCont1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCont1.Location = new System.Drawing.Point(3, 177);
            this.lblCont1.Name = "lblCont1";
            this.lblCont1.Size = new System.Drawing.Size(65, 12);
            this.lblCont1.TabIndex = 1;
            this.lblCont1.Text = "교역자의견";
            this.lblCont1.UseCustomBorder = false;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLevel.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLevel.Location = new System.Drawing.Point(39, 151);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(29, 12);
            this.lblLevel.TabIndex = 1;
            this.lblLevel.Text = "등급";
            this.lblLevel.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(21, 39);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel9.TabIndex = 0;
            this.dimodeLabel9.Text = "심방자2";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // comboP1
            // 
            this.comboP1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboP1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboP1.FormattingEnabled = true;
            this.comboP1.Location = new System.Drawing.Point(133, 13);
            this.comboP1.Name = "comboP1";
            this.comboP1.Size = new System.Drawing.Size(114, 20);
            this.comboP1.TabIndex = 2;
            this.comboP1.SelectedIndexChanged += new System.EventHandler(this.comboP1_SelectedIndexChanged);
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Location = new System.Drawing.Point(253, 12);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.Size = new System.Drawing.Size(48, 21);
            this.txtP1ID.TabIndex = 3;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP1ID.Visible = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(307, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "검색일자";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.rdoDayPlanMe);
            this.dimodeGroupBox2.Controls.Add(this.rdoDayPlanAll);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.comboP1);
            this.dimodeGroupBox2.Controls.Add(this.txtP1ID);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(662, 53);
            this.dimodeGroupBox2.TabIndex = 3;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnSave;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(559, 11);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 325;
            this.btnRangeSearch.Text = "기간검색";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // rdoDayPlanMe
            // 
            this.rdoDayPlanMe.AutoSize = true;
            this.rdoDayPlanMe.BackColor = System.Drawing.Color.Transparent;
            this.rdoDayPlanMe.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rdoDayPlanMe.Checked = true;
            this.rdoDayPlanMe.Location = new System.Drawing.Point(65, 15);
            this.rdoDayPlanMe.Name = "rdoDayPlanMe";
            this.rdoDayPlanMe.Size = new System.Drawing.Size(65, 16);
            this.rdoDayPlanMe.TabIndex = 59;
            this.rdoDayPlanMe.TabStop = true;
            this.rdoDayPlanMe.Text = "심방자1";
            this.rdoDayPlanMe.UseVisualStyleBackColor = true;
            this.rdoDayPlanMe.CheckedChanged += new System.EventHandler(this.DayPlanMe_CheckedChanged);
            // 
            // rdoDayPlanAll
            // 
            this.rdoDayPlanAll.AutoSize = true;
            this.rdoDayPlanAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoDayPlanAll.Location = new System.Drawing.Point(11, 16);
            this.rdoDayPlanAll.Name = "rdoDayPlanAll";
            this.rdoDayPlanAll.Size = new System.Drawing.Size(47, 16);
            this.rdoDayPlanAll.TabIndex = 60;
            this.rdoDayPlanAll.Text = "전체";
            this.rdoDayPlanAll.UseVisualStyleBackColor = true;
            this.rdoDayPlanAll.CheckedChanged += new System.EventHandler(this.rdoDayPlanAll_CheckedChanged);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(451, 17);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(465, 13);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = "2007-12-03";
            this.timeIODateEnd.ValueChanged += new System.EventHandler(this.timeIODateEnd_ValueChanged);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(363, 13);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2007-12-03";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // radioSapn
            // 
            this.radioSapn.AutoSize = true;
            this.radioSapn.BackColor = System.Drawing.Color.Transparent;
            this.radioSapn.Location = new System.Drawing.Point(928, 64);
            this.radioSapn.Name = "radioSapn";
            this.radioSapn.Size = new System.Drawing.Size(135, 16);
            this.radioSapn.TabIndex = 9;
            this.radioSapn.Text = "기간(사역보고+심방)";
            this.radioSapn.UseVisualStyleBackColor = true;
            this.radioSapn.CheckedChanged += new System.EventHandler(this.radioSapn_CheckedChanged);
            // 
            // radioDay
            // 
            this.radioDay.AutoSize = true;
            this.radioDay.BackColor = System.Drawing.Color.Transparent;
            this.radioDay.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioDay.Checked = true;
            this.radioDay.Location = new System.Drawing.Point(928, 14);
            this.radioDay.Name = "radioDay";
            this.radioDay.Size = new System.Drawing.Size(81, 16);
            this.radioDay.TabIndex = 7;
            this.radioDay.TabStop = true;
            this.radioDay.Text = "(구)보고서";
            this.radioDay.UseVisualStyleBackColor = true;
            this.radioDay.CheckedChanged += new System.EventHandler(this.radioDay_CheckedChanged);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(1102, 41);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 316;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(676, 40);
            this.txtTitle.MaxLength = 30;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(156, 21);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.Text = "일일사역보고서";
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // radioDayNew
            // 
            this.radioDayNew.AutoSize = true;
            this.radioDayNew.BackColor = System.Drawing.Color.Transparent;
            this.radioDayNew.Location = new System.Drawing.Point(928, 39);
            this.radioDayNew.Name = "radioDayNew";
            this.radioDayNew.Size = new System.Drawing.Size(47, 16);
            this.radioDayNew.TabIndex = 8;
            this.radioDayNew.Text = "하루";
            this.radioDayNew.UseVisualStyleBackColor = true;
            this.radioDayNew.CheckedChanged += new System.EventHandler(this.radioDayNew_CheckedChanged);
            // 
            // radioSapn1
            // 
            this.radioSapn1.AutoSize = true;
            this.radioSapn1.BackColor = System.Drawing.Color.Transparent;
            this.radioSapn1.Location = new System.Drawing.Point(928, 114);
            this.radioSapn1.Name = "radioSapn1";
            this.radioSapn1.Size = new System.Drawing.Size(93, 16);
            this.radioSapn1.TabIndex = 12;
            this.radioSapn1.Text = "기간(심방만)";
            this.radioSapn1.UseVisualStyleBackColor = true;
            this.radioSapn1.CheckedChanged += new System.EventHandler(this.radioSapn1_CheckedChanged);
            // 
            // radioSapn2
            // 
            this.radioSapn2.AutoSize = true;
            this.radioSapn2.BackColor = System.Drawing.Color.Transparent;
            this.radioSapn2.Location = new System.Drawing.Point(928, 89);
            this.radioSapn2.Name = "radioSapn2";
            this.radioSapn2.Size = new System.Drawing.Size(117, 16);
            this.radioSapn2.TabIndex = 11;
            this.radioSapn2.Text = "기간(사역보고만)";
            this.radioSapn2.UseVisualStyleBackColor = true;
            this.radioSapn2.CheckedChanged += new System.EventHandler(this.radioSapn2_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnClose;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(836, 39);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnEXCEL;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(673, 14);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 0;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPreSearch
            // 
            this.btnPreSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPreSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnView;
            this.btnPreSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreSearch.ForeColor = System.Drawing.Color.White;
            this.btnPreSearch.Location = new System.Drawing.Point(749, 14);
            this.btnPreSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnPreSearch.Name = "btnPreSearch";
            this.btnPreSearch.Size = new System.Drawing.Size(84, 22);
            this.btnPreSearch.TabIndex = 1;
            this.btnPreSearch.Text = "미리보기";
            this.btnPreSearch.UseVisualStyleBackColor = false;
            this.btnPreSearch.Click += new System.EventHandler(this.btnPreSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnView;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(835, 14);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(77, 22);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnLastContDel
            // 
            this.btnLastContDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnLastContDel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnView;
            this.btnLastContDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastContDel.ForeColor = System.Drawing.Color.White;
            this.btnLastContDel.Location = new System.Drawing.Point(536, 64);
            this.btnLastContDel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnLastContDel.Name = "btnLastContDel";
            this.btnLastContDel.Size = new System.Drawing.Size(131, 25);
            this.btnLastContDel.TabIndex = 5;
            this.btnLastContDel.Text = "최근심방내역지우기";
            this.btnLastContDel.UseVisualStyleBackColor = false;
            // 
            // btnLastCont
            // 
            this.btnLastCont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnLastCont.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnView;
            this.btnLastCont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastCont.ForeColor = System.Drawing.Color.White;
            this.btnLastCont.Location = new System.Drawing.Point(674, 64);
            this.btnLastCont.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.SaveYN;
            this.btnLastCont.Name = "btnLastCont";
            this.btnLastCont.Size = new System.Drawing.Size(159, 25);
            this.btnLastCont.TabIndex = 6;
            this.btnLastCont.Text = "최근심방내역일괄처리";
            this.btnLastCont.UseVisualStyleBackColor = false;
            this.btnLastCont.Click += new System.EventHandler(this.btnLastCont_Click);
            // 
            // juganstart
            // 
            this.juganstart.AutoSize = true;
            this.juganstart.BackColor = System.Drawing.Color.Transparent;
            this.juganstart.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.juganstart.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.juganstart.Location = new System.Drawing.Point(931, 152);
            this.juganstart.Name = "juganstart";
            this.juganstart.Size = new System.Drawing.Size(53, 12);
            this.juganstart.TabIndex = 48;
            this.juganstart.Text = "보고일자";
            this.juganstart.UseCustomBorder = false;
            this.juganstart.Visible = false;
            // 
            // juganend
            // 
            this.juganend.AutoSize = true;
            this.juganend.BackColor = System.Drawing.Color.Transparent;
            this.juganend.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.juganend.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.juganend.Location = new System.Drawing.Point(931, 178);
            this.juganend.Name = "juganend";
            this.juganend.Size = new System.Drawing.Size(53, 12);
            this.juganend.TabIndex = 328;
            this.juganend.Text = "보고일자";
            this.juganend.UseCustomBorder = false;
            this.juganend.Visible = false;
            // 
            // 일일사역보고서
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1079, 673);
            this.Name = "일일사역보고서";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "일일사역 보고서";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.일일사역보고서_FormClosed);
            this.Load += new System.EventHandler(this.일일사역보고서_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabDayPlanRes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlanRes)).EndInit();
            this.tabDayPlan.ResumeLayout(false);
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.tabHistoryVisit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).EndInit();
            this.gbHistoryVisit.ResumeLayout(false);
            this.gbHistoryVisit.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
