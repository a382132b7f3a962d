namespace DimodeChurch.Forms.장문전송
{
    partial class LMS발송내역조회
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTran_Etc2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMsgKind = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDayEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDayStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboIsCommit = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTran_Etc1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTran_Phone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTran_Callback = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.chkBoxDelete = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtMT_PR_TO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMT_PR_FROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.memoMsg);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvSMS);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTran_Etc2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(974, 672);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BORANGE;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(727, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DEFAULTMSG;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BLIGHTBLUE;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(727, 41);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DEFAULTMSG;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(980, 613);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel5.TabIndex = 3;
            this.dimodeLabel5.Text = "수신자 이름";
            this.dimodeLabel5.Visible = false;
            // 
            // txtTran_Etc2
            // 
            this.txtTran_Etc2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Etc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Etc2.Location = new System.Drawing.Point(980, 635);
            this.txtTran_Etc2.Name = "txtTran_Etc2";
            this.txtTran_Etc2.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Etc2.TabIndex = 4;
            this.txtTran_Etc2.TabStop = false;
            this.txtTran_Etc2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTran_Etc2.Visible = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(1056, 52);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(84, 12);
            this.dimodeLabel12.TabIndex = 3;
            this.dimodeLabel12.Text = "dimodeLabel1";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(1056, 80);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(84, 12);
            this.dimodeLabel13.TabIndex = 3;
            this.dimodeLabel13.Text = "dimodeLabel1";
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(1056, 108);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(84, 12);
            this.dimodeLabel14.TabIndex = 3;
            this.dimodeLabel14.Text = "dimodeLabel1";
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(4, 214);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(959, 429);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 6;
            this.DvSMS.TabStop = false;
            this.DvSMS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSMS_CellClick);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(404, 648);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(348, 652);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel15.TabIndex = 7;
            this.dimodeLabel15.Text = "검색건수";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(508, 652);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel16.TabIndex = 7;
            this.dimodeLabel16.Text = "건";
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BBROWN;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(727, 105);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DEFAULTMSG;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox1.Controls.Add(this.comboMsgKind);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.txtDayEnd);
            this.dimodeGroupBox1.Controls.Add(this.txtDayStart);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.comboMonth);
            this.dimodeGroupBox1.Controls.Add(this.comboIsCommit);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Etc1);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Phone);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Callback);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(4, 9);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(722, 158);
            this.dimodeGroupBox1.TabIndex = 233;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.Location = new System.Drawing.Point(38, 11);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel22.TabIndex = 35;
            this.dimodeLabel22.Text = "메세지 종류";
            // 
            // comboMsgKind
            // 
            this.comboMsgKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMsgKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMsgKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMsgKind.FormattingEnabled = true;
            this.comboMsgKind.Location = new System.Drawing.Point(123, 8);
            this.comboMsgKind.Name = "comboMsgKind";
            this.comboMsgKind.Size = new System.Drawing.Size(121, 20);
            this.comboMsgKind.TabIndex = 34;
            this.comboMsgKind.TabStop = false;
            this.comboMsgKind.SelectedIndexChanged += new System.EventHandler(this.comboMsgKind_SelectedIndexChanged);
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new System.Drawing.Point(578, 36);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new System.Drawing.Size(121, 20);
            this.cboOrder.TabIndex = 31;
            this.cboOrder.TabStop = false;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(578, 66);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(121, 20);
            this.cboOrder1.TabIndex = 33;
            this.cboOrder1.TabStop = false;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(578, 96);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(121, 20);
            this.cboOrder2.TabIndex = 32;
            this.cboOrder2.TabStop = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(574, 11);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 30;
            this.dimodeLabel11.Text = "정렬순서";
            // 
            // txtDayEnd
            // 
            this.txtDayEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtDayEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayEnd.Location = new System.Drawing.Point(381, 61);
            this.txtDayEnd.Name = "txtDayEnd";
            this.txtDayEnd.Size = new System.Drawing.Size(35, 21);
            this.txtDayEnd.TabIndex = 6;
            this.txtDayEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDayEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtDayStart
            // 
            this.txtDayStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtDayStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayStart.Location = new System.Drawing.Point(297, 61);
            this.txtDayStart.Name = "txtDayStart";
            this.txtDayStart.Size = new System.Drawing.Size(35, 21);
            this.txtDayStart.TabIndex = 5;
            this.txtDayStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDayStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(297, 35);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(79, 20);
            this.cboYear.TabIndex = 27;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(395, 35);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(55, 20);
            this.comboMonth.TabIndex = 26;
            this.comboMonth.TabStop = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboIsCommit
            // 
            this.comboIsCommit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboIsCommit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboIsCommit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIsCommit.FormattingEnabled = true;
            this.comboIsCommit.Location = new System.Drawing.Point(123, 35);
            this.comboIsCommit.Name = "comboIsCommit";
            this.comboIsCommit.Size = new System.Drawing.Size(121, 20);
            this.comboIsCommit.TabIndex = 25;
            this.comboIsCommit.TabStop = false;
            this.comboIsCommit.SelectedIndexChanged += new System.EventHandler(this.comboIsCommit_SelectedIndexChanged);
            // 
            // txtTran_Etc1
            // 
            this.txtTran_Etc1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Etc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Etc1.Location = new System.Drawing.Point(123, 64);
            this.txtTran_Etc1.Name = "txtTran_Etc1";
            this.txtTran_Etc1.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Etc1.TabIndex = 1;
            this.txtTran_Etc1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTran_Etc1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTran_Etc1_KeyPress);
            // 
            // txtTran_Phone
            // 
            this.txtTran_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Phone.Location = new System.Drawing.Point(123, 94);
            this.txtTran_Phone.Name = "txtTran_Phone";
            this.txtTran_Phone.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Phone.TabIndex = 3;
            this.txtTran_Phone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTran_Callback
            // 
            this.txtTran_Callback.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Callback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Callback.Location = new System.Drawing.Point(123, 124);
            this.txtTran_Callback.Name = "txtTran_Callback";
            this.txtTran_Callback.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Callback.TabIndex = 4;
            this.txtTran_Callback.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(51, 39);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 21;
            this.dimodeLabel1.Text = "발송 여부";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(258, 66);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 20;
            this.dimodeLabel7.Text = "발송일";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(52, 68);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel2.TabIndex = 14;
            this.dimodeLabel2.Text = "송신자 ID";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(15, 98);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "송신자 전화번호";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(295, 96);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(259, 12);
            this.dimodeLabel9.TabIndex = 12;
            this.dimodeLabel9.Text = "메세지상태 1:전송대기, 2:전송완료, 3:결과받음";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(296, 126);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(177, 12);
            this.dimodeLabel10.TabIndex = 15;
            this.dimodeLabel10.Text = "전송결과 1000(성공) 그외(실패)";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(15, 128);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel4.TabIndex = 18;
            this.dimodeLabel4.Text = "수신자 전화번호";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(379, 39);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel17.TabIndex = 19;
            this.dimodeLabel17.Text = "년";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(456, 39);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel8.TabIndex = 16;
            this.dimodeLabel8.Text = "월";
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(422, 66);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel18.TabIndex = 17;
            this.dimodeLabel18.Text = "일까지";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(338, 67);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel6.TabIndex = 13;
            this.dimodeLabel6.Text = "일부터";
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnDelete);
            this.dimodeGroupBox2.Controls.Add(this.chkBoxDelete);
            this.dimodeGroupBox2.Controls.Add(this.txtMT_PR_TO);
            this.dimodeGroupBox2.Controls.Add(this.txtMT_PR_FROM);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(4, 171);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(722, 38);
            this.dimodeGroupBox2.TabIndex = 234;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BRED;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(403, 4);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DEFAULTMSG;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 236;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkBoxDelete
            // 
            this.chkBoxDelete.AutoSize = true;
            this.chkBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxDelete.CheckedByStar = "";
            this.chkBoxDelete.CheckedByYN = "N";
            this.chkBoxDelete.Location = new System.Drawing.Point(8, 10);
            this.chkBoxDelete.Name = "chkBoxDelete";
            this.chkBoxDelete.Size = new System.Drawing.Size(120, 16);
            this.chkBoxDelete.TabIndex = 36;
            this.chkBoxDelete.TabStop = false;
            this.chkBoxDelete.Text = "순번 지정 후 삭제";
            this.chkBoxDelete.UseVisualStyleBackColor = true;
            // 
            // txtMT_PR_TO
            // 
            this.txtMT_PR_TO.BackColor = System.Drawing.SystemColors.Window;
            this.txtMT_PR_TO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMT_PR_TO.Location = new System.Drawing.Point(285, 6);
            this.txtMT_PR_TO.Name = "txtMT_PR_TO";
            this.txtMT_PR_TO.Size = new System.Drawing.Size(78, 21);
            this.txtMT_PR_TO.TabIndex = 33;
            this.txtMT_PR_TO.TabStop = false;
            this.txtMT_PR_TO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMT_PR_TO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtMT_PR_FROM
            // 
            this.txtMT_PR_FROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtMT_PR_FROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMT_PR_FROM.Location = new System.Drawing.Point(169, 7);
            this.txtMT_PR_FROM.Name = "txtMT_PR_FROM";
            this.txtMT_PR_FROM.Size = new System.Drawing.Size(78, 21);
            this.txtMT_PR_FROM.TabIndex = 34;
            this.txtMT_PR_FROM.TabStop = false;
            this.txtMT_PR_FROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMT_PR_FROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(134, 11);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel19.TabIndex = 32;
            this.dimodeLabel19.Text = "순번";
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.Location = new System.Drawing.Point(368, 10);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel20.TabIndex = 31;
            this.dimodeLabel20.Text = "까지";
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.Location = new System.Drawing.Point(250, 11);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel21.TabIndex = 30;
            this.dimodeLabel21.Text = "부터";
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BPURPLE;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(727, 73);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DEFAULTMSG;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 240;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.SystemColors.Window;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Location = new System.Drawing.Point(818, 9);
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(144, 173);
            this.memoMsg.TabIndex = 241;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // LMS발송내역조회
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(974, 672);
            this.Name = "LMS발송내역조회";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "문자 메세지 전송 검색";
            this.Load += new System.EventHandler(this.SMS발송내역조회_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LMS발송내역조회_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView DvSMS;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Etc2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeTextBox txtDayEnd;
        private IxveNix.Win.Controls.DimodeTextBox txtDayStart;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboIsCommit;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Etc1;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Phone;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Callback;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeCheckBox chkBoxDelete;
        private IxveNix.Win.Controls.DimodeTextBox txtMT_PR_TO;
        private IxveNix.Win.Controls.DimodeTextBox txtMT_PR_FROM;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeComboBox comboMsgKind;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeTextBox memoMsg;
    }
}
