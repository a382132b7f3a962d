namespace DimodeChurch.Forms.출결
{
    partial class 임의출결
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvAttend = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxVisit = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.DvVisit = new IxveNix.Win.Controls.DimodeDataGridView();
            this.memoCont = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoFollow = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeDataGridViewPersonAtt = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeName = new IxveNix.Win.Controls.DimodeButton();
            this.lbCurStatistic = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbPrevStatistic = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearchNotAttend = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.treeArea = new IxveNix.Win.Controls.DimodeTreeView();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkNo = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnAllAbsence = new IxveNix.Win.Controls.DimodeButton();
            this.btnAllAttendance = new IxveNix.Win.Controls.DimodeButton();
            this.chkWidth = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvAttend)).BeginInit();
            this.dimodeGroupBoxVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPersonAtt)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.chkWidth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAllAbsence);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAllAttendance);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNo);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMultiSeekDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvAttend);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeDataGridViewPersonAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbCurStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbPrevStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchNotAttend);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeArea);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeWeek);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1036, 738);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(574, 9);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 22;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel1.Location = new System.Drawing.Point(252, 610);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(38, 22);
            this.dimodeLabel1.TabIndex = 113;
            this.dimodeLabel1.Text = "전주";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DvAttend
            // 
            this.DvAttend.AllowUserToAddRows = false;
            this.DvAttend.AllowUserToDeleteRows = false;
            this.DvAttend.AllowUserToResizeRows = false;
            this.DvAttend.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvAttend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvAttend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvAttend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvAttend.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvAttend.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvAttend.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvAttend.Location = new System.Drawing.Point(253, 63);
            this.DvAttend.Margin = new System.Windows.Forms.Padding(2);
            this.DvAttend.MultiSelect = false;
            this.DvAttend.Name = "DvAttend";
            this.DvAttend.ReadOnly = true;
            this.DvAttend.RowHeadersVisible = false;
            this.DvAttend.RowTemplate.Height = 23;
            this.DvAttend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvAttend.Size = new System.Drawing.Size(558, 545);
            this.DvAttend.StandardTab = true;
            this.DvAttend.TabIndex = 111;
            this.DvAttend.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DvAttend_PreviewKeyDown);
            this.DvAttend.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAttend_CellEndEdit);
            this.DvAttend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAttend_CellClick);
            this.DvAttend.CurrentCellChanged += new System.EventHandler(this.DvAttend_CurrentCellChanged);
            this.DvAttend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvAttend_KeyDown);
            // 
            // dimodeGroupBoxVisit
            // 
            this.dimodeGroupBoxVisit.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxVisit.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBoxVisit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxVisit.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxVisit.BorderThickness = 1F;
            this.dimodeGroupBoxVisit.Controls.Add(this.timeDAY);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtID);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtName);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP2ID);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP2);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP1ID);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP1);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnModify);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnClear);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnNew);
            this.dimodeGroupBoxVisit.Controls.Add(this.DvVisit);
            this.dimodeGroupBoxVisit.Controls.Add(this.memoCont);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxVisit.Controls.Add(this.memoFollow);
            this.dimodeGroupBoxVisit.Controls.Add(this.picFace);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxVisit.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxVisit.GroupImage = null;
            this.dimodeGroupBoxVisit.GroupTitle = "심방";
            this.dimodeGroupBoxVisit.Location = new System.Drawing.Point(2, 5);
            this.dimodeGroupBoxVisit.Name = "dimodeGroupBoxVisit";
            this.dimodeGroupBoxVisit.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxVisit.PaintGroupBox = false;
            this.dimodeGroupBoxVisit.RoundCorners = 3;
            this.dimodeGroupBoxVisit.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxVisit.ShadowControl = true;
            this.dimodeGroupBoxVisit.ShadowThickness = 4;
            this.dimodeGroupBoxVisit.Size = new System.Drawing.Size(252, 630);
            this.dimodeGroupBoxVisit.TabIndex = 232;
            // 
            // timeDAY
            // 
            this.timeDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeDAY.Location = new System.Drawing.Point(43, 144);
            this.timeDAY.Name = "timeDAY";
            this.timeDAY.Size = new System.Drawing.Size(65, 21);
            this.timeDAY.TabIndex = 135;
            this.timeDAY.TabStop = false;
            this.timeDAY.timeDateValue = "";
            this.timeDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeDAY_userEventHandler_DateChanged);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(128, 161);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(54, 21);
            this.txtID.TabIndex = 7;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(183, 161);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(63, 21);
            this.txtName.TabIndex = 6;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2ID.Enabled = false;
            this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new System.Drawing.Point(4, 80);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new System.Drawing.Size(54, 21);
            this.txtP2ID.TabIndex = 3;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = System.Drawing.SystemColors.Window;
            this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new System.Drawing.Point(59, 80);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(63, 21);
            this.txtP2.TabIndex = 2;
            this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Enabled = false;
            this.txtP1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1ID.Location = new System.Drawing.Point(4, 43);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.ReadOnly = true;
            this.txtP1ID.Size = new System.Drawing.Size(54, 21);
            this.txtP1ID.TabIndex = 1;
            this.txtP1ID.TabStop = false;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtP1
            // 
            this.txtP1.BackColor = System.Drawing.SystemColors.Window;
            this.txtP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1.Location = new System.Drawing.Point(59, 43);
            this.txtP1.MaxLength = 20;
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(63, 21);
            this.txtP1.TabIndex = 0;
            this.txtP1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP1.TextChanged += new System.EventHandler(this.txtP1_TextChanged);
            this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(0, 67);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel9.TabIndex = 132;
            this.dimodeLabel9.Text = "심방자2";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(0, 29);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel7.TabIndex = 133;
            this.dimodeLabel7.Text = "심방자1";
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(147, 290);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(48, 21);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Location = new System.Drawing.Point(99, 290);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(48, 21);
            this.btnModify.TabIndex = 11;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(3, 290);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(48, 21);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(51, 290);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(48, 21);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "추가";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // DvVisit
            // 
            this.DvVisit.AllowUserToAddRows = false;
            this.DvVisit.AllowUserToDeleteRows = false;
            this.DvVisit.AllowUserToResizeRows = false;
            this.DvVisit.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DvVisit.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvVisit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvVisit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvVisit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvVisit.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvVisit.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvVisit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvVisit.Location = new System.Drawing.Point(1, 313);
            this.DvVisit.Margin = new System.Windows.Forms.Padding(2);
            this.DvVisit.MultiSelect = false;
            this.DvVisit.Name = "DvVisit";
            this.DvVisit.ReadOnly = true;
            this.DvVisit.RowHeadersVisible = false;
            this.DvVisit.RowTemplate.Height = 23;
            this.DvVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvVisit.Size = new System.Drawing.Size(245, 308);
            this.DvVisit.StandardTab = true;
            this.DvVisit.TabIndex = 13;
            this.DvVisit.TabStop = false;
            this.DvVisit.CurrentCellChanged += new System.EventHandler(this.DvVisit_CurrentCellChanged);
            // 
            // memoCont
            // 
            this.memoCont.Location = new System.Drawing.Point(1, 183);
            this.memoCont.Name = "memoCont";
            this.memoCont.Size = new System.Drawing.Size(245, 108);
            this.memoCont.TabIndex = 8;
            this.memoCont.Text = "";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(0, 168);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 119;
            this.dimodeLabel5.Text = "심방내역";
            // 
            // memoFollow
            // 
            this.memoFollow.Location = new System.Drawing.Point(43, 102);
            this.memoFollow.Name = "memoFollow";
            this.memoFollow.Size = new System.Drawing.Size(84, 41);
            this.memoFollow.TabIndex = 4;
            this.memoFollow.Text = "";
            // 
            // picFace
            // 
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(128, 29);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(118, 130);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace.TabIndex = 117;
            this.picFace.TabStop = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(0, 147);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 120;
            this.dimodeLabel4.Text = "심방일";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(0, 105);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 118;
            this.dimodeLabel3.Text = "동행자";
            // 
            // dimodeDataGridViewPersonAtt
            // 
            this.dimodeDataGridViewPersonAtt.AllowUserToAddRows = false;
            this.dimodeDataGridViewPersonAtt.AllowUserToDeleteRows = false;
            this.dimodeDataGridViewPersonAtt.AllowUserToResizeRows = false;
            this.dimodeDataGridViewPersonAtt.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dimodeDataGridViewPersonAtt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dimodeDataGridViewPersonAtt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dimodeDataGridViewPersonAtt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dimodeDataGridViewPersonAtt.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dimodeDataGridViewPersonAtt.DefaultCellStyle = dataGridViewCellStyle6;
            this.dimodeDataGridViewPersonAtt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dimodeDataGridViewPersonAtt.Location = new System.Drawing.Point(5, 637);
            this.dimodeDataGridViewPersonAtt.Margin = new System.Windows.Forms.Padding(2);
            this.dimodeDataGridViewPersonAtt.MultiSelect = false;
            this.dimodeDataGridViewPersonAtt.Name = "dimodeDataGridViewPersonAtt";
            this.dimodeDataGridViewPersonAtt.ReadOnly = true;
            this.dimodeDataGridViewPersonAtt.RowHeadersVisible = false;
            this.dimodeDataGridViewPersonAtt.RowTemplate.Height = 23;
            this.dimodeDataGridViewPersonAtt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dimodeDataGridViewPersonAtt.Size = new System.Drawing.Size(1027, 98);
            this.dimodeDataGridViewPersonAtt.StandardTab = true;
            this.dimodeDataGridViewPersonAtt.TabIndex = 231;
            this.dimodeDataGridViewPersonAtt.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(736, 9);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRangeName
            // 
            this.btnRangeName.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btnRangeName.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnRangeName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeName.ForeColor = System.Drawing.Color.Black;
            this.btnRangeName.Location = new System.Drawing.Point(254, 12);
            this.btnRangeName.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeName.Name = "btnRangeName";
            this.btnRangeName.Size = new System.Drawing.Size(163, 44);
            this.btnRangeName.TabIndex = 115;
            this.btnRangeName.Text = "임의출결 화면";
            // 
            // lbCurStatistic
            // 
            this.lbCurStatistic.BackColor = System.Drawing.Color.Transparent;
            this.lbCurStatistic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbCurStatistic.Location = new System.Drawing.Point(573, 610);
            this.lbCurStatistic.Name = "lbCurStatistic";
            this.lbCurStatistic.Size = new System.Drawing.Size(239, 22);
            this.lbCurStatistic.TabIndex = 113;
            this.lbCurStatistic.Text = "통계";
            this.lbCurStatistic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel2.Location = new System.Drawing.Point(535, 610);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(38, 22);
            this.dimodeLabel2.TabIndex = 113;
            this.dimodeLabel2.Text = "금주";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPrevStatistic
            // 
            this.lbPrevStatistic.BackColor = System.Drawing.Color.Transparent;
            this.lbPrevStatistic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPrevStatistic.Location = new System.Drawing.Point(290, 610);
            this.lbPrevStatistic.Name = "lbPrevStatistic";
            this.lbPrevStatistic.Size = new System.Drawing.Size(245, 22);
            this.lbPrevStatistic.TabIndex = 113;
            this.lbPrevStatistic.Text = "통계";
            this.lbPrevStatistic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearchNotAttend
            // 
            this.btnSearchNotAttend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearchNotAttend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchNotAttend.Location = new System.Drawing.Point(574, 33);
            this.btnSearchNotAttend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearchNotAttend.Name = "btnSearchNotAttend";
            this.btnSearchNotAttend.Size = new System.Drawing.Size(235, 26);
            this.btnSearchNotAttend.TabIndex = 20;
            this.btnSearchNotAttend.Text = "결석자 검색결과 창으로";
            this.btnSearchNotAttend.Click += new System.EventHandler(this.btnSearchNotAttend_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Location = new System.Drawing.Point(655, 9);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 94;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(1008, 32);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(23, 20);
            this.cboState1.TabIndex = 88;
            this.cboState1.TabStop = false;
            this.cboState1.Visible = false;
            this.cboState1.SelectedIndexChanged += new System.EventHandler(this.cboState1_SelectedIndexChanged);
            // 
            // treeArea
            // 
            this.treeArea.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeArea.Location = new System.Drawing.Point(815, 63);
            this.treeArea.Name = "treeArea";
            this.treeArea.Size = new System.Drawing.Size(218, 341);
            this.treeArea.TabIndex = 2;
            this.treeArea.TabStop = false;
            this.treeArea.DoubleClick += new System.EventHandler(this.treeArea_DoubleClick);
            this.treeArea.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeArea_AfterSelect);
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(813, 434);
            this.monthWeekPicker.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 91;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(918, 410);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 90;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(814, 410);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 89;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // comboMultiSeekDef
            // 
            this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDef.FormattingEnabled = true;
            this.comboMultiSeekDef.Location = new System.Drawing.Point(814, 8);
            this.comboMultiSeekDef.Name = "comboMultiSeekDef";
            this.comboMultiSeekDef.Size = new System.Drawing.Size(217, 20);
            this.comboMultiSeekDef.TabIndex = 233;
            this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);
            // 
            // chkNo
            // 
            this.chkNo.AutoSize = true;
            this.chkNo.BackColor = System.Drawing.Color.Transparent;
            this.chkNo.CheckedByStar = "";
            this.chkNo.CheckedByYN = "N";
            this.chkNo.Location = new System.Drawing.Point(815, 36);
            this.chkNo.Name = "chkNo";
            this.chkNo.Size = new System.Drawing.Size(108, 16);
            this.chkNo.TabIndex = 327;
            this.chkNo.TabStop = false;
            this.chkNo.Text = "단계클릭후보기";
            this.chkNo.UseVisualStyleBackColor = true;
            // 
            // btnAllAbsence
            // 
            this.btnAllAbsence.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnAllAbsence.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllAbsence.Location = new System.Drawing.Point(421, 35);
            this.btnAllAbsence.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAllAbsence.Name = "btnAllAbsence";
            this.btnAllAbsence.Size = new System.Drawing.Size(146, 23);
            this.btnAllAbsence.TabIndex = 329;
            this.btnAllAbsence.Text = "전체결석(금주)";
            this.btnAllAbsence.Click += new System.EventHandler(this.btnAllAbsence_Click);
            // 
            // btnAllAttendance
            // 
            this.btnAllAttendance.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnAllAttendance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllAttendance.Location = new System.Drawing.Point(421, 9);
            this.btnAllAttendance.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAllAttendance.Name = "btnAllAttendance";
            this.btnAllAttendance.Size = new System.Drawing.Size(146, 23);
            this.btnAllAttendance.TabIndex = 328;
            this.btnAllAttendance.Text = "전체출석(금주)";
            this.btnAllAttendance.Click += new System.EventHandler(this.btnAllAttendance_Click);
            // 
            // chkWidth
            // 
            this.chkWidth.AutoSize = true;
            this.chkWidth.BackColor = System.Drawing.Color.Transparent;
            this.chkWidth.CheckedByStar = "";
            this.chkWidth.CheckedByYN = "N";
            this.chkWidth.Location = new System.Drawing.Point(918, 36);
            this.chkWidth.Name = "chkWidth";
            this.chkWidth.Size = new System.Drawing.Size(72, 16);
            this.chkWidth.TabIndex = 333;
            this.chkWidth.TabStop = false;
            this.chkWidth.Text = "넓게보기";
            this.chkWidth.UseVisualStyleBackColor = true;
            this.chkWidth.CheckedChanged += new System.EventHandler(this.chkWidth_CheckedChanged);
            // 
            // 임의출결
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1036, 738);
            this.MinimizeBox = true;
            this.Name = "임의출결";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "출결보기(임의출결, 그룹검색을 이용합니다.)";
            this.Load += new System.EventHandler(this.목장예배출결_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.목장예배출결_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvAttend)).EndInit();
            this.dimodeGroupBoxVisit.ResumeLayout(false);
            this.dimodeGroupBoxVisit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPersonAtt)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeTreeView treeArea;
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeButton btnSearchNotAttend;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeDataGridView DvAttend;
        private IxveNix.Win.Controls.DimodeButton btnRangeName;
        private IxveNix.Win.Controls.DimodeLabel lbCurStatistic;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel lbPrevStatistic;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxVisit;
        private IxveNix.Win.Controls.DimodeDataGridView dimodeDataGridViewPersonAtt;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeDataGridView DvVisit;
        private IxveNix.Win.Controls.DimodeRichTextBox memoCont;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRichTextBox memoFollow;
        private IxveNix.Win.Controls.DimodePictureBox picFace;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeTextBox txtP1ID;
        private IxveNix.Win.Controls.DimodeTextBox txtP1;
        private IxveNix.Win.Controls.DimodeTextBox txtP2ID;
        private IxveNix.Win.Controls.DimodeTextBox txtP2;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTimePicker timeDAY;
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
        private IxveNix.Win.Controls.DimodeCheckBox chkNo;
        private IxveNix.Win.Controls.DimodeButton btnAllAbsence;
        private IxveNix.Win.Controls.DimodeButton btnAllAttendance;
        private IxveNix.Win.Controls.DimodeCheckBox chkWidth;
    }
}
