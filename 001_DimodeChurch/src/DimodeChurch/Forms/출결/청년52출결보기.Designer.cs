#region '사용하는 using 모음'

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using CodeVendor.Controls;
using System.Data.SqlClient;
using DimodeChurch.Forms;

#endregion '사용하는 using 모음 끝'

namespace DimodeChurch.Forms.출결
{
    partial class 청년52출결보기
    {
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkDepth4;
        private IxveNix.Win.Controls.DimodeCheckBox chkDepth3;
        private IxveNix.Win.Controls.DimodeCheckBox chkDepth2;
        private IxveNix.Win.Controls.DimodeCheckBox chkDepth1;
        private IxveNix.Win.Controls.DimodeComboBox cboGname;
        private IxveNix.Win.Controls.DimodeComboBox cboGname1;
        private IxveNix.Win.Controls.DimodeComboBox cboGname2;
        private IxveNix.Win.Controls.DimodeComboBox cboGname3;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private IxveNix.Win.Controls.DimodeDataGridView DvPersonAttend;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(청년52출결보기));
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkDepth4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDepth3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDepth2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDepth1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip2 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.DvPersonAttend = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeStatusStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvPersonAttend)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(988, 708);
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
            this.btnExcel.Location = new System.Drawing.Point(822, 5);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.IsCancel;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(83, 24);
            this.btnExcel.TabIndex = 304;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(735, 4);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.IsCancel;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 303;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.btnClose.Location = new System.Drawing.Point(907, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.IsCancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 302;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkDepth4);
            this.dimodeGroupBox1.Controls.Add(this.chkDepth3);
            this.dimodeGroupBox1.Controls.Add(this.chkDepth2);
            this.dimodeGroupBox1.Controls.Add(this.chkDepth1);
            this.dimodeGroupBox1.Controls.Add(this.cboGname);
            this.dimodeGroupBox1.Controls.Add(this.cboGname1);
            this.dimodeGroupBox1.Controls.Add(this.cboGname2);
            this.dimodeGroupBox1.Controls.Add(this.cboGname3);
            this.dimodeGroupBox1.Controls.Add(this.cboState);
            this.dimodeGroupBox1.Controls.Add(this.cboState1);
            this.dimodeGroupBox1.Controls.Add(this.cboState3);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(6, 0);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(733, 68);
            this.dimodeGroupBox1.TabIndex = 301;
            // 
            // chkDepth4
            // 
            this.chkDepth4.AutoSize = true;
            this.chkDepth4.BackColor = System.Drawing.Color.Transparent;
            this.chkDepth4.CheckedByStar = "";
            this.chkDepth4.CheckedByYN = "N";
            this.chkDepth4.Location = new System.Drawing.Point(572, 39);
            this.chkDepth4.Name = "chkDepth4";
            this.chkDepth4.Size = new System.Drawing.Size(54, 16);
            this.chkDepth4.TabIndex = 379;
            this.chkDepth4.TabStop = false;
            this.chkDepth4.Text = "4단계";
            this.chkDepth4.UseVisualStyleBackColor = true;
            this.chkDepth4.CheckedChanged += new System.EventHandler(this.chkDepth4_CheckedChanged);
            // 
            // chkDepth3
            // 
            this.chkDepth3.AutoSize = true;
            this.chkDepth3.BackColor = System.Drawing.Color.Transparent;
            this.chkDepth3.CheckedByStar = "";
            this.chkDepth3.CheckedByYN = "N";
            this.chkDepth3.Location = new System.Drawing.Point(518, 39);
            this.chkDepth3.Name = "chkDepth3";
            this.chkDepth3.Size = new System.Drawing.Size(54, 16);
            this.chkDepth3.TabIndex = 378;
            this.chkDepth3.TabStop = false;
            this.chkDepth3.Text = "3단계";
            this.chkDepth3.UseVisualStyleBackColor = true;
            this.chkDepth3.CheckedChanged += new System.EventHandler(this.chkDepth3_CheckedChanged);
            // 
            // chkDepth2
            // 
            this.chkDepth2.AutoSize = true;
            this.chkDepth2.BackColor = System.Drawing.Color.Transparent;
            this.chkDepth2.CheckedByStar = "";
            this.chkDepth2.CheckedByYN = "N";
            this.chkDepth2.Location = new System.Drawing.Point(464, 39);
            this.chkDepth2.Name = "chkDepth2";
            this.chkDepth2.Size = new System.Drawing.Size(54, 16);
            this.chkDepth2.TabIndex = 377;
            this.chkDepth2.TabStop = false;
            this.chkDepth2.Text = "2단계";
            this.chkDepth2.UseVisualStyleBackColor = true;
            this.chkDepth2.CheckedChanged += new System.EventHandler(this.chkDepth2_CheckedChanged);
            // 
            // chkDepth1
            // 
            this.chkDepth1.AutoSize = true;
            this.chkDepth1.BackColor = System.Drawing.Color.Transparent;
            this.chkDepth1.CheckedByStar = "";
            this.chkDepth1.CheckedByYN = "N";
            this.chkDepth1.Location = new System.Drawing.Point(410, 39);
            this.chkDepth1.Name = "chkDepth1";
            this.chkDepth1.Size = new System.Drawing.Size(54, 16);
            this.chkDepth1.TabIndex = 376;
            this.chkDepth1.TabStop = false;
            this.chkDepth1.Text = "1단계";
            this.chkDepth1.UseVisualStyleBackColor = true;
            this.chkDepth1.CheckedChanged += new System.EventHandler(this.chkDepth1_CheckedChanged);
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(212, 7);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(87, 20);
            this.cboGname.TabIndex = 344;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.cboGname_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(311, 7);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(87, 20);
            this.cboGname1.TabIndex = 345;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.cboGname1_SelectedIndexChanged);
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(410, 7);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(87, 20);
            this.cboGname2.TabIndex = 346;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.cboGname2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(509, 7);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(87, 20);
            this.cboGname3.TabIndex = 347;
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(61, 33);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(109, 22);
            this.cboState.TabIndex = 343;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(176, 33);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(99, 22);
            this.cboState1.TabIndex = 342;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";
            // 
            // cboState3
            // 
            this.cboState3.CheckOnClick = true;
            this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState3.DropDownHeight = 1;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.IntegralHeight = false;
            this.cboState3.Location = new System.Drawing.Point(281, 33);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(109, 22);
            this.cboState3.TabIndex = 341;
            this.cboState3.UpListPosition = false;
            this.cboState3.ValueSeparator = ", ";
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(144, 10);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(58, 15);
            this.lblRangeName.TabIndex = 240;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(61, 7);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(76, 20);
            this.cboYear.TabIndex = 92;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(28, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 91;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(4, 36);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 88;
            this.dimodeLabel8.Text = "교인구분";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeStatusStrip2
            // 
            this.dimodeStatusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip2.Location = new System.Drawing.Point(0, 686);
            this.dimodeStatusStrip2.Name = "dimodeStatusStrip2";
            this.dimodeStatusStrip2.Size = new System.Drawing.Size(988, 22);
            this.dimodeStatusStrip2.TabIndex = 305;
            this.dimodeStatusStrip2.Text = "dimodeStatusStrip2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // DvPersonAttend
            // 
            this.DvPersonAttend.AllowUserToAddRows = false;
            this.DvPersonAttend.AllowUserToDeleteRows = false;
            this.DvPersonAttend.AllowUserToResizeRows = false;
            this.DvPersonAttend.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvPersonAttend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvPersonAttend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvPersonAttend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvPersonAttend.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvPersonAttend.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvPersonAttend.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvPersonAttend.Location = new System.Drawing.Point(6, 75);
            this.DvPersonAttend.Margin = new System.Windows.Forms.Padding(2);
            this.DvPersonAttend.MultiSelect = false;
            this.DvPersonAttend.Name = "DvPersonAttend";
            this.DvPersonAttend.ReadOnly = true;
            this.DvPersonAttend.RowHeadersVisible = false;
            this.DvPersonAttend.RowTemplate.Height = 23;
            this.DvPersonAttend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvPersonAttend.Size = new System.Drawing.Size(976, 605);
            this.DvPersonAttend.StandardTab = true;
            this.DvPersonAttend.TabIndex = 307;
            this.DvPersonAttend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvPersonAttend_CellClick);
            // 
            // 청년52출결보기
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 708);
            this.Controls.Add(this.DvPersonAttend);
            this.Controls.Add(this.dimodeStatusStrip2);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "청년52출결보기";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "52주 출결보기(청년)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.청년52출결보기_FormClosed);
            this.Load += new System.EventHandler(this.청년52출결보기_Load);
            this.Resize += new System.EventHandler(this.청년52출결보기_Resize);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip2, 0);
            this.Controls.SetChildIndex(this.DvPersonAttend, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeStatusStrip2.ResumeLayout(false);
            this.dimodeStatusStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvPersonAttend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
