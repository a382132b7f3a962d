namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 주소
    {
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimodeChurch.Forms.개인신상.HistoryInput.주소));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnADDRSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnE = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtOld_ZipCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblFam = new IxveNix.Win.Controls.DimodeLabel();
            this.lblinfo = new IxveNix.Win.Controls.DimodeLabel();
            this.lblDescription = new IxveNix.Win.Controls.DimodeLabel();
            this.timeCONVDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.DvHistoryAddress = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lblDONG = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBUNJI = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDONG = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGUGUN = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSIDO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtZIPCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkFamilyModify = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioADDRNew = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioADDR = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryAddress)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.webBrowser1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1036, 562);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnADDRSearch);
            this.dimodeGroupBox1.Controls.Add(this.btnE);
            this.dimodeGroupBox1.Controls.Add(this.txtOld_ZipCode);
            this.dimodeGroupBox1.Controls.Add(this.lblFam);
            this.dimodeGroupBox1.Controls.Add(this.lblinfo);
            this.dimodeGroupBox1.Controls.Add(this.lblDescription);
            this.dimodeGroupBox1.Controls.Add(this.timeCONVDAY);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryAddress);
            this.dimodeGroupBox1.Controls.Add(this.lblDONG);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtBUNJI);
            this.dimodeGroupBox1.Controls.Add(this.txtDONG);
            this.dimodeGroupBox1.Controls.Add(this.txtGUGUN);
            this.dimodeGroupBox1.Controls.Add(this.txtSIDO);
            this.dimodeGroupBox1.Controls.Add(this.txtZIPCode);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.chkFamilyModify);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 48);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(1019, 511);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // btnADDRSearch
            // 
            this.btnADDRSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnADDRSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnADDRSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnADDRSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnADDRSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnADDRSearch.ForeColor = System.Drawing.Color.White;
            this.btnADDRSearch.Location = new System.Drawing.Point(530, 58);
            this.btnADDRSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnADDRSearch.Name = "btnADDRSearch";
            this.btnADDRSearch.Size = new System.Drawing.Size(115, 45);
            this.btnADDRSearch.TabIndex = 31;
            this.btnADDRSearch.Text = "주소코드검색";
            this.btnADDRSearch.UseVisualStyleBackColor = false;
            this.btnADDRSearch.Click += new System.EventHandler(this.btnADDRSearch_Click);
            // 
            // btnE
            // 
            this.btnE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnE.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnE.ForeColor = System.Drawing.Color.White;
            this.btnE.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            this.btnE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnE.Location = new System.Drawing.Point(651, 58);
            this.btnE.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(134, 45);
            this.btnE.TabIndex = 30;
            this.btnE.Text = "Daum.net 주소 검색";
            this.btnE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnE.UseVisualStyleBackColor = false;
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // txtOld_ZipCode
            // 
            this.txtOld_ZipCode.BackColor = System.Drawing.Color.White;
            this.txtOld_ZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOld_ZipCode.Location = new System.Drawing.Point(1025, 90);
            this.txtOld_ZipCode.Name = "txtOld_ZipCode";
            this.txtOld_ZipCode.Size = new System.Drawing.Size(74, 21);
            this.txtOld_ZipCode.TabIndex = 4;
            this.txtOld_ZipCode.TabStop = false;
            this.txtOld_ZipCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtOld_ZipCode.Visible = false;
            // 
            // lblFam
            // 
            this.lblFam.AutoSize = true;
            this.lblFam.BackColor = System.Drawing.Color.Transparent;
            this.lblFam.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFam.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFam.ForeColor = System.Drawing.Color.Tomato;
            this.lblFam.Location = new System.Drawing.Point(252, 13);
            this.lblFam.Name = "lblFam";
            this.lblFam.Size = new System.Drawing.Size(215, 12);
            this.lblFam.TabIndex = 2;
            this.lblFam.Text = "(가족 단위로 주소 정보가 변경됩니다.)";
            this.lblFam.UseCustomBorder = false;
            this.lblFam.Visible = false;
            // 
            // lblinfo
            // 
            this.lblinfo.AutoSize = true;
            this.lblinfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblinfo.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblinfo.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblinfo.Location = new System.Drawing.Point(23, 122);
            this.lblinfo.Name = "lblinfo";
            this.lblinfo.Size = new System.Drawing.Size(545, 12);
            this.lblinfo.TabIndex = 25;
            this.lblinfo.Text = "****새주소입력요령- 새 주소는 시/도 + 시/군/구 + 읍/면 + 도로명 + [쉼표] +상세주소 + (참고항목)";
            this.lblinfo.UseCustomBorder = false;
            this.lblinfo.Visible = false;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblDescription.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblDescription.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.lblDescription.Location = new System.Drawing.Point(372, 42);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(309, 12);
            this.lblDescription.TabIndex = 24;
            this.lblDescription.Text = "<읍 또는 면 또는 동을 입력하시고 TAB 키를 누르세요.>";
            this.lblDescription.UseCustomBorder = false;
            this.lblDescription.Visible = false;
            // 
            // timeCONVDAY
            // 
            this.timeCONVDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeCONVDAY.Location = new System.Drawing.Point(81, 9);
            this.timeCONVDAY.Name = "timeCONVDAY";
            this.timeCONVDAY.Size = new System.Drawing.Size(68, 21);
            this.timeCONVDAY.TabIndex = 0;
            this.timeCONVDAY.TabStop = false;
            this.timeCONVDAY.timeDateValue = "";
            this.timeCONVDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeCONVDAY_userEventHandler_DateChanged);
            // 
            // DvHistoryAddress
            // 
            this.DvHistoryAddress.AllowUserToAddRows = false;
            this.DvHistoryAddress.AllowUserToDeleteRows = false;
            this.DvHistoryAddress.AllowUserToResizeRows = false;
            this.DvHistoryAddress.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryAddress.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryAddress.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryAddress.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryAddress.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryAddress.Location = new System.Drawing.Point(11, 139);
            this.DvHistoryAddress.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryAddress.MultiSelect = false;
            this.DvHistoryAddress.Name = "DvHistoryAddress";
            this.DvHistoryAddress.ReadOnly = true;
            this.DvHistoryAddress.RowHeadersVisible = false;
            this.DvHistoryAddress.RowTemplate.Height = 23;
            this.DvHistoryAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryAddress.Size = new System.Drawing.Size(997, 359);
            this.DvHistoryAddress.StandardTab = true;
            this.DvHistoryAddress.TabIndex = 9;
            this.DvHistoryAddress.TabStop = false;
            this.DvHistoryAddress.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryAddress_CellClick);
            // 
            // lblDONG
            // 
            this.lblDONG.AutoSize = true;
            this.lblDONG.BackColor = System.Drawing.Color.Transparent;
            this.lblDONG.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblDONG.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblDONG.Location = new System.Drawing.Point(313, 42);
            this.lblDONG.Name = "lblDONG";
            this.lblDONG.Size = new System.Drawing.Size(53, 12);
            this.lblDONG.TabIndex = 19;
            this.lblDONG.Text = "읍/면/동";
            this.lblDONG.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(181, 42);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel4.TabIndex = 20;
            this.dimodeLabel4.Text = "구/군";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(95, 42);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel3.TabIndex = 23;
            this.dimodeLabel3.Text = "시/도";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(10, 42);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 22;
            this.dimodeLabel2.Text = "우편번호";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtBUNJI
            // 
            this.txtBUNJI.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtBUNJI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBUNJI.Location = new System.Drawing.Point(12, 85);
            this.txtBUNJI.Name = "txtBUNJI";
            this.txtBUNJI.Size = new System.Drawing.Size(508, 21);
            this.txtBUNJI.TabIndex = 8;
            this.txtBUNJI.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtBUNJI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBUNJI_KeyDown);
            // 
            // txtDONG
            // 
            this.txtDONG.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtDONG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDONG.Location = new System.Drawing.Point(315, 58);
            this.txtDONG.Name = "txtDONG";
            this.txtDONG.Size = new System.Drawing.Size(204, 21);
            this.txtDONG.TabIndex = 7;
            this.txtDONG.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtDONG.TextChanged += new System.EventHandler(this.txtDONG_TextChanged);
            this.txtDONG.Leave += new System.EventHandler(this.txtDONG_Leave);
            // 
            // txtGUGUN
            // 
            this.txtGUGUN.BackColor = System.Drawing.Color.White;
            this.txtGUGUN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGUGUN.Location = new System.Drawing.Point(183, 58);
            this.txtGUGUN.Name = "txtGUGUN";
            this.txtGUGUN.Size = new System.Drawing.Size(120, 21);
            this.txtGUGUN.TabIndex = 6;
            this.txtGUGUN.TabStop = false;
            this.txtGUGUN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSIDO
            // 
            this.txtSIDO.BackColor = System.Drawing.Color.White;
            this.txtSIDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSIDO.Location = new System.Drawing.Point(97, 58);
            this.txtSIDO.Name = "txtSIDO";
            this.txtSIDO.Size = new System.Drawing.Size(74, 21);
            this.txtSIDO.TabIndex = 5;
            this.txtSIDO.TabStop = false;
            this.txtSIDO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtZIPCode
            // 
            this.txtZIPCode.BackColor = System.Drawing.Color.White;
            this.txtZIPCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZIPCode.Location = new System.Drawing.Point(12, 58);
            this.txtZIPCode.Name = "txtZIPCode";
            this.txtZIPCode.Size = new System.Drawing.Size(74, 21);
            this.txtZIPCode.TabIndex = 3;
            this.txtZIPCode.TabStop = false;
            this.txtZIPCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 13);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel1.TabIndex = 9;
            this.dimodeLabel1.Text = "주소변경일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // chkFamilyModify
            // 
            this.chkFamilyModify.AutoSize = true;
            this.chkFamilyModify.BackColor = System.Drawing.Color.Transparent;
            this.chkFamilyModify.CheckedByStar = "";
            this.chkFamilyModify.CheckedByYN = "N";
            this.chkFamilyModify.Location = new System.Drawing.Point(154, 12);
            this.chkFamilyModify.Name = "chkFamilyModify";
            this.chkFamilyModify.Size = new System.Drawing.Size(96, 16);
            this.chkFamilyModify.TabIndex = 1;
            this.chkFamilyModify.TabStop = false;
            this.chkFamilyModify.Text = "가족단위수정";
            this.chkFamilyModify.UseVisualStyleBackColor = true;
            this.chkFamilyModify.CheckedChanged += new System.EventHandler(this.chkFamilyModify_CheckedChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioADDRNew);
            this.dimodeGroupBox2.Controls.Add(this.radioADDR);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 5);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(303, 37);
            this.dimodeGroupBox2.TabIndex = 41;
            // 
            // radioADDRNew
            // 
            this.radioADDRNew.AutoSize = true;
            this.radioADDRNew.BackColor = System.Drawing.Color.Transparent;
            this.radioADDRNew.Location = new System.Drawing.Point(105, 7);
            this.radioADDRNew.Name = "radioADDRNew";
            this.radioADDRNew.Size = new System.Drawing.Size(83, 16);
            this.radioADDRNew.TabIndex = 1;
            this.radioADDRNew.Text = "도로명조회";
            this.radioADDRNew.UseVisualStyleBackColor = true;
            this.radioADDRNew.CheckedChanged += new System.EventHandler(this.radioADDRNew_CheckedChanged);
            // 
            // radioADDR
            // 
            this.radioADDR.AutoSize = true;
            this.radioADDR.BackColor = System.Drawing.Color.Transparent;
            this.radioADDR.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioADDR.Checked = true;
            this.radioADDR.Location = new System.Drawing.Point(28, 7);
            this.radioADDR.Name = "radioADDR";
            this.radioADDR.Size = new System.Drawing.Size(71, 16);
            this.radioADDR.TabIndex = 0;
            this.radioADDR.TabStop = true;
            this.radioADDR.Text = "지번조회";
            this.radioADDR.UseVisualStyleBackColor = true;
            this.radioADDR.CheckedChanged += new System.EventHandler(this.radioADDR_CheckedChanged);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 562);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1036, 22);
            this.dimodeStatusStrip1.TabIndex = 149;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(1074, 76);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(164, 131);
            this.webBrowser1.TabIndex = 82;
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
            this.btnClose.Location = new System.Drawing.Point(633, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 257;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(531, 11);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 256;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(429, 11);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 255;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(327, 11);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 254;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 주소
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1036, 584);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "주소";
            this.Text = "주소 수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.주소_FormClosed);
            this.Load += new System.EventHandler(this.주소_Load);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryAddress)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeCheckBox chkFamilyModify;
        private IxveNix.Win.Controls.DimodeLabel lblDONG;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtBUNJI;
        private IxveNix.Win.Controls.DimodeTextBox txtDONG;
        private IxveNix.Win.Controls.DimodeTextBox txtGUGUN;
        private IxveNix.Win.Controls.DimodeTextBox txtSIDO;
        private IxveNix.Win.Controls.DimodeTextBox txtZIPCode;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryAddress;
        private IxveNix.Win.Controls.DimodeTimePicker timeCONVDAY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioADDRNew;
        private IxveNix.Win.Controls.DimodeRadioButton radioADDR;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeLabel lblinfo;
        private IxveNix.Win.Controls.DimodeLabel lblFam;
        private IxveNix.Win.Controls.DimodeTextBox txtOld_ZipCode;
        private IxveNix.Win.Controls.DimodeLabel lblDescription;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private IxveNix.Win.Controls.DimodeFlatButton btnE;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnADDRSearch;


    }
}
