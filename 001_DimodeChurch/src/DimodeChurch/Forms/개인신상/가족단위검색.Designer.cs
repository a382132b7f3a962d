using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using FastReport;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 가족단위검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Family grid and all-finance search start selected, building-offering checkbox starts
        /// checked; birth, personal-ID, household-ID and partner controls stay hidden but wired.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimodeChurch.Forms.개인신상.가족단위검색));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnConSearch1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyP = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnContribution = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnConSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.radioAllCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPartCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkCon = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.personDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPersonTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkBirth = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPersnalid = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.txtOffname = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHandphone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAddr = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.gibigumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.familyDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtFamilyTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioFamily = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPartner = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnHistory = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRePrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEtc = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteCancel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEtcUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.personDataGridView)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familyDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnEtcUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteCancel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnEtc);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRePrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnHistory);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPartner);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioFamily);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioPerson);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEtc);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFamilyTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.familyDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.gibigumDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPersonTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.personDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(930, 706);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1.0F;
            this.dimodeGroupBox2.Controls.Add(this.btnConSearch1);
            this.dimodeGroupBox2.Controls.Add(this.btnModifyP);
            this.dimodeGroupBox2.Controls.Add(this.btnContribution);
            this.dimodeGroupBox2.Controls.Add(this.btnConSearch);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.radioAllCash);
            this.dimodeGroupBox2.Controls.Add(this.radioPartCash);
            this.dimodeGroupBox2.Controls.Add(this.chkCon);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(892, 66);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnConSearch1
            // 
            this.btnConSearch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnConSearch1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnConSearch1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnConSearch1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConSearch1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnConSearch1.ForeColor = System.Drawing.Color.White;
            this.btnConSearch1.Location = new System.Drawing.Point(784, 32);
            this.btnConSearch1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnConSearch1.Name = "btnConSearch1";
            this.btnConSearch1.Size = new System.Drawing.Size(85, 26);
            this.btnConSearch1.TabIndex = 301;
            this.btnConSearch1.Text = "추모관";
            this.btnConSearch1.UseVisualStyleBackColor = false;
            this.btnConSearch1.Click += new System.EventHandler(this.btnConSearch1_Click);
            // 
            // btnModifyP
            // 
            this.btnModifyP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnModifyP.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnModifyP.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyP.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyP.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyP.Location = new System.Drawing.Point(697, 33);
            this.btnModifyP.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnModifyP.Name = "btnModifyP";
            this.btnModifyP.Size = new System.Drawing.Size(85, 26);
            this.btnModifyP.TabIndex = 300;
            this.btnModifyP.Text = "세대주변경";
            this.btnModifyP.UseVisualStyleBackColor = false;
            this.btnModifyP.Click += new System.EventHandler(this.btnModifyP_Click);
            // 
            // btnContribution
            // 
            this.btnContribution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnContribution.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnContribution.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnContribution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContribution.Font = new System.Drawing.Font("돋움", 9F);
            this.btnContribution.ForeColor = System.Drawing.Color.Transparent;
            this.btnContribution.Location = new System.Drawing.Point(523, 33);
            this.btnContribution.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnContribution.Name = "btnContribution";
            this.btnContribution.Size = new System.Drawing.Size(172, 26);
            this.btnContribution.TabIndex = 299;
            this.btnContribution.Text = "기부금영수증 인쇄";
            this.btnContribution.UseVisualStyleBackColor = false;
            this.btnContribution.Click += new System.EventHandler(this.btnContribution_Click);
            // 
            // btnConSearch
            // 
            this.btnConSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnConSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnConSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnConSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnConSearch.ForeColor = System.Drawing.Color.White;
            this.btnConSearch.Location = new System.Drawing.Point(436, 33);
            this.btnConSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnConSearch.Name = "btnConSearch";
            this.btnConSearch.Size = new System.Drawing.Size(85, 26);
            this.btnConSearch.TabIndex = 298;
            this.btnConSearch.Text = "건축검색";
            this.btnConSearch.UseVisualStyleBackColor = false;
            this.btnConSearch.Click += new System.EventHandler(this.btnConSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(610, 4);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 26);
            this.btnPrint.TabIndex = 297;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(784, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 296;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(697, 5);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(85, 24);
            this.btnExcel.TabIndex = 286;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(523, 4);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 285;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(436, 4);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(85, 26);
            this.btnRangeSearch.TabIndex = 156;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // radioAllCash
            // 
            this.radioAllCash.AutoSize = true;
            this.radioAllCash.BackColor = System.Drawing.Color.Transparent;
            this.radioAllCash.Checked = true;
            this.radioAllCash.Location = new System.Drawing.Point(14, 37);
            this.radioAllCash.Name = "radioAllCash";
            this.radioAllCash.Size = new System.Drawing.Size(95, 16);
            this.radioAllCash.TabIndex = 155;
            this.radioAllCash.TabStop = true;
            this.radioAllCash.Text = "모든재정검색";
            this.radioAllCash.UseVisualStyleBackColor = true;
            // 
            // radioPartCash
            // 
            this.radioPartCash.AutoSize = true;
            this.radioPartCash.BackColor = System.Drawing.Color.Transparent;
            this.radioPartCash.Location = new System.Drawing.Point(124, 37);
            this.radioPartCash.Name = "radioPartCash";
            this.radioPartCash.Size = new System.Drawing.Size(95, 16);
            this.radioPartCash.TabIndex = 154;
            this.radioPartCash.Text = "기본재정검색";
            this.radioPartCash.UseVisualStyleBackColor = true;
            // 
            // chkCon
            // 
            this.chkCon.AutoSize = true;
            this.chkCon.BackColor = System.Drawing.Color.Transparent;
            this.chkCon.Checked = true;
            this.chkCon.CheckedByStar = "*";
            this.chkCon.CheckedByYN = "Y";
            this.chkCon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCon.Location = new System.Drawing.Point(332, 38);
            this.chkCon.Name = "chkCon";
            this.chkCon.Size = new System.Drawing.Size(96, 16);
            this.chkCon.TabIndex = 153;
            this.chkCon.TabStop = false;
            this.chkCon.Text = "건축헌금모두";
            this.chkCon.UseVisualStyleBackColor = true;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(330, 8);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(240, 8);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(132, 12);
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
            this.timeIODateEnd.Location = new System.Drawing.Point(146, 8);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(44, 8);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 100;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged_1);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // personDataGridView
            // 
            this.personDataGridView.AllowUserToAddRows = false;
            this.personDataGridView.AllowUserToDeleteRows = false;
            this.personDataGridView.AllowUserToResizeRows = false;
            this.personDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.personDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.personDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.personDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.personDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.personDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.personDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.personDataGridView.Location = new System.Drawing.Point(469, 167);
            this.personDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.personDataGridView.MultiSelect = false;
            this.personDataGridView.Name = "personDataGridView";
            this.personDataGridView.ReadOnly = true;
            this.personDataGridView.RowHeadersVisible = false;
            this.personDataGridView.RowTemplate.Height = 23;
            this.personDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.personDataGridView.Size = new System.Drawing.Size(456, 339);
            this.personDataGridView.StandardTab = true;
            this.personDataGridView.TabIndex = 59;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(717, 511);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel10.TabIndex = 113;
            this.dimodeLabel10.Text = "총액";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtPersonTotal
            // 
            this.txtPersonTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPersonTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPersonTotal.Location = new System.Drawing.Point(760, 509);
            this.txtPersonTotal.MaxLength = 8;
            this.txtPersonTotal.Name = "txtPersonTotal";
            this.txtPersonTotal.ReadOnly = true;
            this.txtPersonTotal.Size = new System.Drawing.Size(165, 26);
            this.txtPersonTotal.TabIndex = 122;
            this.txtPersonTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPersonTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtNum;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1.0F;
            this.dimodeGroupBox1.Controls.Add(this.chkBirth);
            this.dimodeGroupBox1.Controls.Add(this.lblBirth);
            this.dimodeGroupBox1.Controls.Add(this.txtPersnalid);
            this.dimodeGroupBox1.Controls.Add(this.btnModify);
            this.dimodeGroupBox1.Controls.Add(this.txtOffname);
            this.dimodeGroupBox1.Controls.Add(this.txtHid);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.txtTel);
            this.dimodeGroupBox1.Controls.Add(this.txtHandphone);
            this.dimodeGroupBox1.Controls.Add(this.txtPartner);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtAddr);
            this.dimodeGroupBox1.Controls.Add(this.txtId);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(7, 74);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(892, 69);
            this.dimodeGroupBox1.TabIndex = 123;
            // 
            // chkBirth
            // 
            this.chkBirth.AutoSize = true;
            this.chkBirth.BackColor = System.Drawing.Color.Transparent;
            this.chkBirth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBirth.Checked = true;
            this.chkBirth.CheckedByStar = "*";
            this.chkBirth.CheckedByYN = "Y";
            this.chkBirth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBirth.Location = new System.Drawing.Point(834, 38);
            this.chkBirth.Name = "chkBirth";
            this.chkBirth.Size = new System.Drawing.Size(15, 14);
            this.chkBirth.TabIndex = 168;
            this.chkBirth.UseVisualStyleBackColor = true;
            this.chkBirth.Visible = false;
            this.chkBirth.CheckedChanged += new System.EventHandler(this.chkBirth_CheckedChanged);
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBirth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBirth.Location = new System.Drawing.Point(655, 39);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(53, 12);
            this.lblBirth.TabIndex = 104;
            this.lblBirth.Text = "생년월일";
            this.lblBirth.UseCustomBorder = false;
            this.lblBirth.Visible = false;
            // 
            // txtPersnalid
            // 
            this.txtPersnalid.BackColor = System.Drawing.Color.White;
            this.txtPersnalid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersnalid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPersnalid.Location = new System.Drawing.Point(714, 35);
            this.txtPersnalid.MaxLength = 14;
            this.txtPersnalid.Name = "txtPersnalid";
            this.txtPersnalid.Size = new System.Drawing.Size(117, 21);
            this.txtPersnalid.TabIndex = 103;
            this.txtPersnalid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            this.txtPersnalid.Visible = false;
            // 
            // btnModify
            // 
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Location = new System.Drawing.Point(868, 82);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 102;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // txtOffname
            // 
            this.txtOffname.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffname.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOffname.Location = new System.Drawing.Point(517, 33);
            this.txtOffname.MaxLength = 200;
            this.txtOffname.Name = "txtOffname";
            this.txtOffname.Size = new System.Drawing.Size(53, 26);
            this.txtOffname.TabIndex = 101;
            this.txtOffname.TabStop = false;
            this.txtOffname.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            this.txtOffname.Visible = false;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(127, 4);
            this.txtHid.MaxLength = 8;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(55, 26);
            this.txtHid.TabIndex = 100;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            this.txtHid.Visible = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(347, 38);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel8.TabIndex = 20;
            this.dimodeLabel8.Text = "집전화";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(170, 38);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 19;
            this.dimodeLabel7.Text = "휴대폰";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(22, 38);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel6.TabIndex = 18;
            this.dimodeLabel6.Text = "배우자";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Enabled = false;
            this.txtTel.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTel.Location = new System.Drawing.Point(392, 33);
            this.txtTel.MaxLength = 10;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(119, 26);
            this.txtTel.TabIndex = 16;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            // 
            // txtHandphone
            // 
            this.txtHandphone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandphone.Enabled = false;
            this.txtHandphone.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHandphone.Location = new System.Drawing.Point(212, 33);
            this.txtHandphone.MaxLength = 10;
            this.txtHandphone.Name = "txtHandphone";
            this.txtHandphone.Size = new System.Drawing.Size(120, 26);
            this.txtHandphone.TabIndex = 15;
            this.txtHandphone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Enabled = false;
            this.txtPartner.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPartner.Location = new System.Drawing.Point(65, 33);
            this.txtPartner.MaxLength = 10;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(95, 26);
            this.txtPartner.TabIndex = 14;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(359, 10);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 12;
            this.dimodeLabel4.Text = "주소";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(206, 9);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "이름";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(46, 9);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(16, 12);
            this.dimodeLabel2.TabIndex = 10;
            this.dimodeLabel2.Text = "ID";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtAddr
            // 
            this.txtAddr.BackColor = System.Drawing.SystemColors.Window;
            this.txtAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddr.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAddr.Location = new System.Drawing.Point(392, 4);
            this.txtAddr.MaxLength = 200;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(439, 26);
            this.txtAddr.TabIndex = 9;
            this.txtAddr.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(65, 4);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 26);
            this.txtId.TabIndex = 8;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(237, 4);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 26);
            this.txtName.TabIndex = 7;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(6, 543);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(183, 12);
            this.dimodeLabel9.TabIndex = 124;
            this.dimodeLabel9.Text = "▼개인별 헌금확인서 발급 리스트";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // gibigumDataGridView
            // 
            this.gibigumDataGridView.AllowUserToAddRows = false;
            this.gibigumDataGridView.AllowUserToDeleteRows = false;
            this.gibigumDataGridView.AllowUserToResizeRows = false;
            this.gibigumDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.gibigumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gibigumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gibigumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gibigumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gibigumDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.gibigumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gibigumDataGridView.Location = new System.Drawing.Point(3, 561);
            this.gibigumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.gibigumDataGridView.MultiSelect = false;
            this.gibigumDataGridView.Name = "gibigumDataGridView";
            this.gibigumDataGridView.ReadOnly = true;
            this.gibigumDataGridView.RowHeadersVisible = false;
            this.gibigumDataGridView.RowTemplate.Height = 23;
            this.gibigumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gibigumDataGridView.Size = new System.Drawing.Size(922, 141);
            this.gibigumDataGridView.StandardTab = true;
            this.gibigumDataGridView.TabIndex = 125;
            // 
            // familyDataGridView
            // 
            this.familyDataGridView.AllowUserToAddRows = false;
            this.familyDataGridView.AllowUserToDeleteRows = false;
            this.familyDataGridView.AllowUserToResizeRows = false;
            this.familyDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.familyDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.familyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.familyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.familyDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.familyDataGridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.familyDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.familyDataGridView.Location = new System.Drawing.Point(9, 167);
            this.familyDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.familyDataGridView.MultiSelect = false;
            this.familyDataGridView.Name = "familyDataGridView";
            this.familyDataGridView.ReadOnly = true;
            this.familyDataGridView.RowHeadersVisible = false;
            this.familyDataGridView.RowTemplate.Height = 23;
            this.familyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.familyDataGridView.Size = new System.Drawing.Size(456, 339);
            this.familyDataGridView.StandardTab = true;
            this.familyDataGridView.TabIndex = 128;
            // 
            // txtFamilyTotal
            // 
            this.txtFamilyTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFamilyTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFamilyTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtFamilyTotal.Location = new System.Drawing.Point(300, 507);
            this.txtFamilyTotal.MaxLength = 8;
            this.txtFamilyTotal.Name = "txtFamilyTotal";
            this.txtFamilyTotal.ReadOnly = true;
            this.txtFamilyTotal.Size = new System.Drawing.Size(165, 26);
            this.txtFamilyTotal.TabIndex = 129;
            this.txtFamilyTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFamilyTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtNum;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(259, 511);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel11.TabIndex = 130;
            this.dimodeLabel11.Text = "총액";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Location = new System.Drawing.Point(639, 537);
            this.txtEtc.MaxLength = 20;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(286, 21);
            this.txtEtc.TabIndex = 131;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TxtStr;
            // 
            // radioPerson
            // 
            this.radioPerson.AutoSize = true;
            this.radioPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioPerson.Location = new System.Drawing.Point(456, 146);
            this.radioPerson.Name = "radioPerson";
            this.radioPerson.Size = new System.Drawing.Size(47, 16);
            this.radioPerson.TabIndex = 132;
            this.radioPerson.Text = "개인";
            this.radioPerson.UseVisualStyleBackColor = true;
            this.radioPerson.CheckedChanged += new System.EventHandler(this.radioPerson_CheckedChanged);
            // 
            // radioFamily
            // 
            this.radioFamily.AutoSize = true;
            this.radioFamily.BackColor = System.Drawing.Color.Transparent;
            this.radioFamily.Checked = true;
            this.radioFamily.Location = new System.Drawing.Point(12, 146);
            this.radioFamily.Name = "radioFamily";
            this.radioFamily.Size = new System.Drawing.Size(71, 16);
            this.radioFamily.TabIndex = 133;
            this.radioFamily.TabStop = true;
            this.radioFamily.Text = "가족포함";
            this.radioFamily.UseVisualStyleBackColor = true;
            // 
            // chkPartner
            // 
            this.chkPartner.AutoSize = true;
            this.chkPartner.BackColor = System.Drawing.Color.Transparent;
            this.chkPartner.CheckedByStar = "";
            this.chkPartner.CheckedByYN = "N";
            this.chkPartner.Location = new System.Drawing.Point(936, 229);
            this.chkPartner.Name = "chkPartner";
            this.chkPartner.Size = new System.Drawing.Size(284, 16);
            this.chkPartner.TabIndex = 135;
            this.chkPartner.Text = "배우자만 포함 할 때에는 체크 후 검색을 하세요.";
            this.chkPartner.UseVisualStyleBackColor = true;
            this.chkPartner.Visible = false;
            // 
            // cboState3
            // 
            this.cboState3.CheckOnClick = true;
            this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState3.DropDownHeight = 1;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.IntegralHeight = false;
            this.cboState3.Location = new System.Drawing.Point(83, 143);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(369, 22);
            this.cboState3.TabIndex = 338;
            this.cboState3.UpListPosition = false;
            this.cboState3.ValueSeparator = ", ";
            this.cboState3.DropDownClosed += new System.EventHandler(this.cboState3_DropDownClosed);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(1071, 619);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 339;
            this.dimodeButton1.Text = "화면지움";
            this.dimodeButton1.Visible = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.dimodeButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton2.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton2.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton2.Location = new System.Drawing.Point(722, 140);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(172, 26);
            this.dimodeButton2.TabIndex = 342;
            this.dimodeButton2.Text = "세부내역 인쇄";
            this.dimodeButton2.UseVisualStyleBackColor = false;
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnHistory.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnHistory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistory.Font = new System.Drawing.Font("돋움", 9F);
            this.btnHistory.ForeColor = System.Drawing.Color.White;
            this.btnHistory.Location = new System.Drawing.Point(8, 508);
            this.btnHistory.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(98, 26);
            this.btnHistory.TabIndex = 343;
            this.btnHistory.Text = "발급이력보기";
            this.btnHistory.UseVisualStyleBackColor = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnRePrint
            // 
            this.btnRePrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnRePrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnRePrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRePrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRePrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnRePrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnRePrint.Location = new System.Drawing.Point(195, 534);
            this.btnRePrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(85, 26);
            this.btnRePrint.TabIndex = 344;
            this.btnRePrint.Text = "재발행";
            this.btnRePrint.UseVisualStyleBackColor = false;
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // btnEtc
            // 
            this.btnEtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnEtc.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnEtc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnEtc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtc.Font = new System.Drawing.Font("돋움", 9F);
            this.btnEtc.ForeColor = System.Drawing.Color.Transparent;
            this.btnEtc.Location = new System.Drawing.Point(417, 535);
            this.btnEtc.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnEtc.Name = "btnEtc";
            this.btnEtc.Size = new System.Drawing.Size(69, 26);
            this.btnEtc.TabIndex = 345;
            this.btnEtc.Text = "폐기";
            this.btnEtc.UseVisualStyleBackColor = false;
            this.btnEtc.Click += new System.EventHandler(this.btnEtc_Click);
            // 
            // btnDeleteCancel
            // 
            this.btnDeleteCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnDeleteCancel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnDeleteCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCancel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteCancel.Location = new System.Drawing.Point(483, 535);
            this.btnDeleteCancel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnDeleteCancel.Name = "btnDeleteCancel";
            this.btnDeleteCancel.Size = new System.Drawing.Size(69, 26);
            this.btnDeleteCancel.TabIndex = 346;
            this.btnDeleteCancel.Text = "폐기수정";
            this.btnDeleteCancel.UseVisualStyleBackColor = false;
            this.btnDeleteCancel.Click += new System.EventHandler(this.btnDeleteCancel_Click);
            // 
            // btnEtcUpdate
            // 
            this.btnEtcUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnEtcUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnEtcUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnEtcUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtcUpdate.Font = new System.Drawing.Font("돋움", 9F);
            this.btnEtcUpdate.ForeColor = System.Drawing.Color.Transparent;
            this.btnEtcUpdate.Location = new System.Drawing.Point(552, 535);
            this.btnEtcUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnEtcUpdate.Name = "btnEtcUpdate";
            this.btnEtcUpdate.Size = new System.Drawing.Size(85, 26);
            this.btnEtcUpdate.TabIndex = 347;
            this.btnEtcUpdate.Text = "메모수정";
            this.btnEtcUpdate.UseVisualStyleBackColor = false;
            this.btnEtcUpdate.Click += new System.EventHandler(this.btnEtcUpdate_Click);
            // 
            // 가족단위검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(930, 706);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "가족단위검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "헌금검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.가족단위검색_FormClosed);
            this.Load += new System.EventHandler(this.가족단위검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.personDataGridView)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familyDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
