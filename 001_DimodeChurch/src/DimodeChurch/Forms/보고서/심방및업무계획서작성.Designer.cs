namespace DimodeChurch.Forms.보고서
{
    partial class 심방및업무계획서작성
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvVisitPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.listPrint = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoVISIT_PLAN1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.DvWorkPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.weekDay = new IxveNix.Win.Controls.DimodeWeekPicker();
            this.comboHOUR1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkMainState = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAllVisit = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnPreview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnWorkPlanSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvVisitPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvWorkPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnWorkPlanSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAllVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkMainState);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboHOUR1);
            this.dimodeGroupBoxFill1.Controls.Add(this.weekDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvWorkPlan);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoVISIT_PLAN1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvVisitPlan);
            this.dimodeGroupBoxFill1.Controls.Add(this.listPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1033, 603);
            // 
            // DvVisitPlan
            // 
            this.DvVisitPlan.AllowUserToAddRows = false;
            this.DvVisitPlan.AllowUserToDeleteRows = false;
            this.DvVisitPlan.AllowUserToResizeRows = false;
            this.DvVisitPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvVisitPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvVisitPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvVisitPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvVisitPlan.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvVisitPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvVisitPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvVisitPlan.Location = new System.Drawing.Point(392, 220);
            this.DvVisitPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvVisitPlan.MultiSelect = false;
            this.DvVisitPlan.Name = "DvVisitPlan";
            this.DvVisitPlan.ReadOnly = true;
            this.DvVisitPlan.RowHeadersVisible = false;
            this.DvVisitPlan.RowTemplate.Height = 23;
            this.DvVisitPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvVisitPlan.Size = new System.Drawing.Size(635, 251);
            this.DvVisitPlan.StandardTab = true;
            this.DvVisitPlan.TabIndex = 14;
            this.DvVisitPlan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvVisitPlan_CellClick);
            // 
            // listPrint
            // 
            this.listPrint.FormattingEnabled = true;
            this.listPrint.ItemHeight = 12;
            this.listPrint.Location = new System.Drawing.Point(622, 37);
            this.listPrint.Name = "listPrint";
            this.listPrint.Size = new System.Drawing.Size(181, 160);
            this.listPrint.TabIndex = 10;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(580, 479);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 3;
            this.dimodeLabel5.Text = "시간";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(576, 504);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(129, 12);
            this.dimodeLabel7.TabIndex = 3;
            this.dimodeLabel7.Text = "심방 계획 및 심방 사유";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // memoVISIT_PLAN1
            // 
            this.memoVISIT_PLAN1.Location = new System.Drawing.Point(392, 520);
            this.memoVISIT_PLAN1.Name = "memoVISIT_PLAN1";
            this.memoVISIT_PLAN1.Size = new System.Drawing.Size(440, 36);
            this.memoVISIT_PLAN1.TabIndex = 3;
            this.memoVISIT_PLAN1.Text = "";
            // 
            // DvWorkPlan
            // 
            this.DvWorkPlan.AllowUserToAddRows = false;
            this.DvWorkPlan.AllowUserToDeleteRows = false;
            this.DvWorkPlan.AllowUserToResizeRows = false;
            this.DvWorkPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvWorkPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvWorkPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvWorkPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvWorkPlan.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvWorkPlan.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvWorkPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvWorkPlan.Location = new System.Drawing.Point(11, 22);
            this.DvWorkPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvWorkPlan.MultiSelect = false;
            this.DvWorkPlan.Name = "DvWorkPlan";
            this.DvWorkPlan.ReadOnly = true;
            this.DvWorkPlan.RowHeadersVisible = false;
            this.DvWorkPlan.RowTemplate.Height = 23;
            this.DvWorkPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvWorkPlan.Size = new System.Drawing.Size(371, 541);
            this.DvWorkPlan.StandardTab = true;
            this.DvWorkPlan.TabIndex = 10;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Linen;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(12, 9);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(369, 12);
            this.dimodeLabel2.TabIndex = 3;
            this.dimodeLabel2.Text = "주요 업무 내역";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Linen;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(390, 206);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(442, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "심방 예정 가정";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // weekDay
            // 
            this.weekDay.IsWeekMove = false;
            this.weekDay.Location = new System.Drawing.Point(387, 9);
            this.weekDay.Name = "weekDay";
            this.weekDay.Size = new System.Drawing.Size(228, 194);
            this.weekDay.SubDateTime = new System.DateTime(2007, 11, 29, 0, 0, 0, 0);
            this.weekDay.SubTime = "2007-11-29";
            this.weekDay.TabIndex = 13;
            this.weekDay.monthWeek_DateChanged += new System.EventHandler(this.weekDay_monthWeek_DateChanged);
            // 
            // comboHOUR1
            // 
            this.comboHOUR1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboHOUR1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboHOUR1.FormattingEnabled = true;
            this.comboHOUR1.Location = new System.Drawing.Point(614, 476);
            this.comboHOUR1.Name = "comboHOUR1";
            this.comboHOUR1.Size = new System.Drawing.Size(59, 20);
            this.comboHOUR1.TabIndex = 2;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(390, 477);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 244;
            this.dimodeLabel3.Text = "성도";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(425, 475);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(487, 475);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // chkMainState
            // 
            this.chkMainState.AutoSize = true;
            this.chkMainState.BackColor = System.Drawing.Color.Transparent;
            this.chkMainState.CheckedByStar = "";
            this.chkMainState.CheckedByYN = "N";
            this.chkMainState.Location = new System.Drawing.Point(622, 12);
            this.chkMainState.Name = "chkMainState";
            this.chkMainState.Size = new System.Drawing.Size(152, 16);
            this.chkMainState.TabIndex = 250;
            this.chkMainState.TabStop = false;
            this.chkMainState.Text = "메인화면 교인구분 연동";
            this.chkMainState.UseVisualStyleBackColor = false;
            // 
            // chkAllVisit
            // 
            this.chkAllVisit.AutoSize = true;
            this.chkAllVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkAllVisit.CheckedByStar = "";
            this.chkAllVisit.CheckedByYN = "N";
            this.chkAllVisit.Location = new System.Drawing.Point(698, 479);
            this.chkAllVisit.Name = "chkAllVisit";
            this.chkAllVisit.Size = new System.Drawing.Size(72, 16);
            this.chkAllVisit.TabIndex = 251;
            this.chkAllVisit.Text = "모든심방";
            this.chkAllVisit.UseVisualStyleBackColor = true;
            this.chkAllVisit.CheckedChanged += new System.EventHandler(this.chkAllVisit_CheckedChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.ForeColor = System.Drawing.Color.White;
            this.btnPreview.Location = new System.Drawing.Point(818, 37);
            this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(83, 23);
            this.btnPreview.TabIndex = 355;
            this.btnPreview.Text = "미리보기";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(818, 65);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(83, 23);
            this.btnPrint.TabIndex = 354;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(554, 562);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 358;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(473, 562);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 357;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(392, 562);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 356;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(716, 562);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 360;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(635, 562);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 359;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnWorkPlanSave
            // 
            this.btnWorkPlanSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnWorkPlanSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnWorkPlanSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWorkPlanSave.ForeColor = System.Drawing.Color.White;
            this.btnWorkPlanSave.Location = new System.Drawing.Point(12, 568);
            this.btnWorkPlanSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnWorkPlanSave.Name = "btnWorkPlanSave";
            this.btnWorkPlanSave.Size = new System.Drawing.Size(369, 23);
            this.btnWorkPlanSave.TabIndex = 361;
            this.btnWorkPlanSave.Text = "업무 저장하기";
            this.btnWorkPlanSave.UseVisualStyleBackColor = false;
            this.btnWorkPlanSave.Click += new System.EventHandler(this.btnWorkPlanSave_Click);
            // 
            // 심방및업무계획서작성
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1033, 603);
            this.Name = "심방및업무계획서작성";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "심방및업무계획서작성";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.심방및업무계획서작성_FormClosed);
            this.Load += new System.EventHandler(this.심방및업무계획서작성_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvVisitPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvWorkPlan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView DvVisitPlan;
        private IxveNix.Win.Controls.DimodeRichTextBox memoVISIT_PLAN1;
        private IxveNix.Win.Controls.DimodeListBox listPrint;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeDataGridView DvWorkPlan;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeWeekPicker weekDay;
        private IxveNix.Win.Controls.DimodeComboBox comboHOUR1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeCheckBox chkMainState;
        private IxveNix.Win.Controls.DimodeCheckBox chkAllVisit;
        private IxveNix.Win.Controls.DimodeFlatButton btnPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnWorkPlanSave;
    }
}
