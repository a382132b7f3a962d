namespace DimodeChurch.Forms.관리자
{
    partial class 그룹별메뉴관리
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnAll = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboGROUPNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnCopyRight = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnApplyLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnUseLv1All = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv1No = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnUseLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkSMS = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnApplyLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkAPPLY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkUSE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAllSelect = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkPRINT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMODIFY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSEARCH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkEXCEL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDELETE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNEW = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeDataGridViewPermCode = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnUsePermcode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnApplyPermcode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseNoPermcode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseAllPermcode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dataGridViewLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv2)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPermCode)).BeginInit();
            this.dimodeGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dataGridViewLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeDataGridViewPermCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dataGridViewLv2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1004, 566);
            // 
            // dataGridViewLv2
            // 
            this.dataGridViewLv2.AllowUserToAddRows = false;
            this.dataGridViewLv2.AllowUserToDeleteRows = false;
            this.dataGridViewLv2.AllowUserToResizeRows = false;
            this.dataGridViewLv2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dataGridViewLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLv2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewLv2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewLv2.Location = new System.Drawing.Point(397, 105);
            this.dataGridViewLv2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewLv2.MultiSelect = false;
            this.dataGridViewLv2.Name = "dataGridViewLv2";
            this.dataGridViewLv2.ReadOnly = true;
            this.dataGridViewLv2.RowHeadersVisible = false;
            this.dataGridViewLv2.RowTemplate.Height = 23;
            this.dataGridViewLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLv2.Size = new System.Drawing.Size(597, 203);
            this.dataGridViewLv2.StandardTab = true;
            this.dataGridViewLv2.TabIndex = 3;
            this.dataGridViewLv2.CurrentCellChanged += new System.EventHandler(this.dataGridViewLv2_CurrentCellChanged);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.btnAll);
            this.dimodeGroupBox1.Controls.Add(this.comboGROUPNAME);
            this.dimodeGroupBox1.Controls.Add(this.btnCopyRight);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "그룹 선택";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 5);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(378, 82);
            this.dimodeGroupBox1.TabIndex = 4;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(5, 39);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 2;
            this.dimodeLabel3.Text = "그룹명칭";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAll.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAll.ForeColor = System.Drawing.Color.Transparent;
            this.btnAll.Location = new System.Drawing.Point(184, 18);
            this.btnAll.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(91, 26);
            this.btnAll.TabIndex = 276;
            this.btnAll.Text = "전체권한 부여";
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // comboGROUPNAME
            // 
            this.comboGROUPNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGROUPNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGROUPNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGROUPNAME.FormattingEnabled = true;
            this.comboGROUPNAME.Location = new System.Drawing.Point(64, 35);
            this.comboGROUPNAME.Name = "comboGROUPNAME";
            this.comboGROUPNAME.Size = new System.Drawing.Size(117, 20);
            this.comboGROUPNAME.TabIndex = 2;
            this.comboGROUPNAME.SelectedIndexChanged += new System.EventHandler(this.comboGROUPNAME_SelectedIndexChanged);
            // 
            // btnCopyRight
            // 
            this.btnCopyRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCopyRight.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnCopyRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCopyRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyRight.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCopyRight.ForeColor = System.Drawing.Color.Transparent;
            this.btnCopyRight.Location = new System.Drawing.Point(281, 18);
            this.btnCopyRight.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnCopyRight.Name = "btnCopyRight";
            this.btnCopyRight.Size = new System.Drawing.Size(79, 26);
            this.btnCopyRight.TabIndex = 277;
            this.btnCopyRight.Text = "권한 복제";
            this.btnCopyRight.UseVisualStyleBackColor = false;
            this.btnCopyRight.Click += new System.EventHandler(this.btnCopyRight_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(291, 50);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 26);
            this.btnClose.TabIndex = 278;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnUseLv1);
            this.dimodeGroupBox2.Controls.Add(this.btnApplyLv1);
            this.dimodeGroupBox2.Controls.Add(this.btnUseLv1All);
            this.dimodeGroupBox2.Controls.Add(this.btnUseLv1No);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "1단계 메뉴 정보";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 93);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(378, 79);
            this.dimodeGroupBox2.TabIndex = 5;
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.LightBlue;
            this.btnUseLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv1.Location = new System.Drawing.Point(215, 30);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(134, 26);
            this.btnUseLv1.TabIndex = 281;
            this.btnUseLv1.Text = "선택 행 권한 부여";
            this.btnUseLv1.UseVisualStyleBackColor = false;
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // btnApplyLv1
            // 
            this.btnApplyLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.General;
            this.btnApplyLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApplyLv1.Location = new System.Drawing.Point(109, 137);
            this.btnApplyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
            this.btnApplyLv1.Name = "btnApplyLv1";
            this.btnApplyLv1.Size = new System.Drawing.Size(75, 23);
            this.btnApplyLv1.TabIndex = 6;
            this.btnApplyLv1.TabStop = false;
            this.btnApplyLv1.Text = "적용";
            this.btnApplyLv1.Visible = false;
            this.btnApplyLv1.Click += new System.EventHandler(this.btnApplyLv1_Click);
            // 
            // btnUseLv1All
            // 
            this.btnUseLv1All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv1All.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.LightBlue;
            this.btnUseLv1All.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv1All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1All.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv1All.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv1All.Location = new System.Drawing.Point(21, 30);
            this.btnUseLv1All.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUseLv1All.Name = "btnUseLv1All";
            this.btnUseLv1All.Size = new System.Drawing.Size(91, 26);
            this.btnUseLv1All.TabIndex = 279;
            this.btnUseLv1All.Text = "전체선택";
            this.btnUseLv1All.UseVisualStyleBackColor = false;
            this.btnUseLv1All.Click += new System.EventHandler(this.btnUseLv1All_Click);
            // 
            // btnUseLv1No
            // 
            this.btnUseLv1No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv1No.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.LightBlue;
            this.btnUseLv1No.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv1No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1No.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv1No.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv1No.Location = new System.Drawing.Point(118, 30);
            this.btnUseLv1No.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUseLv1No.Name = "btnUseLv1No";
            this.btnUseLv1No.Size = new System.Drawing.Size(91, 26);
            this.btnUseLv1No.TabIndex = 280;
            this.btnUseLv1No.Text = "모두해제";
            this.btnUseLv1No.UseVisualStyleBackColor = false;
            this.btnUseLv1No.Click += new System.EventHandler(this.btnUseLv1No_Click);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.btnUseLv2);
            this.dimodeGroupBox3.Controls.Add(this.chkSMS);
            this.dimodeGroupBox3.Controls.Add(this.btnApplyLv2);
            this.dimodeGroupBox3.Controls.Add(this.chkAPPLY);
            this.dimodeGroupBox3.Controls.Add(this.chkUSE);
            this.dimodeGroupBox3.Controls.Add(this.chkAllSelect);
            this.dimodeGroupBox3.Controls.Add(this.chkPRINT);
            this.dimodeGroupBox3.Controls.Add(this.chkMODIFY);
            this.dimodeGroupBox3.Controls.Add(this.chkSEARCH);
            this.dimodeGroupBox3.Controls.Add(this.chkEXCEL);
            this.dimodeGroupBox3.Controls.Add(this.chkDELETE);
            this.dimodeGroupBox3.Controls.Add(this.chkNEW);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "2단계 메뉴 정보";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(400, 5);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(597, 94);
            this.dimodeGroupBox3.TabIndex = 5;
            // 
            // btnUseLv2
            // 
            this.btnUseLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnUseLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv2.Location = new System.Drawing.Point(419, 57);
            this.btnUseLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUseLv2.Name = "btnUseLv2";
            this.btnUseLv2.Size = new System.Drawing.Size(134, 26);
            this.btnUseLv2.TabIndex = 283;
            this.btnUseLv2.Text = "선택 행 권한 부여";
            this.btnUseLv2.UseVisualStyleBackColor = false;
            this.btnUseLv2.Click += new System.EventHandler(this.btnUseLv2_Click);
            // 
            // chkSMS
            // 
            this.chkSMS.AutoSize = true;
            this.chkSMS.BackColor = System.Drawing.Color.Transparent;
            this.chkSMS.CheckedByStar = "";
            this.chkSMS.CheckedByYN = "N";
            this.chkSMS.Location = new System.Drawing.Point(457, 33);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Size = new System.Drawing.Size(48, 16);
            this.chkSMS.TabIndex = 19;
            this.chkSMS.Text = "문자";
            this.chkSMS.UseVisualStyleBackColor = true;
            // 
            // btnApplyLv2
            // 
            this.btnApplyLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnApplyLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnApplyLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnApplyLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnApplyLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyLv2.Location = new System.Drawing.Point(263, 57);
            this.btnApplyLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnApplyLv2.Name = "btnApplyLv2";
            this.btnApplyLv2.Size = new System.Drawing.Size(134, 26);
            this.btnApplyLv2.TabIndex = 282;
            this.btnApplyLv2.Text = "적용";
            this.btnApplyLv2.UseVisualStyleBackColor = false;
            this.btnApplyLv2.Click += new System.EventHandler(this.btnApplyLv2_Click);
            // 
            // chkAPPLY
            // 
            this.chkAPPLY.AutoSize = true;
            this.chkAPPLY.BackColor = System.Drawing.Color.Transparent;
            this.chkAPPLY.CheckedByStar = "";
            this.chkAPPLY.CheckedByYN = "N";
            this.chkAPPLY.Location = new System.Drawing.Point(403, 33);
            this.chkAPPLY.Name = "chkAPPLY";
            this.chkAPPLY.Size = new System.Drawing.Size(48, 16);
            this.chkAPPLY.TabIndex = 18;
            this.chkAPPLY.Text = "적용";
            this.chkAPPLY.UseVisualStyleBackColor = true;
            // 
            // chkUSE
            // 
            this.chkUSE.AutoSize = true;
            this.chkUSE.BackColor = System.Drawing.Color.Transparent;
            this.chkUSE.CheckedByStar = "";
            this.chkUSE.CheckedByYN = "N";
            this.chkUSE.Location = new System.Drawing.Point(25, 33);
            this.chkUSE.Name = "chkUSE";
            this.chkUSE.Size = new System.Drawing.Size(48, 16);
            this.chkUSE.TabIndex = 6;
            this.chkUSE.Text = "사용";
            this.chkUSE.UseVisualStyleBackColor = true;
            // 
            // chkAllSelect
            // 
            this.chkAllSelect.AutoSize = true;
            this.chkAllSelect.BackColor = System.Drawing.Color.Transparent;
            this.chkAllSelect.CheckedByStar = "";
            this.chkAllSelect.CheckedByYN = "N";
            this.chkAllSelect.Location = new System.Drawing.Point(511, 33);
            this.chkAllSelect.Name = "chkAllSelect";
            this.chkAllSelect.Size = new System.Drawing.Size(76, 16);
            this.chkAllSelect.TabIndex = 20;
            this.chkAllSelect.Text = "모두 선택";
            this.chkAllSelect.UseVisualStyleBackColor = true;
            this.chkAllSelect.CheckedChanged += new System.EventHandler(this.chkAllSelect_CheckedChanged);
            // 
            // chkPRINT
            // 
            this.chkPRINT.AutoSize = true;
            this.chkPRINT.BackColor = System.Drawing.Color.Transparent;
            this.chkPRINT.CheckedByStar = "";
            this.chkPRINT.CheckedByYN = "N";
            this.chkPRINT.Location = new System.Drawing.Point(295, 33);
            this.chkPRINT.Name = "chkPRINT";
            this.chkPRINT.Size = new System.Drawing.Size(48, 16);
            this.chkPRINT.TabIndex = 15;
            this.chkPRINT.Text = "인쇄";
            this.chkPRINT.UseVisualStyleBackColor = true;
            // 
            // chkMODIFY
            // 
            this.chkMODIFY.AutoSize = true;
            this.chkMODIFY.BackColor = System.Drawing.Color.Transparent;
            this.chkMODIFY.CheckedByStar = "";
            this.chkMODIFY.CheckedByYN = "N";
            this.chkMODIFY.Location = new System.Drawing.Point(187, 33);
            this.chkMODIFY.Name = "chkMODIFY";
            this.chkMODIFY.Size = new System.Drawing.Size(48, 16);
            this.chkMODIFY.TabIndex = 11;
            this.chkMODIFY.Text = "수정";
            this.chkMODIFY.UseVisualStyleBackColor = true;
            // 
            // chkSEARCH
            // 
            this.chkSEARCH.AutoSize = true;
            this.chkSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.chkSEARCH.CheckedByStar = "";
            this.chkSEARCH.CheckedByYN = "N";
            this.chkSEARCH.Location = new System.Drawing.Point(79, 33);
            this.chkSEARCH.Name = "chkSEARCH";
            this.chkSEARCH.Size = new System.Drawing.Size(48, 16);
            this.chkSEARCH.TabIndex = 7;
            this.chkSEARCH.Text = "검색";
            this.chkSEARCH.UseVisualStyleBackColor = true;
            // 
            // chkEXCEL
            // 
            this.chkEXCEL.AutoSize = true;
            this.chkEXCEL.BackColor = System.Drawing.Color.Transparent;
            this.chkEXCEL.CheckedByStar = "";
            this.chkEXCEL.CheckedByYN = "N";
            this.chkEXCEL.Location = new System.Drawing.Point(349, 33);
            this.chkEXCEL.Name = "chkEXCEL";
            this.chkEXCEL.Size = new System.Drawing.Size(48, 16);
            this.chkEXCEL.TabIndex = 17;
            this.chkEXCEL.Text = "엑셀";
            this.chkEXCEL.UseVisualStyleBackColor = true;
            // 
            // chkDELETE
            // 
            this.chkDELETE.AutoSize = true;
            this.chkDELETE.BackColor = System.Drawing.Color.Transparent;
            this.chkDELETE.CheckedByStar = "";
            this.chkDELETE.CheckedByYN = "N";
            this.chkDELETE.Location = new System.Drawing.Point(241, 33);
            this.chkDELETE.Name = "chkDELETE";
            this.chkDELETE.Size = new System.Drawing.Size(48, 16);
            this.chkDELETE.TabIndex = 13;
            this.chkDELETE.Text = "삭제";
            this.chkDELETE.UseVisualStyleBackColor = true;
            // 
            // chkNEW
            // 
            this.chkNEW.AutoSize = true;
            this.chkNEW.BackColor = System.Drawing.Color.Transparent;
            this.chkNEW.CheckedByStar = "";
            this.chkNEW.CheckedByYN = "N";
            this.chkNEW.Location = new System.Drawing.Point(133, 33);
            this.chkNEW.Name = "chkNEW";
            this.chkNEW.Size = new System.Drawing.Size(48, 16);
            this.chkNEW.TabIndex = 9;
            this.chkNEW.Text = "추가";
            this.chkNEW.UseVisualStyleBackColor = true;
            // 
            // dimodeDataGridViewPermCode
            // 
            this.dimodeDataGridViewPermCode.AllowUserToAddRows = false;
            this.dimodeDataGridViewPermCode.AllowUserToDeleteRows = false;
            this.dimodeDataGridViewPermCode.AllowUserToResizeRows = false;
            this.dimodeDataGridViewPermCode.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dimodeDataGridViewPermCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dimodeDataGridViewPermCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dimodeDataGridViewPermCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dimodeDataGridViewPermCode.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dimodeDataGridViewPermCode.DefaultCellStyle = dataGridViewCellStyle4;
            this.dimodeDataGridViewPermCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dimodeDataGridViewPermCode.Location = new System.Drawing.Point(398, 371);
            this.dimodeDataGridViewPermCode.Margin = new System.Windows.Forms.Padding(2);
            this.dimodeDataGridViewPermCode.MultiSelect = false;
            this.dimodeDataGridViewPermCode.Name = "dimodeDataGridViewPermCode";
            this.dimodeDataGridViewPermCode.ReadOnly = true;
            this.dimodeDataGridViewPermCode.RowHeadersVisible = false;
            this.dimodeDataGridViewPermCode.RowTemplate.Height = 23;
            this.dimodeDataGridViewPermCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dimodeDataGridViewPermCode.Size = new System.Drawing.Size(597, 189);
            this.dimodeDataGridViewPermCode.StandardTab = true;
            this.dimodeDataGridViewPermCode.TabIndex = 92;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnUsePermcode);
            this.dimodeGroupBox4.Controls.Add(this.btnApplyPermcode);
            this.dimodeGroupBox4.Controls.Add(this.btnUseNoPermcode);
            this.dimodeGroupBox4.Controls.Add(this.btnUseAllPermcode);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "개인 신상과 결과 창 권한 관리";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(398, 313);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 1;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(597, 57);
            this.dimodeGroupBox4.TabIndex = 93;
            // 
            // btnUsePermcode
            // 
            this.btnUsePermcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUsePermcode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnUsePermcode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUsePermcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUsePermcode.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUsePermcode.ForeColor = System.Drawing.Color.Transparent;
            this.btnUsePermcode.Location = new System.Drawing.Point(431, 23);
            this.btnUsePermcode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUsePermcode.Name = "btnUsePermcode";
            this.btnUsePermcode.Size = new System.Drawing.Size(134, 26);
            this.btnUsePermcode.TabIndex = 287;
            this.btnUsePermcode.Text = "선택 행 권한 부여";
            this.btnUsePermcode.UseVisualStyleBackColor = false;
            this.btnUsePermcode.Click += new System.EventHandler(this.btnUsePermcode_Click);
            // 
            // btnApplyPermcode
            // 
            this.btnApplyPermcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnApplyPermcode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnApplyPermcode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnApplyPermcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyPermcode.Font = new System.Drawing.Font("돋움", 9F);
            this.btnApplyPermcode.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyPermcode.Location = new System.Drawing.Point(11, 23);
            this.btnApplyPermcode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnApplyPermcode.Name = "btnApplyPermcode";
            this.btnApplyPermcode.Size = new System.Drawing.Size(134, 26);
            this.btnApplyPermcode.TabIndex = 285;
            this.btnApplyPermcode.Text = "적용";
            this.btnApplyPermcode.UseVisualStyleBackColor = false;
            this.btnApplyPermcode.Click += new System.EventHandler(this.btnApplyPermcode_Click);
            // 
            // btnUseNoPermcode
            // 
            this.btnUseNoPermcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseNoPermcode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnUseNoPermcode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseNoPermcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseNoPermcode.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseNoPermcode.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseNoPermcode.Location = new System.Drawing.Point(291, 23);
            this.btnUseNoPermcode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUseNoPermcode.Name = "btnUseNoPermcode";
            this.btnUseNoPermcode.Size = new System.Drawing.Size(134, 26);
            this.btnUseNoPermcode.TabIndex = 286;
            this.btnUseNoPermcode.Text = "모두해제";
            this.btnUseNoPermcode.UseVisualStyleBackColor = false;
            this.btnUseNoPermcode.Click += new System.EventHandler(this.btnUseNoPermcode_Click);
            // 
            // btnUseAllPermcode
            // 
            this.btnUseAllPermcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseAllPermcode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnUseAllPermcode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseAllPermcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseAllPermcode.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseAllPermcode.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseAllPermcode.Location = new System.Drawing.Point(151, 23);
            this.btnUseAllPermcode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
            this.btnUseAllPermcode.Name = "btnUseAllPermcode";
            this.btnUseAllPermcode.Size = new System.Drawing.Size(134, 26);
            this.btnUseAllPermcode.TabIndex = 284;
            this.btnUseAllPermcode.Text = "전체선택";
            this.btnUseAllPermcode.UseVisualStyleBackColor = false;
            this.btnUseAllPermcode.Click += new System.EventHandler(this.btnUseAllPermcode_Click);
            // 
            // dataGridViewLv1
            // 
            this.dataGridViewLv1.AllowUserToAddRows = false;
            this.dataGridViewLv1.AllowUserToDeleteRows = false;
            this.dataGridViewLv1.AllowUserToResizeRows = false;
            this.dataGridViewLv1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dataGridViewLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLv1.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewLv1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridViewLv1.Location = new System.Drawing.Point(12, 177);
            this.dataGridViewLv1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewLv1.MultiSelect = false;
            this.dataGridViewLv1.Name = "dataGridViewLv1";
            this.dataGridViewLv1.ReadOnly = true;
            this.dataGridViewLv1.RowHeadersVisible = false;
            this.dataGridViewLv1.RowTemplate.Height = 23;
            this.dataGridViewLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLv1.Size = new System.Drawing.Size(378, 383);
            this.dataGridViewLv1.StandardTab = true;
            this.dataGridViewLv1.TabIndex = 94;
            this.dataGridViewLv1.CurrentCellChanged += new System.EventHandler(this.dataGridViewLv1_CurrentCellChanged);
            // 
            // 그룹별메뉴관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 566);
            this.Name = "그룹별메뉴관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "그룹별 권한 관리";
            this.Load += new System.EventHandler(this.그룹별메뉴관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv2)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPermCode)).EndInit();
            this.dimodeGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView dataGridViewLv2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox comboGROUPNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeButton btnApplyLv1;
        private IxveNix.Win.Controls.DimodeCheckBox chkPRINT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMODIFY;
        private IxveNix.Win.Controls.DimodeCheckBox chkSEARCH;
        private IxveNix.Win.Controls.DimodeCheckBox chkEXCEL;
        private IxveNix.Win.Controls.DimodeCheckBox chkDELETE;
        private IxveNix.Win.Controls.DimodeCheckBox chkNEW;
        private IxveNix.Win.Controls.DimodeCheckBox chkAllSelect;
        private IxveNix.Win.Controls.DimodeCheckBox chkUSE;
        private IxveNix.Win.Controls.DimodeCheckBox chkAPPLY;
        private IxveNix.Win.Controls.DimodeCheckBox chkSMS;
        private IxveNix.Win.Controls.DimodeDataGridView dimodeDataGridViewPermCode;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeDataGridView dataGridViewLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnUsePermcode;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseNoPermcode;
        private IxveNix.Win.Controls.DimodeFlatButton btnApplyPermcode;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseAllPermcode;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnApplyLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv1All;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv1No;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnCopyRight;
        private IxveNix.Win.Controls.DimodeFlatButton btnAll;
    }
}
