using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 새문안신급
    {

        private DimodeCheckBox dimodeCheckBox1;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeCheckBox chkInformation;
        private DimodeLabel lblBAPTCHURCH;
        private DimodeLabel lblBAPTIST;
        private DimodeLabel lblBAPTDAY;
        private DimodeTextBox txtBAPTCHURCH;
        private DimodeTextBox txtBAPTIST;
        private DimodeComboBox comboBAPTNAME;
        private DimodeLabel dimodeLabel2;
        private DimodeDataGridView DvHistoryBapt;
        private DimodeTimePicker timeBAPTDAY;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeCheckBox chkNoDate;
        private OpenFileDialog openFileDialog;
        private DimodeTextBox txtNewFileExt1;
        private DimodeTextBox txtFile1;
        private DimodeTextBox txtNewFile1;
        private DimodePictureBox picPartner;
        private DimodeFlatButton btnContinue;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnAllSetting;
        private DimodeFlatButton btnFileDel;
        private DimodeFlatButton btnFileDown;
        private DimodeFlatButton btnGradePrint;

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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimodeChurch.Forms.개인신상.HistoryInput.새문안신급));
            this.dimodeCheckBox1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnGradePrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFileDown = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFileDel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllSetting = new IxveNix.Win.Controls.DimodeFlatButton();
            this.picPartner = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtFile1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkNoDate = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.DvHistoryBapt = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkInformation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblBAPTCHURCH = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBAPTIST = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBAPTDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBAPTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBAPTIST = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboBAPTNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.txtNewFileExt1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNewFile1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryBapt)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNewFileExt1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNewFile1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(765, 372);
            // 
            // dimodeCheckBox1
            // 
            this.dimodeCheckBox1.AutoSize = true;
            this.dimodeCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox1.CheckedByStar = "";
            this.dimodeCheckBox1.CheckedByYN = "N";
            this.dimodeCheckBox1.Location = new System.Drawing.Point(149, 0);
            this.dimodeCheckBox1.Name = "dimodeCheckBox1";
            this.dimodeCheckBox1.Size = new System.Drawing.Size(130, 16);
            this.dimodeCheckBox1.TabIndex = 1;
            this.dimodeCheckBox1.Text = "dimodeCheckBox1";
            this.dimodeCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnGradePrint);
            this.dimodeGroupBox1.Controls.Add(this.btnFileDown);
            this.dimodeGroupBox1.Controls.Add(this.btnFileDel);
            this.dimodeGroupBox1.Controls.Add(this.btnAllSetting);
            this.dimodeGroupBox1.Controls.Add(this.picPartner);
            this.dimodeGroupBox1.Controls.Add(this.txtFile1);
            this.dimodeGroupBox1.Controls.Add(this.chkNoDate);
            this.dimodeGroupBox1.Controls.Add(this.timeBAPTDAY);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryBapt);
            this.dimodeGroupBox1.Controls.Add(this.chkInformation);
            this.dimodeGroupBox1.Controls.Add(this.lblBAPTCHURCH);
            this.dimodeGroupBox1.Controls.Add(this.lblBAPTIST);
            this.dimodeGroupBox1.Controls.Add(this.lblBAPTDAY);
            this.dimodeGroupBox1.Controls.Add(this.txtBAPTCHURCH);
            this.dimodeGroupBox1.Controls.Add(this.txtBAPTIST);
            this.dimodeGroupBox1.Controls.Add(this.comboBAPTNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(655, 335);
            this.dimodeGroupBox1.TabIndex = 236;
            // 
            // btnGradePrint
            // 
            this.btnGradePrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnGradePrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.인쇄;
            this.btnGradePrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnGradePrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGradePrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGradePrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnGradePrint.Location = new System.Drawing.Point(498, 225);
            this.btnGradePrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnGradePrint.Name = "btnGradePrint";
            this.btnGradePrint.Size = new System.Drawing.Size(85, 26);
            this.btnGradePrint.TabIndex = 383;
            this.btnGradePrint.Text = "타교회인쇄";
            this.btnGradePrint.UseVisualStyleBackColor = false;
            this.btnGradePrint.Click += new System.EventHandler(this.btnGradePrint_Click);
            // 
            // btnFileDown
            // 
            this.btnFileDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnFileDown.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.확인;
            this.btnFileDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnFileDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFileDown.Font = new System.Drawing.Font("돋움", 9F);
            this.btnFileDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnFileDown.Location = new System.Drawing.Point(466, 47);
            this.btnFileDown.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnFileDown.Name = "btnFileDown";
            this.btnFileDown.Size = new System.Drawing.Size(93, 26);
            this.btnFileDown.TabIndex = 382;
            this.btnFileDown.Text = "파일다운로드";
            this.btnFileDown.UseVisualStyleBackColor = false;
            this.btnFileDown.Click += new System.EventHandler(this.btnFileDown_Click);
            // 
            // btnFileDel
            // 
            this.btnFileDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnFileDel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삭제;
            this.btnFileDel.FlatAppearance.BorderSize = 0;
            this.btnFileDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFileDel.ForeColor = System.Drawing.Color.White;
            this.btnFileDel.Location = new System.Drawing.Point(373, 47);
            this.btnFileDel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnFileDel.Name = "btnFileDel";
            this.btnFileDel.Size = new System.Drawing.Size(87, 23);
            this.btnFileDel.TabIndex = 381;
            this.btnFileDel.Text = "파일삭제";
            this.btnFileDel.UseVisualStyleBackColor = false;
            this.btnFileDel.Click += new System.EventHandler(this.btnFileDel_Click);
            // 
            // btnAllSetting
            // 
            this.btnAllSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnAllSetting.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnAllSetting.FlatAppearance.BorderSize = 0;
            this.btnAllSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllSetting.ForeColor = System.Drawing.Color.White;
            this.btnAllSetting.Location = new System.Drawing.Point(15, 47);
            this.btnAllSetting.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAllSetting.Name = "btnAllSetting";
            this.btnAllSetting.Size = new System.Drawing.Size(102, 23);
            this.btnAllSetting.TabIndex = 380;
            this.btnAllSetting.Text = "파일선택";
            this.btnAllSetting.UseVisualStyleBackColor = false;
            this.btnAllSetting.Click += new System.EventHandler(this.btnPictureSave_Click);
            // 
            // picPartner
            // 
            this.picPartner.BackColor = System.Drawing.Color.Transparent;
            this.picPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPartner.Location = new System.Drawing.Point(488, 79);
            this.picPartner.Name = "picPartner";
            this.picPartner.Size = new System.Drawing.Size(105, 140);
            this.picPartner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPartner.TabIndex = 377;
            this.picPartner.TabStop = false;
            this.picPartner.Click += new System.EventHandler(this.picPartner_Click);
            // 
            // txtFile1
            // 
            this.txtFile1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFile1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFile1.Location = new System.Drawing.Point(122, 48);
            this.txtFile1.MaxLength = 50;
            this.txtFile1.Name = "txtFile1";
            this.txtFile1.Size = new System.Drawing.Size(209, 21);
            this.txtFile1.TabIndex = 374;
            this.txtFile1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            // 
            // chkNoDate
            // 
            this.chkNoDate.AutoSize = true;
            this.chkNoDate.BackColor = System.Drawing.Color.Transparent;
            this.chkNoDate.CheckedByStar = "";
            this.chkNoDate.CheckedByYN = "N";
            this.chkNoDate.Location = new System.Drawing.Point(133, 23);
            this.chkNoDate.Name = "chkNoDate";
            this.chkNoDate.Size = new System.Drawing.Size(15, 14);
            this.chkNoDate.TabIndex = 252;
            this.chkNoDate.TabStop = false;
            this.chkNoDate.UseVisualStyleBackColor = true;
            this.chkNoDate.CheckedChanged += new System.EventHandler(this.chkNoDate_CheckedChanged);
            // 
            // timeBAPTDAY
            // 
            this.timeBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeBAPTDAY.Location = new System.Drawing.Point(154, 20);
            this.timeBAPTDAY.Name = "timeBAPTDAY";
            this.timeBAPTDAY.Size = new System.Drawing.Size(69, 21);
            this.timeBAPTDAY.TabIndex = 1;
            this.timeBAPTDAY.timeDateValue = "";
            this.timeBAPTDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeBAPTDAY_userEventHandler_DateChanged);
            // 
            // DvHistoryBapt
            // 
            this.DvHistoryBapt.AllowUserToAddRows = false;
            this.DvHistoryBapt.AllowUserToDeleteRows = false;
            this.DvHistoryBapt.AllowUserToResizeRows = false;
            this.DvHistoryBapt.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryBapt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryBapt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvHistoryBapt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryBapt.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryBapt.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvHistoryBapt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryBapt.Location = new System.Drawing.Point(14, 79);
            this.DvHistoryBapt.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryBapt.MultiSelect = false;
            this.DvHistoryBapt.Name = "DvHistoryBapt";
            this.DvHistoryBapt.ReadOnly = true;
            this.DvHistoryBapt.RowHeadersVisible = false;
            this.DvHistoryBapt.RowTemplate.Height = 23;
            this.DvHistoryBapt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryBapt.Size = new System.Drawing.Size(469, 242);
            this.DvHistoryBapt.StandardTab = true;
            this.DvHistoryBapt.TabIndex = 4;
            this.DvHistoryBapt.TabStop = false;
            this.DvHistoryBapt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryBapt_CellClick);
            this.DvHistoryBapt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryBapt_CellContentClick);
            // 
            // chkInformation
            // 
            this.chkInformation.AutoSize = true;
            this.chkInformation.BackColor = System.Drawing.Color.Transparent;
            this.chkInformation.CheckedByStar = "";
            this.chkInformation.CheckedByYN = "N";
            this.chkInformation.Location = new System.Drawing.Point(241, 23);
            this.chkInformation.Name = "chkInformation";
            this.chkInformation.Size = new System.Drawing.Size(15, 14);
            this.chkInformation.TabIndex = 244;
            this.chkInformation.UseVisualStyleBackColor = true;
            this.chkInformation.CheckStateChanged += new System.EventHandler(this.chkInformation_CheckedChanged);
            // 
            // lblBAPTCHURCH
            // 
            this.lblBAPTCHURCH.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTCHURCH.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTCHURCH.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTCHURCH.Location = new System.Drawing.Point(366, 5);
            this.lblBAPTCHURCH.Name = "lblBAPTCHURCH";
            this.lblBAPTCHURCH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBAPTCHURCH.Size = new System.Drawing.Size(99, 12);
            this.lblBAPTCHURCH.TabIndex = 243;
            this.lblBAPTCHURCH.Text = "집례교회";
            this.lblBAPTCHURCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBAPTCHURCH.UseCustomBorder = false;
            // 
            // lblBAPTIST
            // 
            this.lblBAPTIST.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTIST.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTIST.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTIST.Location = new System.Drawing.Point(259, 5);
            this.lblBAPTIST.Name = "lblBAPTIST";
            this.lblBAPTIST.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBAPTIST.Size = new System.Drawing.Size(99, 12);
            this.lblBAPTIST.TabIndex = 242;
            this.lblBAPTIST.Text = "집례자";
            this.lblBAPTIST.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBAPTIST.UseCustomBorder = false;
            // 
            // lblBAPTDAY
            // 
            this.lblBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTDAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTDAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTDAY.Location = new System.Drawing.Point(152, 5);
            this.lblBAPTDAY.Name = "lblBAPTDAY";
            this.lblBAPTDAY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBAPTDAY.Size = new System.Drawing.Size(64, 12);
            this.lblBAPTDAY.TabIndex = 241;
            this.lblBAPTDAY.Text = "집례일";
            this.lblBAPTDAY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBAPTDAY.UseCustomBorder = false;
            // 
            // txtBAPTCHURCH
            // 
            this.txtBAPTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTCHURCH.Location = new System.Drawing.Point(365, 20);
            this.txtBAPTCHURCH.Name = "txtBAPTCHURCH";
            this.txtBAPTCHURCH.Size = new System.Drawing.Size(100, 21);
            this.txtBAPTCHURCH.TabIndex = 3;
            this.txtBAPTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            // 
            // txtBAPTIST
            // 
            this.txtBAPTIST.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTIST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTIST.Location = new System.Drawing.Point(259, 20);
            this.txtBAPTIST.Name = "txtBAPTIST";
            this.txtBAPTIST.Size = new System.Drawing.Size(100, 21);
            this.txtBAPTIST.TabIndex = 2;
            this.txtBAPTIST.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            // 
            // comboBAPTNAME
            // 
            this.comboBAPTNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBAPTNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBAPTNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBAPTNAME.FormattingEnabled = true;
            this.comboBAPTNAME.Location = new System.Drawing.Point(15, 20);
            this.comboBAPTNAME.Name = "comboBAPTNAME";
            this.comboBAPTNAME.Size = new System.Drawing.Size(104, 20);
            this.comboBAPTNAME.TabIndex = 0;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(40, 5);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 236;
            this.dimodeLabel2.Text = "신급";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 350);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(765, 22);
            this.dimodeStatusStrip1.TabIndex = 149;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // txtNewFileExt1
            // 
            this.txtNewFileExt1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNewFileExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewFileExt1.Location = new System.Drawing.Point(785, 201);
            this.txtNewFileExt1.MaxLength = 50;
            this.txtNewFileExt1.Name = "txtNewFileExt1";
            this.txtNewFileExt1.Size = new System.Drawing.Size(63, 21);
            this.txtNewFileExt1.TabIndex = 376;
            this.txtNewFileExt1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            this.txtNewFileExt1.Visible = false;
            // 
            // txtNewFile1
            // 
            this.txtNewFile1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNewFile1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewFile1.Location = new System.Drawing.Point(785, 174);
            this.txtNewFile1.MaxLength = 50;
            this.txtNewFile1.Name = "txtNewFile1";
            this.txtNewFile1.Size = new System.Drawing.Size(63, 21);
            this.txtNewFile1.TabIndex = 375;
            this.txtNewFile1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            this.txtNewFile1.Visible = false;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnContinue.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.확인;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("돋움", 9F);
            this.btnContinue.ForeColor = System.Drawing.Color.Transparent;
            this.btnContinue.Location = new System.Drawing.Point(672, 12);
            this.btnContinue.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(85, 26);
            this.btnContinue.TabIndex = 381;
            this.btnContinue.Text = "계속";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(672, 139);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 380;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삭제;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(672, 107);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 379;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.수정;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(672, 75);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 378;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.신규;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(672, 43);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 377;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 새문안신급
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(765, 372);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Controls.Add(this.dimodeCheckBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "새문안신급";
            this.Text = "신급 수정()";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.신급_FormClosed);
            this.Load += new System.EventHandler(this.교인구분_Load);
            this.Controls.SetChildIndex(this.dimodeCheckBox1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryBapt)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
