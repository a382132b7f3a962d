/*
 * Builds a member directory from the people in the search results, or from the person open in the
 * personal-info form, or a photo list grouped by office, and hands the rows to a report form. On
 * load, the target radio, layout radio and title are restored from the BROCHUREPRINT registry
 * profile. The report file name is chosen from the layout radio and the USEFASTREPORT flag, and
 * the print date is filled from the server. On close, those choices are written back. For the list
 * layouts, the preview and print buttons first reset _printTable to an empty copy of the query's
 * columns through an Init method, then append rows for each household id with a running SEQNO
 * through the matching Set method, so an Init call must come before any Set call. The photo layout
 * instead runs one SQL batch and copies its rows into the report's own table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win;
using System.Text;

using DimodeChurch.Forms.보기;


namespace DimodeChurch.Forms.인쇄
{
    public class 요람형식인쇄 : DimodeBaseSDI
    {
        #region 폼 컴포넌트 __________________________________________________________________________________

        private IxveNix.Win.Controls.DimodeGroupBox gbxTarget;
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioList2;
        private IxveNix.Win.Controls.DimodeRadioButton radioList1;
        private IxveNix.Win.Controls.DimodeLabel lblPrintDate;
        private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeRadioButton radioPicList;
        private IxveNix.Win.Controls.DimodeGroupBox gbxCV;
        private IxveNix.Win.Controls.DimodeTextBox txtNOTCVNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtNOTCVNAME1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPicORD_CVDAY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPicORD_NAME;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPicORD_CVORD;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPicORD_ID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeTextBox txtInState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPicORD_CVDAY_NAME;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 폼 멤버 변수 ________________________________________________________________________________

        /// <summary>
        /// Set from Owner when the form loads; a null Owner leaves it null. It is used to reach
        /// docked forms by key through _htDockingFormsNew and to show the search-result form.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// Report file handed to the report form by PrintDataFastReport. SetReportName changes it
        /// only while a list layout is checked, so with the photo layout it keeps its previous
        /// value.
        /// </summary>
        private string _reportName = string.Empty;

        /// <summary>
        /// Rows gathered for the list layouts. InitDataType1 or InitDataFast recreate it with
        /// columns and no rows, and SetDataType1 or SetDataTypeFast append to it.
        /// </summary>
        private System.Data.DataTable _printTable = null;
        /// <summary>
        /// Value written to SEQNO. It advances once per id passed to a Set method, so all rows
        /// returned for one household share a number. Only the searched and selected branches reset
        /// it to 1.
        /// </summary>
        private int _seqNo = 1;

        #endregion

        #region 생성자 및 소멸자 ____________________________________________________________________________

        /// <summary>
        /// InitializeComponent must run first because it assigns Name, which SetPermissions
        /// receives.
        /// </summary>
        public 요람형식인쇄()
        {
            InitializeComponent();

            this.SetPermissions(this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드 ________________________________________________________

        /// <summary>
        /// Designer layout. The defaults radioList1, radioSEARCH and rdoPicORD_NAME are checked
        /// here. Load then overrides the first two from the registry, and the CheckedChanged
        /// handlers wired here already fire during that restore.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxTarget = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPicList = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblPrintDate = new IxveNix.Win.Controls.DimodeLabel();
            this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxCV = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtInState = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.rdoPicORD_ID = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoPicORD_CVDAY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoPicORD_NAME = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoPicORD_CVORD = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtNOTCVNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNOTCVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoPicORD_CVDAY_NAME = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxTarget.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbxCV.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxCV);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxTarget);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(546, 630);
            // 
            // gbxTarget
            // 
            this.gbxTarget.BackgroundColor = System.Drawing.Color.White;
            this.gbxTarget.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxTarget.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxTarget.BorderColor = System.Drawing.Color.Gray;
            this.gbxTarget.BorderThickness = 1F;
            this.gbxTarget.Controls.Add(this.radioSELECT);
            this.gbxTarget.Controls.Add(this.radioSEARCH);
            this.gbxTarget.Controls.Add(this.radioCURRENT);
            this.gbxTarget.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxTarget.GroupImage = null;
            this.gbxTarget.GroupTitle = "대상";
            this.gbxTarget.Location = new System.Drawing.Point(210, 13);
            this.gbxTarget.Name = "gbxTarget";
            this.gbxTarget.Padding = new System.Windows.Forms.Padding(20);
            this.gbxTarget.PaintGroupBox = false;
            this.gbxTarget.RoundCorners = 3;
            this.gbxTarget.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxTarget.ShadowControl = true;
            this.gbxTarget.ShadowThickness = 4;
            this.gbxTarget.Size = new System.Drawing.Size(162, 124);
            this.gbxTarget.TabIndex = 29;
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(16, 88);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 16;
            this.radioSELECT.Text = "선택된 교인";
            this.radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Checked = true;
            this.radioSEARCH.Location = new System.Drawing.Point(16, 60);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 15;
            this.radioSEARCH.TabStop = true;
            this.radioSEARCH.Text = "검색된 교인";
            this.radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // radioCURRENT
            // 
            this.radioCURRENT.AutoSize = true;
            this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
            this.radioCURRENT.Location = new System.Drawing.Point(16, 32);
            this.radioCURRENT.Name = "radioCURRENT";
            this.radioCURRENT.Size = new System.Drawing.Size(75, 16);
            this.radioCURRENT.TabIndex = 14;
            this.radioCURRENT.Text = "현재 교인";
            this.radioCURRENT.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioPicList);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 13);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(192, 124);
            this.dimodeGroupBox1.TabIndex = 27;
            // 
            // radioPicList
            // 
            this.radioPicList.AutoSize = true;
            this.radioPicList.BackColor = System.Drawing.Color.Transparent;
            this.radioPicList.Location = new System.Drawing.Point(28, 88);
            this.radioPicList.Name = "radioPicList";
            this.radioPicList.Size = new System.Drawing.Size(151, 16);
            this.radioPicList.TabIndex = 2;
            this.radioPicList.Text = "직분별 사진리스트 (A4)";
            this.radioPicList.UseVisualStyleBackColor = true;
            this.radioPicList.CheckedChanged += new System.EventHandler(this.radioPicList_CheckedChanged);
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(28, 60);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(77, 16);
            this.radioList2.TabIndex = 1;
            this.radioList2.Text = "요람1(A4)";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(28, 32);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(71, 16);
            this.radioList1.TabIndex = 0;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "요람(A5)";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.AutoSize = true;
            this.lblPrintDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintDate.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblPrintDate.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblPrintDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPrintDate.Location = new System.Drawing.Point(366, 39);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Size = new System.Drawing.Size(69, 12);
            this.lblPrintDate.TabIndex = 313;
            this.lblPrintDate.Text = "* 출력일자";
            this.lblPrintDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrintDate.UseCustomBorder = false;
            // 
            // timePrintDate
            // 
            this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
            this.timePrintDate.Location = new System.Drawing.Point(437, 35);
            this.timePrintDate.Name = "timePrintDate";
            this.timePrintDate.Size = new System.Drawing.Size(77, 21);
            this.timePrintDate.TabIndex = 312;
            this.timePrintDate.timeDateValue = "";
            this.timePrintDate.userEventHandler_DateChanged += new System.EventHandler(this.timePrintDate_userEventHandler_DateChanged);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(371, 15);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 319;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // gbxCV
            // 
            this.gbxCV.BackgroundColor = System.Drawing.Color.White;
            this.gbxCV.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxCV.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxCV.BorderColor = System.Drawing.Color.Gray;
            this.gbxCV.BorderThickness = 1F;
            this.gbxCV.Controls.Add(this.rdoPicORD_CVDAY_NAME);
            this.gbxCV.Controls.Add(this.txtInState);
            this.gbxCV.Controls.Add(this.dimodeLabel5);
            this.gbxCV.Controls.Add(this.dimodeLabel4);
            this.gbxCV.Controls.Add(this.txtTitle);
            this.gbxCV.Controls.Add(this.lblPrintDate);
            this.gbxCV.Controls.Add(this.rdoPicORD_ID);
            this.gbxCV.Controls.Add(this.timePrintDate);
            this.gbxCV.Controls.Add(this.dimodeLabel3);
            this.gbxCV.Controls.Add(this.rdoPicORD_CVDAY);
            this.gbxCV.Controls.Add(this.rdoPicORD_NAME);
            this.gbxCV.Controls.Add(this.rdoPicORD_CVORD);
            this.gbxCV.Controls.Add(this.txtNOTCVNAME1);
            this.gbxCV.Controls.Add(this.dimodeLabel2);
            this.gbxCV.Controls.Add(this.txtNOTCVNAME);
            this.gbxCV.Controls.Add(this.dimodeLabel1);
            this.gbxCV.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxCV.GroupImage = null;
            this.gbxCV.GroupTitle = "직분옵션";
            this.gbxCV.Location = new System.Drawing.Point(12, 155);
            this.gbxCV.Name = "gbxCV";
            this.gbxCV.Padding = new System.Windows.Forms.Padding(20);
            this.gbxCV.PaintGroupBox = false;
            this.gbxCV.RoundCorners = 3;
            this.gbxCV.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxCV.ShadowControl = true;
            this.gbxCV.ShadowThickness = 4;
            this.gbxCV.Size = new System.Drawing.Size(529, 465);
            this.gbxCV.TabIndex = 30;
            // 
            // txtInState
            // 
            this.txtInState.BackColor = System.Drawing.SystemColors.Window;
            this.txtInState.Location = new System.Drawing.Point(16, 205);
            this.txtInState.Multiline = true;
            this.txtInState.Name = "txtInState";
            this.txtInState.Size = new System.Drawing.Size(496, 188);
            this.txtInState.TabIndex = 315;
            this.txtInState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(16, 190);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(208, 12);
            this.dimodeLabel5.TabIndex = 314;
            this.dimodeLabel5.Text = "* 나와야할 세부직분 (개발자용도)";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(18, 39);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(43, 12);
            this.dimodeLabel4.TabIndex = 23;
            this.dimodeLabel4.Text = "* 제목";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(67, 35);
            this.txtTitle.MaxLength = 30;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(293, 21);
            this.txtTitle.TabIndex = 22;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // rdoPicORD_ID
            // 
            this.rdoPicORD_ID.AutoSize = true;
            this.rdoPicORD_ID.BackColor = System.Drawing.Color.Transparent;
            this.rdoPicORD_ID.Location = new System.Drawing.Point(410, 414);
            this.rdoPicORD_ID.Name = "rdoPicORD_ID";
            this.rdoPicORD_ID.Size = new System.Drawing.Size(63, 16);
            this.rdoPicORD_ID.TabIndex = 21;
            this.rdoPicORD_ID.Text = "교번 순";
            this.rdoPicORD_ID.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(18, 396);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel3.TabIndex = 20;
            this.dimodeLabel3.Text = "* 정렬순서";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // rdoPicORD_CVDAY
            // 
            this.rdoPicORD_CVDAY.AutoSize = true;
            this.rdoPicORD_CVDAY.BackColor = System.Drawing.Color.Transparent;
            this.rdoPicORD_CVDAY.Location = new System.Drawing.Point(21, 435);
            this.rdoPicORD_CVDAY.Name = "rdoPicORD_CVDAY";
            this.rdoPicORD_CVDAY.Size = new System.Drawing.Size(173, 16);
            this.rdoPicORD_CVDAY.TabIndex = 19;
            this.rdoPicORD_CVDAY.Text = "직분임명일 - 직분순서 기준";
            this.rdoPicORD_CVDAY.UseVisualStyleBackColor = true;
            // 
            // rdoPicORD_NAME
            // 
            this.rdoPicORD_NAME.AutoSize = true;
            this.rdoPicORD_NAME.BackColor = System.Drawing.Color.Transparent;
            this.rdoPicORD_NAME.Checked = true;
            this.rdoPicORD_NAME.Location = new System.Drawing.Point(207, 414);
            this.rdoPicORD_NAME.Name = "rdoPicORD_NAME";
            this.rdoPicORD_NAME.Size = new System.Drawing.Size(109, 16);
            this.rdoPicORD_NAME.TabIndex = 18;
            this.rdoPicORD_NAME.Text = "이름(가나다) 순";
            this.rdoPicORD_NAME.UseVisualStyleBackColor = true;
            // 
            // rdoPicORD_CVORD
            // 
            this.rdoPicORD_CVORD.AutoSize = true;
            this.rdoPicORD_CVORD.BackColor = System.Drawing.Color.Transparent;
            this.rdoPicORD_CVORD.Location = new System.Drawing.Point(21, 414);
            this.rdoPicORD_CVORD.Name = "rdoPicORD_CVORD";
            this.rdoPicORD_CVORD.Size = new System.Drawing.Size(99, 16);
            this.rdoPicORD_CVORD.TabIndex = 17;
            this.rdoPicORD_CVORD.Text = "직분순서 기준";
            this.rdoPicORD_CVORD.UseVisualStyleBackColor = true;
            this.rdoPicORD_CVORD.CheckedChanged += new System.EventHandler(this.rdoPicORD_CVORD_CheckedChanged);
            // 
            // txtNOTCVNAME1
            // 
            this.txtNOTCVNAME1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNOTCVNAME1.Location = new System.Drawing.Point(18, 139);
            this.txtNOTCVNAME1.Multiline = true;
            this.txtNOTCVNAME1.Name = "txtNOTCVNAME1";
            this.txtNOTCVNAME1.Size = new System.Drawing.Size(496, 44);
            this.txtNOTCVNAME1.TabIndex = 3;
            this.txtNOTCVNAME1.Text = "'은퇴집사', '은퇴권사', '은퇴장로'";
            this.txtNOTCVNAME1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(18, 124);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(491, 12);
            this.dimodeLabel2.TabIndex = 2;
            this.dimodeLabel2.Text = "* 나오지말아야할 세부직분 (입력방법 예제 : '은퇴집사', '은퇴권사', '은퇴장로') ";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtNOTCVNAME
            // 
            this.txtNOTCVNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtNOTCVNAME.Location = new System.Drawing.Point(18, 76);
            this.txtNOTCVNAME.Multiline = true;
            this.txtNOTCVNAME.Name = "txtNOTCVNAME";
            this.txtNOTCVNAME.Size = new System.Drawing.Size(496, 44);
            this.txtNOTCVNAME.TabIndex = 1;
            this.txtNOTCVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(18, 61);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(465, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "* 나오지말아야할 직분 (입력방법 예제 : '은퇴집사', '은퇴권사', '은퇴장로') \r\n";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(435, 12);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 322;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(435, 57);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 321;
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
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(435, 102);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 320;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rdoPicORD_CVDAY_NAME
            // 
            this.rdoPicORD_CVDAY_NAME.AutoSize = true;
            this.rdoPicORD_CVDAY_NAME.BackColor = System.Drawing.Color.Transparent;
            this.rdoPicORD_CVDAY_NAME.Location = new System.Drawing.Point(207, 436);
            this.rdoPicORD_CVDAY_NAME.Name = "rdoPicORD_CVDAY_NAME";
            this.rdoPicORD_CVDAY_NAME.Size = new System.Drawing.Size(183, 16);
            this.rdoPicORD_CVDAY_NAME.TabIndex = 316;
            this.rdoPicORD_CVDAY_NAME.Text = "직분임명일 - 이름(가나다) 순";
            this.rdoPicORD_CVDAY_NAME.UseVisualStyleBackColor = true;
            // 
            // 요람형식인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 630);
            this.Name = "요람형식인쇄";
            this.Text = "요람형식 인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.주소라벨인쇄_FormClosed);
            this.Load += new System.EventHandler(this.요람형식인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbxTarget.ResumeLayout(false);
            this.gbxTarget.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbxCV.ResumeLayout(false);
            this.gbxCV.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 사용자 정의 메서드 __________________________________________________________________________

        /// <summary>
        /// Turns free text such as `'은퇴집사', 권사 ,,` into the SQL list `'은퇴집사', '권사'`. It splits on
        /// commas, drops parts that end up empty, doubles any quote left inside an item, and wraps
        /// each item in single quotes.
        /// </summary>
        private static string ToSqlInList(string text)
        {
            List<string> items = new List<string>();
            foreach (string part in text.Split(','))
            {
                // Trimming spaces, then quotes at the ends, then spaces again reduces `' x '` to
                // `x`. A quote in the middle, as in `a'b`, survives and becomes `'a''b'` below.
                string item = part.Trim().Trim('\'').Trim();
                if (item.Length > 0)
                    items.Add("'" + item.Replace("'", "''") + "'");
            }

            // When no item remains, the function returns an empty quoted string so that `NOT IN
            // ('')` is still valid SQL.
            if (items.Count == 0)
                return "''";

            return string.Join(", ", items.ToArray());
        }

        #endregion

        #region 폼 이벤트 ___________________________________________________________________________________

        /// <summary>
        /// Preview passes false as printMode to the list printers. For the photo layout it calls
        /// PrintCVPicList, which always opens a preview.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are disabled while rows are gathered, so the action cannot start
                // twice.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                // The list layouts go to the routine that matches the report engine flag, the same
                // flag SetReportName used to pick the .frx or .rpt file name.
                if (radioList1.Checked || radioList2.Checked)
                {
                    if (Constants.USEFASTREPORT)
                    {
                        PrintDataFastReport(false);
                    }
                    else
                    {
                        PrintData(false);
                    }
                }
                else if (radioPicList.Checked)
                {
                    this.PrintCVPicList();
                }
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The photo layout is checked first, whatever the engine flag. The list layouts pass true
        /// and then close this form right after the call returns, since PrintDataFastReport shows
        /// its report form without waiting.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioPicList.Checked)
                {
                    this.PrintCVPicList();
                }
                else if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(true);
                    this.Close();
                }
                else
                {
                    PrintData(true);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the radio that loses its check and the one that gains it.
        /// SetReportName reads only the final checked state, so running it twice gives the same
        /// name.
        /// </summary>
        private void radioList1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        /// <summary>
        /// The print date, the keep-window check box and the target group are used only by the list
        /// layouts, so they are hidden for the photo list. This runs only from radioPicList's
        /// CheckedChanged, which also fires when that radio is unchecked, and that shows them
        /// again.
        /// </summary>
        private void SetControls()
        {

            if (radioList1.Checked || radioList2.Checked)
            {
                this.lblPrintDate.Visible = this.timePrintDate.Visible = this.chkPreview.Visible = this.gbxTarget.Visible = true;
            }
            else if (radioPicList.Checked)
            {
                this.lblPrintDate.Visible = this.timePrintDate.Visible = this.chkPreview.Visible = this.gbxTarget.Visible = false;
            }
        }

        /// <summary>
        /// Picks the A5 or A4 file for radioList1 or radioList2, with the .frx extension when
        /// USEFASTREPORT is set and .rpt otherwise. For example, radioList2 with the flag off gives
        /// suchub_a4.rpt.
        /// </summary>
        private void SetReportName()
        {
            try
            {

                if (radioList1.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        _reportName = "suchub_a5.frx";
                    }
                    else
                    {
                        _reportName = "suchub_a5.rpt";
                    }
                }

                if (radioList2.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        _reportName = "suchub_a4.frx";
                    }
                    else
                    {
                        _reportName = "suchub_a4.rpt";
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Replaces the designer labels of the two list radios with the value of TRANGE2NAME
        /// followed by "별 요람(A5)" or "별 요람(A4)".
        /// </summary>
        private void SetReportTitle()
        {
            try
            {
                radioList1.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "별 요람(A5)";
                radioList2.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "별 요람(A4)";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A direct cast: it throws if Owner is another form type, and a missing owner yields null.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                this._mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The registry restore runs before SetMdiform and the other steps. There is no catch here,
        /// so an exception from any step leaves this handler.
        /// </summary>
        private void 요람형식인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Restoring the radios here already triggers SetReportName through CheckedChanged.
                // The explicit call below repeats it in case no radio changed.
                this.GetReistryInformation();
                this.SetMdiform();
                this.SetReportName();
                this.SetReportTitle();
                this.SetCEnv();

                // 출력일자에 서버날짜OBJECT 넣기
                this.timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

            }
            finally
            {
            }
        }

        /// <summary>
        /// Only when C_ENV equals "drarodex" is the filter box filled with a ready-made condition.
        /// PrintCVPicList appends that text to the photo-list WHERE clause. Any other value leaves
        /// the box as the designer set it, empty, so no condition is added.
        /// </summary>
        private void SetCEnv()
        {
            if (IxveNix.Win.Constants.StDf.C_ENV.Equals("drarodex"))
            {
                txtInState.Text = @"(([CVNAME] = '안수집사' AND CVNAME1 = '안수집사' ) OR 
([CVNAME] = '안수집사' AND CVNAME1 = '협동안수집사') OR
([CVNAME] = '안수집사' AND CVNAME1 = '전교회안수집사') OR
([CVNAME] = '안수집사' AND CVNAME1 = '전입안수집사') OR
([CVNAME] = '권사' AND CVNAME1 = '시무권사' ) OR 
([CVNAME] = '권사' AND CVNAME1 = '협동권사')  OR
([CVNAME] = '권사' AND CVNAME1 = '전교회권사')  OR
([CVNAME] = '권사' AND CVNAME1 = '전입권사')  OR
([CVNAME] = '집사' AND CVNAME1 = '집사' )) 
AND [STATE] IN ('교인') AND AGE NOT IN ('71') ";
            }
        }


        /// <summary>
        /// Saves the radios and title to the registry whenever the form closes, including the
        /// closes that follow printing.
        /// </summary>
        private void 주소라벨인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();
        }
        #endregion

        #region 레지스트리

        /// <summary>
        /// SELECT value "CURRENT" checks radioCURRENT, "SEARCH" checks radioSELECT and "SELECT"
        /// checks radioSEARCH. SetReistryInformation writes the same pairing, so a save and a
        /// restore give back the same radio. Any other stored value checks radioCURRENT.
        /// radioPicList is never restored; a TYPE other than LIST1 or LIST2 falls back to
        /// radioList1.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                //선택 클릭값
                if (DimodeRegistry.GetRigistryProfile("BROCHUREPRINT", "SELECT").Equals("CURRENT"))
                    this.radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BROCHUREPRINT", "SELECT").Equals("SEARCH"))
                    this.radioSELECT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BROCHUREPRINT", "SELECT").Equals("SELECT"))
                    this.radioSEARCH.Checked = true;
                else
                    this.radioCURRENT.Checked = true;

                //리포트 타입 값
                if (DimodeRegistry.GetRigistryProfile("BROCHUREPRINT", "TYPE").Equals("LIST1"))
                    this.radioList1.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BROCHUREPRINT", "TYPE").Equals("LIST2"))
                    this.radioList2.Checked = true;
                else
                    this.radioList1.Checked = true;


                //타이틀 
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile("BROCHUREPRINT", "TITLE");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When the photo layout is checked, no TYPE is written, so the earlier stored value stays.
        /// The title is always saved, even when it is empty.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                //선택 클릭값
                if (this.radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("BROCHUREPRINT", "SELECT", "CURRENT");
                else if (this.radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("BROCHUREPRINT", "SELECT", "SEARCH");
                else if (this.radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("BROCHUREPRINT", "SELECT", "SELECT");

                //리포트 타입 값
                if (this.radioList1.Checked)
                    DimodeRegistry.SetRegistryProfile("BROCHUREPRINT", "TYPE", "LIST1");
                else if (this.radioList2.Checked)
                    DimodeRegistry.SetRegistryProfile("BROCHUREPRINT", "TYPE", "LIST2");

                //타이틀 
                DimodeRegistry.SetRegistryProfile("BROCHUREPRINT", "TITLE", this.txtTitle.Text);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 인쇄 __________________________________________________________________________________________

        /// <summary>
        /// Gathers the list rows through the InitDataType1 and SetDataType1 pair. Unlike
        /// PrintDataFastReport, it opens no report form.
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                // The search-result form must hold data even for the current-person branch, which
                // reads its id from a personal-info form instead.
                bool isExistData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (isExistData == false)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // 현재 교인
                if (radioCURRENT.Checked == true)
                {
                    string currentFormID = "";
                    string currentHFormID = "";
                    // An empty PERSMFRM value defaults to 개인신상2. A value other than the two form
                    // keys leaves currentHFormID empty, and that empty id is passed on.
                    string _personalFormString = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if (_personalFormString.Equals(""))
                    {
                        _personalFormString = "개인신상2";
                    }

                    if (_personalFormString.Equals("개인신상2"))
                    {
                        개인신상2 _f = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        currentFormID = _f.Getid();
                        currentHFormID = _f.GetHid();
                    }
                    else if (_personalFormString.Equals("개인신상3"))
                    {
                        개인신상3 _f = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        currentFormID = _f.Getid();
                        currentHFormID = _f.GetHid();
                    }

                    this.InitDataType1();
                    SetDataType1(currentHFormID);

                }
                //  검색된 교인
                else if (radioSEARCH.Checked == true)
                {
                    // The search-result form is shown before its ids are read, and the household
                    // ids drive the loop. Each SetDataType1 call adds one SEQNO value.
                    _seqNo = 1;
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrSearchPid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList arrSearchHid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();

                    this.InitDataType1();

                    foreach (string hid in arrSearchHid)
                    {
                        SetDataType1(hid);
                    }
                }
                // 선택된 교인
                else if (radioSELECT.Checked == true)
                {
                    _seqNo = 1;

                    // Selected mode makes a second check, for selected rows, after the general
                    // data check above.
                    isExistData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (isExistData == false)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrSearchPid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList arrSearchHid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();

                    this.InitDataType1();

                    foreach (string pid in arrSearchHid)
                    {
                        SetDataType1(pid);
                    }
                }

                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gathers rows with the InitDataFast and SetDataTypeFast pair, in the same three target
        /// modes as PrintData, then opens the report form with the result.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                bool isExistData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (isExistData == false)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // 현재 교인
                if (radioCURRENT.Checked == true)
                {
                    string currentFormID = "";
                    string currentHFormID = "";
                    // Same personal-form lookup as in PrintData: empty falls back to 개인신상2, and an
                    // unknown key gives an empty id.
                    string _personalFormString = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if (_personalFormString.Equals(""))
                    {
                        _personalFormString = "개인신상2";
                    }

                    if (_personalFormString.Equals("개인신상2"))
                    {
                        개인신상2 _f = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        currentFormID = _f.Getid();
                        currentHFormID = _f.GetHid();
                    }
                    else if (_personalFormString.Equals("개인신상3"))
                    {
                        개인신상3 _f = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        currentFormID = _f.Getid();
                        currentHFormID = _f.GetHid();
                    }

                    InitDataFast();
                    SetDataTypeFast(currentHFormID);

                }
                //  검색된 교인
                else if (radioSEARCH.Checked == true)
                {
                    _seqNo = 1;
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrSearchPid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList arrSearchHid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();

                    this.InitDataFast();

                    foreach (string hid in arrSearchHid)
                    {
                        SetDataTypeFast(hid);
                    }
                }
                // 선택된 교인
                else if (radioSELECT.Checked == true)
                {
                    _seqNo = 1;
                    isExistData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (isExistData == false)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrSearchPid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList arrSearchHid = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    this.InitDataFast();

                    foreach (string hid in arrSearchHid)
                    {
                        SetDataTypeFast(hid);
                    }
                }

                // The report form receives references to _reportName, _printTable, the date text,
                // the mode and the title, and it is shown without an owner. FormSendEvent lets it
                // close this form through CallBackGetCode.
                공통.새레포트출력 print = new 공통.새레포트출력();

                print.FormSendEvent += new 공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
                print._reportName = _reportName;
                print._dataTable = _printTable;
                print._printDate = this.timePrintDate.timeDateValue;
                print._printMode = printMode;
                print._title = this.txtTitle.Text;

                // false 일때 미리보기
                if (printMode == true)
                {
                    // Printing never keeps the window. In preview, the keep-window setting comes
                    // straight from chkPreview.
                    print._screenKeep = false;
                }
                else
                {
                    if (this.chkPreview.Checked == true)
                    {
                        print._screenKeep = true;
                    }
                    else
                    {
                        print._screenKeep = false;
                    }
                }

                print.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Runs the person query with id "-1" only to get its column layout. Clone copies the
        /// columns and none of the rows, so later ImportRow calls fit the schema.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                //검색 결과 가져옴
                string qry = PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false);
                System.Data.DataSet ds = DataAccess.GetDataSet(qry);
                System.Data.DataTable tblResult = ds.Tables[0];
                this._printTable = tblResult.Clone();
            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callers pass household ids here despite the parameter name. Each returned row is stamped
        /// with the current _seqNo and copied in, and _seqNo then advances even when no rows came
        /// back. For example, households A (3 rows), B (0 rows) and C (2 rows) give SEQNO 1 for A's
        /// rows, skip 2, and give 3 for C's rows.
        /// </summary>
        private void SetDataType1(string targetPID)
        {
            try
            {
                //검색 결과 가져옴
                string qry = PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false);
                System.Data.DataSet ds = DataAccess.GetDataSet(qry);
                System.Data.DataTable tblResult = ds.Tables[0];

                // 순번 설정
                foreach (DataRow dr in tblResult.Rows)
                {
                    // The row from the result set gets SEQNO before ImportRow, so the copy carries
                    // it. The result must therefore contain a SEQNO column.
                    dr["SEQNO"] = this._seqNo;
                    this._printTable.ImportRow(dr);
                }

                this._seqNo++;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same schema-only approach as InitDataType1, using GetRanpQry, which takes the id as its
        /// second argument.
        /// </summary>
        private void InitDataFast()
        {
            try
            {
                
                //검색 결과 가져옴
                string qry = PTable.GetRanpQry(StDf.USEENCYPTOPT, "-1", Constants.EVNKEY);
                System.Data.DataSet ds = DataAccess.GetDataSet(qry);
                System.Data.DataTable tblResult = ds.Tables[0];
                this._printTable = tblResult.Clone();
            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Mirrors SetDataType1 with GetRanpQry: one SEQNO value per call, shared by all rows
        /// returned for that id.
        /// </summary>
        private void SetDataTypeFast(string targetPID)
        {
            try
            {
                string qry = PTable.GetRanpQry(StDf.USEENCYPTOPT, targetPID, Constants.EVNKEY);

                //검색 결과 가져옴
                System.Data.DataSet ds = DataAccess.GetDataSet(qry);
                System.Data.DataTable tblResult = ds.Tables[0];

                // 순번 설정
                foreach (DataRow dr in tblResult.Rows)
                {
                    dr["SEQNO"] = this._seqNo;
                    this._printTable.ImportRow(dr);
                }

                this._seqNo++;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 이 벤 트 ______________________________________________________________________________________

        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Raised by the report form. Only the close flag is used, and when it is true this form
        /// closes.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            if (close == true)
            {
                this.Close();
            }
        }

        private void radioPicList_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so the list-only controls are hidden or shown again.
            this.SetControls();

        }


        /// <summary>
        /// 직분별 사진리스트
        /// </summary>
        private void PrintCVPicList()
        {
            try
            {
                // Builds a batch of two SELECT statements. The first gives the people to list, and
                // the second gives the table whose columns the photo report expects.
                System.Text.StringBuilder qry = new StringBuilder();

                qry.AppendLine("SELECT ID, NAME, NAMEDISTINCT, CVNAME, CVNAME1, BIRTH");
                // VD1ORD is ORD from the first VD row whose NAME equals the person's CVNAME, with
                // nulls on both sides compared as ''. A null ORD becomes 99999, but a person with
                // no matching row gets NULL.
                qry.AppendLine(", [VD1ORD] = (SELECT TOP 1 ISNULL(ORD,99999) FROM VD WHERE ISNULL(P.CVNAME,'') = ISNULL(VD.NAME,''))");
                // VD2ORD does the same with ORD1, matching both CVNAME to NAME and CVNAME1 to
                // NAME1.
                qry.AppendLine(", [VD2ORD] = (SELECT TOP 1 ISNULL(ORD1,99999) FROM VD WHERE ISNULL(P.CVNAME,'') = ISNULL(VD.NAME,'') AND ISNULL(P.CVNAME1,'') = ISNULL(VD.NAME1,'') )");
                // Takes one image row per ID, since TOP 1 is used without an ORDER BY.
                qry.AppendLine(", (SELECT TOP 1 PIMAGE FROM PIMAGE WHERE P.ID = PIMAGE.ID) PIMAGE ");
                qry.AppendLine(", CV, CVORD, CVDAY");
                qry.AppendLine(", SIDO, GUGUN, DONG, [STATE], [STATE1], [STATE3], GRADE, SEX ");
                qry.AppendLine(", dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER',HandphoneEnc) HANDPHONE");
                qry.AppendLine(", dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', TELEnc) TEL");
                qry.AppendLine(", dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER',BUNJIENC) BUNJI");
                qry.AppendLine(", dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER',ADDRENC) ADDR");
                qry.AppendLine(", FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7");
                qry.AppendLine(", RANGE, RANGE1, RANGE2, RANGE3 ");
                // YEAR holds a ROW_NUMBER over the sort chosen by the user, counted across every
                // row that passes the WHERE clause. The radio chain below must stay in step with
                // the one after ORDER BY.
                qry.AppendLine(", [YEAR] = ROW_NUMBER() OVER (ORDER BY ");

                // The sort radios share gbxCV, so one at a time is checked, and rdoPicORD_NAME is
                // the designer default. For example, the name sort yields "ROW_NUMBER() OVER
                // (ORDER BY NAME )".
                if (rdoPicORD_CVDAY.Checked)
                    qry.Append(" CVDAY, CV ) ");
                else if (rdoPicORD_CVORD.Checked)
                    qry.Append(" CV ) ");
                else if (rdoPicORD_ID.Checked)
                    qry.Append(" ID ) ");
                else if (rdoPicORD_NAME.Checked)
                    qry.Append(" NAME ) ");
                else if (rdoPicORD_CVDAY_NAME.Checked)
                    qry.Append(" CVDAY, NAME ) ");

                qry.AppendLine("FROM P ");
                // Keeps only people whose CVNAME is one of the VD names with [USE] = '*'. A null
                // CVNAME never matches IN.
                qry.AppendLine("WHERE CVNAME IN ( SELECT DISTINCT ISNULL(NAME,'') CVNAME FROM VD WHERE [USE] = '*' ) ");

                // The exclusion boxes go through ToSqlInList. For example, "'은퇴집사', '은퇴권사'" adds
                // "AND CVNAME NOT IN ('은퇴집사', '은퇴권사')".
                if (this.txtNOTCVNAME.Text.Trim().Length > 0)
                    qry.AppendLine( string.Format("AND CVNAME NOT IN ({0})", ToSqlInList(this.txtNOTCVNAME.Text) ) );

                if (this.txtNOTCVNAME1.Text.Trim().Length > 0)
                    qry.AppendLine(string.Format("AND CVNAME1 NOT IN ({0})", ToSqlInList(this.txtNOTCVNAME1.Text)));

                // The text is appended as it stands, so it must be a complete boolean SQL
                // expression, such as the one SetCEnv fills in.
                if (this.txtInState.Text.Trim().Length > 0)
                {
                    qry.AppendLine(string.Format("AND {0} ", this.txtInState.Text));
                }

                qry.AppendLine("AND " + StDf.CMEMBERSQL);
                // Rows are grouped by office order, then sub-office order, then the chosen key.
                // The name and appointment-date sort, for example, gives "ORDER BY VD1ORD, VD2ORD,
                // CVDAY, NAME".
                qry.AppendLine( "ORDER BY VD1ORD, VD2ORD" );

                if (rdoPicORD_CVDAY.Checked)
                    qry.Append(", CVDAY");
                else if (rdoPicORD_CVORD.Checked)
                    qry.Append(", CV");
                else if (rdoPicORD_ID.Checked)
                    qry.Append(", ID");
                else if (rdoPicORD_NAME.Checked)
                    qry.Append(", NAME");
                else if (rdoPicORD_CVDAY_NAME.Checked)
                    qry.Append(", CVDAY, NAME");

                // The second statement fills Tables[1]. New rows are added after any rows it
                // returns.
                qry.AppendLine(Environment.NewLine + "SELECT * FROM " + TblNm.SAMPLE_P_HIS);

                System.Data.DataSet orglst = DataAccess.GetDataSet(qry.ToString());
                System.Data.DataTable tblResult = orglst.Tables[0];
                System.Data.DataTable tblPrint = orglst.Tables[1];

                // SEQNO counts from 1 in the ORDER BY order, while YEAR follows the OVER order, so
                // the two can differ. With the name sort, 가 in an office ordered 2 and 나 in an
                // office ordered 1 give 나 SEQNO 1 and YEAR 2, and 가 SEQNO 2 and YEAR 1.
                int tSeqno = 1;
                foreach (DataRow dr in tblResult.Rows)
                {
                    DataRow prntRow = tblPrint.NewRow();

                    // NewRow takes the print table's schema, so every column that
                    // BindingPicListRow writes must exist there.
                    this.BindingPicListRow(prntRow, dr, tSeqno);

                    tSeqno++;

                    tblPrint.Rows.Add(prntRow);
                }

                // The report form is always opened as a preview owned by this form, with a fixed
                // .frx file and title. It ignores _reportName, the print date and chkPreview.
                공통.새레포트출력 rpfrm = new 공통.새레포트출력();
                rpfrm._printMode = false;
                rpfrm._dataTable = tblPrint;
                rpfrm._reportName = "CVPicListYoram201711.frx";
                rpfrm._reprintTitle = "직분별요람 사진리스트";
                rpfrm.Show(this);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies by column name. The DataRow indexer throws if either row lacks one of these
        /// columns.
        /// </summary>
        private void BindingPicListRow(DataRow printRow, DataRow dataRow, int tSeqno)
        {
            printRow["ID"] = dataRow["ID"];
            printRow["NAME"] = dataRow["NAME"];
            printRow["NAMEDISTINCT"] = dataRow["NAMEDISTINCT"];
            printRow["SEX"] = dataRow["SEX"];
            printRow["BIRTH"] = dataRow["BIRTH"];
            printRow["CVNAME"] = dataRow["CVNAME"];

            // Only when C_ENV is "drarodex" and CVNAME1 is exactly "집사" is the sex added in
            // brackets. For example, SEX "여" gives "집사(여)".
            if (IxveNix.Win.Constants.StDf.C_ENV.Equals("drarodex") && dataRow["CVNAME1"].ToString().Equals("집사"))
            {
                printRow["CVNAME1"] = string.Format("{0}({1})", dataRow["CVNAME1"], dataRow["SEX"]);
            }
            else
            {
                printRow["CVNAME1"] = dataRow["CVNAME1"];
            }
            printRow["VD1ORD"] = dataRow["VD1ORD"];
            printRow["VD2ORD"] = dataRow["VD2ORD"];
            printRow["PIMAGE"] = dataRow["PIMAGE"];
            printRow["CVORD"] = dataRow["CVORD"];
            printRow["CV"] = dataRow["CV"];
            printRow["CVDAY"] = dataRow["CVDAY"];
            printRow["SIDO"] = dataRow["SIDO"];
            printRow["GUGUN"] = dataRow["GUGUN"];
            printRow["DONG"] = dataRow["DONG"];
            printRow["STATE"] = dataRow["STATE"];
            printRow["STATE1"] = dataRow["STATE1"];
            printRow["STATE3"] = dataRow["STATE3"];
            printRow["GRADE"] = dataRow["GRADE"];
            printRow["HANDPHONE"] = dataRow["HANDPHONE"];
            printRow["TEL"] = dataRow["TEL"];
            printRow["BUNJI"] = dataRow["BUNJI"];
            printRow["ADDR"] = dataRow["ADDR"];
            printRow["FREE1"] = dataRow["FREE1"];
            printRow["FREE2"] = dataRow["FREE2"];
            printRow["FREE3"] = dataRow["FREE3"];
            printRow["FREE4"] = dataRow["FREE4"];
            printRow["FREE5"] = dataRow["FREE5"];
            printRow["FREE6"] = dataRow["FREE6"];
            printRow["FREE7"] = dataRow["FREE7"];
            printRow["RANGE"] = dataRow["RANGE"];
            printRow["RANGE1"] = dataRow["RANGE1"];
            printRow["RANGE2"] = dataRow["RANGE2"];
            printRow["RANGE3"] = dataRow["RANGE3"];
            printRow["YEAR"] = dataRow["YEAR"];
            // SEQNO comes from the caller's counter, not from the query.
            printRow["SEQNO"] = tSeqno;

        }

        /// <summary>
        /// Choosing the office-order sort switches the layout to the photo list. That fires
        /// radioPicList_CheckedChanged, which hides the list-only controls. The other sort radios
        /// have no such handler.
        /// </summary>
        private void rdoPicORD_CVORD_CheckedChanged(object sender, EventArgs e)
        {
            this.radioPicList.Checked = true;
        }
    }
}
