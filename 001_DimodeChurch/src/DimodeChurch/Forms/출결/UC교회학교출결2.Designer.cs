namespace DimodeChurch.Forms.출결
{
   public partial class UC교회학교출결2 : DimodeBaseUC
   {
      #region Component Designer generated code

      /// <summary> 
      /// 디자이너 지원에 필요한 메소드입니다. 
      /// 이 메소드의 내용을 코드 편집기로 수정하지 마세요.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
         this.btnAttGetCollection = new IxveNix.Win.Controls.DimodeButton();
         this.dimodeDataGridViewPersonAtt = new IxveNix.Win.Controls.DimodeDataGridView();
         this.btnClose = new IxveNix.Win.Controls.DimodeButton();
         this.lbCurStatistic = new IxveNix.Win.Controls.DimodeLabel();
         this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
         this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
         this.lbPrevStatistic = new IxveNix.Win.Controls.DimodeLabel();
         this.btnSearchNotAttend = new IxveNix.Win.Controls.DimodeButton();
         this.treeArea = new IxveNix.Win.Controls.DimodeTreeView();
         this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
         this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
         this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
         this.btnSearchAll = new IxveNix.Win.Controls.DimodeButton();
         this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
         this.lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
         this.chkWidth = new IxveNix.Win.Controls.DimodeCheckBox();
         this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
         this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
         this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
         this.radioNoChul = new IxveNix.Win.Controls.DimodeRadioButton();
         this.radioChul = new IxveNix.Win.Controls.DimodeRadioButton();
         this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
         this.radioRange2code = new IxveNix.Win.Controls.DimodeRadioButton();
         this.chkNoPerAtt = new IxveNix.Win.Controls.DimodeCheckBox();
         this.btnAllAbsence = new IxveNix.Win.Controls.DimodeFlatButton();
         this.btnAllAttendance = new IxveNix.Win.Controls.DimodeFlatButton();
         this.bntAttName = new IxveNix.Win.Controls.DimodeButton();
         this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
         this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
         this.chkMinus5DayATTEdit = new IxveNix.Win.Controls.DimodeCheckBox();
         this.chkDepth1 = new IxveNix.Win.Controls.DimodeCheckBox();
         this.chkDepth2 = new IxveNix.Win.Controls.DimodeCheckBox();
         this.chkDepth3 = new IxveNix.Win.Controls.DimodeCheckBox();
         this.chkDepth4 = new IxveNix.Win.Controls.DimodeCheckBox();
         ((System.ComponentModel.ISupportInitialize)(this.DvAttend)).BeginInit();
         this.dimodeGroupBoxVisit.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.DvVisit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPersonAtt)).BeginInit();
         this.SuspendLayout();
         // 
         // DvAttend
         // 
         this.DvAttend.AllowUserToAddRows = false;
         this.DvAttend.AllowUserToDeleteRows = false;
         this.DvAttend.AllowUserToResizeRows = false;
         this.DvAttend.BackgroundColor = System.Drawing.Color.White;
         this.DvAttend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
         dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.DvAttend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
         this.DvAttend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.DvAttend.ContextUse_Excel = false;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.DvAttend.DefaultCellStyle = dataGridViewCellStyle2;
         this.DvAttend.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
         this.DvAttend.Location = new System.Drawing.Point(0, 81);
         this.DvAttend.Margin = new System.Windows.Forms.Padding(2);
         this.DvAttend.MultiSelect = false;
         this.DvAttend.Name = "DvAttend";
         this.DvAttend.ReadOnly = true;
         this.DvAttend.RowHeadersVisible = false;
         this.DvAttend.RowTemplate.Height = 23;
         this.DvAttend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.DvAttend.Size = new System.Drawing.Size(808, 528);
         this.DvAttend.StandardTab = true;
         this.DvAttend.TabIndex = 111;
         this.DvAttend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAttend_CellClick);
         this.DvAttend.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAttend_CellEndEdit);
         this.DvAttend.CurrentCellChanged += new System.EventHandler(this.DvAttend_CurrentCellChanged);
         this.DvAttend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvAttend_KeyDown);
         this.DvAttend.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DvAttend_PreviewKeyDown);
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
         this.dimodeGroupBoxVisit.Location = new System.Drawing.Point(196, 610);
         this.dimodeGroupBoxVisit.Name = "dimodeGroupBoxVisit";
         this.dimodeGroupBoxVisit.Padding = new System.Windows.Forms.Padding(20);
         this.dimodeGroupBoxVisit.PaintGroupBox = false;
         this.dimodeGroupBoxVisit.RoundCorners = 3;
         this.dimodeGroupBoxVisit.ShadowColor = System.Drawing.Color.DarkGray;
         this.dimodeGroupBoxVisit.ShadowControl = true;
         this.dimodeGroupBoxVisit.ShadowThickness = 4;
         this.dimodeGroupBoxVisit.Size = new System.Drawing.Size(252, 630);
         this.dimodeGroupBoxVisit.TabIndex = 235;
         this.dimodeGroupBoxVisit.Visible = false;
         // 
         // timeDAY
         // 
         this.timeDAY.BackColor = System.Drawing.Color.Transparent;
         this.timeDAY.Location = new System.Drawing.Point(42, 144);
         this.timeDAY.Name = "timeDAY";
         this.timeDAY.Size = new System.Drawing.Size(65, 21);
         this.timeDAY.TabIndex = 134;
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
         this.txtID.Location = new System.Drawing.Point(127, 161);
         this.txtID.Name = "txtID";
         this.txtID.ReadOnly = true;
         this.txtID.Size = new System.Drawing.Size(54, 21);
         this.txtID.TabIndex = 6;
         this.txtID.TabStop = false;
         this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NummericOnly;
         // 
         // txtName
         // 
         this.txtName.BackColor = System.Drawing.SystemColors.Window;
         this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtName.Enabled = false;
         this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.txtName.Location = new System.Drawing.Point(182, 161);
         this.txtName.MaxLength = 20;
         this.txtName.Name = "txtName";
         this.txtName.Size = new System.Drawing.Size(63, 21);
         this.txtName.TabIndex = 5;
         this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
         this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
         this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
         // 
         // txtP2ID
         // 
         this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
         this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtP2ID.Enabled = false;
         this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.txtP2ID.Location = new System.Drawing.Point(3, 79);
         this.txtP2ID.Name = "txtP2ID";
         this.txtP2ID.ReadOnly = true;
         this.txtP2ID.Size = new System.Drawing.Size(54, 21);
         this.txtP2ID.TabIndex = 3;
         this.txtP2ID.TabStop = false;
         this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NummericOnly;
         // 
         // txtP2
         // 
         this.txtP2.BackColor = System.Drawing.SystemColors.Window;
         this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.txtP2.Location = new System.Drawing.Point(58, 79);
         this.txtP2.MaxLength = 20;
         this.txtP2.Name = "txtP2";
         this.txtP2.Size = new System.Drawing.Size(63, 21);
         this.txtP2.TabIndex = 2;
         this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
         this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
         this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
         // 
         // txtP1ID
         // 
         this.txtP1ID.BackColor = System.Drawing.Color.Gainsboro;
         this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtP1ID.Enabled = false;
         this.txtP1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.txtP1ID.Location = new System.Drawing.Point(3, 42);
         this.txtP1ID.Name = "txtP1ID";
         this.txtP1ID.ReadOnly = true;
         this.txtP1ID.Size = new System.Drawing.Size(54, 21);
         this.txtP1ID.TabIndex = 1;
         this.txtP1ID.TabStop = false;
         this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NummericOnly;
         // 
         // txtP1
         // 
         this.txtP1.BackColor = System.Drawing.SystemColors.Window;
         this.txtP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtP1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.txtP1.Location = new System.Drawing.Point(58, 42);
         this.txtP1.MaxLength = 20;
         this.txtP1.Name = "txtP1";
         this.txtP1.Size = new System.Drawing.Size(63, 21);
         this.txtP1.TabIndex = 0;
         this.txtP1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
         this.txtP1.TextChanged += new System.EventHandler(this.txtP1_TextChanged);
         this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
         // 
         // dimodeLabel9
         // 
         this.dimodeLabel9.AutoSize = true;
         this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
         this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel9.Location = new System.Drawing.Point(-1, 66);
         this.dimodeLabel9.Name = "dimodeLabel9";
         this.dimodeLabel9.Size = new System.Drawing.Size(47, 12);
         this.dimodeLabel9.TabIndex = 132;
         this.dimodeLabel9.Text = "심방자2";
         this.dimodeLabel9.UseCustomBorder = false;
         // 
         // dimodeLabel7
         // 
         this.dimodeLabel7.AutoSize = true;
         this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
         this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel7.Location = new System.Drawing.Point(-1, 29);
         this.dimodeLabel7.Name = "dimodeLabel7";
         this.dimodeLabel7.Size = new System.Drawing.Size(47, 12);
         this.dimodeLabel7.TabIndex = 133;
         this.dimodeLabel7.Text = "심방자1";
         this.dimodeLabel7.UseCustomBorder = false;
         // 
         // btnDelete
         // 
         this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
         this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnDelete.Location = new System.Drawing.Point(146, 290);
         this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnDelete.Name = "btnDelete";
         this.btnDelete.Size = new System.Drawing.Size(48, 21);
         this.btnDelete.TabIndex = 11;
         this.btnDelete.Text = "삭제";
         this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
         // 
         // btnModify
         // 
         this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
         this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnModify.Location = new System.Drawing.Point(98, 290);
         this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnModify.Name = "btnModify";
         this.btnModify.Size = new System.Drawing.Size(48, 21);
         this.btnModify.TabIndex = 10;
         this.btnModify.Text = "수정";
         this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
         // 
         // btnClear
         // 
         this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
         this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnClear.Location = new System.Drawing.Point(2, 290);
         this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnClear.Name = "btnClear";
         this.btnClear.Size = new System.Drawing.Size(48, 21);
         this.btnClear.TabIndex = 8;
         this.btnClear.Text = "지움";
         this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
         // 
         // btnNew
         // 
         this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
         this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnNew.Location = new System.Drawing.Point(50, 290);
         this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnNew.Name = "btnNew";
         this.btnNew.Size = new System.Drawing.Size(48, 21);
         this.btnNew.TabIndex = 9;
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
         this.DvVisit.Location = new System.Drawing.Point(2, 313);
         this.DvVisit.Margin = new System.Windows.Forms.Padding(2);
         this.DvVisit.MultiSelect = false;
         this.DvVisit.Name = "DvVisit";
         this.DvVisit.ReadOnly = true;
         this.DvVisit.RowHeadersVisible = false;
         this.DvVisit.RowTemplate.Height = 23;
         this.DvVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.DvVisit.Size = new System.Drawing.Size(243, 309);
         this.DvVisit.StandardTab = true;
         this.DvVisit.TabIndex = 12;
         this.DvVisit.TabStop = false;
         this.DvVisit.CurrentCellChanged += new System.EventHandler(this.DvVisit_CurrentCellChanged);
         // 
         // memoCont
         // 
         this.memoCont.Location = new System.Drawing.Point(0, 183);
         this.memoCont.Name = "memoCont";
         this.memoCont.Size = new System.Drawing.Size(245, 108);
         this.memoCont.TabIndex = 7;
         this.memoCont.Text = "";
         // 
         // dimodeLabel5
         // 
         this.dimodeLabel5.AutoSize = true;
         this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
         this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel5.Location = new System.Drawing.Point(-1, 168);
         this.dimodeLabel5.Name = "dimodeLabel5";
         this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
         this.dimodeLabel5.TabIndex = 119;
         this.dimodeLabel5.Text = "심방내역";
         this.dimodeLabel5.UseCustomBorder = false;
         // 
         // memoFollow
         // 
         this.memoFollow.Location = new System.Drawing.Point(42, 102);
         this.memoFollow.Name = "memoFollow";
         this.memoFollow.Size = new System.Drawing.Size(84, 41);
         this.memoFollow.TabIndex = 4;
         this.memoFollow.Text = "";
         // 
         // picFace
         // 
         this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.picFace.Location = new System.Drawing.Point(127, 29);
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
         this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel4.Location = new System.Drawing.Point(-1, 147);
         this.dimodeLabel4.Name = "dimodeLabel4";
         this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
         this.dimodeLabel4.TabIndex = 120;
         this.dimodeLabel4.Text = "심방일";
         this.dimodeLabel4.UseCustomBorder = false;
         // 
         // dimodeLabel3
         // 
         this.dimodeLabel3.AutoSize = true;
         this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
         this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel3.Location = new System.Drawing.Point(-1, 105);
         this.dimodeLabel3.Name = "dimodeLabel3";
         this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
         this.dimodeLabel3.TabIndex = 118;
         this.dimodeLabel3.Text = "동행자";
         this.dimodeLabel3.UseCustomBorder = false;
         // 
         // btnAttGetCollection
         // 
         this.btnAttGetCollection.BackColor = System.Drawing.Color.Silver;
         this.btnAttGetCollection.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
         this.btnAttGetCollection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnAttGetCollection.ForeColor = System.Drawing.Color.Black;
         this.btnAttGetCollection.InnerBorderColor = System.Drawing.Color.DimGray;
         this.btnAttGetCollection.Location = new System.Drawing.Point(814, 609);
         this.btnAttGetCollection.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnAttGetCollection.Name = "btnAttGetCollection";
         this.btnAttGetCollection.Size = new System.Drawing.Size(219, 23);
         this.btnAttGetCollection.TabIndex = 234;
         this.btnAttGetCollection.TabStop = false;
         this.btnAttGetCollection.Text = "헌금 데이터 기준으로 출결 반영";
         this.btnAttGetCollection.Click += new System.EventHandler(this.btnAttGetCollection_Click);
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
         dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
         dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dimodeDataGridViewPersonAtt.DefaultCellStyle = dataGridViewCellStyle6;
         this.dimodeDataGridViewPersonAtt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
         this.dimodeDataGridViewPersonAtt.Location = new System.Drawing.Point(6, 640);
         this.dimodeDataGridViewPersonAtt.Margin = new System.Windows.Forms.Padding(2);
         this.dimodeDataGridViewPersonAtt.MultiSelect = false;
         this.dimodeDataGridViewPersonAtt.Name = "dimodeDataGridViewPersonAtt";
         this.dimodeDataGridViewPersonAtt.ReadOnly = true;
         this.dimodeDataGridViewPersonAtt.RowHeadersVisible = false;
         this.dimodeDataGridViewPersonAtt.RowTemplate.Height = 23;
         this.dimodeDataGridViewPersonAtt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dimodeDataGridViewPersonAtt.Size = new System.Drawing.Size(1027, 93);
         this.dimodeDataGridViewPersonAtt.StandardTab = true;
         this.dimodeDataGridViewPersonAtt.TabIndex = 230;
         this.dimodeDataGridViewPersonAtt.TabStop = false;
         // 
         // btnClose
         // 
         this.btnClose.BackColor = System.Drawing.Color.Silver;
         this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CUSTOM;
         this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnClose.ForeColor = System.Drawing.Color.Black;
         this.btnClose.InnerBorderColor = System.Drawing.Color.DimGray;
         this.btnClose.Location = new System.Drawing.Point(933, 3);
         this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new System.Drawing.Size(97, 30);
         this.btnClose.TabIndex = 28;
         this.btnClose.Text = "닫기(&X)";
         this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
         // 
         // lbCurStatistic
         // 
         this.lbCurStatistic.BackColor = System.Drawing.Color.Transparent;
         this.lbCurStatistic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.lbCurStatistic.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.lbCurStatistic.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.lbCurStatistic.Location = new System.Drawing.Point(573, 610);
         this.lbCurStatistic.Name = "lbCurStatistic";
         this.lbCurStatistic.Size = new System.Drawing.Size(239, 22);
         this.lbCurStatistic.TabIndex = 113;
         this.lbCurStatistic.Text = "통계";
         this.lbCurStatistic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lbCurStatistic.UseCustomBorder = false;
         // 
         // dimodeLabel2
         // 
         this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
         this.dimodeLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel2.Location = new System.Drawing.Point(535, 610);
         this.dimodeLabel2.Name = "dimodeLabel2";
         this.dimodeLabel2.Size = new System.Drawing.Size(38, 22);
         this.dimodeLabel2.TabIndex = 113;
         this.dimodeLabel2.Text = "금주";
         this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.dimodeLabel2.UseCustomBorder = false;
         // 
         // dimodeLabel1
         // 
         this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
         this.dimodeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.dimodeLabel1.Location = new System.Drawing.Point(252, 610);
         this.dimodeLabel1.Name = "dimodeLabel1";
         this.dimodeLabel1.Size = new System.Drawing.Size(38, 22);
         this.dimodeLabel1.TabIndex = 113;
         this.dimodeLabel1.Text = "전주";
         this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.dimodeLabel1.UseCustomBorder = false;
         // 
         // lbPrevStatistic
         // 
         this.lbPrevStatistic.BackColor = System.Drawing.Color.Transparent;
         this.lbPrevStatistic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.lbPrevStatistic.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.lbPrevStatistic.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.lbPrevStatistic.Location = new System.Drawing.Point(290, 610);
         this.lbPrevStatistic.Name = "lbPrevStatistic";
         this.lbPrevStatistic.Size = new System.Drawing.Size(245, 22);
         this.lbPrevStatistic.TabIndex = 113;
         this.lbPrevStatistic.Text = "통계";
         this.lbPrevStatistic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lbPrevStatistic.UseCustomBorder = false;
         // 
         // btnSearchNotAttend
         // 
         this.btnSearchNotAttend.BackColor = System.Drawing.Color.Silver;
         this.btnSearchNotAttend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Check;
         this.btnSearchNotAttend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnSearchNotAttend.ForeColor = System.Drawing.Color.Black;
         this.btnSearchNotAttend.InnerBorderColor = System.Drawing.Color.DimGray;
         this.btnSearchNotAttend.Location = new System.Drawing.Point(728, 3);
         this.btnSearchNotAttend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnSearchNotAttend.Name = "btnSearchNotAttend";
         this.btnSearchNotAttend.Size = new System.Drawing.Size(200, 30);
         this.btnSearchNotAttend.TabIndex = 19;
         this.btnSearchNotAttend.Text = "검색결과 창으로";
         this.btnSearchNotAttend.Click += new System.EventHandler(this.btnSearchNotAttend_Click);
         // 
         // treeArea
         // 
         this.treeArea.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.treeArea.Location = new System.Drawing.Point(815, 81);
         this.treeArea.Name = "treeArea";
         this.treeArea.Size = new System.Drawing.Size(218, 306);
         this.treeArea.TabIndex = 2;
         this.treeArea.TabStop = false;
         this.treeArea.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeArea_AfterSelect);
         this.treeArea.DoubleClick += new System.EventHandler(this.treeArea_DoubleClick);
         // 
         // monthWeekPicker
         // 
         this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.monthWeekPicker.Location = new System.Drawing.Point(813, 446);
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
         this.txtWeek.Location = new System.Drawing.Point(918, 422);
         this.txtWeek.Name = "txtWeek";
         this.txtWeek.ReadOnly = true;
         this.txtWeek.Size = new System.Drawing.Size(37, 21);
         this.txtWeek.TabIndex = 90;
         this.txtWeek.TabStop = false;
         this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NummericOnly;
         // 
         // timeWeek
         // 
         this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
         this.timeWeek.Enabled = false;
         this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.timeWeek.Location = new System.Drawing.Point(814, 422);
         this.timeWeek.Name = "timeWeek";
         this.timeWeek.Size = new System.Drawing.Size(101, 21);
         this.timeWeek.TabIndex = 89;
         this.timeWeek.TabStop = false;
         this.timeWeek.Value = "2007-11-29";
         // 
         // btnSearchAll
         // 
         this.btnSearchAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Check;
         this.btnSearchAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.btnSearchAll.Location = new System.Drawing.Point(815, 81);
         this.btnSearchAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.btnSearchAll.Name = "btnSearchAll";
         this.btnSearchAll.Size = new System.Drawing.Size(196, 26);
         this.btnSearchAll.TabIndex = 236;
         this.btnSearchAll.Text = "모두 검색";
         this.btnSearchAll.Visible = false;
         this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
         // 
         // radioName
         // 
         this.radioName.AutoSize = true;
         this.radioName.BackColor = System.Drawing.Color.Transparent;
         this.radioName.Location = new System.Drawing.Point(815, 393);
         this.radioName.Name = "radioName";
         this.radioName.Size = new System.Drawing.Size(71, 16);
         this.radioName.TabIndex = 237;
         this.radioName.Text = "이름정렬";
         this.radioName.UseVisualStyleBackColor = true;
         // 
         // lblFREE1
         // 
         this.lblFREE1.BackColor = System.Drawing.Color.Transparent;
         this.lblFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
         this.lblFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
         this.lblFREE1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.lblFREE1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
         this.lblFREE1.Location = new System.Drawing.Point(957, 417);
         this.lblFREE1.Name = "lblFREE1";
         this.lblFREE1.Size = new System.Drawing.Size(73, 28);
         this.lblFREE1.TabIndex = 240;
         this.lblFREE1.Text = "자유1";
         this.lblFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lblFREE1.UseCustomBorder = false;
         // 
         // chkWidth
         // 
         this.chkWidth.AutoSize = true;
         this.chkWidth.BackColor = System.Drawing.Color.Transparent;
         this.chkWidth.CheckedByStar = "";
         this.chkWidth.CheckedByYN = "N";
         this.chkWidth.Location = new System.Drawing.Point(989, 393);
         this.chkWidth.Name = "chkWidth";
         this.chkWidth.Size = new System.Drawing.Size(72, 16);
         this.chkWidth.TabIndex = 332;
         this.chkWidth.TabStop = false;
         this.chkWidth.Text = "넓게보기";
         this.chkWidth.UseVisualStyleBackColor = true;
         this.chkWidth.Visible = false;
         this.chkWidth.CheckedChanged += new System.EventHandler(this.chkWidth_CheckedChanged);
         // 
         // cboState1
         // 
         this.cboState1.CheckOnClick = true;
         this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.cboState1.DropDownHeight = 1;
         this.cboState1.FormattingEnabled = true;
         this.cboState1.IntegralHeight = false;
         this.cboState1.Location = new System.Drawing.Point(831, 41);
         this.cboState1.Name = "cboState1";
         this.cboState1.Size = new System.Drawing.Size(99, 22);
         this.cboState1.TabIndex = 339;
         this.cboState1.UpListPosition = false;
         this.cboState1.ValueSeparator = ", ";
         // 
         // cboState
         // 
         this.cboState.CheckOnClick = true;
         this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.cboState.DropDownHeight = 1;
         this.cboState.FormattingEnabled = true;
         this.cboState.IntegralHeight = false;
         this.cboState.Location = new System.Drawing.Point(716, 41);
         this.cboState.Name = "cboState";
         this.cboState.Size = new System.Drawing.Size(109, 22);
         this.cboState.TabIndex = 338;
         this.cboState.UpListPosition = false;
         this.cboState.ValueSeparator = ", ";
         // 
         // cboState3
         // 
         this.cboState3.CheckOnClick = true;
         this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.cboState3.DropDownHeight = 1;
         this.cboState3.FormattingEnabled = true;
         this.cboState3.IntegralHeight = false;
         this.cboState3.Location = new System.Drawing.Point(933, 41);
         this.cboState3.Name = "cboState3";
         this.cboState3.Size = new System.Drawing.Size(97, 22);
         this.cboState3.TabIndex = 340;
         this.cboState3.UpListPosition = false;
         this.cboState3.ValueSeparator = ", ";
         // 
         // radioNoChul
         // 
         this.radioNoChul.AutoSize = true;
         this.radioNoChul.BackColor = System.Drawing.Color.Transparent;
         this.radioNoChul.Location = new System.Drawing.Point(574, 40);
         this.radioNoChul.Name = "radioNoChul";
         this.radioNoChul.Size = new System.Drawing.Size(47, 16);
         this.radioNoChul.TabIndex = 2;
         this.radioNoChul.Text = "결석";
         this.radioNoChul.UseVisualStyleBackColor = true;
         // 
         // radioChul
         // 
         this.radioChul.AutoSize = true;
         this.radioChul.BackColor = System.Drawing.Color.Transparent;
         this.radioChul.Location = new System.Drawing.Point(521, 40);
         this.radioChul.Name = "radioChul";
         this.radioChul.Size = new System.Drawing.Size(47, 16);
         this.radioChul.TabIndex = 1;
         this.radioChul.Text = "출석";
         this.radioChul.UseVisualStyleBackColor = true;
         // 
         // radioAll
         // 
         this.radioAll.AutoSize = true;
         this.radioAll.BackColor = System.Drawing.Color.Transparent;
         this.radioAll.Checked = true;
         this.radioAll.Location = new System.Drawing.Point(469, 40);
         this.radioAll.Name = "radioAll";
         this.radioAll.Size = new System.Drawing.Size(47, 16);
         this.radioAll.TabIndex = 0;
         this.radioAll.TabStop = true;
         this.radioAll.Text = "전체";
         this.radioAll.UseVisualStyleBackColor = true;
         // 
         // radioRange2code
         // 
         this.radioRange2code.AutoSize = true;
         this.radioRange2code.BackColor = System.Drawing.Color.Transparent;
         this.radioRange2code.Checked = true;
         this.radioRange2code.Location = new System.Drawing.Point(884, 393);
         this.radioRange2code.Name = "radioRange2code";
         this.radioRange2code.Size = new System.Drawing.Size(99, 16);
         this.radioRange2code.TabIndex = 342;
         this.radioRange2code.TabStop = true;
         this.radioRange2code.Text = "교회학교 정렬";
         this.radioRange2code.UseVisualStyleBackColor = true;
         // 
         // chkNoPerAtt
         // 
         this.chkNoPerAtt.AutoSize = true;
         this.chkNoPerAtt.BackColor = System.Drawing.Color.Transparent;
         this.chkNoPerAtt.CheckedByStar = "";
         this.chkNoPerAtt.CheckedByYN = "N";
         this.chkNoPerAtt.Location = new System.Drawing.Point(251, 3);
         this.chkNoPerAtt.Name = "chkNoPerAtt";
         this.chkNoPerAtt.Size = new System.Drawing.Size(96, 16);
         this.chkNoPerAtt.TabIndex = 344;
         this.chkNoPerAtt.TabStop = false;
         this.chkNoPerAtt.Text = "개인출결숨김";
         this.chkNoPerAtt.UseVisualStyleBackColor = true;
         this.chkNoPerAtt.CheckedChanged += new System.EventHandler(this.chkNoPerAtt_CheckedChanged);
         // 
         // btnAllAbsence
         // 
         this.btnAllAbsence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
         this.btnAllAbsence.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Action;
         this.btnAllAbsence.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
         this.btnAllAbsence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnAllAbsence.ForeColor = System.Drawing.Color.White;
         this.btnAllAbsence.Location = new System.Drawing.Point(98, 40);
         this.btnAllAbsence.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
         this.btnAllAbsence.Name = "btnAllAbsence";
         this.btnAllAbsence.Size = new System.Drawing.Size(147, 30);
         this.btnAllAbsence.TabIndex = 362;
         this.btnAllAbsence.Text = "전체결석(금주)";
         this.btnAllAbsence.UseVisualStyleBackColor = false;
         this.btnAllAbsence.Click += new System.EventHandler(this.btnAllAbsence_Click);
         // 
         // btnAllAttendance
         // 
         this.btnAllAttendance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
         this.btnAllAttendance.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Action;
         this.btnAllAttendance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
         this.btnAllAttendance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnAllAttendance.ForeColor = System.Drawing.Color.White;
         this.btnAllAttendance.Location = new System.Drawing.Point(98, 3);
         this.btnAllAttendance.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
         this.btnAllAttendance.Name = "btnAllAttendance";
         this.btnAllAttendance.Size = new System.Drawing.Size(147, 30);
         this.btnAllAttendance.TabIndex = 361;
         this.btnAllAttendance.Text = "전체출석(금주)";
         this.btnAllAttendance.UseVisualStyleBackColor = false;
         this.btnAllAttendance.Click += new System.EventHandler(this.btnAllAttendance_Click);
         // 
         // bntAttName
         // 
         this.bntAttName.BackColor = System.Drawing.SystemColors.ControlLight;
         this.bntAttName.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
         this.bntAttName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
         this.bntAttName.ForeColor = System.Drawing.Color.Black;
         this.bntAttName.Location = new System.Drawing.Point(1, 3);
         this.bntAttName.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.General;
         this.bntAttName.Name = "bntAttName";
         this.bntAttName.Size = new System.Drawing.Size(79, 64);
         this.bntAttName.TabIndex = 360;
         this.bntAttName.Text = "주일출결";
         // 
         // btnPrint
         // 
         this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
         this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CUSTOM;
         this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
         this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnPrint.ForeColor = System.Drawing.Color.White;
         this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnPrint.Location = new System.Drawing.Point(609, 4);
         this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
         this.btnPrint.Name = "btnPrint";
         this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
         this.btnPrint.Size = new System.Drawing.Size(101, 30);
         this.btnPrint.TabIndex = 364;
         this.btnPrint.Text = "인쇄";
         this.btnPrint.UseVisualStyleBackColor = false;
         this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
         // 
         // btnExcel
         // 
         this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
         this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CUSTOM;
         this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
         this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnExcel.ForeColor = System.Drawing.Color.White;
         this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
         this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnExcel.Location = new System.Drawing.Point(478, 4);
         this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.General;
         this.btnExcel.Name = "btnExcel";
         this.btnExcel.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
         this.btnExcel.Size = new System.Drawing.Size(101, 30);
         this.btnExcel.TabIndex = 363;
         this.btnExcel.Text = "엑셀";
         this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnExcel.UseVisualStyleBackColor = false;
         this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
         // 
         // chkMinus5DayATTEdit
         // 
         this.chkMinus5DayATTEdit.AutoSize = true;
         this.chkMinus5DayATTEdit.BackColor = System.Drawing.Color.Transparent;
         this.chkMinus5DayATTEdit.CheckedByStar = "";
         this.chkMinus5DayATTEdit.CheckedByYN = "N";
         this.chkMinus5DayATTEdit.Location = new System.Drawing.Point(252, 29);
         this.chkMinus5DayATTEdit.Name = "chkMinus5DayATTEdit";
         this.chkMinus5DayATTEdit.Size = new System.Drawing.Size(100, 16);
         this.chkMinus5DayATTEdit.TabIndex = 374;
         this.chkMinus5DayATTEdit.TabStop = false;
         this.chkMinus5DayATTEdit.Text = "-5주 출결수정";
         this.chkMinus5DayATTEdit.UseVisualStyleBackColor = true;
         this.chkMinus5DayATTEdit.CheckedChanged += new System.EventHandler(this.chkMinus5DayATTEdit_CheckedChanged);
         // 
         // chkDepth1
         // 
         this.chkDepth1.AutoSize = true;
         this.chkDepth1.BackColor = System.Drawing.Color.Transparent;
         this.chkDepth1.CheckedByStar = "";
         this.chkDepth1.CheckedByYN = "N";
         this.chkDepth1.Location = new System.Drawing.Point(251, 53);
         this.chkDepth1.Name = "chkDepth1";
         this.chkDepth1.Size = new System.Drawing.Size(54, 16);
         this.chkDepth1.TabIndex = 375;
         this.chkDepth1.TabStop = false;
         this.chkDepth1.Text = "1단계";
         this.chkDepth1.UseVisualStyleBackColor = true;
         this.chkDepth1.CheckedChanged += new System.EventHandler(this.chkDepth1_CheckedChanged);
         // 
         // chkDepth2
         // 
         this.chkDepth2.AutoSize = true;
         this.chkDepth2.BackColor = System.Drawing.Color.Transparent;
         this.chkDepth2.CheckedByStar = "";
         this.chkDepth2.CheckedByYN = "N";
         this.chkDepth2.Location = new System.Drawing.Point(305, 53);
         this.chkDepth2.Name = "chkDepth2";
         this.chkDepth2.Size = new System.Drawing.Size(54, 16);
         this.chkDepth2.TabIndex = 376;
         this.chkDepth2.TabStop = false;
         this.chkDepth2.Text = "2단계";
         this.chkDepth2.UseVisualStyleBackColor = true;
         this.chkDepth2.CheckedChanged += new System.EventHandler(this.chkDepth2_CheckedChanged);
         // 
         // chkDepth3
         // 
         this.chkDepth3.AutoSize = true;
         this.chkDepth3.BackColor = System.Drawing.Color.Transparent;
         this.chkDepth3.CheckedByStar = "";
         this.chkDepth3.CheckedByYN = "N";
         this.chkDepth3.Location = new System.Drawing.Point(359, 53);
         this.chkDepth3.Name = "chkDepth3";
         this.chkDepth3.Size = new System.Drawing.Size(54, 16);
         this.chkDepth3.TabIndex = 377;
         this.chkDepth3.TabStop = false;
         this.chkDepth3.Text = "3단계";
         this.chkDepth3.UseVisualStyleBackColor = true;
         this.chkDepth3.CheckedChanged += new System.EventHandler(this.chkDepth3_CheckedChanged);
         // 
         // chkDepth4
         // 
         this.chkDepth4.AutoSize = true;
         this.chkDepth4.BackColor = System.Drawing.Color.Transparent;
         this.chkDepth4.CheckedByStar = "";
         this.chkDepth4.CheckedByYN = "N";
         this.chkDepth4.Location = new System.Drawing.Point(413, 53);
         this.chkDepth4.Name = "chkDepth4";
         this.chkDepth4.Size = new System.Drawing.Size(54, 16);
         this.chkDepth4.TabIndex = 378;
         this.chkDepth4.TabStop = false;
         this.chkDepth4.Text = "4단계";
         this.chkDepth4.UseVisualStyleBackColor = true;
         this.chkDepth4.CheckedChanged += new System.EventHandler(this.chkDepth4_CheckedChanged);
         // 
         // UC교회학교출결2
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
         this.Controls.Add(this.chkDepth4);
         this.Controls.Add(this.chkDepth3);
         this.Controls.Add(this.chkDepth2);
         this.Controls.Add(this.chkDepth1);
         this.Controls.Add(this.chkMinus5DayATTEdit);
         this.Controls.Add(this.DvAttend);
         this.Controls.Add(this.radioNoChul);
         this.Controls.Add(this.btnPrint);
         this.Controls.Add(this.radioChul);
         this.Controls.Add(this.btnExcel);
         this.Controls.Add(this.radioAll);
         this.Controls.Add(this.btnAllAbsence);
         this.Controls.Add(this.btnSearchNotAttend);
         this.Controls.Add(this.btnAllAttendance);
         this.Controls.Add(this.bntAttName);
         this.Controls.Add(this.chkNoPerAtt);
         this.Controls.Add(this.radioRange2code);
         this.Controls.Add(this.cboState1);
         this.Controls.Add(this.cboState);
         this.Controls.Add(this.cboState3);
         this.Controls.Add(this.chkWidth);
         this.Controls.Add(this.btnAttGetCollection);
         this.Controls.Add(this.dimodeDataGridViewPersonAtt);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.lbCurStatistic);
         this.Controls.Add(this.dimodeLabel2);
         this.Controls.Add(this.dimodeLabel1);
         this.Controls.Add(this.lbPrevStatistic);
         this.Controls.Add(this.monthWeekPicker);
         this.Controls.Add(this.lblFREE1);
         this.Controls.Add(this.radioName);
         this.Controls.Add(this.txtWeek);
         this.Controls.Add(this.timeWeek);
         this.Controls.Add(this.treeArea);
         this.Controls.Add(this.btnSearchAll);
         this.Controls.Add(this.dimodeGroupBoxVisit);
         this.Name = "UC교회학교출결2";
         this.Size = new System.Drawing.Size(1037, 738);
         ((System.ComponentModel.ISupportInitialize)(this.DvAttend)).EndInit();
         this.dimodeGroupBoxVisit.ResumeLayout(false);
         this.dimodeGroupBoxVisit.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.DvVisit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPersonAtt)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
