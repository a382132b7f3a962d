using System;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자관리
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvUserInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbGroupInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtUserNO = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnAdminCode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.bntClearWd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUSERNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUSERPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPassword = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboCvname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCvname = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPWDCheck = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPasswordRe = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPassword = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUserID = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkIS_ACADEMY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkRnageLimitUse = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_DANGHOI = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_PWD = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_SMS = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_YOUTHADMIN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_SCHOOLADMIN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGIB = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_DAYPLAN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboDayPlanOrd = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtDayPlanEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkIS_RANGE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_ADMIN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_TEL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_VISIT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkPASTORCASH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnWebMobileG_Option = new IxveNix.Win.Controls.DimodeButton();
            this.btnOnlineSetup = new IxveNix.Win.Controls.DimodeButton();
            this.chkONLINE_ADMIN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_NOTWEB = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkWEBMEM = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOB = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNMR = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkENT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkLIB = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkEPQ = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCAR = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkEDU = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkROM = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCEL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSCH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCSH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMEM = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboGROUPNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkIS_dam = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_ATTADMIN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnNewGroupMenu = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewGroup = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkCs_barcode = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxGList = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnGClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnGDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkSrange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnGUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnGAdd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvHistoryGroup = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkAUTH_FLAG = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel63 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboJD = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCgname4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCgname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCgname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCgname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboGYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchPrgram = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtSearchName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkVPU = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVPR = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVRU = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVRA = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVAU = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVAR = new IxveNix.Win.Controls.DimodeCheckBox();
            this.tabDetailOptions = new System.Windows.Forms.TabControl();
            this.tabV = new System.Windows.Forms.TabPage();
            this.tabSmartYoram = new System.Windows.Forms.TabPage();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkYOR = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOPT6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOPT5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOPT4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOPT3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOPT2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOPT1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSearchProgramONLINE_IN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvUserInfo)).BeginInit();
            this.gbGroupInfo.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.gbxGList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).BeginInit();
            this.dimodeGroupBox4.SuspendLayout();
            this.tabDetailOptions.SuspendLayout();
            this.tabV.SuspendLayout();
            this.tabSmartYoram.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSearchProgramONLINE_IN);
            this.dimodeGroupBoxFill1.Controls.Add(this.tabDetailOptions);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSearchName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSearchPrgram);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxGList);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbGroupInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvUserInfo);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1039, 816);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // DvUserInfo
            // 
            this.DvUserInfo.AllowUserToAddRows = false;
            this.DvUserInfo.AllowUserToDeleteRows = false;
            this.DvUserInfo.AllowUserToResizeRows = false;
            this.DvUserInfo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvUserInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvUserInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvUserInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvUserInfo.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvUserInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvUserInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvUserInfo.Location = new System.Drawing.Point(11, 39);
            this.DvUserInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvUserInfo.MultiSelect = false;
            this.DvUserInfo.Name = "DvUserInfo";
            this.DvUserInfo.ReadOnly = true;
            this.DvUserInfo.RowHeadersVisible = false;
            this.DvUserInfo.RowTemplate.Height = 23;
            this.DvUserInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvUserInfo.Size = new System.Drawing.Size(496, 769);
            this.DvUserInfo.StandardTab = true;
            this.DvUserInfo.TabIndex = 1;
            this.DvUserInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvUserInfo_CellClick);
            // 
            // gbGroupInfo
            // 
            this.gbGroupInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbGroupInfo.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbGroupInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbGroupInfo.BorderColor = System.Drawing.Color.Gray;
            this.gbGroupInfo.BorderThickness = 1F;
            this.gbGroupInfo.Controls.Add(this.txtUserNO);
            this.gbGroupInfo.Controls.Add(this.btnAdminCode);
            this.gbGroupInfo.Controls.Add(this.bntClearWd);
            this.gbGroupInfo.Controls.Add(this.lblFREE2);
            this.gbGroupInfo.Controls.Add(this.txtUSERNAME);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel21);
            this.gbGroupInfo.Controls.Add(this.txtUSERPID);
            this.gbGroupInfo.Controls.Add(this.chkPassword);
            this.gbGroupInfo.Controls.Add(this.cboCvname1);
            this.gbGroupInfo.Controls.Add(this.cboCvname);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel1);
            this.gbGroupInfo.Controls.Add(this.lblPWDCheck);
            this.gbGroupInfo.Controls.Add(this.txtPasswordRe);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel4);
            this.gbGroupInfo.Controls.Add(this.txtPassword);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel2);
            this.gbGroupInfo.Controls.Add(this.txtUserID);
            this.gbGroupInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbGroupInfo.ForeColor = System.Drawing.Color.Black;
            this.gbGroupInfo.GroupImage = null;
            this.gbGroupInfo.GroupTitle = "(1) 사용자 정보";
            this.gbGroupInfo.Location = new System.Drawing.Point(515, 29);
            this.gbGroupInfo.Name = "gbGroupInfo";
            this.gbGroupInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbGroupInfo.PaintGroupBox = false;
            this.gbGroupInfo.RoundCorners = 1;
            this.gbGroupInfo.ShadowColor = System.Drawing.Color.Transparent;
            this.gbGroupInfo.ShadowControl = true;
            this.gbGroupInfo.ShadowThickness = 4;
            this.gbGroupInfo.Size = new System.Drawing.Size(521, 143);
            this.gbGroupInfo.TabIndex = 0;
            // 
            // txtUserNO
            // 
            this.txtUserNO.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserNO.Location = new System.Drawing.Point(192, 31);
            this.txtUserNO.Name = "txtUserNO";
            this.txtUserNO.Size = new System.Drawing.Size(100, 21);
            this.txtUserNO.TabIndex = 281;
            this.txtUserNO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtUserNO.Visible = false;
            // 
            // btnAdminCode
            // 
            this.btnAdminCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAdminCode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnAdminCode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAdminCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdminCode.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAdminCode.ForeColor = System.Drawing.Color.Transparent;
            this.btnAdminCode.Location = new System.Drawing.Point(428, 110);
            this.btnAdminCode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnAdminCode.Name = "btnAdminCode";
            this.btnAdminCode.Size = new System.Drawing.Size(69, 26);
            this.btnAdminCode.TabIndex = 280;
            this.btnAdminCode.Text = "명칭정의";
            this.btnAdminCode.UseVisualStyleBackColor = false;
            this.btnAdminCode.Click += new System.EventHandler(this.btnAdminCode_Click);
            // 
            // bntClearWd
            // 
            this.bntClearWd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.bntClearWd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.bntClearWd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.bntClearWd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntClearWd.Font = new System.Drawing.Font("돋움", 9F);
            this.bntClearWd.ForeColor = System.Drawing.Color.White;
            this.bntClearWd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntClearWd.Location = new System.Drawing.Point(353, 17);
            this.bntClearWd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.bntClearWd.Name = "bntClearWd";
            this.bntClearWd.Size = new System.Drawing.Size(123, 45);
            this.bntClearWd.TabIndex = 277;
            this.bntClearWd.Text = "암호초기화";
            this.bntClearWd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bntClearWd.UseVisualStyleBackColor = false;
            this.bntClearWd.Visible = false;
            this.bntClearWd.Click += new System.EventHandler(this.bntClearWd_Click);
            // 
            // lblFREE2
            // 
            this.lblFREE2.BackColor = System.Drawing.Color.MistyRose;
            this.lblFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE2.ForeColor = System.Drawing.Color.Black;
            this.lblFREE2.Location = new System.Drawing.Point(249, 94);
            this.lblFREE2.Name = "lblFREE2";
            this.lblFREE2.Size = new System.Drawing.Size(219, 12);
            this.lblFREE2.TabIndex = 278;
            this.lblFREE2.Text = "자유2";
            this.lblFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFREE2.UseCustomBorder = false;
            // 
            // txtUSERNAME
            // 
            this.txtUSERNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtUSERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUSERNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUSERNAME.Location = new System.Drawing.Point(87, 111);
            this.txtUSERNAME.MaxLength = 20;
            this.txtUSERNAME.Name = "txtUSERNAME";
            this.txtUSERNAME.Size = new System.Drawing.Size(87, 21);
            this.txtUSERNAME.TabIndex = 4;
            this.txtUSERNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtUSERNAME.TextChanged += new System.EventHandler(this.txtUSERNAME_TextChanged);
            this.txtUSERNAME.Leave += new System.EventHandler(this.txtUSERNAME_Leave);
            this.txtUSERNAME.MouseLeave += new System.EventHandler(this.txtUSERNAME_MouseLeave);
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(55, 115);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel21.TabIndex = 268;
            this.dimodeLabel21.Text = "이름";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtUSERPID
            // 
            this.txtUSERPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtUSERPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUSERPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUSERPID.Location = new System.Drawing.Point(176, 111);
            this.txtUSERPID.Name = "txtUSERPID";
            this.txtUSERPID.ReadOnly = true;
            this.txtUSERPID.Size = new System.Drawing.Size(56, 21);
            this.txtUSERPID.TabIndex = 5;
            this.txtUSERPID.TabStop = false;
            this.txtUSERPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Gray;
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkPassword.CheckedByStar = "";
            this.chkPassword.CheckedByYN = "N";
            this.chkPassword.Location = new System.Drawing.Point(243, 54);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(246, 28);
            this.chkPassword.TabIndex = 2;
            this.chkPassword.Text = "비밀번호 변경\r\n(*영문자,숫자,특수문자 조합 8자리 이상)";
            this.chkPassword.UseVisualStyleBackColor = true;
            this.chkPassword.CheckedChanged += new System.EventHandler(this.chkPassword_CheckedChanged);
            this.chkPassword.Leave += new System.EventHandler(this.chkPassword_Leave);
            // 
            // cboCvname1
            // 
            this.cboCvname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCvname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCvname1.FormattingEnabled = true;
            this.cboCvname1.Location = new System.Drawing.Point(353, 112);
            this.cboCvname1.Name = "cboCvname1";
            this.cboCvname1.Size = new System.Drawing.Size(69, 20);
            this.cboCvname1.TabIndex = 7;
            // 
            // cboCvname
            // 
            this.cboCvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.Location = new System.Drawing.Point(277, 112);
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(74, 20);
            this.cboCvname.TabIndex = 6;
            this.cboCvname.SelectedIndexChanged += new System.EventHandler(this.comboCVNAME_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(245, 115);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 6;
            this.dimodeLabel1.Text = "직분";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // lblPWDCheck
            // 
            this.lblPWDCheck.AutoSize = true;
            this.lblPWDCheck.BackColor = System.Drawing.Color.Transparent;
            this.lblPWDCheck.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblPWDCheck.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblPWDCheck.Location = new System.Drawing.Point(7, 89);
            this.lblPWDCheck.Name = "lblPWDCheck";
            this.lblPWDCheck.Size = new System.Drawing.Size(77, 12);
            this.lblPWDCheck.TabIndex = 6;
            this.lblPWDCheck.Text = "비밀번호확인";
            this.lblPWDCheck.UseCustomBorder = false;
            // 
            // txtPasswordRe
            // 
            this.txtPasswordRe.BackColor = System.Drawing.SystemColors.Window;
            this.txtPasswordRe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPasswordRe.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPasswordRe.Location = new System.Drawing.Point(87, 85);
            this.txtPasswordRe.MaxLength = 20;
            this.txtPasswordRe.Name = "txtPasswordRe";
            this.txtPasswordRe.Size = new System.Drawing.Size(155, 21);
            this.txtPasswordRe.TabIndex = 3;
            this.txtPasswordRe.TabStop = false;
            this.txtPasswordRe.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PassWord;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(31, 62);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 6;
            this.dimodeLabel4.Text = "비밀번호";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPassword.Location = new System.Drawing.Point(87, 58);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(155, 21);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.TabStop = false;
            this.txtPassword.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PassWord;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(28, 35);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel2.TabIndex = 6;
            this.dimodeLabel2.Text = "사용자 ID";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserID.Location = new System.Drawing.Point(87, 31);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(100, 21);
            this.txtUserID.TabIndex = 0;
            this.txtUserID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkIS_ACADEMY
            // 
            this.chkIS_ACADEMY.AutoSize = true;
            this.chkIS_ACADEMY.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_ACADEMY.CheckedByStar = "";
            this.chkIS_ACADEMY.CheckedByYN = "N";
            this.chkIS_ACADEMY.Location = new System.Drawing.Point(429, 163);
            this.chkIS_ACADEMY.Name = "chkIS_ACADEMY";
            this.chkIS_ACADEMY.Size = new System.Drawing.Size(72, 16);
            this.chkIS_ACADEMY.TabIndex = 14;
            this.chkIS_ACADEMY.TabStop = false;
            this.chkIS_ACADEMY.Text = "아카데미";
            this.chkIS_ACADEMY.UseVisualStyleBackColor = true;
            this.chkIS_ACADEMY.Visible = false;
            // 
            // chkRnageLimitUse
            // 
            this.chkRnageLimitUse.AutoSize = true;
            this.chkRnageLimitUse.BackColor = System.Drawing.Color.Transparent;
            this.chkRnageLimitUse.CheckedByStar = "";
            this.chkRnageLimitUse.CheckedByYN = "N";
            this.chkRnageLimitUse.Location = new System.Drawing.Point(19, 102);
            this.chkRnageLimitUse.Name = "chkRnageLimitUse";
            this.chkRnageLimitUse.Size = new System.Drawing.Size(96, 16);
            this.chkRnageLimitUse.TabIndex = 15;
            this.chkRnageLimitUse.TabStop = false;
            this.chkRnageLimitUse.Text = "담당교구제한";
            this.chkRnageLimitUse.UseVisualStyleBackColor = true;
            this.chkRnageLimitUse.CheckedChanged += new System.EventHandler(this.chkRnageLimitUse_CheckedChanged);
            // 
            // chkIS_DANGHOI
            // 
            this.chkIS_DANGHOI.AutoSize = true;
            this.chkIS_DANGHOI.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_DANGHOI.CheckedByStar = "";
            this.chkIS_DANGHOI.CheckedByYN = "N";
            this.chkIS_DANGHOI.Location = new System.Drawing.Point(361, 163);
            this.chkIS_DANGHOI.Name = "chkIS_DANGHOI";
            this.chkIS_DANGHOI.Size = new System.Drawing.Size(48, 16);
            this.chkIS_DANGHOI.TabIndex = 13;
            this.chkIS_DANGHOI.TabStop = false;
            this.chkIS_DANGHOI.Text = "당회";
            this.chkIS_DANGHOI.UseVisualStyleBackColor = true;
            this.chkIS_DANGHOI.Visible = false;
            // 
            // chkIS_PWD
            // 
            this.chkIS_PWD.AutoSize = true;
            this.chkIS_PWD.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_PWD.CheckedByStar = "";
            this.chkIS_PWD.CheckedByYN = "N";
            this.chkIS_PWD.Location = new System.Drawing.Point(247, 163);
            this.chkIS_PWD.Name = "chkIS_PWD";
            this.chkIS_PWD.Size = new System.Drawing.Size(108, 16);
            this.chkIS_PWD.TabIndex = 12;
            this.chkIS_PWD.TabStop = false;
            this.chkIS_PWD.Text = "웹로그인초기화";
            this.chkIS_PWD.UseVisualStyleBackColor = true;
            this.chkIS_PWD.Visible = false;
            // 
            // chkIS_SMS
            // 
            this.chkIS_SMS.AutoSize = true;
            this.chkIS_SMS.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_SMS.CheckedByStar = "";
            this.chkIS_SMS.CheckedByYN = "N";
            this.chkIS_SMS.Location = new System.Drawing.Point(162, 102);
            this.chkIS_SMS.Name = "chkIS_SMS";
            this.chkIS_SMS.Size = new System.Drawing.Size(130, 16);
            this.chkIS_SMS.TabIndex = 9;
            this.chkIS_SMS.TabStop = false;
            this.chkIS_SMS.Text = "문자발송(개인신상)";
            this.chkIS_SMS.UseVisualStyleBackColor = true;
            // 
            // chkIS_YOUTHADMIN
            // 
            this.chkIS_YOUTHADMIN.AutoSize = true;
            this.chkIS_YOUTHADMIN.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_YOUTHADMIN.CheckedByStar = "";
            this.chkIS_YOUTHADMIN.CheckedByYN = "N";
            this.chkIS_YOUTHADMIN.Location = new System.Drawing.Point(162, 121);
            this.chkIS_YOUTHADMIN.Name = "chkIS_YOUTHADMIN";
            this.chkIS_YOUTHADMIN.Size = new System.Drawing.Size(84, 16);
            this.chkIS_YOUTHADMIN.TabIndex = 11;
            this.chkIS_YOUTHADMIN.TabStop = false;
            this.chkIS_YOUTHADMIN.Text = "청년관리자";
            this.chkIS_YOUTHADMIN.UseVisualStyleBackColor = true;
            // 
            // chkIS_SCHOOLADMIN
            // 
            this.chkIS_SCHOOLADMIN.AutoSize = true;
            this.chkIS_SCHOOLADMIN.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_SCHOOLADMIN.CheckedByStar = "";
            this.chkIS_SCHOOLADMIN.CheckedByYN = "N";
            this.chkIS_SCHOOLADMIN.Location = new System.Drawing.Point(19, 121);
            this.chkIS_SCHOOLADMIN.Name = "chkIS_SCHOOLADMIN";
            this.chkIS_SCHOOLADMIN.Size = new System.Drawing.Size(108, 16);
            this.chkIS_SCHOOLADMIN.TabIndex = 10;
            this.chkIS_SCHOOLADMIN.TabStop = false;
            this.chkIS_SCHOOLADMIN.Text = "교회학교관리자";
            this.chkIS_SCHOOLADMIN.UseVisualStyleBackColor = true;
            // 
            // chkGIB
            // 
            this.chkGIB.AutoSize = true;
            this.chkGIB.BackColor = System.Drawing.Color.Transparent;
            this.chkGIB.CheckedByStar = "";
            this.chkGIB.CheckedByYN = "N";
            this.chkGIB.Location = new System.Drawing.Point(324, 102);
            this.chkGIB.Name = "chkGIB";
            this.chkGIB.Size = new System.Drawing.Size(118, 16);
            this.chkGIB.TabIndex = 8;
            this.chkGIB.TabStop = false;
            this.chkGIB.Text = "기부금(개인신상)";
            this.chkGIB.UseVisualStyleBackColor = true;
            // 
            // chkIS_DAYPLAN
            // 
            this.chkIS_DAYPLAN.AutoSize = true;
            this.chkIS_DAYPLAN.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_DAYPLAN.CheckedByStar = "";
            this.chkIS_DAYPLAN.CheckedByYN = "N";
            this.chkIS_DAYPLAN.Location = new System.Drawing.Point(19, 142);
            this.chkIS_DAYPLAN.Name = "chkIS_DAYPLAN";
            this.chkIS_DAYPLAN.Size = new System.Drawing.Size(232, 16);
            this.chkIS_DAYPLAN.TabIndex = 11;
            this.chkIS_DAYPLAN.TabStop = false;
            this.chkIS_DAYPLAN.Text = "일일업무보고 대상자 (보고 순서/비고)";
            this.chkIS_DAYPLAN.UseVisualStyleBackColor = true;
            // 
            // cboDayPlanOrd
            // 
            this.cboDayPlanOrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDayPlanOrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDayPlanOrd.FormattingEnabled = true;
            this.cboDayPlanOrd.Location = new System.Drawing.Point(251, 140);
            this.cboDayPlanOrd.Name = "cboDayPlanOrd";
            this.cboDayPlanOrd.Size = new System.Drawing.Size(56, 20);
            this.cboDayPlanOrd.TabIndex = 20;
            // 
            // txtDayPlanEtc
            // 
            this.txtDayPlanEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtDayPlanEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayPlanEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDayPlanEtc.Location = new System.Drawing.Point(307, 140);
            this.txtDayPlanEtc.MaxLength = 20;
            this.txtDayPlanEtc.Name = "txtDayPlanEtc";
            this.txtDayPlanEtc.Size = new System.Drawing.Size(149, 21);
            this.txtDayPlanEtc.TabIndex = 21;
            this.txtDayPlanEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkIS_RANGE
            // 
            this.chkIS_RANGE.AutoSize = true;
            this.chkIS_RANGE.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_RANGE.CheckedByStar = "";
            this.chkIS_RANGE.CheckedByYN = "N";
            this.chkIS_RANGE.Location = new System.Drawing.Point(324, 83);
            this.chkIS_RANGE.Name = "chkIS_RANGE";
            this.chkIS_RANGE.Size = new System.Drawing.Size(108, 16);
            this.chkIS_RANGE.TabIndex = 5;
            this.chkIS_RANGE.TabStop = false;
            this.chkIS_RANGE.Text = "전체교구관리자";
            this.chkIS_RANGE.UseVisualStyleBackColor = true;
            this.chkIS_RANGE.CheckedChanged += new System.EventHandler(this.chkIS_RANGE_CheckedChanged);
            // 
            // chkIS_ADMIN
            // 
            this.chkIS_ADMIN.AutoSize = true;
            this.chkIS_ADMIN.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_ADMIN.CheckedByStar = "";
            this.chkIS_ADMIN.CheckedByYN = "N";
            this.chkIS_ADMIN.Location = new System.Drawing.Point(19, 83);
            this.chkIS_ADMIN.Name = "chkIS_ADMIN";
            this.chkIS_ADMIN.Size = new System.Drawing.Size(84, 16);
            this.chkIS_ADMIN.TabIndex = 4;
            this.chkIS_ADMIN.TabStop = false;
            this.chkIS_ADMIN.Text = "전체관리자";
            this.chkIS_ADMIN.UseVisualStyleBackColor = true;
            this.chkIS_ADMIN.CheckedChanged += new System.EventHandler(this.chkIS_ADMIN_CheckedChanged);
            // 
            // chkIS_TEL
            // 
            this.chkIS_TEL.AutoSize = true;
            this.chkIS_TEL.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_TEL.CheckedByStar = "";
            this.chkIS_TEL.CheckedByYN = "N";
            this.chkIS_TEL.Location = new System.Drawing.Point(324, 121);
            this.chkIS_TEL.Name = "chkIS_TEL";
            this.chkIS_TEL.Size = new System.Drawing.Size(124, 16);
            this.chkIS_TEL.TabIndex = 6;
            this.chkIS_TEL.TabStop = false;
            this.chkIS_TEL.Text = "인터넷전화기 연동";
            this.chkIS_TEL.UseVisualStyleBackColor = true;
            // 
            // chkIS_VISIT
            // 
            this.chkIS_VISIT.AutoSize = true;
            this.chkIS_VISIT.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_VISIT.CheckedByStar = "";
            this.chkIS_VISIT.CheckedByYN = "N";
            this.chkIS_VISIT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkIS_VISIT.Location = new System.Drawing.Point(19, 12);
            this.chkIS_VISIT.Name = "chkIS_VISIT";
            this.chkIS_VISIT.Size = new System.Drawing.Size(76, 16);
            this.chkIS_VISIT.TabIndex = 0;
            this.chkIS_VISIT.TabStop = false;
            this.chkIS_VISIT.Text = "심방사용";
            this.chkIS_VISIT.UseVisualStyleBackColor = true;
            this.chkIS_VISIT.Click += new System.EventHandler(this.chkIS_VISIT_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkPASTORCASH);
            this.dimodeGroupBox1.Controls.Add(this.btnWebMobileG_Option);
            this.dimodeGroupBox1.Controls.Add(this.btnOnlineSetup);
            this.dimodeGroupBox1.Controls.Add(this.chkONLINE_ADMIN);
            this.dimodeGroupBox1.Controls.Add(this.chkIS_NOTWEB);
            this.dimodeGroupBox1.Controls.Add(this.chkWEBMEM);
            this.dimodeGroupBox1.Controls.Add(this.chkMOB);
            this.dimodeGroupBox1.Controls.Add(this.chkNMR);
            this.dimodeGroupBox1.Controls.Add(this.chkENT);
            this.dimodeGroupBox1.Controls.Add(this.chkLIB);
            this.dimodeGroupBox1.Controls.Add(this.chkEPQ);
            this.dimodeGroupBox1.Controls.Add(this.chkCAR);
            this.dimodeGroupBox1.Controls.Add(this.chkEDU);
            this.dimodeGroupBox1.Controls.Add(this.chkROM);
            this.dimodeGroupBox1.Controls.Add(this.chkCEL);
            this.dimodeGroupBox1.Controls.Add(this.chkSCH);
            this.dimodeGroupBox1.Controls.Add(this.chkCSH);
            this.dimodeGroupBox1.Controls.Add(this.chkMEM);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "(2) 사용자는 어떤 프로그램을 쓸까요?";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(515, 173);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(521, 100);
            this.dimodeGroupBox1.TabIndex = 42;
            // 
            // chkPASTORCASH
            // 
            this.chkPASTORCASH.AutoSize = true;
            this.chkPASTORCASH.BackColor = System.Drawing.Color.Transparent;
            this.chkPASTORCASH.CheckedByStar = "";
            this.chkPASTORCASH.CheckedByYN = "N";
            this.chkPASTORCASH.Location = new System.Drawing.Point(18, 101);
            this.chkPASTORCASH.Name = "chkPASTORCASH";
            this.chkPASTORCASH.Size = new System.Drawing.Size(112, 16);
            this.chkPASTORCASH.TabIndex = 17;
            this.chkPASTORCASH.TabStop = false;
            this.chkPASTORCASH.Text = "종교인 회계재정";
            this.chkPASTORCASH.UseVisualStyleBackColor = true;
            // 
            // btnWebMobileG_Option
            // 
            this.btnWebMobileG_Option.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.MediumButton;
            this.btnWebMobileG_Option.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWebMobileG_Option.Location = new System.Drawing.Point(341, 25);
            this.btnWebMobileG_Option.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK_Cancel_OKCancel;
            this.btnWebMobileG_Option.Name = "btnWebMobileG_Option";
            this.btnWebMobileG_Option.Size = new System.Drawing.Size(30, 22);
            this.btnWebMobileG_Option.TabIndex = 4;
            this.btnWebMobileG_Option.Text = "+";
            this.btnWebMobileG_Option.Visible = false;
            this.btnWebMobileG_Option.Click += new System.EventHandler(this.btnWebMobileG_Option_Click);
            // 
            // btnOnlineSetup
            // 
            this.btnOnlineSetup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.MediumButton;
            this.btnOnlineSetup.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOnlineSetup.Location = new System.Drawing.Point(340, 48);
            this.btnOnlineSetup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK_Cancel_OKCancel;
            this.btnOnlineSetup.Name = "btnOnlineSetup";
            this.btnOnlineSetup.Size = new System.Drawing.Size(31, 22);
            this.btnOnlineSetup.TabIndex = 8;
            this.btnOnlineSetup.Text = "+";
            this.btnOnlineSetup.Visible = false;
            this.btnOnlineSetup.Click += new System.EventHandler(this.btnOnlineSetup_Click);
            // 
            // chkONLINE_ADMIN
            // 
            this.chkONLINE_ADMIN.AutoSize = true;
            this.chkONLINE_ADMIN.BackColor = System.Drawing.Color.Transparent;
            this.chkONLINE_ADMIN.CheckedByStar = "";
            this.chkONLINE_ADMIN.CheckedByYN = "N";
            this.chkONLINE_ADMIN.Location = new System.Drawing.Point(261, 51);
            this.chkONLINE_ADMIN.Name = "chkONLINE_ADMIN";
            this.chkONLINE_ADMIN.Size = new System.Drawing.Size(84, 16);
            this.chkONLINE_ADMIN.TabIndex = 7;
            this.chkONLINE_ADMIN.TabStop = false;
            this.chkONLINE_ADMIN.Text = "온라인행정";
            this.chkONLINE_ADMIN.UseVisualStyleBackColor = true;
            this.chkONLINE_ADMIN.CheckedChanged += new System.EventHandler(this.chkONLINE_ADMIN_CheckedChanged);
            // 
            // chkIS_NOTWEB
            // 
            this.chkIS_NOTWEB.AutoSize = true;
            this.chkIS_NOTWEB.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_NOTWEB.CheckedByStar = "";
            this.chkIS_NOTWEB.CheckedByYN = "N";
            this.chkIS_NOTWEB.ForeColor = System.Drawing.Color.Red;
            this.chkIS_NOTWEB.Location = new System.Drawing.Point(406, 31);
            this.chkIS_NOTWEB.Name = "chkIS_NOTWEB";
            this.chkIS_NOTWEB.Size = new System.Drawing.Size(100, 16);
            this.chkIS_NOTWEB.TabIndex = 5;
            this.chkIS_NOTWEB.TabStop = false;
            this.chkIS_NOTWEB.Text = "웹서비스 차단";
            this.chkIS_NOTWEB.UseVisualStyleBackColor = true;
            // 
            // chkWEBMEM
            // 
            this.chkWEBMEM.AutoSize = true;
            this.chkWEBMEM.BackColor = System.Drawing.Color.Transparent;
            this.chkWEBMEM.CheckedByStar = "";
            this.chkWEBMEM.CheckedByYN = "N";
            this.chkWEBMEM.Location = new System.Drawing.Point(536, 79);
            this.chkWEBMEM.Name = "chkWEBMEM";
            this.chkWEBMEM.Size = new System.Drawing.Size(36, 16);
            this.chkWEBMEM.TabIndex = 9;
            this.chkWEBMEM.TabStop = false;
            this.chkWEBMEM.Text = "웹";
            this.chkWEBMEM.UseVisualStyleBackColor = true;
            this.chkWEBMEM.Visible = false;
            // 
            // chkMOB
            // 
            this.chkMOB.AutoSize = true;
            this.chkMOB.BackColor = System.Drawing.Color.Transparent;
            this.chkMOB.CheckedByStar = "";
            this.chkMOB.CheckedByYN = "N";
            this.chkMOB.Location = new System.Drawing.Point(261, 29);
            this.chkMOB.Name = "chkMOB";
            this.chkMOB.Size = new System.Drawing.Size(72, 16);
            this.chkMOB.TabIndex = 3;
            this.chkMOB.TabStop = false;
            this.chkMOB.Text = "웹모바일";
            this.chkMOB.UseVisualStyleBackColor = true;
            this.chkMOB.CheckedChanged += new System.EventHandler(this.chkMOB_CheckedChanged);
            // 
            // chkNMR
            // 
            this.chkNMR.AutoSize = true;
            this.chkNMR.BackColor = System.Drawing.Color.Transparent;
            this.chkNMR.CheckedByStar = "";
            this.chkNMR.CheckedByYN = "N";
            this.chkNMR.Location = new System.Drawing.Point(448, 57);
            this.chkNMR.Name = "chkNMR";
            this.chkNMR.Size = new System.Drawing.Size(60, 16);
            this.chkNMR.TabIndex = 10;
            this.chkNMR.TabStop = false;
            this.chkNMR.Text = "새교우";
            this.chkNMR.UseVisualStyleBackColor = true;
            this.chkNMR.Visible = false;
            // 
            // chkENT
            // 
            this.chkENT.AutoSize = true;
            this.chkENT.BackColor = System.Drawing.Color.Transparent;
            this.chkENT.CheckedByStar = "";
            this.chkENT.CheckedByYN = "N";
            this.chkENT.Location = new System.Drawing.Point(524, 71);
            this.chkENT.Name = "chkENT";
            this.chkENT.Size = new System.Drawing.Size(72, 16);
            this.chkENT.TabIndex = 9;
            this.chkENT.TabStop = false;
            this.chkENT.Text = "출입통제";
            this.chkENT.UseVisualStyleBackColor = true;
            this.chkENT.Visible = false;
            // 
            // chkLIB
            // 
            this.chkLIB.AutoSize = true;
            this.chkLIB.BackColor = System.Drawing.Color.Transparent;
            this.chkLIB.CheckedByStar = "";
            this.chkLIB.CheckedByYN = "N";
            this.chkLIB.Location = new System.Drawing.Point(536, 79);
            this.chkLIB.Name = "chkLIB";
            this.chkLIB.Size = new System.Drawing.Size(84, 16);
            this.chkLIB.TabIndex = 8;
            this.chkLIB.TabStop = false;
            this.chkLIB.Text = "도서관관리";
            this.chkLIB.UseVisualStyleBackColor = true;
            this.chkLIB.Visible = false;
            // 
            // chkEPQ
            // 
            this.chkEPQ.AutoSize = true;
            this.chkEPQ.BackColor = System.Drawing.Color.Transparent;
            this.chkEPQ.CheckedByStar = "";
            this.chkEPQ.CheckedByYN = "N";
            this.chkEPQ.Location = new System.Drawing.Point(536, 79);
            this.chkEPQ.Name = "chkEPQ";
            this.chkEPQ.Size = new System.Drawing.Size(72, 16);
            this.chkEPQ.TabIndex = 7;
            this.chkEPQ.TabStop = false;
            this.chkEPQ.Text = "비품관리";
            this.chkEPQ.UseVisualStyleBackColor = true;
            this.chkEPQ.Visible = false;
            // 
            // chkCAR
            // 
            this.chkCAR.AutoSize = true;
            this.chkCAR.BackColor = System.Drawing.Color.Transparent;
            this.chkCAR.CheckedByStar = "";
            this.chkCAR.CheckedByYN = "N";
            this.chkCAR.Location = new System.Drawing.Point(536, 79);
            this.chkCAR.Name = "chkCAR";
            this.chkCAR.Size = new System.Drawing.Size(72, 16);
            this.chkCAR.TabIndex = 6;
            this.chkCAR.TabStop = false;
            this.chkCAR.Text = "차량관리";
            this.chkCAR.UseVisualStyleBackColor = true;
            this.chkCAR.Visible = false;
            // 
            // chkEDU
            // 
            this.chkEDU.AutoSize = true;
            this.chkEDU.BackColor = System.Drawing.Color.Transparent;
            this.chkEDU.CheckedByStar = "";
            this.chkEDU.CheckedByYN = "N";
            this.chkEDU.Location = new System.Drawing.Point(536, 79);
            this.chkEDU.Name = "chkEDU";
            this.chkEDU.Size = new System.Drawing.Size(72, 16);
            this.chkEDU.TabIndex = 5;
            this.chkEDU.TabStop = false;
            this.chkEDU.Text = "제자훈련";
            this.chkEDU.UseVisualStyleBackColor = true;
            this.chkEDU.Visible = false;
            // 
            // chkROM
            // 
            this.chkROM.AutoSize = true;
            this.chkROM.BackColor = System.Drawing.Color.Transparent;
            this.chkROM.CheckedByStar = "";
            this.chkROM.CheckedByYN = "N";
            this.chkROM.Location = new System.Drawing.Point(536, 79);
            this.chkROM.Name = "chkROM";
            this.chkROM.Size = new System.Drawing.Size(60, 16);
            this.chkROM.TabIndex = 4;
            this.chkROM.TabStop = false;
            this.chkROM.Text = "룸관리";
            this.chkROM.UseVisualStyleBackColor = true;
            this.chkROM.Visible = false;
            // 
            // chkCEL
            // 
            this.chkCEL.AutoSize = true;
            this.chkCEL.BackColor = System.Drawing.Color.Transparent;
            this.chkCEL.CheckedByStar = "";
            this.chkCEL.CheckedByYN = "N";
            this.chkCEL.Location = new System.Drawing.Point(152, 51);
            this.chkCEL.Name = "chkCEL";
            this.chkCEL.Size = new System.Drawing.Size(84, 16);
            this.chkCEL.TabIndex = 6;
            this.chkCEL.TabStop = false;
            this.chkCEL.Text = "웹구역관리";
            this.chkCEL.UseVisualStyleBackColor = true;
            // 
            // chkSCH
            // 
            this.chkSCH.AutoSize = true;
            this.chkSCH.BackColor = System.Drawing.Color.Transparent;
            this.chkSCH.CheckedByStar = "";
            this.chkSCH.CheckedByYN = "N";
            this.chkSCH.Location = new System.Drawing.Point(152, 29);
            this.chkSCH.Name = "chkSCH";
            this.chkSCH.Size = new System.Drawing.Size(84, 16);
            this.chkSCH.TabIndex = 2;
            this.chkSCH.TabStop = false;
            this.chkSCH.Text = "웹교회학교";
            this.chkSCH.UseVisualStyleBackColor = true;
            // 
            // chkCSH
            // 
            this.chkCSH.AutoSize = true;
            this.chkCSH.BackColor = System.Drawing.Color.Transparent;
            this.chkCSH.CheckedByStar = "";
            this.chkCSH.CheckedByYN = "N";
            this.chkCSH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCSH.Location = new System.Drawing.Point(18, 51);
            this.chkCSH.Name = "chkCSH";
            this.chkCSH.Size = new System.Drawing.Size(94, 16);
            this.chkCSH.TabIndex = 1;
            this.chkCSH.TabStop = false;
            this.chkCSH.Text = "디모데 재정";
            this.chkCSH.UseVisualStyleBackColor = true;
            // 
            // chkMEM
            // 
            this.chkMEM.AutoSize = true;
            this.chkMEM.BackColor = System.Drawing.Color.Transparent;
            this.chkMEM.CheckedByStar = "";
            this.chkMEM.CheckedByYN = "N";
            this.chkMEM.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMEM.Location = new System.Drawing.Point(18, 29);
            this.chkMEM.Name = "chkMEM";
            this.chkMEM.Size = new System.Drawing.Size(94, 16);
            this.chkMEM.TabIndex = 0;
            this.chkMEM.TabStop = false;
            this.chkMEM.Text = "디모데 교적";
            this.chkMEM.UseVisualStyleBackColor = true;
            this.chkMEM.CheckedChanged += new System.EventHandler(this.chkMEM_CheckedChanged);
            // 
            // comboGROUPNAME
            // 
            this.comboGROUPNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGROUPNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGROUPNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGROUPNAME.FormattingEnabled = true;
            this.comboGROUPNAME.Location = new System.Drawing.Point(20, 52);
            this.comboGROUPNAME.Name = "comboGROUPNAME";
            this.comboGROUPNAME.Size = new System.Drawing.Size(117, 20);
            this.comboGROUPNAME.TabIndex = 0;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkIS_dam);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_ATTADMIN);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_ACADEMY);
            this.dimodeGroupBox2.Controls.Add(this.chkRnageLimitUse);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_DANGHOI);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_PWD);
            this.dimodeGroupBox2.Controls.Add(this.comboGROUPNAME);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_SMS);
            this.dimodeGroupBox2.Controls.Add(this.btnNewGroupMenu);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_ADMIN);
            this.dimodeGroupBox2.Controls.Add(this.btnNewGroup);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_YOUTHADMIN);
            this.dimodeGroupBox2.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_SCHOOLADMIN);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_TEL);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_RANGE);
            this.dimodeGroupBox2.Controls.Add(this.chkGIB);
            this.dimodeGroupBox2.Controls.Add(this.txtDayPlanEtc);
            this.dimodeGroupBox2.Controls.Add(this.cboDayPlanOrd);
            this.dimodeGroupBox2.Controls.Add(this.chkIS_DAYPLAN);
            this.dimodeGroupBox2.Controls.Add(this.chkCs_barcode);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "(3) 이 사용자의 교적프로그램 설정";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(515, 274);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(521, 194);
            this.dimodeGroupBox2.TabIndex = 44;
            // 
            // chkIS_dam
            // 
            this.chkIS_dam.AutoSize = true;
            this.chkIS_dam.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_dam.CheckedByStar = "";
            this.chkIS_dam.CheckedByYN = "N";
            this.chkIS_dam.Location = new System.Drawing.Point(162, 83);
            this.chkIS_dam.Name = "chkIS_dam";
            this.chkIS_dam.Size = new System.Drawing.Size(154, 16);
            this.chkIS_dam.TabIndex = 283;
            this.chkIS_dam.TabStop = false;
            this.chkIS_dam.Text = "담임목사권한(전체심방)";
            this.chkIS_dam.UseVisualStyleBackColor = true;
            // 
            // chkIS_ATTADMIN
            // 
            this.chkIS_ATTADMIN.AutoSize = true;
            this.chkIS_ATTADMIN.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_ATTADMIN.CheckedByStar = "";
            this.chkIS_ATTADMIN.CheckedByYN = "N";
            this.chkIS_ATTADMIN.Location = new System.Drawing.Point(162, 163);
            this.chkIS_ATTADMIN.Name = "chkIS_ATTADMIN";
            this.chkIS_ATTADMIN.Size = new System.Drawing.Size(84, 16);
            this.chkIS_ATTADMIN.TabIndex = 7;
            this.chkIS_ATTADMIN.TabStop = false;
            this.chkIS_ATTADMIN.Text = "출결관리자";
            this.chkIS_ATTADMIN.UseVisualStyleBackColor = true;
            this.chkIS_ATTADMIN.Visible = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(18, 36);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(248, 12);
            this.dimodeLabel3.TabIndex = 280;
            this.dimodeLabel3.Text = "(그룹권한) 기능활성내용이 담겨있습니다";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnNewGroupMenu
            // 
            this.btnNewGroupMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewGroupMenu.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnNewGroupMenu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewGroupMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewGroupMenu.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewGroupMenu.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewGroupMenu.Location = new System.Drawing.Point(378, 48);
            this.btnNewGroupMenu.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnNewGroupMenu.Name = "btnNewGroupMenu";
            this.btnNewGroupMenu.Size = new System.Drawing.Size(104, 26);
            this.btnNewGroupMenu.TabIndex = 282;
            this.btnNewGroupMenu.Text = "그룹별 권한관리";
            this.btnNewGroupMenu.UseVisualStyleBackColor = false;
            this.btnNewGroupMenu.Click += new System.EventHandler(this.btnNewGroupMenu_Click);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewGroup.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnNewGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewGroup.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewGroup.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.Location = new System.Drawing.Point(294, 48);
            this.btnNewGroup.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(78, 26);
            this.btnNewGroup.TabIndex = 280;
            this.btnNewGroup.Text = "그룹관리";
            this.btnNewGroup.UseVisualStyleBackColor = false;
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.dimodeButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton1.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton1.Location = new System.Drawing.Point(185, 48);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(103, 26);
            this.dimodeButton1.TabIndex = 279;
            this.dimodeButton1.Text = "그룹에서 빼기";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // chkCs_barcode
            // 
            this.chkCs_barcode.AutoSize = true;
            this.chkCs_barcode.BackColor = System.Drawing.Color.Transparent;
            this.chkCs_barcode.CheckedByStar = "";
            this.chkCs_barcode.CheckedByYN = "N";
            this.chkCs_barcode.Location = new System.Drawing.Point(19, 163);
            this.chkCs_barcode.Name = "chkCs_barcode";
            this.chkCs_barcode.Size = new System.Drawing.Size(108, 16);
            this.chkCs_barcode.TabIndex = 18;
            this.chkCs_barcode.TabStop = false;
            this.chkCs_barcode.Text = "바코드출석저장";
            this.chkCs_barcode.UseVisualStyleBackColor = true;
            this.chkCs_barcode.Visible = false;
            // 
            // gbxGList
            // 
            this.gbxGList.BackgroundColor = System.Drawing.Color.White;
            this.gbxGList.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxGList.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxGList.BorderColor = System.Drawing.Color.Gray;
            this.gbxGList.BorderThickness = 1F;
            this.gbxGList.Controls.Add(this.btnGClear);
            this.gbxGList.Controls.Add(this.btnGDelete);
            this.gbxGList.Controls.Add(this.chkSrange);
            this.gbxGList.Controls.Add(this.btnGUpdate);
            this.gbxGList.Controls.Add(this.txtCode);
            this.gbxGList.Controls.Add(this.btnGAdd);
            this.gbxGList.Controls.Add(this.DvHistoryGroup);
            this.gbxGList.Controls.Add(this.chkAUTH_FLAG);
            this.gbxGList.Controls.Add(this.dimodeLabel9);
            this.gbxGList.Controls.Add(this.dimodeLabel63);
            this.gbxGList.Controls.Add(this.cboJD);
            this.gbxGList.Controls.Add(this.cboCgname4);
            this.gbxGList.Controls.Add(this.cboCgname3);
            this.gbxGList.Controls.Add(this.cboCgname2);
            this.gbxGList.Controls.Add(this.cboCgname1);
            this.gbxGList.Controls.Add(this.dimodeLabel8);
            this.gbxGList.Controls.Add(this.cboGYear);
            this.gbxGList.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxGList.GroupImage = null;
            this.gbxGList.GroupTitle = "어느 부서만 담당할까요? (1단계까지만 지원)";
            this.gbxGList.Location = new System.Drawing.Point(515, 596);
            this.gbxGList.Name = "gbxGList";
            this.gbxGList.Padding = new System.Windows.Forms.Padding(20);
            this.gbxGList.PaintGroupBox = false;
            this.gbxGList.RoundCorners = 1;
            this.gbxGList.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxGList.ShadowControl = true;
            this.gbxGList.ShadowThickness = 4;
            this.gbxGList.Size = new System.Drawing.Size(521, 257);
            this.gbxGList.TabIndex = 45;
            this.gbxGList.Visible = false;
            // 
            // btnGClear
            // 
            this.btnGClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnGClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGClear.ForeColor = System.Drawing.Color.White;
            this.btnGClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGClear.Location = new System.Drawing.Point(307, 183);
            this.btnGClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnGClear.Name = "btnGClear";
            this.btnGClear.Size = new System.Drawing.Size(86, 31);
            this.btnGClear.TabIndex = 290;
            this.btnGClear.Text = "화면지움";
            this.btnGClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGClear.UseVisualStyleBackColor = false;
            this.btnGClear.Click += new System.EventHandler(this.btnGClear_Click);
            // 
            // btnGDelete
            // 
            this.btnGDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnGDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGDelete.ForeColor = System.Drawing.Color.White;
            this.btnGDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGDelete.Location = new System.Drawing.Point(215, 183);
            this.btnGDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnGDelete.Name = "btnGDelete";
            this.btnGDelete.Size = new System.Drawing.Size(86, 31);
            this.btnGDelete.TabIndex = 289;
            this.btnGDelete.Text = "활동삭제";
            this.btnGDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGDelete.UseVisualStyleBackColor = false;
            this.btnGDelete.Click += new System.EventHandler(this.btnGDelete_Click);
            // 
            // chkSrange
            // 
            this.chkSrange.AutoSize = true;
            this.chkSrange.BackColor = System.Drawing.Color.Transparent;
            this.chkSrange.CheckedByStar = "";
            this.chkSrange.CheckedByYN = "N";
            this.chkSrange.Location = new System.Drawing.Point(243, 86);
            this.chkSrange.Name = "chkSrange";
            this.chkSrange.Size = new System.Drawing.Size(84, 16);
            this.chkSrange.TabIndex = 265;
            this.chkSrange.Text = "부교구활동";
            this.chkSrange.UseVisualStyleBackColor = true;
            this.chkSrange.Visible = false;
            // 
            // btnGUpdate
            // 
            this.btnGUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnGUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGUpdate.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGUpdate.ForeColor = System.Drawing.Color.White;
            this.btnGUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGUpdate.Location = new System.Drawing.Point(123, 183);
            this.btnGUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnGUpdate.Name = "btnGUpdate";
            this.btnGUpdate.Size = new System.Drawing.Size(86, 31);
            this.btnGUpdate.TabIndex = 288;
            this.btnGUpdate.Text = "활동수정";
            this.btnGUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGUpdate.UseVisualStyleBackColor = false;
            this.btnGUpdate.Click += new System.EventHandler(this.btnGUpdate_Click);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(162, 31);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 264;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Gray;
            this.txtCode.Visible = false;
            // 
            // btnGAdd
            // 
            this.btnGAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGAdd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnGAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnGAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGAdd.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGAdd.ForeColor = System.Drawing.Color.White;
            this.btnGAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGAdd.Location = new System.Drawing.Point(31, 183);
            this.btnGAdd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnGAdd.Name = "btnGAdd";
            this.btnGAdd.Size = new System.Drawing.Size(86, 31);
            this.btnGAdd.TabIndex = 287;
            this.btnGAdd.Text = "활동등록";
            this.btnGAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGAdd.UseVisualStyleBackColor = false;
            this.btnGAdd.Click += new System.EventHandler(this.btnGAdd_Click);
            // 
            // DvHistoryGroup
            // 
            this.DvHistoryGroup.AllowUserToAddRows = false;
            this.DvHistoryGroup.AllowUserToDeleteRows = false;
            this.DvHistoryGroup.AllowUserToResizeRows = false;
            this.DvHistoryGroup.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvHistoryGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryGroup.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryGroup.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvHistoryGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryGroup.Location = new System.Drawing.Point(6, 109);
            this.DvHistoryGroup.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryGroup.MultiSelect = false;
            this.DvHistoryGroup.Name = "DvHistoryGroup";
            this.DvHistoryGroup.ReadOnly = true;
            this.DvHistoryGroup.RowHeadersVisible = false;
            this.DvHistoryGroup.RowTemplate.Height = 23;
            this.DvHistoryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryGroup.Size = new System.Drawing.Size(510, 69);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 259;
            this.DvHistoryGroup.TabStop = false;
            this.DvHistoryGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryGroup_CellClick);
            // 
            // chkAUTH_FLAG
            // 
            this.chkAUTH_FLAG.AutoSize = true;
            this.chkAUTH_FLAG.BackColor = System.Drawing.Color.Transparent;
            this.chkAUTH_FLAG.Checked = true;
            this.chkAUTH_FLAG.CheckedByStar = "*";
            this.chkAUTH_FLAG.CheckedByYN = "Y";
            this.chkAUTH_FLAG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAUTH_FLAG.Location = new System.Drawing.Point(165, 86);
            this.chkAUTH_FLAG.Name = "chkAUTH_FLAG";
            this.chkAUTH_FLAG.Size = new System.Drawing.Size(72, 16);
            this.chkAUTH_FLAG.TabIndex = 258;
            this.chkAUTH_FLAG.TabStop = false;
            this.chkAUTH_FLAG.Text = "활동여부";
            this.chkAUTH_FLAG.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(6, 87);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 256;
            this.dimodeLabel9.Text = "직책";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.AutoSize = true;
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel63.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel63.Location = new System.Drawing.Point(4, 61);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel63.TabIndex = 255;
            this.dimodeLabel63.Text = "활동내역";
            this.dimodeLabel63.UseCustomBorder = false;
            // 
            // cboJD
            // 
            this.cboJD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboJD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboJD.FormattingEnabled = true;
            this.cboJD.Location = new System.Drawing.Point(60, 84);
            this.cboJD.Name = "cboJD";
            this.cboJD.Size = new System.Drawing.Size(100, 20);
            this.cboJD.TabIndex = 116;
            // 
            // cboCgname4
            // 
            this.cboCgname4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname4.FormattingEnabled = true;
            this.cboCgname4.Location = new System.Drawing.Point(368, 58);
            this.cboCgname4.Name = "cboCgname4";
            this.cboCgname4.Size = new System.Drawing.Size(100, 20);
            this.cboCgname4.TabIndex = 115;
            // 
            // cboCgname3
            // 
            this.cboCgname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname3.FormattingEnabled = true;
            this.cboCgname3.Location = new System.Drawing.Point(265, 58);
            this.cboCgname3.Name = "cboCgname3";
            this.cboCgname3.Size = new System.Drawing.Size(100, 20);
            this.cboCgname3.TabIndex = 114;
            this.cboCgname3.SelectedIndexChanged += new System.EventHandler(this.cboCgname3_SelectedIndexChanged);
            // 
            // cboCgname2
            // 
            this.cboCgname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname2.FormattingEnabled = true;
            this.cboCgname2.Location = new System.Drawing.Point(162, 58);
            this.cboCgname2.Name = "cboCgname2";
            this.cboCgname2.Size = new System.Drawing.Size(100, 20);
            this.cboCgname2.TabIndex = 113;
            this.cboCgname2.SelectedIndexChanged += new System.EventHandler(this.cboCgname2_SelectedIndexChanged);
            // 
            // cboCgname1
            // 
            this.cboCgname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname1.FormattingEnabled = true;
            this.cboCgname1.Location = new System.Drawing.Point(60, 58);
            this.cboCgname1.Name = "cboCgname1";
            this.cboCgname1.Size = new System.Drawing.Size(100, 20);
            this.cboCgname1.TabIndex = 112;
            this.cboCgname1.SelectedIndexChanged += new System.EventHandler(this.cboCgname1_SelectedIndexChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(4, 36);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 60;
            this.dimodeLabel8.Text = "년도";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // cboGYear
            // 
            this.cboGYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGYear.FormattingEnabled = true;
            this.cboGYear.Location = new System.Drawing.Point(60, 32);
            this.cboGYear.Name = "cboGYear";
            this.cboGYear.Size = new System.Drawing.Size(100, 20);
            this.cboGYear.TabIndex = 59;
            this.cboGYear.TabStop = false;
            this.cboGYear.SelectedIndexChanged += new System.EventHandler(this.cboGYear_SelectedIndexChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(12, 15);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel7.TabIndex = 46;
            this.dimodeLabel7.Text = "프로그램별 검색";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // cboSearchPrgram
            // 
            this.cboSearchPrgram.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchPrgram.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchPrgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchPrgram.FormattingEnabled = true;
            this.cboSearchPrgram.Location = new System.Drawing.Point(111, 11);
            this.cboSearchPrgram.Name = "cboSearchPrgram";
            this.cboSearchPrgram.Size = new System.Drawing.Size(117, 20);
            this.cboSearchPrgram.TabIndex = 47;
            this.cboSearchPrgram.SelectedIndexChanged += new System.EventHandler(this.cboSearchPrgram_SelectedIndexChanged);
            // 
            // txtSearchName
            // 
            this.txtSearchName.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearchName.Location = new System.Drawing.Point(273, 11);
            this.txtSearchName.MaxLength = 20;
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(87, 21);
            this.txtSearchName.TabIndex = 269;
            this.txtSearchName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSearchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchName_KeyPress);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(241, 15);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 270;
            this.dimodeLabel10.Text = "이름";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.chkVPU);
            this.dimodeGroupBox4.Controls.Add(this.chkVPR);
            this.dimodeGroupBox4.Controls.Add(this.chkVRU);
            this.dimodeGroupBox4.Controls.Add(this.chkVRA);
            this.dimodeGroupBox4.Controls.Add(this.chkVAU);
            this.dimodeGroupBox4.Controls.Add(this.chkVAR);
            this.dimodeGroupBox4.Controls.Add(this.chkIS_VISIT);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.dimodeGroupBox4.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 1;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = false;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(513, 59);
            this.dimodeGroupBox4.TabIndex = 0;
            // 
            // chkVPU
            // 
            this.chkVPU.AutoSize = true;
            this.chkVPU.BackColor = System.Drawing.Color.Transparent;
            this.chkVPU.CheckedByStar = "";
            this.chkVPU.CheckedByYN = "N";
            this.chkVPU.Location = new System.Drawing.Point(191, 32);
            this.chkVPU.Name = "chkVPU";
            this.chkVPU.Size = new System.Drawing.Size(72, 16);
            this.chkVPU.TabIndex = 0;
            this.chkVPU.TabStop = false;
            this.chkVPU.Text = "개인수정";
            this.chkVPU.UseVisualStyleBackColor = true;
            // 
            // chkVPR
            // 
            this.chkVPR.AutoSize = true;
            this.chkVPR.BackColor = System.Drawing.Color.Transparent;
            this.chkVPR.CheckedByStar = "";
            this.chkVPR.CheckedByYN = "N";
            this.chkVPR.Location = new System.Drawing.Point(110, 32);
            this.chkVPR.Name = "chkVPR";
            this.chkVPR.Size = new System.Drawing.Size(72, 16);
            this.chkVPR.TabIndex = 5;
            this.chkVPR.TabStop = false;
            this.chkVPR.Text = "개인읽기";
            this.chkVPR.UseVisualStyleBackColor = true;
            // 
            // chkVRU
            // 
            this.chkVRU.AutoSize = true;
            this.chkVRU.BackColor = System.Drawing.Color.Transparent;
            this.chkVRU.CheckedByStar = "";
            this.chkVRU.CheckedByYN = "N";
            this.chkVRU.Location = new System.Drawing.Point(374, 12);
            this.chkVRU.Name = "chkVRU";
            this.chkVRU.Size = new System.Drawing.Size(96, 16);
            this.chkVRU.TabIndex = 4;
            this.chkVRU.TabStop = false;
            this.chkVRU.Text = "담당교구수정";
            this.chkVRU.UseVisualStyleBackColor = true;
            // 
            // chkVRA
            // 
            this.chkVRA.AutoSize = true;
            this.chkVRA.BackColor = System.Drawing.Color.Transparent;
            this.chkVRA.CheckedByStar = "";
            this.chkVRA.CheckedByYN = "N";
            this.chkVRA.Location = new System.Drawing.Point(271, 12);
            this.chkVRA.Name = "chkVRA";
            this.chkVRA.Size = new System.Drawing.Size(96, 16);
            this.chkVRA.TabIndex = 3;
            this.chkVRA.TabStop = false;
            this.chkVRA.Text = "담당교구읽기";
            this.chkVRA.UseVisualStyleBackColor = true;
            // 
            // chkVAU
            // 
            this.chkVAU.AutoSize = true;
            this.chkVAU.BackColor = System.Drawing.Color.Transparent;
            this.chkVAU.CheckedByStar = "";
            this.chkVAU.CheckedByYN = "N";
            this.chkVAU.Location = new System.Drawing.Point(191, 12);
            this.chkVAU.Name = "chkVAU";
            this.chkVAU.Size = new System.Drawing.Size(72, 16);
            this.chkVAU.TabIndex = 2;
            this.chkVAU.TabStop = false;
            this.chkVAU.Text = "모두수정";
            this.chkVAU.UseVisualStyleBackColor = true;
            // 
            // chkVAR
            // 
            this.chkVAR.AutoSize = true;
            this.chkVAR.BackColor = System.Drawing.Color.Transparent;
            this.chkVAR.CheckedByStar = "";
            this.chkVAR.CheckedByYN = "N";
            this.chkVAR.Location = new System.Drawing.Point(110, 12);
            this.chkVAR.Name = "chkVAR";
            this.chkVAR.Size = new System.Drawing.Size(72, 16);
            this.chkVAR.TabIndex = 1;
            this.chkVAR.TabStop = false;
            this.chkVAR.Text = "모두읽기";
            this.chkVAR.UseVisualStyleBackColor = true;
            // 
            // tabDetailOptions
            // 
            this.tabDetailOptions.Controls.Add(this.tabV);
            this.tabDetailOptions.Controls.Add(this.tabSmartYoram);
            this.tabDetailOptions.Location = new System.Drawing.Point(515, 469);
            this.tabDetailOptions.Name = "tabDetailOptions";
            this.tabDetailOptions.SelectedIndex = 0;
            this.tabDetailOptions.Size = new System.Drawing.Size(521, 85);
            this.tabDetailOptions.TabIndex = 273;
            // 
            // tabV
            // 
            this.tabV.Controls.Add(this.dimodeGroupBox4);
            this.tabV.Location = new System.Drawing.Point(4, 22);
            this.tabV.Margin = new System.Windows.Forms.Padding(0);
            this.tabV.Name = "tabV";
            this.tabV.Size = new System.Drawing.Size(513, 59);
            this.tabV.TabIndex = 0;
            this.tabV.Text = "심방세부권한설정";
            this.tabV.UseVisualStyleBackColor = true;
            // 
            // tabSmartYoram
            // 
            this.tabSmartYoram.Controls.Add(this.dimodeGroupBox5);
            this.tabSmartYoram.Location = new System.Drawing.Point(4, 22);
            this.tabSmartYoram.Margin = new System.Windows.Forms.Padding(0);
            this.tabSmartYoram.Name = "tabSmartYoram";
            this.tabSmartYoram.Size = new System.Drawing.Size(513, 59);
            this.tabSmartYoram.TabIndex = 1;
            this.tabSmartYoram.Text = "요람보기권한";
            this.tabSmartYoram.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.chkYOR);
            this.dimodeGroupBox5.Controls.Add(this.chkMOPT6);
            this.dimodeGroupBox5.Controls.Add(this.chkMOPT5);
            this.dimodeGroupBox5.Controls.Add(this.chkMOPT4);
            this.dimodeGroupBox5.Controls.Add(this.chkMOPT3);
            this.dimodeGroupBox5.Controls.Add(this.chkMOPT2);
            this.dimodeGroupBox5.Controls.Add(this.chkMOPT1);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.dimodeGroupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(513, 59);
            this.dimodeGroupBox5.TabIndex = 273;
            // 
            // chkYOR
            // 
            this.chkYOR.AutoSize = true;
            this.chkYOR.BackColor = System.Drawing.Color.Transparent;
            this.chkYOR.CheckedByStar = "";
            this.chkYOR.CheckedByYN = "N";
            this.chkYOR.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYOR.ForeColor = System.Drawing.Color.Black;
            this.chkYOR.Location = new System.Drawing.Point(373, 32);
            this.chkYOR.Name = "chkYOR";
            this.chkYOR.Size = new System.Drawing.Size(56, 18);
            this.chkYOR.TabIndex = 11;
            this.chkYOR.TabStop = false;
            this.chkYOR.Text = "사용";
            this.chkYOR.UseVisualStyleBackColor = true;
            // 
            // chkMOPT6
            // 
            this.chkMOPT6.AutoSize = true;
            this.chkMOPT6.BackColor = System.Drawing.Color.Transparent;
            this.chkMOPT6.CheckedByStar = "";
            this.chkMOPT6.CheckedByYN = "N";
            this.chkMOPT6.Location = new System.Drawing.Point(19, 32);
            this.chkMOPT6.Name = "chkMOPT6";
            this.chkMOPT6.Size = new System.Drawing.Size(112, 16);
            this.chkMOPT6.TabIndex = 10;
            this.chkMOPT6.TabStop = false;
            this.chkMOPT6.Text = "차번호 수정권한";
            this.chkMOPT6.UseVisualStyleBackColor = true;
            // 
            // chkMOPT5
            // 
            this.chkMOPT5.AutoSize = true;
            this.chkMOPT5.BackColor = System.Drawing.Color.Transparent;
            this.chkMOPT5.CheckedByStar = "";
            this.chkMOPT5.CheckedByYN = "N";
            this.chkMOPT5.Location = new System.Drawing.Point(373, 10);
            this.chkMOPT5.Name = "chkMOPT5";
            this.chkMOPT5.Size = new System.Drawing.Size(88, 16);
            this.chkMOPT5.TabIndex = 9;
            this.chkMOPT5.TabStop = false;
            this.chkMOPT5.Text = "차번호 보기";
            this.chkMOPT5.UseVisualStyleBackColor = true;
            // 
            // chkMOPT4
            // 
            this.chkMOPT4.AutoSize = true;
            this.chkMOPT4.BackColor = System.Drawing.Color.Transparent;
            this.chkMOPT4.CheckedByStar = "";
            this.chkMOPT4.CheckedByYN = "N";
            this.chkMOPT4.Location = new System.Drawing.Point(287, 10);
            this.chkMOPT4.Name = "chkMOPT4";
            this.chkMOPT4.Size = new System.Drawing.Size(88, 16);
            this.chkMOPT4.TabIndex = 8;
            this.chkMOPT4.TabStop = false;
            this.chkMOPT4.Text = "집전화 보기";
            this.chkMOPT4.UseVisualStyleBackColor = true;
            // 
            // chkMOPT3
            // 
            this.chkMOPT3.AutoSize = true;
            this.chkMOPT3.BackColor = System.Drawing.Color.Transparent;
            this.chkMOPT3.CheckedByStar = "";
            this.chkMOPT3.CheckedByYN = "N";
            this.chkMOPT3.Location = new System.Drawing.Point(195, 10);
            this.chkMOPT3.Name = "chkMOPT3";
            this.chkMOPT3.Size = new System.Drawing.Size(92, 16);
            this.chkMOPT3.TabIndex = 7;
            this.chkMOPT3.TabStop = false;
            this.chkMOPT3.Text = "핸드폰 보기 ";
            this.chkMOPT3.UseVisualStyleBackColor = true;
            // 
            // chkMOPT2
            // 
            this.chkMOPT2.AutoSize = true;
            this.chkMOPT2.BackColor = System.Drawing.Color.Transparent;
            this.chkMOPT2.CheckedByStar = "";
            this.chkMOPT2.CheckedByYN = "N";
            this.chkMOPT2.Location = new System.Drawing.Point(119, 10);
            this.chkMOPT2.Name = "chkMOPT2";
            this.chkMOPT2.Size = new System.Drawing.Size(76, 16);
            this.chkMOPT2.TabIndex = 6;
            this.chkMOPT2.TabStop = false;
            this.chkMOPT2.Text = "주소 보기";
            this.chkMOPT2.UseVisualStyleBackColor = true;
            // 
            // chkMOPT1
            // 
            this.chkMOPT1.AutoSize = true;
            this.chkMOPT1.BackColor = System.Drawing.Color.Transparent;
            this.chkMOPT1.CheckedByStar = "";
            this.chkMOPT1.CheckedByYN = "N";
            this.chkMOPT1.Location = new System.Drawing.Point(19, 10);
            this.chkMOPT1.Name = "chkMOPT1";
            this.chkMOPT1.Size = new System.Drawing.Size(100, 16);
            this.chkMOPT1.TabIndex = 5;
            this.chkMOPT1.TabStop = false;
            this.chkMOPT1.Text = "생년월일 보기";
            this.chkMOPT1.UseVisualStyleBackColor = true;
            // 
            // chkSearchProgramONLINE_IN
            // 
            this.chkSearchProgramONLINE_IN.AutoSize = true;
            this.chkSearchProgramONLINE_IN.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchProgramONLINE_IN.CheckedByStar = "";
            this.chkSearchProgramONLINE_IN.CheckedByYN = "N";
            this.chkSearchProgramONLINE_IN.Location = new System.Drawing.Point(515, 13);
            this.chkSearchProgramONLINE_IN.Name = "chkSearchProgramONLINE_IN";
            this.chkSearchProgramONLINE_IN.Size = new System.Drawing.Size(288, 16);
            this.chkSearchProgramONLINE_IN.TabIndex = 275;
            this.chkSearchProgramONLINE_IN.TabStop = false;
            this.chkSearchProgramONLINE_IN.Text = "온라인행정 로그인사용자 전체검색에서 포함하기";
            this.chkSearchProgramONLINE_IN.UseVisualStyleBackColor = true;
            this.chkSearchProgramONLINE_IN.CheckedChanged += new System.EventHandler(this.chkSearchProgramONLINE_IN_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(376, 11);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(61, 22);
            this.btnSearch.TabIndex = 276;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Move;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(446, 12);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(61, 22);
            this.btnExcel.TabIndex = 278;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(555, 564);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 26);
            this.btnNew.TabIndex = 281;
            this.btnNew.Text = "사용자등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(639, 564);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(78, 26);
            this.btnModify.TabIndex = 283;
            this.btnModify.Text = "사용자수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.WhiteBG;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(723, 564);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 26);
            this.btnDelete.TabIndex = 284;
            this.btnDelete.Text = "사용자삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(807, 564);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(78, 26);
            this.btnClear.TabIndex = 285;
            this.btnClear.Text = "화면지움(&C)";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(891, 564);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK_Cancel_OKCancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 286;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(890, 0);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 사용자관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1039, 816);
            this.Name = "사용자관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용자 관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.사용자관리_FormClosed);
            this.Load += new System.EventHandler(this.사용자관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvUserInfo)).EndInit();
            this.gbGroupInfo.ResumeLayout(false);
            this.gbGroupInfo.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.gbxGList.ResumeLayout(false);
            this.gbxGList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).EndInit();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.tabDetailOptions.ResumeLayout(false);
            this.tabV.ResumeLayout(false);
            this.tabSmartYoram.ResumeLayout(false);
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
