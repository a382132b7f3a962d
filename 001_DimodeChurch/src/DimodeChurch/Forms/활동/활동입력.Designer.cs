namespace DimodeChurch.Forms.활동
{
    partial class 활동입력
    {

        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryGroup;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboJD;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeListBox listCGName3;
        private IxveNix.Win.Controls.DimodeListBox listCGName2;
        private IxveNix.Win.Controls.DimodeListBox listCGName1;
        private IxveNix.Win.Controls.DimodeListBox listCGName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkAuth_Flag;
        private IxveNix.Win.Controls.DimodeListBox listCGName4;
        private IxveNix.Win.Controls.DimodeCheckBox chkSrange;
        private IxveNix.Win.Controls.DimodeTimePicker timeMovedDay;
        private IxveNix.Win.Controls.DimodeLabel lblMovedDay;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder;
        private IxveNix.Win.Controls.DimodeCheckBox chkContinueSrvname;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusTotal;
        private IxveNix.Win.Controls.DimodeLabel lblLogin3;
        private IxveNix.Win.Controls.DimodeTextBox txtPassword;
        private IxveNix.Win.Controls.DimodeLabel lblLogin2;
        private IxveNix.Win.Controls.DimodeTextBox txtUserID;
        private IxveNix.Win.Controls.DimodeLabel lblLogin1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnP_Rvname_Adjust;
        private IxveNix.Win.Controls.DimodeTimePicker timeCloseday;
        private IxveNix.Win.Controls.DimodeLabel lblCloseDay;

        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        private IxveNix.Win.Controls.DimodeFlatButton btnGetPreYearG;
        private IxveNix.Win.Controls.DimodeGroupBox gbxGCopyProcess;
        private IxveNix.Win.Controls.DimodeCheckBox chkGCopy_Range;
        private IxveNix.Win.Controls.DimodeCheckBox chkGCopy_School;
        private IxveNix.Win.Controls.DimodeCheckBox chkGCopy_Youth;
        private IxveNix.Win.Controls.DimodeCheckBox chkGCopy_Jundo;
        private IxveNix.Win.Controls.DimodeCheckBox chkGCopy_Bongsa;
        private IxveNix.Win.Controls.DimodeCheckBox chkAllLengthCopy;
        private IxveNix.Win.Controls.DimodeCheckBox chkGCopySelectedJD;
        private IxveNix.Win.Controls.DimodeComboBox comboGCopy_JD;
        private IxveNix.Win.Controls.DimodeFlatButton btnGCopyApply;
        private IxveNix.Win.Controls.DimodeFlatButton btnGCopyClose;
        private System.ComponentModel.IContainer components = null;


        #region Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvHistoryGroup = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblLogin3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPassword = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblLogin2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUserID = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblLogin1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkContinueSrvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSrange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblMovedDay = new IxveNix.Win.Controls.DimodeLabel();
            this.listCGName4 = new IxveNix.Win.Controls.DimodeListBox();
            this.chkAuth_Flag = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboJD = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.listCGName3 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeMovedDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeStatusStrip2 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnP_Rvname_Adjust = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeCloseday = new IxveNix.Win.Controls.DimodeTimePicker();
            this.lblCloseDay = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnGetPreYearG = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbxGCopyProcess = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkGCopy_Range = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGCopy_School = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGCopy_Youth = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGCopy_Jundo = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGCopy_Bongsa = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAllLengthCopy = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGCopySelectedJD = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboGCopy_JD = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnGCopyApply = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnGCopyClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxGCopyProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeStatusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxGCopyProcess);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnGetPreYearG);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCloseday);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblCloseDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnP_Rvname_Adjust);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeMovedDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryGroup);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1047, 730);
            // 
            // DvHistoryGroup
            // 
            this.DvHistoryGroup.AllowUserToAddRows = false;
            this.DvHistoryGroup.AllowUserToDeleteRows = false;
            this.DvHistoryGroup.AllowUserToResizeRows = false;
            this.DvHistoryGroup.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryGroup.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryGroup.Location = new System.Drawing.Point(12, 296);
            this.DvHistoryGroup.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryGroup.MultiSelect = false;
            this.DvHistoryGroup.Name = "DvHistoryGroup";
            this.DvHistoryGroup.ReadOnly = true;
            this.DvHistoryGroup.RowHeadersVisible = false;
            this.DvHistoryGroup.RowTemplate.Height = 23;
            this.DvHistoryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvHistoryGroup.Size = new System.Drawing.Size(1026, 377);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 47;
            this.DvHistoryGroup.TabStop = false;
            this.DvHistoryGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryGroup_CellClick);
            this.DvHistoryGroup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryGroup_CellDoubleClick);
            this.DvHistoryGroup.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvHistoryGroup_CellMouseMove);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(844, 92);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 64;
            this.dimodeLabel9.Text = "정렬순서";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.lblLogin3);
            this.dimodeGroupBox1.Controls.Add(this.txtPassword);
            this.dimodeGroupBox1.Controls.Add(this.lblLogin2);
            this.dimodeGroupBox1.Controls.Add(this.txtUserID);
            this.dimodeGroupBox1.Controls.Add(this.lblLogin1);
            this.dimodeGroupBox1.Controls.Add(this.chkContinueSrvname);
            this.dimodeGroupBox1.Controls.Add(this.chkSrange);
            this.dimodeGroupBox1.Controls.Add(this.lblMovedDay);
            this.dimodeGroupBox1.Controls.Add(this.listCGName4);
            this.dimodeGroupBox1.Controls.Add(this.chkAuth_Flag);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboJD);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.listCGName3);
            this.dimodeGroupBox1.Controls.Add(this.listCGName2);
            this.dimodeGroupBox1.Controls.Add(this.listCGName1);
            this.dimodeGroupBox1.Controls.Add(this.listCGName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(822, 297);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // lblLogin3
            // 
            this.lblLogin3.BackColor = System.Drawing.Color.MistyRose;
            this.lblLogin3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLogin3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLogin3.Location = new System.Drawing.Point(658, 245);
            this.lblLogin3.Name = "lblLogin3";
            this.lblLogin3.Size = new System.Drawing.Size(144, 12);
            this.lblLogin3.TabIndex = 13;
            this.lblLogin3.Text = "자유2";
            this.lblLogin3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLogin3.UseCustomBorder = false;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPassword.Location = new System.Drawing.Point(504, 241);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(147, 21);
            this.txtPassword.TabIndex = 12;
            this.txtPassword.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Password;
            this.txtPassword.Visible = false;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lblLogin2
            // 
            this.lblLogin2.AutoSize = true;
            this.lblLogin2.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLogin2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLogin2.Location = new System.Drawing.Point(456, 245);
            this.lblLogin2.Name = "lblLogin2";
            this.lblLogin2.Size = new System.Drawing.Size(39, 12);
            this.lblLogin2.TabIndex = 253;
            this.lblLogin2.Text = "/ 암호";
            this.lblLogin2.UseCustomBorder = false;
            this.lblLogin2.Visible = false;
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserID.Location = new System.Drawing.Point(350, 241);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(100, 21);
            this.txtUserID.TabIndex = 11;
            this.txtUserID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtUserID.Visible = false;
            // 
            // lblLogin1
            // 
            this.lblLogin1.AutoSize = true;
            this.lblLogin1.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLogin1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLogin1.Location = new System.Drawing.Point(233, 245);
            this.lblLogin1.Name = "lblLogin1";
            this.lblLogin1.Size = new System.Drawing.Size(111, 12);
            this.lblLogin1.TabIndex = 10;
            this.lblLogin1.Text = "*로그인정보:아이디";
            this.lblLogin1.UseCustomBorder = false;
            this.lblLogin1.Visible = false;
            // 
            // 
            // 
            // chkContinueSrvname
            // 
            this.chkContinueSrvname.AutoSize = true;
            this.chkContinueSrvname.BackColor = System.Drawing.Color.Transparent;
            this.chkContinueSrvname.CheckedByStar = "";
            this.chkContinueSrvname.CheckedByYN = "N";
            this.chkContinueSrvname.Location = new System.Drawing.Point(202, 269);
            this.chkContinueSrvname.Name = "chkContinueSrvname";
            this.chkContinueSrvname.Size = new System.Drawing.Size(72, 16);
            this.chkContinueSrvname.TabIndex = 15;
            this.chkContinueSrvname.TabStop = false;
            this.chkContinueSrvname.Text = "직책고정";
            this.chkContinueSrvname.UseVisualStyleBackColor = true;
            // 
            // chkSrange
            // 
            this.chkSrange.AutoSize = true;
            this.chkSrange.BackColor = System.Drawing.Color.Transparent;
            this.chkSrange.CheckedByStar = "";
            this.chkSrange.CheckedByYN = "N";
            this.chkSrange.Location = new System.Drawing.Point(670, 269);
            this.chkSrange.Name = "chkSrange";
            this.chkSrange.Size = new System.Drawing.Size(84, 16);
            this.chkSrange.TabIndex = 18;
            this.chkSrange.Text = "부교구활동";
            this.chkSrange.UseVisualStyleBackColor = true;
            this.chkSrange.Visible = false;
            // 
            // lblMovedDay
            // 
            this.lblMovedDay.AutoSize = true;
            this.lblMovedDay.BackColor = System.Drawing.Color.Transparent;
            this.lblMovedDay.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMovedDay.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMovedDay.Location = new System.Drawing.Point(308, 271);
            this.lblMovedDay.Name = "lblMovedDay";
            this.lblMovedDay.Size = new System.Drawing.Size(41, 12);
            this.lblMovedDay.TabIndex = 16;
            this.lblMovedDay.Text = "임명일";
            this.lblMovedDay.UseCustomBorder = false;
            // 
            // listCGName4
            // 
            this.listCGName4.FormattingEnabled = true;
            this.listCGName4.ItemHeight = 12;
            this.listCGName4.Location = new System.Drawing.Point(658, 31);
            this.listCGName4.Name = "listCGName4";
            this.listCGName4.Size = new System.Drawing.Size(148, 208);
            this.listCGName4.TabIndex = 7;
            this.listCGName4.SelectedIndexChanged += new System.EventHandler(this.listCGName4_SelectedIndexChanged);
            // 
            // chkAuth_Flag
            // 
            this.chkAuth_Flag.AutoSize = true;
            this.chkAuth_Flag.BackColor = System.Drawing.Color.Transparent;
            this.chkAuth_Flag.Checked = true;
            this.chkAuth_Flag.CheckedByStar = "*";
            this.chkAuth_Flag.CheckedByYN = "Y";
            this.chkAuth_Flag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuth_Flag.Location = new System.Drawing.Point(587, 269);
            this.chkAuth_Flag.Name = "chkAuth_Flag";
            this.chkAuth_Flag.Size = new System.Drawing.Size(72, 16);
            this.chkAuth_Flag.TabIndex = 17;
            this.chkAuth_Flag.Text = "활동여부";
            this.chkAuth_Flag.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(9, 35);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 245;
            this.dimodeLabel7.Text = "부서";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(9, 247);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 244;
            this.dimodeLabel5.Text = "이름";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(42, 243);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 8;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NumberOnly;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(99, 243);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 9;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(7, 271);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 236;
            this.dimodeLabel2.Text = "직책";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboJD
            // 
            this.comboJD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboJD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboJD.FormattingEnabled = true;
            this.comboJD.Location = new System.Drawing.Point(42, 267);
            this.comboJD.Name = "comboJD";
            this.comboJD.Size = new System.Drawing.Size(151, 20);
            this.comboJD.TabIndex = 14;
            this.comboJD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboJD_KeyDown);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(350, 6);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 3;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NumberOnly;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // listCGName3
            // 
            this.listCGName3.FormattingEnabled = true;
            this.listCGName3.ItemHeight = 12;
            this.listCGName3.Location = new System.Drawing.Point(504, 31);
            this.listCGName3.Name = "listCGName3";
            this.listCGName3.Size = new System.Drawing.Size(148, 208);
            this.listCGName3.TabIndex = 6;
            this.listCGName3.SelectedIndexChanged += new System.EventHandler(this.listCGName3_SelectedIndexChanged);
            // 
            // listCGName2
            // 
            this.listCGName2.FormattingEnabled = true;
            this.listCGName2.ItemHeight = 12;
            this.listCGName2.Location = new System.Drawing.Point(350, 31);
            this.listCGName2.Name = "listCGName2";
            this.listCGName2.Size = new System.Drawing.Size(148, 208);
            this.listCGName2.TabIndex = 4;
            this.listCGName2.SelectedIndexChanged += new System.EventHandler(this.listCGName2_SelectedIndexChanged);
            // 
            // listCGName1
            // 
            this.listCGName1.FormattingEnabled = true;
            this.listCGName1.ItemHeight = 12;
            this.listCGName1.Location = new System.Drawing.Point(196, 31);
            this.listCGName1.Name = "listCGName1";
            this.listCGName1.Size = new System.Drawing.Size(148, 208);
            this.listCGName1.TabIndex = 5;
            this.listCGName1.SelectedIndexChanged += new System.EventHandler(this.listCGName1_SelectedIndexChanged);
            // 
            // listCGName
            // 
            this.listCGName.FormattingEnabled = true;
            this.listCGName.ItemHeight = 12;
            this.listCGName.Location = new System.Drawing.Point(42, 31);
            this.listCGName.Name = "listCGName";
            this.listCGName.Size = new System.Drawing.Size(148, 208);
            this.listCGName.TabIndex = 2;
            this.listCGName.SelectedIndexChanged += new System.EventHandler(this.listCGName_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 10);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 241;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(42, 6);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(121, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // timeMovedDay
            // 
            this.timeMovedDay.BackColor = System.Drawing.Color.Transparent;
            this.timeMovedDay.Location = new System.Drawing.Point(362, 268);
            this.timeMovedDay.Name = "timeMovedDay";
            this.timeMovedDay.Size = new System.Drawing.Size(74, 21);
            this.timeMovedDay.TabIndex = 0;
            this.timeMovedDay.timeDateValue = "";
            this.timeMovedDay.userEventHandler_DateChanged += new System.EventHandler(this.timeMovedDay_userEventHandler_DateChanged);
            // 
            // 
            // 
            // 
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new System.Drawing.Point(840, 107);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new System.Drawing.Size(92, 20);
            this.cboOrder.TabIndex = 8;
            this.cboOrder.TabStop = false;
            // 
            // dimodeStatusStrip2
            // 
            this.dimodeStatusStrip2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.dimodeStatusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.toolStripStatusLabel2,
            this.toolStripStatusTotal});
            this.dimodeStatusStrip2.Location = new System.Drawing.Point(0, 708);
            this.dimodeStatusStrip2.Name = "dimodeStatusStrip2";
            this.dimodeStatusStrip2.Size = new System.Drawing.Size(1047, 22);
            this.dimodeStatusStrip2.TabIndex = 10;
            this.dimodeStatusStrip2.Text = "dimodeStatusStrip2";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(31, 17);
            this.toolStripStatusLabel2.Text = "      ";
            // 
            // toolStripStatusTotal
            // 
            this.toolStripStatusTotal.Name = "toolStripStatusTotal";
            this.toolStripStatusTotal.Size = new System.Drawing.Size(31, 17);
            this.toolStripStatusTotal.Text = "      ";
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Outlook;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(939, 183);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(85, 26);
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Outlook;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.Font = new System.Drawing.Font("돋움", 9F);
            this.btnToResultForm.ForeColor = System.Drawing.Color.Transparent;
            this.btnToResultForm.Location = new System.Drawing.Point(939, 215);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(85, 26);
            this.btnToResultForm.Text = "결과보기";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnGetPreYearG
            // 
            this.btnGetPreYearG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnGetPreYearG.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Outlook;
            this.btnGetPreYearG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetPreYearG.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGetPreYearG.ForeColor = System.Drawing.Color.Transparent;
            this.btnGetPreYearG.Location = new System.Drawing.Point(840, 214);
            this.btnGetPreYearG.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnGetPreYearG.Name = "btnGetPreYearG";
            this.btnGetPreYearG.Size = new System.Drawing.Size(92, 26);
            this.btnGetPreYearG.Text = "전년도복사";
            this.btnGetPreYearG.UseVisualStyleBackColor = false;
            this.btnGetPreYearG.Click += new System.EventHandler(this.btnGetPreYearG_Click);
            // 
            // gbxGCopyProcess
            // 
            this.gbxGCopyProcess.Controls.Add(this.chkAllLengthCopy);
            this.gbxGCopyProcess.Controls.Add(this.chkGCopy_Range);
            this.gbxGCopyProcess.Controls.Add(this.chkGCopy_School);
            this.gbxGCopyProcess.Controls.Add(this.chkGCopy_Youth);
            this.gbxGCopyProcess.Controls.Add(this.chkGCopy_Jundo);
            this.gbxGCopyProcess.Controls.Add(this.chkGCopy_Bongsa);
            this.gbxGCopyProcess.Controls.Add(this.chkGCopySelectedJD);
            this.gbxGCopyProcess.Controls.Add(this.comboGCopy_JD);
            this.gbxGCopyProcess.Controls.Add(this.btnGCopyApply);
            this.gbxGCopyProcess.Controls.Add(this.btnGCopyClose);
            this.gbxGCopyProcess.Location = new System.Drawing.Point(300, 320);
            this.gbxGCopyProcess.Name = "gbxGCopyProcess";
            this.gbxGCopyProcess.Size = new System.Drawing.Size(440, 150);
            this.gbxGCopyProcess.Text = "전년도 활동내역 복사";
            this.gbxGCopyProcess.Visible = false;
            // 
            // chkAllLengthCopy
            // 
            this.chkAllLengthCopy.AutoSize = true;
            this.chkAllLengthCopy.BackColor = System.Drawing.Color.Transparent;
            this.chkAllLengthCopy.Location = new System.Drawing.Point(15, 25);
            this.chkAllLengthCopy.Name = "chkAllLengthCopy";
            this.chkAllLengthCopy.Text = "전체";
            this.chkAllLengthCopy.UseVisualStyleBackColor = true;
            this.chkAllLengthCopy.Tag = "전체";
            this.chkAllLengthCopy.CheckedChanged += new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
            // 
            // chkGCopy_Range
            // 
            this.chkGCopy_Range.AutoSize = true;
            this.chkGCopy_Range.BackColor = System.Drawing.Color.Transparent;
            this.chkGCopy_Range.Location = new System.Drawing.Point(15, 50);
            this.chkGCopy_Range.Name = "chkGCopy_Range";
            this.chkGCopy_Range.Text = "구역";
            this.chkGCopy_Range.UseVisualStyleBackColor = true;
            this.chkGCopy_Range.Tag = "구역";
            this.chkGCopy_Range.CheckedChanged += new System.EventHandler(this.chkGCopy_Range_CheckedChanged);
            // 
            // chkGCopy_School
            // 
            this.chkGCopy_School.AutoSize = true;
            this.chkGCopy_School.BackColor = System.Drawing.Color.Transparent;
            this.chkGCopy_School.Location = new System.Drawing.Point(95, 50);
            this.chkGCopy_School.Name = "chkGCopy_School";
            this.chkGCopy_School.Text = "교회학교";
            this.chkGCopy_School.UseVisualStyleBackColor = true;
            this.chkGCopy_School.Tag = "교회학교";
            this.chkGCopy_School.CheckedChanged += new System.EventHandler(this.chkGCopy_School_CheckedChanged);
            // 
            // chkGCopy_Youth
            // 
            this.chkGCopy_Youth.AutoSize = true;
            this.chkGCopy_Youth.BackColor = System.Drawing.Color.Transparent;
            this.chkGCopy_Youth.Location = new System.Drawing.Point(185, 50);
            this.chkGCopy_Youth.Name = "chkGCopy_Youth";
            this.chkGCopy_Youth.Text = "청년부";
            this.chkGCopy_Youth.UseVisualStyleBackColor = true;
            this.chkGCopy_Youth.Tag = "청년부";
            this.chkGCopy_Youth.CheckedChanged += new System.EventHandler(this.chkGCopy_Youth_CheckedChanged);
            // 
            // chkGCopy_Jundo
            // 
            this.chkGCopy_Jundo.AutoSize = true;
            this.chkGCopy_Jundo.BackColor = System.Drawing.Color.Transparent;
            this.chkGCopy_Jundo.Location = new System.Drawing.Point(265, 50);
            this.chkGCopy_Jundo.Name = "chkGCopy_Jundo";
            this.chkGCopy_Jundo.Text = "전도회";
            this.chkGCopy_Jundo.UseVisualStyleBackColor = true;
            this.chkGCopy_Jundo.Tag = "전도회";
            this.chkGCopy_Jundo.CheckedChanged += new System.EventHandler(this.chkGCopy_Jundo_CheckedChanged);
            // 
            // chkGCopy_Bongsa
            // 
            this.chkGCopy_Bongsa.AutoSize = true;
            this.chkGCopy_Bongsa.BackColor = System.Drawing.Color.Transparent;
            this.chkGCopy_Bongsa.Location = new System.Drawing.Point(345, 50);
            this.chkGCopy_Bongsa.Name = "chkGCopy_Bongsa";
            this.chkGCopy_Bongsa.Text = "봉사";
            this.chkGCopy_Bongsa.UseVisualStyleBackColor = true;
            this.chkGCopy_Bongsa.Tag = "봉사";
            this.chkGCopy_Bongsa.CheckedChanged += new System.EventHandler(this.chkGCopy_Bongsa_CheckedChanged);
            // 
            // chkGCopySelectedJD
            // 
            this.chkGCopySelectedJD.AutoSize = true;
            this.chkGCopySelectedJD.BackColor = System.Drawing.Color.Transparent;
            this.chkGCopySelectedJD.Location = new System.Drawing.Point(15, 80);
            this.chkGCopySelectedJD.Name = "chkGCopySelectedJD";
            this.chkGCopySelectedJD.Text = "선택한 직책만";
            this.chkGCopySelectedJD.UseVisualStyleBackColor = true;
            this.chkGCopySelectedJD.CheckedChanged += new System.EventHandler(this.chkGCopySelectedJD_CheckedChanged);
            // 
            // comboGCopy_JD
            // 
            this.comboGCopy_JD.Enabled = false;
            this.comboGCopy_JD.Location = new System.Drawing.Point(130, 78);
            this.comboGCopy_JD.Name = "comboGCopy_JD";
            this.comboGCopy_JD.Size = new System.Drawing.Size(150, 20);
            // 
            // btnGCopyApply
            // 
            this.btnGCopyApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnGCopyApply.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Outlook;
            this.btnGCopyApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGCopyApply.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGCopyApply.ForeColor = System.Drawing.Color.Transparent;
            this.btnGCopyApply.Location = new System.Drawing.Point(250, 110);
            this.btnGCopyApply.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnGCopyApply.Name = "btnGCopyApply";
            this.btnGCopyApply.Size = new System.Drawing.Size(85, 26);
            this.btnGCopyApply.Text = "일괄적용";
            this.btnGCopyApply.UseVisualStyleBackColor = false;
            this.btnGCopyApply.Click += new System.EventHandler(this.btnGCopyApply_Click);
            // 
            // btnGCopyClose
            // 
            this.btnGCopyClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnGCopyClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Outlook;
            this.btnGCopyClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGCopyClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGCopyClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnGCopyClose.Location = new System.Drawing.Point(340, 110);
            this.btnGCopyClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnGCopyClose.Name = "btnGCopyClose";
            this.btnGCopyClose.Size = new System.Drawing.Size(85, 26);
            this.btnGCopyClose.Text = "닫기";
            this.btnGCopyClose.UseVisualStyleBackColor = false;
            this.btnGCopyClose.Click += new System.EventHandler(this.btnGCopyClose_Click);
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
            this.btnClose.Location = new System.Drawing.Point(939, 151);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.File;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(939, 119);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(939, 87);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Up;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(939, 55);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 3;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Outlook;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(939, 23);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnP_Rvname_Adjust
            // 
            this.btnP_Rvname_Adjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnP_Rvname_Adjust.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.File;
            this.btnP_Rvname_Adjust.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnP_Rvname_Adjust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP_Rvname_Adjust.Font = new System.Drawing.Font("돋움", 9F);
            this.btnP_Rvname_Adjust.ForeColor = System.Drawing.Color.White;
            this.btnP_Rvname_Adjust.Location = new System.Drawing.Point(840, 246);
            this.btnP_Rvname_Adjust.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Generic;
            this.btnP_Rvname_Adjust.Name = "btnP_Rvname_Adjust";
            this.btnP_Rvname_Adjust.Size = new System.Drawing.Size(195, 31);
            this.btnP_Rvname_Adjust.TabIndex = 7;
            this.btnP_Rvname_Adjust.Text = "교구직책->개인신상창적용";
            this.btnP_Rvname_Adjust.UseVisualStyleBackColor = false;
            this.btnP_Rvname_Adjust.Click += new System.EventHandler(this.btnP_Rvname_Adjust_Click);
            // 
            // timeCloseday
            // 
            this.timeCloseday.BackColor = System.Drawing.Color.Transparent;
            this.timeCloseday.Location = new System.Drawing.Point(518, 269);
            this.timeCloseday.Name = "timeCloseday";
            this.timeCloseday.Size = new System.Drawing.Size(78, 21);
            this.timeCloseday.TabIndex = 243;
            this.timeCloseday.timeDateValue = "";
            this.timeCloseday.Visible = false;
            this.timeCloseday.userEventHandler_DateChanged += new System.EventHandler(this.timeCloseday_userEventHandler_DateChanged);
            // 
            // lblCloseDay
            // 
            this.lblCloseDay.AutoSize = true;
            this.lblCloseDay.BackColor = System.Drawing.Color.Transparent;
            this.lblCloseDay.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCloseDay.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCloseDay.Location = new System.Drawing.Point(466, 272);
            this.lblCloseDay.Name = "lblCloseDay";
            this.lblCloseDay.Size = new System.Drawing.Size(41, 12);
            this.lblCloseDay.TabIndex = 242;
            this.lblCloseDay.Text = "해지일";
            this.lblCloseDay.UseCustomBorder = false;
            this.lblCloseDay.Visible = false;
            // 
            // 활동입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1047, 730);
            this.Controls.Add(this.dimodeStatusStrip2);
            this.Name = "활동입력";
            this.Load += new System.EventHandler(this.활동입력_Load);
            this.Text = "교회활동 입력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.활동입력_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip2, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).EndInit();
            this.gbxGCopyProcess.ResumeLayout(false);
            this.gbxGCopyProcess.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeStatusStrip2.ResumeLayout(false);
            this.dimodeStatusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
