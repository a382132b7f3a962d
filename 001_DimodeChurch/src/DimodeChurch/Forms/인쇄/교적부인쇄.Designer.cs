using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.인쇄
{

    public partial class 교적부인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Builds the layout radios, target choices, visit-count and title boxes; radioList1 and
        /// radioSEARCH start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioListFG = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType7_dornezo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList5Pray = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnAllPreview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.radioList7_division = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType55 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType44 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList51_welsavik = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkShowYouthcaHistory = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkShowSTCAHistory = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioPicType11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList58 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList199 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblVisitGubun = new IxveNix.Win.Controls.DimodeLabel();
            this.cboVisitGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkAutoEtcGrow = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioList22 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblCnt = new IxveNix.Win.Controls.DimodeLabel();
            this.txtVCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioList99 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList52 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList57 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType81 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList51 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPicType5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioEmpty = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkNoPrint = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGuyukNewPage = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupTitle = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel73 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupTitle.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(519, 769);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel73);
            this.dimodeGroupBox1.Controls.Add(this.cboState1);
            this.dimodeGroupBox1.Controls.Add(this.radioListFG);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType7_dornezo);
            this.dimodeGroupBox1.Controls.Add(this.radioList5Pray);
            this.dimodeGroupBox1.Controls.Add(this.btnAllPreview);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.btnPrint);
            this.dimodeGroupBox1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBox1.Controls.Add(this.radioList7_division);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType55);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType44);
            this.dimodeGroupBox1.Controls.Add(this.radioList51_welsavik);
            this.dimodeGroupBox1.Controls.Add(this.chkShowYouthcaHistory);
            this.dimodeGroupBox1.Controls.Add(this.chkShowSTCAHistory);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType11);
            this.dimodeGroupBox1.Controls.Add(this.radioList58);
            this.dimodeGroupBox1.Controls.Add(this.radioList199);
            this.dimodeGroupBox1.Controls.Add(this.lblVisitGubun);
            this.dimodeGroupBox1.Controls.Add(this.cboVisitGubun);
            this.dimodeGroupBox1.Controls.Add(this.chkAutoEtcGrow);
            this.dimodeGroupBox1.Controls.Add(this.chkPreview);
            this.dimodeGroupBox1.Controls.Add(this.radioList22);
            this.dimodeGroupBox1.Controls.Add(this.lblCnt);
            this.dimodeGroupBox1.Controls.Add(this.txtVCount);
            this.dimodeGroupBox1.Controls.Add(this.radioList99);
            this.dimodeGroupBox1.Controls.Add(this.radioList52);
            this.dimodeGroupBox1.Controls.Add(this.radioList57);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType81);
            this.dimodeGroupBox1.Controls.Add(this.radioList51);
            this.dimodeGroupBox1.Controls.Add(this.radioList9);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType8);
            this.dimodeGroupBox1.Controls.Add(this.radioList8);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType7);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType6);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList4);
            this.dimodeGroupBox1.Controls.Add(this.radioList3);
            this.dimodeGroupBox1.Controls.Add(this.radioList5);
            this.dimodeGroupBox1.Controls.Add(this.radioList6);
            this.dimodeGroupBox1.Controls.Add(this.radioList7);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType1);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType2);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType3);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType4);
            this.dimodeGroupBox1.Controls.Add(this.radioPicType5);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 10);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(495, 470);
            this.dimodeGroupBox1.TabIndex = 6;
            // 
            // radioListFG
            // 
            this.radioListFG.AutoSize = true;
            this.radioListFG.BackColor = System.Drawing.Color.Transparent;
            this.radioListFG.Location = new System.Drawing.Point(205, 429);
            this.radioListFG.Name = "radioListFG";
            this.radioListFG.Size = new System.Drawing.Size(111, 16);
            this.radioListFG.TabIndex = 336;
            this.radioListFG.Text = "세대별 가족명부";
            this.radioListFG.UseVisualStyleBackColor = true;
            this.radioListFG.Visible = false;
            this.radioListFG.CheckedChanged += new System.EventHandler(this.radioListFG_CheckedChanged);
            // 
            // radioPicType7_dornezo
            // 
            this.radioPicType7_dornezo.AutoSize = true;
            this.radioPicType7_dornezo.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType7_dornezo.Location = new System.Drawing.Point(353, 324);
            this.radioPicType7_dornezo.Name = "radioPicType7_dornezo";
            this.radioPicType7_dornezo.Size = new System.Drawing.Size(83, 16);
            this.radioPicType7_dornezo.TabIndex = 335;
            this.radioPicType7_dornezo.Text = "교구출석부";
            this.radioPicType7_dornezo.UseVisualStyleBackColor = true;
            this.radioPicType7_dornezo.Visible = false;
            this.radioPicType7_dornezo.CheckedChanged += new System.EventHandler(this.radioPicType7_dornezo_CheckedChanged);
            // 
            // radioList5Pray
            // 
            this.radioList5Pray.AutoSize = true;
            this.radioList5Pray.BackColor = System.Drawing.Color.Transparent;
            this.radioList5Pray.Location = new System.Drawing.Point(11, 229);
            this.radioList5Pray.Name = "radioList5Pray";
            this.radioList5Pray.Size = new System.Drawing.Size(149, 16);
            this.radioList5Pray.TabIndex = 334;
            this.radioList5Pray.Text = "교적부(심방용A4+기도)";
            this.radioList5Pray.UseVisualStyleBackColor = true;
            this.radioList5Pray.CheckedChanged += new System.EventHandler(this.radioList5Pray_CheckedChanged);
            // 
            // btnAllPreview
            // 
            this.btnAllPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAllPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
            this.btnAllPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAllPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllPreview.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAllPreview.ForeColor = System.Drawing.Color.Transparent;
            this.btnAllPreview.Location = new System.Drawing.Point(391, 206);
            this.btnAllPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnAllPreview.Name = "btnAllPreview";
            this.btnAllPreview.Size = new System.Drawing.Size(85, 26);
            this.btnAllPreview.TabIndex = 333;
            this.btnAllPreview.Text = "모두뽑기";
            this.btnAllPreview.UseVisualStyleBackColor = false;
            this.btnAllPreview.Visible = false;
            this.btnAllPreview.Click += new System.EventHandler(this.btnAllPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(391, 87);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(391, 59);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 26);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("돋움", 9F);
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(391, 31);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(85, 26);
            this.btn_Preview.TabIndex = 1;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // radioList7_division
            // 
            this.radioList7_division.BackColor = System.Drawing.Color.Transparent;
            this.radioList7_division.Location = new System.Drawing.Point(11, 419);
            this.radioList7_division.Name = "radioList7_division";
            this.radioList7_division.Size = new System.Drawing.Size(128, 37);
            this.radioList7_division.TabIndex = 332;
            this.radioList7_division.Text = "교적부2(가족사진+가족심방내역)가로";
            this.radioList7_division.UseVisualStyleBackColor = true;
            this.radioList7_division.Visible = false;
            this.radioList7_division.CheckedChanged += new System.EventHandler(this.radioList7_division_CheckedChanged);
            // 
            // radioPicType55
            // 
            this.radioPicType55.AutoSize = true;
            this.radioPicType55.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType55.Location = new System.Drawing.Point(205, 181);
            this.radioPicType55.Name = "radioPicType55";
            this.radioPicType55.Size = new System.Drawing.Size(113, 16);
            this.radioPicType55.TabIndex = 330;
            this.radioPicType55.Text = "사진리스트(5X5)";
            this.radioPicType55.UseVisualStyleBackColor = true;
            this.radioPicType55.CheckedChanged += new System.EventHandler(this.radioPicType55_CheckedChanged);
            // 
            // radioPicType44
            // 
            this.radioPicType44.AutoSize = true;
            this.radioPicType44.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType44.Location = new System.Drawing.Point(205, 96);
            this.radioPicType44.Name = "radioPicType44";
            this.radioPicType44.Size = new System.Drawing.Size(113, 16);
            this.radioPicType44.TabIndex = 329;
            this.radioPicType44.Text = "사진리스트(4X4)";
            this.radioPicType44.UseVisualStyleBackColor = true;
            this.radioPicType44.CheckedChanged += new System.EventHandler(this.radioPicType44_CheckedChanged);
            // 
            // radioList51_welsavik
            // 
            this.radioList51_welsavik.AutoSize = true;
            this.radioList51_welsavik.BackColor = System.Drawing.Color.Transparent;
            this.radioList51_welsavik.Location = new System.Drawing.Point(353, 293);
            this.radioList51_welsavik.Name = "radioList51_welsavik";
            this.radioList51_welsavik.Size = new System.Drawing.Size(131, 16);
            this.radioList51_welsavik.TabIndex = 328;
            this.radioList51_welsavik.Text = "교적부(A4-가로2개)";
            this.radioList51_welsavik.UseVisualStyleBackColor = true;
            this.radioList51_welsavik.Visible = false;
            this.radioList51_welsavik.CheckedChanged += new System.EventHandler(this.dimodeRadioButton1_CheckedChanged);
            // 
            // chkShowYouthcaHistory
            // 
            this.chkShowYouthcaHistory.AutoSize = true;
            this.chkShowYouthcaHistory.BackColor = System.Drawing.Color.Transparent;
            this.chkShowYouthcaHistory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowYouthcaHistory.CheckedByStar = "";
            this.chkShowYouthcaHistory.CheckedByYN = "N";
            this.chkShowYouthcaHistory.Location = new System.Drawing.Point(405, 269);
            this.chkShowYouthcaHistory.Name = "chkShowYouthcaHistory";
            this.chkShowYouthcaHistory.Size = new System.Drawing.Size(76, 16);
            this.chkShowYouthcaHistory.TabIndex = 327;
            this.chkShowYouthcaHistory.Text = "청년 이력";
            this.chkShowYouthcaHistory.UseVisualStyleBackColor = true;
            // 
            // chkShowSTCAHistory
            // 
            this.chkShowSTCAHistory.AutoSize = true;
            this.chkShowSTCAHistory.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSTCAHistory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowSTCAHistory.CheckedByStar = "";
            this.chkShowSTCAHistory.CheckedByYN = "N";
            this.chkShowSTCAHistory.Location = new System.Drawing.Point(381, 248);
            this.chkShowSTCAHistory.Name = "chkShowSTCAHistory";
            this.chkShowSTCAHistory.Size = new System.Drawing.Size(100, 16);
            this.chkShowSTCAHistory.TabIndex = 326;
            this.chkShowSTCAHistory.Text = "교회학교 이력";
            this.chkShowSTCAHistory.UseVisualStyleBackColor = true;
            // 
            // radioPicType11
            // 
            this.radioPicType11.AutoSize = true;
            this.radioPicType11.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType11.Location = new System.Drawing.Point(205, 267);
            this.radioPicType11.Name = "radioPicType11";
            this.radioPicType11.Size = new System.Drawing.Size(107, 16);
            this.radioPicType11.TabIndex = 325;
            this.radioPicType11.Text = "사진리스트(A5)";
            this.radioPicType11.UseVisualStyleBackColor = true;
            this.radioPicType11.CheckedChanged += new System.EventHandler(this.radioPicType11_CheckedChanged);
            // 
            // radioList58
            // 
            this.radioList58.AutoSize = true;
            this.radioList58.BackColor = System.Drawing.Color.Transparent;
            this.radioList58.Location = new System.Drawing.Point(11, 143);
            this.radioList58.Name = "radioList58";
            this.radioList58.Size = new System.Drawing.Size(185, 16);
            this.radioList58.TabIndex = 324;
            this.radioList58.Text = "교적부(심방용A4-배우자사진)";
            this.radioList58.UseVisualStyleBackColor = true;
            this.radioList58.CheckedChanged += new System.EventHandler(this.radioList58_CheckedChanged);
            // 
            // radioList199
            // 
            this.radioList199.AutoSize = true;
            this.radioList199.BackColor = System.Drawing.Color.Transparent;
            this.radioList199.Location = new System.Drawing.Point(11, 294);
            this.radioList199.Name = "radioList199";
            this.radioList199.Size = new System.Drawing.Size(155, 16);
            this.radioList199.TabIndex = 322;
            this.radioList199.Text = "교적부(대가족심방용B5)";
            this.radioList199.UseVisualStyleBackColor = true;
            this.radioList199.CheckedChanged += new System.EventHandler(this.radioList199_CheckedChanged);
            // 
            // lblVisitGubun
            // 
            this.lblVisitGubun.AutoSize = true;
            this.lblVisitGubun.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitGubun.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblVisitGubun.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblVisitGubun.Location = new System.Drawing.Point(342, 402);
            this.lblVisitGubun.Name = "lblVisitGubun";
            this.lblVisitGubun.Size = new System.Drawing.Size(53, 12);
            this.lblVisitGubun.TabIndex = 321;
            this.lblVisitGubun.Text = "보기방식";
            this.lblVisitGubun.UseCustomBorder = false;
            // 
            // cboVisitGubun
            // 
            this.cboVisitGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVisitGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitGubun.BackColor = System.Drawing.Color.Khaki;
            this.cboVisitGubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitGubun.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboVisitGubun.FormattingEnabled = true;
            this.cboVisitGubun.Location = new System.Drawing.Point(398, 398);
            this.cboVisitGubun.MaxDropDownItems = 100;
            this.cboVisitGubun.Name = "cboVisitGubun";
            this.cboVisitGubun.Size = new System.Drawing.Size(83, 20);
            this.cboVisitGubun.TabIndex = 320;
            // 
            // chkAutoEtcGrow
            // 
            this.chkAutoEtcGrow.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoEtcGrow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoEtcGrow.CheckedByStar = "";
            this.chkAutoEtcGrow.CheckedByYN = "N";
            this.chkAutoEtcGrow.Location = new System.Drawing.Point(352, 163);
            this.chkAutoEtcGrow.Name = "chkAutoEtcGrow";
            this.chkAutoEtcGrow.Size = new System.Drawing.Size(129, 39);
            this.chkAutoEtcGrow.TabIndex = 316;
            this.chkAutoEtcGrow.Text = "가족비고 자동으로 늘리기";
            this.chkAutoEtcGrow.UseVisualStyleBackColor = true;
            this.chkAutoEtcGrow.CheckedChanged += new System.EventHandler(this.chkAutoEtcGrow_CheckedChanged);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(325, 41);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 315;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // radioList22
            // 
            this.radioList22.AutoSize = true;
            this.radioList22.BackColor = System.Drawing.Color.Transparent;
            this.radioList22.Location = new System.Drawing.Point(11, 403);
            this.radioList22.Name = "radioList22";
            this.radioList22.Size = new System.Drawing.Size(131, 16);
            this.radioList22.TabIndex = 252;
            this.radioList22.Text = "출석부(A4-세로2개)";
            this.radioList22.UseVisualStyleBackColor = true;
            this.radioList22.CheckedChanged += new System.EventHandler(this.radioList22_CheckedChanged);
            // 
            // lblCnt
            // 
            this.lblCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblCnt.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCnt.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCnt.Location = new System.Drawing.Point(358, 119);
            this.lblCnt.Name = "lblCnt";
            this.lblCnt.Size = new System.Drawing.Size(123, 21);
            this.lblCnt.TabIndex = 251;
            this.lblCnt.Text = "최근심방 출력 건수";
            this.lblCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCnt.UseCustomBorder = false;
            // 
            // txtVCount
            // 
            this.txtVCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtVCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVCount.Location = new System.Drawing.Point(457, 140);
            this.txtVCount.MaxLength = 2;
            this.txtVCount.Name = "txtVCount";
            this.txtVCount.Size = new System.Drawing.Size(24, 21);
            this.txtVCount.TabIndex = 250;
            this.txtVCount.Text = "3";
            this.txtVCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // radioList99
            // 
            this.radioList99.AutoSize = true;
            this.radioList99.BackColor = System.Drawing.Color.Transparent;
            this.radioList99.Location = new System.Drawing.Point(11, 273);
            this.radioList99.Name = "radioList99";
            this.radioList99.Size = new System.Drawing.Size(119, 16);
            this.radioList99.TabIndex = 9;
            this.radioList99.Text = "교적부(심방용B5)";
            this.radioList99.UseVisualStyleBackColor = true;
            this.radioList99.CheckedChanged += new System.EventHandler(this.radioList99_CheckedChanged);
            // 
            // radioList52
            // 
            this.radioList52.AutoSize = true;
            this.radioList52.BackColor = System.Drawing.Color.Transparent;
            this.radioList52.Location = new System.Drawing.Point(11, 206);
            this.radioList52.Name = "radioList52";
            this.radioList52.Size = new System.Drawing.Size(167, 16);
            this.radioList52.TabIndex = 7;
            this.radioList52.Text = "교적부(심방용A4-가로2개)";
            this.radioList52.UseVisualStyleBackColor = true;
            this.radioList52.CheckedChanged += new System.EventHandler(this.radioList52_CheckedChanged);
            // 
            // radioList57
            // 
            this.radioList57.AutoSize = true;
            this.radioList57.BackColor = System.Drawing.Color.Transparent;
            this.radioList57.Location = new System.Drawing.Point(11, 164);
            this.radioList57.Name = "radioList57";
            this.radioList57.Size = new System.Drawing.Size(155, 16);
            this.radioList57.TabIndex = 5;
            this.radioList57.Text = "교적부(대가족심방용A4)";
            this.radioList57.UseVisualStyleBackColor = true;
            this.radioList57.CheckedChanged += new System.EventHandler(this.radioList55_CheckedChanged);
            // 
            // radioPicType81
            // 
            this.radioPicType81.AutoSize = true;
            this.radioPicType81.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType81.Location = new System.Drawing.Point(205, 356);
            this.radioPicType81.Name = "radioPicType81";
            this.radioPicType81.Size = new System.Drawing.Size(101, 16);
            this.radioPicType81.TabIndex = 20;
            this.radioPicType81.Text = "심방카드1(B5)";
            this.radioPicType81.UseVisualStyleBackColor = true;
            this.radioPicType81.CheckedChanged += new System.EventHandler(this.radioPicType81_CheckedChanged);
            // 
            // radioList51
            // 
            this.radioList51.AutoSize = true;
            this.radioList51.BackColor = System.Drawing.Color.Transparent;
            this.radioList51.Location = new System.Drawing.Point(11, 185);
            this.radioList51.Name = "radioList51";
            this.radioList51.Size = new System.Drawing.Size(167, 16);
            this.radioList51.TabIndex = 6;
            this.radioList51.Text = "교적부(심방용A4-세로2개)";
            this.radioList51.UseVisualStyleBackColor = true;
            this.radioList51.CheckedChanged += new System.EventHandler(this.radioList51_CheckedChanged);
            // 
            // radioList9
            // 
            this.radioList9.AutoSize = true;
            this.radioList9.BackColor = System.Drawing.Color.Transparent;
            this.radioList9.Location = new System.Drawing.Point(11, 252);
            this.radioList9.Name = "radioList9";
            this.radioList9.Size = new System.Drawing.Size(119, 16);
            this.radioList9.TabIndex = 8;
            this.radioList9.Text = "교적부(심방용A5)";
            this.radioList9.UseVisualStyleBackColor = true;
            this.radioList9.CheckedChanged += new System.EventHandler(this.radioList9_CheckedChanged);
            // 
            // radioPicType8
            // 
            this.radioPicType8.AutoSize = true;
            this.radioPicType8.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType8.Location = new System.Drawing.Point(205, 326);
            this.radioPicType8.Name = "radioPicType8";
            this.radioPicType8.Size = new System.Drawing.Size(131, 16);
            this.radioPicType8.TabIndex = 19;
            this.radioPicType8.Text = "구역사진리스트(A4)";
            this.radioPicType8.UseVisualStyleBackColor = true;
            this.radioPicType8.CheckedChanged += new System.EventHandler(this.radioPicType8_CheckedChanged);
            // 
            // radioList8
            // 
            this.radioList8.AutoSize = true;
            this.radioList8.BackColor = System.Drawing.Color.Transparent;
            this.radioList8.Location = new System.Drawing.Point(11, 377);
            this.radioList8.Name = "radioList8";
            this.radioList8.Size = new System.Drawing.Size(167, 16);
            this.radioList8.TabIndex = 11;
            this.radioList8.Text = "교적부(교육, 활동포함,A4)";
            this.radioList8.UseVisualStyleBackColor = true;
            this.radioList8.CheckedChanged += new System.EventHandler(this.radioList8_CheckedChanged);
            // 
            // radioPicType7
            // 
            this.radioPicType7.AutoSize = true;
            this.radioPicType7.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType7.Location = new System.Drawing.Point(205, 296);
            this.radioPicType7.Name = "radioPicType7";
            this.radioPicType7.Size = new System.Drawing.Size(131, 16);
            this.radioPicType7.TabIndex = 18;
            this.radioPicType7.Text = "구역사진리스트(A5)";
            this.radioPicType7.UseVisualStyleBackColor = true;
            this.radioPicType7.CheckedChanged += new System.EventHandler(this.radioPicType7_CheckedChanged);
            // 
            // radioPicType6
            // 
            this.radioPicType6.AutoSize = true;
            this.radioPicType6.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType6.Location = new System.Drawing.Point(205, 237);
            this.radioPicType6.Name = "radioPicType6";
            this.radioPicType6.Size = new System.Drawing.Size(119, 16);
            this.radioPicType6.TabIndex = 17;
            this.radioPicType6.Text = "사진리스트(12X4)";
            this.radioPicType6.UseVisualStyleBackColor = true;
            this.radioPicType6.CheckedChanged += new System.EventHandler(this.radioPicType6_CheckedChanged);
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(11, 59);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(89, 16);
            this.radioList2.TabIndex = 1;
            this.radioList2.Text = "구역교적부1";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList4
            // 
            this.radioList4.AutoSize = true;
            this.radioList4.BackColor = System.Drawing.Color.Transparent;
            this.radioList4.Location = new System.Drawing.Point(11, 101);
            this.radioList4.Name = "radioList4";
            this.radioList4.Size = new System.Drawing.Size(89, 16);
            this.radioList4.TabIndex = 3;
            this.radioList4.Text = "구역교적부3";
            this.radioList4.UseVisualStyleBackColor = true;
            this.radioList4.CheckedChanged += new System.EventHandler(this.radioList4_CheckedChanged);
            // 
            // radioList3
            // 
            this.radioList3.AutoSize = true;
            this.radioList3.BackColor = System.Drawing.Color.Transparent;
            this.radioList3.Location = new System.Drawing.Point(11, 80);
            this.radioList3.Name = "radioList3";
            this.radioList3.Size = new System.Drawing.Size(89, 16);
            this.radioList3.TabIndex = 2;
            this.radioList3.Text = "구역교적부2";
            this.radioList3.UseVisualStyleBackColor = true;
            this.radioList3.CheckedChanged += new System.EventHandler(this.radioList3_CheckedChanged);
            // 
            // radioList5
            // 
            this.radioList5.AutoSize = true;
            this.radioList5.BackColor = System.Drawing.Color.Transparent;
            this.radioList5.Location = new System.Drawing.Point(11, 122);
            this.radioList5.Name = "radioList5";
            this.radioList5.Size = new System.Drawing.Size(119, 16);
            this.radioList5.TabIndex = 4;
            this.radioList5.Text = "교적부(심방용A4)";
            this.radioList5.UseVisualStyleBackColor = true;
            this.radioList5.CheckedChanged += new System.EventHandler(this.radioList5_CheckedChanged);
            // 
            // radioList6
            // 
            this.radioList6.BackColor = System.Drawing.Color.Transparent;
            this.radioList6.Location = new System.Drawing.Point(11, 312);
            this.radioList6.Name = "radioList6";
            this.radioList6.Size = new System.Drawing.Size(128, 28);
            this.radioList6.TabIndex = 9;
            this.radioList6.Text = "교적부1(가족사진+가족심방내역)";
            this.radioList6.UseVisualStyleBackColor = true;
            this.radioList6.CheckedChanged += new System.EventHandler(this.radioList6_CheckedChanged);
            // 
            // radioList7
            // 
            this.radioList7.BackColor = System.Drawing.Color.Transparent;
            this.radioList7.Location = new System.Drawing.Point(11, 340);
            this.radioList7.Name = "radioList7";
            this.radioList7.Size = new System.Drawing.Size(128, 37);
            this.radioList7.TabIndex = 10;
            this.radioList7.Text = "교적부2(가족사진+가족심방내역)";
            this.radioList7.UseVisualStyleBackColor = true;
            this.radioList7.CheckedChanged += new System.EventHandler(this.radioList7_CheckedChanged);
            // 
            // radioPicType1
            // 
            this.radioPicType1.AutoSize = true;
            this.radioPicType1.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType1.Location = new System.Drawing.Point(205, 40);
            this.radioPicType1.Name = "radioPicType1";
            this.radioPicType1.Size = new System.Drawing.Size(113, 16);
            this.radioPicType1.TabIndex = 12;
            this.radioPicType1.Text = "사진리스트(2X4)";
            this.radioPicType1.UseVisualStyleBackColor = true;
            this.radioPicType1.CheckedChanged += new System.EventHandler(this.radioPicType1_CheckedChanged);
            // 
            // radioPicType2
            // 
            this.radioPicType2.AutoSize = true;
            this.radioPicType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType2.Location = new System.Drawing.Point(205, 70);
            this.radioPicType2.Name = "radioPicType2";
            this.radioPicType2.Size = new System.Drawing.Size(113, 16);
            this.radioPicType2.TabIndex = 13;
            this.radioPicType2.Text = "사진리스트(2X8)";
            this.radioPicType2.UseVisualStyleBackColor = true;
            this.radioPicType2.CheckedChanged += new System.EventHandler(this.radioPicType2_CheckedChanged);
            // 
            // radioPicType3
            // 
            this.radioPicType3.AutoSize = true;
            this.radioPicType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType3.Location = new System.Drawing.Point(205, 125);
            this.radioPicType3.Name = "radioPicType3";
            this.radioPicType3.Size = new System.Drawing.Size(113, 16);
            this.radioPicType3.TabIndex = 14;
            this.radioPicType3.Text = "사진리스트(8X3)";
            this.radioPicType3.UseVisualStyleBackColor = true;
            this.radioPicType3.CheckedChanged += new System.EventHandler(this.radioPicType3_CheckedChanged);
            // 
            // radioPicType4
            // 
            this.radioPicType4.AutoSize = true;
            this.radioPicType4.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType4.Location = new System.Drawing.Point(205, 155);
            this.radioPicType4.Name = "radioPicType4";
            this.radioPicType4.Size = new System.Drawing.Size(113, 16);
            this.radioPicType4.TabIndex = 15;
            this.radioPicType4.Text = "사진리스트(6X4)";
            this.radioPicType4.UseVisualStyleBackColor = true;
            this.radioPicType4.CheckedChanged += new System.EventHandler(this.radioPicType4_CheckedChanged);
            // 
            // radioPicType5
            // 
            this.radioPicType5.AutoSize = true;
            this.radioPicType5.BackColor = System.Drawing.Color.Transparent;
            this.radioPicType5.Location = new System.Drawing.Point(205, 207);
            this.radioPicType5.Name = "radioPicType5";
            this.radioPicType5.Size = new System.Drawing.Size(113, 16);
            this.radioPicType5.TabIndex = 16;
            this.radioPicType5.Text = "사진리스트(8X6)";
            this.radioPicType5.UseVisualStyleBackColor = true;
            this.radioPicType5.CheckedChanged += new System.EventHandler(this.radioPicType5_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(11, 38);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(107, 16);
            this.radioList1.TabIndex = 0;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "개인교적부(A4)";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioEmpty);
            this.dimodeGroupBox2.Controls.Add(this.chkNoPrint);
            this.dimodeGroupBox2.Controls.Add(this.chkGuyukNewPage);
            this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
            this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
            this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 640);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(495, 146);
            this.dimodeGroupBox2.TabIndex = 0;
            // 
            // radioEmpty
            // 
            this.radioEmpty.AutoSize = true;
            this.radioEmpty.BackColor = System.Drawing.Color.Transparent;
            this.radioEmpty.Location = new System.Drawing.Point(16, 105);
            this.radioEmpty.Name = "radioEmpty";
            this.radioEmpty.Size = new System.Drawing.Size(151, 16);
            this.radioEmpty.TabIndex = 5;
            this.radioEmpty.Text = "아무것도 출력하지 않음";
            this.radioEmpty.UseVisualStyleBackColor = true;
            // 
            // chkNoPrint
            // 
            this.chkNoPrint.AutoSize = true;
            this.chkNoPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkNoPrint.CheckedByStar = "";
            this.chkNoPrint.CheckedByYN = "N";
            this.chkNoPrint.ForeColor = System.Drawing.Color.Crimson;
            this.chkNoPrint.Location = new System.Drawing.Point(184, 56);
            this.chkNoPrint.Name = "chkNoPrint";
            this.chkNoPrint.Size = new System.Drawing.Size(258, 16);
            this.chkNoPrint.TabIndex = 4;
            this.chkNoPrint.Text = "심방양식 가족사항 출력(별세, 소천자 제외)";
            this.chkNoPrint.UseVisualStyleBackColor = true;
            // 
            // chkGuyukNewPage
            // 
            this.chkGuyukNewPage.AutoSize = true;
            this.chkGuyukNewPage.BackColor = System.Drawing.Color.Transparent;
            this.chkGuyukNewPage.CheckedByStar = "";
            this.chkGuyukNewPage.CheckedByYN = "N";
            this.chkGuyukNewPage.Location = new System.Drawing.Point(184, 32);
            this.chkGuyukNewPage.Name = "chkGuyukNewPage";
            this.chkGuyukNewPage.Size = new System.Drawing.Size(116, 16);
            this.chkGuyukNewPage.TabIndex = 3;
            this.chkGuyukNewPage.Text = "다른 페이지 인쇄";
            this.chkGuyukNewPage.UseVisualStyleBackColor = true;
            this.chkGuyukNewPage.CheckedChanged += new System.EventHandler(this.chkGuyukNewPage_CheckedChanged);
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(16, 79);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 2;
            this.radioSELECT.Text = "선택된 교인";
            this.radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Checked = true;
            this.radioSEARCH.Location = new System.Drawing.Point(16, 55);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 1;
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
            this.radioCURRENT.TabIndex = 0;
            this.radioCURRENT.Text = "현재 교인";
            this.radioCURRENT.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupTitle
            // 
            this.dimodeGroupTitle.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupTitle.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupTitle.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupTitle.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupTitle.BorderThickness = 1F;
            this.dimodeGroupTitle.Controls.Add(this.txtTitle);
            this.dimodeGroupTitle.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupTitle.GroupImage = null;
            this.dimodeGroupTitle.GroupTitle = "제목";
            this.dimodeGroupTitle.Location = new System.Drawing.Point(12, 792);
            this.dimodeGroupTitle.Name = "dimodeGroupTitle";
            this.dimodeGroupTitle.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupTitle.PaintGroupBox = false;
            this.dimodeGroupTitle.RoundCorners = 3;
            this.dimodeGroupTitle.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupTitle.ShadowControl = true;
            this.dimodeGroupTitle.ShadowThickness = 4;
            this.dimodeGroupTitle.Size = new System.Drawing.Size(495, 74);
            this.dimodeGroupTitle.TabIndex = 29;
            this.dimodeGroupTitle.TabStop = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(20, 33);
            this.txtTitle.MaxLength = 30;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(328, 21);
            this.txtTitle.TabIndex = 5;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(12, 486);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(495, 148);
            this.dimodeGroupBox3.TabIndex = 30;
            this.dimodeGroupBox3.TabStop = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel1.Location = new System.Drawing.Point(14, 55);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(0, 12);
            this.dimodeLabel1.TabIndex = 361;
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel35.Location = new System.Drawing.Point(14, 36);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(0, 12);
            this.dimodeLabel35.TabIndex = 360;
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // dimodeLabel73
            // 
            this.dimodeLabel73.AutoSize = true;
            this.dimodeLabel73.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel73.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel73.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel73.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel73.Location = new System.Drawing.Point(339, 431);
            this.dimodeLabel73.Name = "dimodeLabel73";
            this.dimodeLabel73.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel73.TabIndex = 407;
            this.dimodeLabel73.Text = "세대등급";
            this.dimodeLabel73.UseCustomBorder = false;
            this.dimodeLabel73.Visible = false;
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(398, 427);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(83, 22);
            this.cboState1.TabIndex = 406;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";
            this.cboState1.Visible = false;
            // 
            // 교적부인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(519, 769);
            this.Name = "교적부인쇄";
            this.Text = "교적부 인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교적부인쇄_FormClosed);
            this.Load += new System.EventHandler(this.교적부인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupTitle.ResumeLayout(false);
            this.dimodeGroupTitle.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
