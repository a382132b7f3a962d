using System.Windows.Forms;
using IxveNix.Win.Controls;
using Glass;
namespace DimodeChurch.Forms.출결
{
    partial class 출결
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvAttend = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxVisit = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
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
            this.bntAttName = new IxveNix.Win.Controls.DimodeButton();
            this.lbCurStatistic = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbPrevStatistic = new IxveNix.Win.Controls.DimodeLabel();
            this.treeArea = new IxveNix.Win.Controls.DimodeTreeView();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnSearchAll = new IxveNix.Win.Controls.DimodeButton();
            this.radionEtc = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkWidth = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNoPerAtt = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioNoChul = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioChul = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioRange2code = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioHid = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioRvname = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkTree = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMinus5DayATTEdit = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblVisitGubun = new IxveNix.Win.Controls.DimodeLabel();
            this.cboVisitGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeCheckBox2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnAllAttendance = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllAbsence = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearchNotAttend = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvAttend)).BeginInit();
            this.dimodeGroupBoxVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPersonAtt)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.Controls.Add(this.DvAttend);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAllAbsence);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAllAttendance);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeCheckBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblVisitGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboVisitGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkMinus5DayATTEdit);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkTree);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNoPerAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeArea);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkWidth);
            this.dimodeGroupBoxFill1.Controls.Add(this.radionEtc);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAttGetCollection);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeDataGridViewPersonAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.bntAttName);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbCurStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbPrevStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchNotAttend);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1039, 823);
            // 
            // DvAttend
            // 
            this.DvAttend.AllowUserToAddRows = false;
            this.DvAttend.AllowUserToDeleteRows = false;
            this.DvAttend.AllowUserToResizeRows = false;
            this.DvAttend.BackgroundColor = System.Drawing.Color.White;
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvAttend.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvAttend.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvAttend.Location = new System.Drawing.Point(260, 103);
            this.DvAttend.Margin = new System.Windows.Forms.Padding(2);
            this.DvAttend.MultiSelect = false;
            this.DvAttend.Name = "DvAttend";
            this.DvAttend.ReadOnly = true;
            this.DvAttend.RowHeadersVisible = false;
            this.DvAttend.RowTemplate.Height = 23;
            this.DvAttend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvAttend.Size = new System.Drawing.Size(549, 618);
            this.DvAttend.StandardTab = true;
            this.DvAttend.TabIndex = 111;
            this.DvAttend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAttend_CellClick);
            this.DvAttend.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAttend_CellEndEdit);
            this.DvAttend.CurrentCellChanged += new System.EventHandler(this.DvAttend_CurrentCellChanged);
            this.DvAttend.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DvAttend_PreviewKeyDown);
            this.DvAttend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvAttend_KeyDown);
            // 
            // dimodeGroupBoxVisit
            // 
            this.dimodeGroupBoxVisit.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxVisit.BackgroundGradientColor = System.Drawing.SystemColors.ButtonFace;
            this.dimodeGroupBoxVisit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxVisit.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxVisit.BorderThickness = 1F;
            this.dimodeGroupBoxVisit.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnModify);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnNew);
            this.dimodeGroupBoxVisit.Controls.Add(this.btnClear);
            this.dimodeGroupBoxVisit.Controls.Add(this.timeDAY);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtID);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtName);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP2ID);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP2);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP1ID);
            this.dimodeGroupBoxVisit.Controls.Add(this.txtP1);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxVisit.Controls.Add(this.dimodeLabel7);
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
            this.dimodeGroupBoxVisit.Location = new System.Drawing.Point(3, 22);
            this.dimodeGroupBoxVisit.Name = "dimodeGroupBoxVisit";
            this.dimodeGroupBoxVisit.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxVisit.PaintGroupBox = false;
            this.dimodeGroupBoxVisit.RoundCorners = 3;
            this.dimodeGroupBoxVisit.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBoxVisit.ShadowControl = true;
            this.dimodeGroupBoxVisit.ShadowThickness = 4;
            this.dimodeGroupBoxVisit.Size = new System.Drawing.Size(252, 725);
            this.dimodeGroupBoxVisit.TabIndex = 235;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancle;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(183, 300);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(56, 22);
            this.btnDelete.TabIndex = 138;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(124, 300);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(56, 22);
            this.btnModify.TabIndex = 137;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(65, 300);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(56, 22);
            this.btnNew.TabIndex = 136;
            this.btnNew.Text = "추가(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(6, 300);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 22);
            this.btnClear.TabIndex = 135;
            this.btnClear.Text = "지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timeDAY
            // 
            this.timeDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeDAY.Location = new System.Drawing.Point(56, 161);
            this.timeDAY.Name = "timeDAY";
            this.timeDAY.Size = new System.Drawing.Size(68, 21);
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
            this.txtID.Size = new System.Drawing.Size(53, 21);
            this.txtID.TabIndex = 6;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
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
            this.txtName.Size = new System.Drawing.Size(59, 21);
            this.txtName.TabIndex = 5;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Name;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2ID.Enabled = false;
            this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new System.Drawing.Point(6, 81);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new System.Drawing.Size(47, 21);
            this.txtP2ID.TabIndex = 3;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = System.Drawing.SystemColors.Window;
            this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new System.Drawing.Point(56, 81);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(67, 21);
            this.txtP2.TabIndex = 2;
            this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Name;
            this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Enabled = false;
            this.txtP1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1ID.Location = new System.Drawing.Point(6, 44);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.ReadOnly = true;
            this.txtP1ID.Size = new System.Drawing.Size(47, 21);
            this.txtP1ID.TabIndex = 1;
            this.txtP1ID.TabStop = false;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtP1
            // 
            this.txtP1.BackColor = System.Drawing.SystemColors.Window;
            this.txtP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1.Location = new System.Drawing.Point(56, 44);
            this.txtP1.MaxLength = 20;
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(67, 21);
            this.txtP1.TabIndex = 0;
            this.txtP1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Name;
            this.txtP1.TextChanged += new System.EventHandler(this.txtP1_TextChanged);
            this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(6, 68);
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
            this.dimodeLabel7.Location = new System.Drawing.Point(6, 31);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel7.TabIndex = 133;
            this.dimodeLabel7.Text = "심방자1";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // DvVisit
            // 
            this.DvVisit.AllowUserToAddRows = false;
            this.DvVisit.AllowUserToDeleteRows = false;
            this.DvVisit.AllowUserToResizeRows = false;
            this.DvVisit.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DvVisit.BackgroundColor = System.Drawing.Color.WhiteSmoke;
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
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvVisit.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvVisit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvVisit.Location = new System.Drawing.Point(6, 331);
            this.DvVisit.Margin = new System.Windows.Forms.Padding(2);
            this.DvVisit.MultiSelect = false;
            this.DvVisit.Name = "DvVisit";
            this.DvVisit.ReadOnly = true;
            this.DvVisit.RowHeadersVisible = false;
            this.DvVisit.RowTemplate.Height = 23;
            this.DvVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvVisit.Size = new System.Drawing.Size(235, 380);
            this.DvVisit.StandardTab = true;
            this.DvVisit.TabIndex = 12;
            this.DvVisit.TabStop = false;
            this.DvVisit.CurrentCellChanged += new System.EventHandler(this.DvVisit_CurrentCellChanged);
            // 
            // memoCont
            // 
            this.memoCont.Location = new System.Drawing.Point(6, 206);
            this.memoCont.Name = "memoCont";
            this.memoCont.Size = new System.Drawing.Size(235, 88);
            this.memoCont.TabIndex = 7;
            this.memoCont.Text = "";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(4, 191);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 119;
            this.dimodeLabel5.Text = "심방내역";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // memoFollow
            // 
            this.memoFollow.Location = new System.Drawing.Point(56, 108);
            this.memoFollow.Name = "memoFollow";
            this.memoFollow.Size = new System.Drawing.Size(67, 47);
            this.memoFollow.TabIndex = 4;
            this.memoFollow.Text = "";
            // 
            // picFace
            // 
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(127, 29);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(114, 126);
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
            this.dimodeLabel4.Location = new System.Drawing.Point(6, 163);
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
            this.dimodeLabel3.Location = new System.Drawing.Point(6, 110);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 118;
            this.dimodeLabel3.Text = "동행자";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnAttGetCollection
            // 
            this.btnAttGetCollection.BackColor = System.Drawing.Color.LightGray;
            this.btnAttGetCollection.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnAttGetCollection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAttGetCollection.ForeColor = System.Drawing.Color.Black;
            this.btnAttGetCollection.Location = new System.Drawing.Point(814, 723);
            this.btnAttGetCollection.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Nothing;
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
            this.dimodeDataGridViewPersonAtt.BackgroundColor = System.Drawing.Color.WhiteSmoke;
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
            this.dimodeDataGridViewPersonAtt.Location = new System.Drawing.Point(6, 752);
            this.dimodeDataGridViewPersonAtt.Margin = new System.Windows.Forms.Padding(2);
            this.dimodeDataGridViewPersonAtt.MultiSelect = false;
            this.dimodeDataGridViewPersonAtt.Name = "dimodeDataGridViewPersonAtt";
            this.dimodeDataGridViewPersonAtt.ReadOnly = true;
            this.dimodeDataGridViewPersonAtt.RowHeadersVisible = false;
            this.dimodeDataGridViewPersonAtt.RowTemplate.Height = 23;
            this.dimodeDataGridViewPersonAtt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dimodeDataGridViewPersonAtt.Size = new System.Drawing.Size(1027, 60);
            this.dimodeDataGridViewPersonAtt.StandardTab = true;
            this.dimodeDataGridViewPersonAtt.TabIndex = 230;
            this.dimodeDataGridViewPersonAtt.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Silver;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnClose.Location = new System.Drawing.Point(957, 27);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Nothing;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bntAttName
            // 
            this.bntAttName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.bntAttName.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.bntAttName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.bntAttName.ForeColor = System.Drawing.Color.Black;
            this.bntAttName.Location = new System.Drawing.Point(260, 30);
            this.bntAttName.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Nothing;
            this.bntAttName.Name = "bntAttName";
            this.bntAttName.Size = new System.Drawing.Size(79, 64);
            this.bntAttName.TabIndex = 115;
            this.bntAttName.Text = "주일출결";
            // 
            // lbCurStatistic
            // 
            this.lbCurStatistic.BackColor = System.Drawing.Color.Transparent;
            this.lbCurStatistic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbCurStatistic.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbCurStatistic.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbCurStatistic.Location = new System.Drawing.Point(589, 723);
            this.lbCurStatistic.Name = "lbCurStatistic";
            this.lbCurStatistic.Size = new System.Drawing.Size(223, 22);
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
            this.dimodeLabel2.Location = new System.Drawing.Point(545, 723);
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
            this.dimodeLabel1.Location = new System.Drawing.Point(260, 723);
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
            this.lbPrevStatistic.Location = new System.Drawing.Point(304, 723);
            this.lbPrevStatistic.Name = "lbPrevStatistic";
            this.lbPrevStatistic.Size = new System.Drawing.Size(230, 22);
            this.lbPrevStatistic.TabIndex = 113;
            this.lbPrevStatistic.Text = "통계";
            this.lbPrevStatistic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPrevStatistic.UseCustomBorder = false;
            // 
            // treeArea
            // 
            this.treeArea.BackColor = System.Drawing.SystemColors.HighlightText;
            this.treeArea.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeArea.HideSelection = false;
            this.treeArea.Location = new System.Drawing.Point(815, 131);
            this.treeArea.Name = "treeArea";
            this.treeArea.Size = new System.Drawing.Size(217, 343);
            this.treeArea.TabIndex = 2;
            this.treeArea.TabStop = false;
            this.treeArea.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeArea_AfterSelect);
            this.treeArea.DoubleClick += new System.EventHandler(this.treeArea_DoubleClick);
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(814, 559);
            this.monthWeekPicker.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 91;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(920, 532);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 90;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(816, 532);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 89;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.BackColor = System.Drawing.Color.LightGray;
            this.btnSearchAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnSearchAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchAll.ForeColor = System.Drawing.Color.Black;
            this.btnSearchAll.Location = new System.Drawing.Point(815, 103);
            this.btnSearchAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Nothing;
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(217, 26);
            this.btnSearchAll.TabIndex = 236;
            this.btnSearchAll.Text = "모두 검색";
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // radionEtc
            // 
            this.radionEtc.AutoSize = true;
            this.radionEtc.BackColor = System.Drawing.Color.Transparent;
            this.radionEtc.Location = new System.Drawing.Point(1095, 407);
            this.radionEtc.Name = "radionEtc";
            this.radionEtc.Size = new System.Drawing.Size(71, 16);
            this.radionEtc.TabIndex = 239;
            this.radionEtc.Text = "가족정렬";
            this.radionEtc.UseVisualStyleBackColor = true;
            this.radionEtc.Visible = false;
            // 
            // lblFREE1
            // 
            this.lblFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFREE1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.lblFREE1.Location = new System.Drawing.Point(959, 527);
            this.lblFREE1.Name = "lblFREE1";
            this.lblFREE1.Size = new System.Drawing.Size(73, 28);
            this.lblFREE1.TabIndex = 240;
            this.lblFREE1.Text = "7/15";
            this.lblFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFREE1.UseCustomBorder = false;
            // 
            // chkWidth
            // 
            this.chkWidth.AutoSize = true;
            this.chkWidth.BackColor = System.Drawing.Color.Transparent;
            this.chkWidth.CheckedByStar = "";
            this.chkWidth.CheckedByYN = "N";
            this.chkWidth.Location = new System.Drawing.Point(346, 44);
            this.chkWidth.Name = "chkWidth";
            this.chkWidth.Size = new System.Drawing.Size(72, 16);
            this.chkWidth.TabIndex = 332;
            this.chkWidth.TabStop = false;
            this.chkWidth.Text = "넓게보기";
            this.chkWidth.UseVisualStyleBackColor = true;
            this.chkWidth.CheckedChanged += new System.EventHandler(this.chkWidth_CheckedChanged);
            // 
            // chkNoPerAtt
            // 
            this.chkNoPerAtt.AutoSize = true;
            this.chkNoPerAtt.BackColor = System.Drawing.Color.Transparent;
            this.chkNoPerAtt.CheckedByStar = "";
            this.chkNoPerAtt.CheckedByYN = "N";
            this.chkNoPerAtt.Location = new System.Drawing.Point(346, 66);
            this.chkNoPerAtt.Name = "chkNoPerAtt";
            this.chkNoPerAtt.Size = new System.Drawing.Size(72, 16);
            this.chkNoPerAtt.TabIndex = 334;
            this.chkNoPerAtt.TabStop = false;
            this.chkNoPerAtt.Text = "출결숨김";
            this.chkNoPerAtt.UseVisualStyleBackColor = true;
            this.chkNoPerAtt.CheckedChanged += new System.EventHandler(this.chkNoPerAtt_CheckedChanged);
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(839, 72);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(92, 22);
            this.cboState1.TabIndex = 336;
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
            this.cboState.Location = new System.Drawing.Point(738, 72);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(92, 22);
            this.cboState.TabIndex = 335;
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
            this.cboState3.Location = new System.Drawing.Point(940, 72);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(92, 22);
            this.cboState3.TabIndex = 337;
            this.cboState3.UpListPosition = false;
            this.cboState3.ValueSeparator = ", ";
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioNoChul);
            this.dimodeGroupBox1.Controls.Add(this.radioChul);
            this.dimodeGroupBox1.Controls.Add(this.radioAll);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(575, 61);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(156, 24);
            this.dimodeGroupBox1.TabIndex = 338;
            this.dimodeGroupBox1.TabStop = false;
            // 
            // radioNoChul
            // 
            this.radioNoChul.AutoSize = true;
            this.radioNoChul.BackColor = System.Drawing.Color.Transparent;
            this.radioNoChul.Location = new System.Drawing.Point(92, 5);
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
            this.radioChul.Location = new System.Drawing.Point(45, 5);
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
            this.radioAll.Location = new System.Drawing.Point(-1, 4);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(47, 16);
            this.radioAll.TabIndex = 0;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioRange2code);
            this.dimodeGroupBox2.Controls.Add(this.radioName);
            this.dimodeGroupBox2.Controls.Add(this.radioHid);
            this.dimodeGroupBox2.Controls.Add(this.radioRvname);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(817, 480);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(220, 48);
            this.dimodeGroupBox2.TabIndex = 345;
            // 
            // radioRange2code
            // 
            this.radioRange2code.AutoSize = true;
            this.radioRange2code.BackColor = System.Drawing.Color.Transparent;
            this.radioRange2code.Location = new System.Drawing.Point(4, 23);
            this.radioRange2code.Name = "radioRange2code";
            this.radioRange2code.Size = new System.Drawing.Size(71, 16);
            this.radioRange2code.TabIndex = 340;
            this.radioRange2code.Text = "교구정렬";
            this.radioRange2code.UseVisualStyleBackColor = true;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.Checked = true;
            this.radioName.Location = new System.Drawing.Point(4, 5);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(71, 16);
            this.radioName.TabIndex = 237;
            this.radioName.TabStop = true;
            this.radioName.Text = "이름정렬";
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // radioHid
            // 
            this.radioHid.AutoSize = true;
            this.radioHid.BackColor = System.Drawing.Color.Transparent;
            this.radioHid.Location = new System.Drawing.Point(75, 5);
            this.radioHid.Name = "radioHid";
            this.radioHid.Size = new System.Drawing.Size(71, 16);
            this.radioHid.TabIndex = 238;
            this.radioHid.Text = "가족정렬";
            this.radioHid.UseVisualStyleBackColor = true;
            // 
            // radioRvname
            // 
            this.radioRvname.AutoSize = true;
            this.radioRvname.BackColor = System.Drawing.Color.Transparent;
            this.radioRvname.Location = new System.Drawing.Point(146, 5);
            this.radioRvname.Name = "radioRvname";
            this.radioRvname.Size = new System.Drawing.Size(71, 16);
            this.radioRvname.TabIndex = 339;
            this.radioRvname.Text = "가족정렬";
            this.radioRvname.UseVisualStyleBackColor = true;
            // 
            // chkTree
            // 
            this.chkTree.AutoSize = true;
            this.chkTree.BackColor = System.Drawing.Color.Transparent;
            this.chkTree.CheckedByStar = "";
            this.chkTree.CheckedByYN = "N";
            this.chkTree.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTree.Location = new System.Drawing.Point(261, 6);
            this.chkTree.Name = "chkTree";
            this.chkTree.Size = new System.Drawing.Size(208, 16);
            this.chkTree.TabIndex = 346;
            this.chkTree.TabStop = false;
            this.chkTree.Text = "트리보기와 연동하여 출결 체크";
            this.chkTree.UseVisualStyleBackColor = true;
            // 
            // chkMinus5DayATTEdit
            // 
            this.chkMinus5DayATTEdit.AutoSize = true;
            this.chkMinus5DayATTEdit.BackColor = System.Drawing.Color.Transparent;
            this.chkMinus5DayATTEdit.CheckedByStar = "";
            this.chkMinus5DayATTEdit.CheckedByYN = "N";
            this.chkMinus5DayATTEdit.Location = new System.Drawing.Point(816, 8);
            this.chkMinus5DayATTEdit.Name = "chkMinus5DayATTEdit";
            this.chkMinus5DayATTEdit.Size = new System.Drawing.Size(100, 16);
            this.chkMinus5DayATTEdit.TabIndex = 349;
            this.chkMinus5DayATTEdit.TabStop = false;
            this.chkMinus5DayATTEdit.Text = "-5주 출결수정";
            this.chkMinus5DayATTEdit.UseVisualStyleBackColor = true;
            this.chkMinus5DayATTEdit.CheckedChanged += new System.EventHandler(this.chkMinus5DayATTEdit_CheckedChanged);
            // 
            // lblVisitGubun
            // 
            this.lblVisitGubun.AutoSize = true;
            this.lblVisitGubun.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitGubun.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblVisitGubun.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblVisitGubun.Location = new System.Drawing.Point(109, 10);
            this.lblVisitGubun.Name = "lblVisitGubun";
            this.lblVisitGubun.Size = new System.Drawing.Size(53, 12);
            this.lblVisitGubun.TabIndex = 351;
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
            this.cboVisitGubun.Location = new System.Drawing.Point(165, 6);
            this.cboVisitGubun.MaxDropDownItems = 100;
            this.cboVisitGubun.Name = "cboVisitGubun";
            this.cboVisitGubun.Size = new System.Drawing.Size(83, 20);
            this.cboVisitGubun.TabIndex = 350;
            // 
            // dimodeCheckBox2
            // 
            this.dimodeCheckBox2.AutoSize = true;
            this.dimodeCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox2.CheckedByStar = "";
            this.dimodeCheckBox2.CheckedByYN = "N";
            this.dimodeCheckBox2.Location = new System.Drawing.Point(935, 8);
            this.dimodeCheckBox2.Name = "dimodeCheckBox2";
            this.dimodeCheckBox2.Size = new System.Drawing.Size(100, 16);
            this.dimodeCheckBox2.TabIndex = 353;
            this.dimodeCheckBox2.TabStop = false;
            this.dimodeCheckBox2.Text = "세대주만 보기";
            this.dimodeCheckBox2.UseVisualStyleBackColor = true;
            this.dimodeCheckBox2.CheckedChanged += new System.EventHandler(this.dimodeCheckBox2_CheckedChanged);
            // 
            // btnAllAttendance
            // 
            this.btnAllAttendance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnAllAttendance.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnAllAttendance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnAllAttendance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllAttendance.ForeColor = System.Drawing.Color.White;
            this.btnAllAttendance.Location = new System.Drawing.Point(420, 27);
            this.btnAllAttendance.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnAllAttendance.Name = "btnAllAttendance";
            this.btnAllAttendance.Size = new System.Drawing.Size(147, 30);
            this.btnAllAttendance.TabIndex = 139;
            this.btnAllAttendance.Text = "전체출석자만들기(금주)";
            this.btnAllAttendance.UseVisualStyleBackColor = false;
            this.btnAllAttendance.Click += new System.EventHandler(this.btnAllAttendance_Click);
            // 
            // btnAllAbsence
            // 
            this.btnAllAbsence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnAllAbsence.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnAllAbsence.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnAllAbsence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllAbsence.ForeColor = System.Drawing.Color.White;
            this.btnAllAbsence.Location = new System.Drawing.Point(420, 64);
            this.btnAllAbsence.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnAllAbsence.Name = "btnAllAbsence";
            this.btnAllAbsence.Size = new System.Drawing.Size(147, 30);
            this.btnAllAbsence.TabIndex = 354;
            this.btnAllAbsence.Text = "전체결석자만들기(금주)";
            this.btnAllAbsence.UseVisualStyleBackColor = false;
            this.btnAllAbsence.Click += new System.EventHandler(this.btnAllAbsence_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::DimodeChurch.Properties.Resources.프린트;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(709, 27);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.btnPrint.Size = new System.Drawing.Size(115, 30);
            this.btnPrint.TabIndex = 356;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀1;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(574, 27);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.btnExcel.Size = new System.Drawing.Size(115, 30);
            this.btnExcel.TabIndex = 355;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearchNotAttend
            // 
            this.btnSearchNotAttend.BackColor = System.Drawing.Color.Silver;
            this.btnSearchNotAttend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnSearchNotAttend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchNotAttend.ForeColor = System.Drawing.Color.Black;
            this.btnSearchNotAttend.Image = global::DimodeChurch.Properties.Resources.magnifier;
            this.btnSearchNotAttend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchNotAttend.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnSearchNotAttend.Location = new System.Drawing.Point(827, 27);
            this.btnSearchNotAttend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Nothing;
            this.btnSearchNotAttend.Name = "btnSearchNotAttend";
            this.btnSearchNotAttend.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnSearchNotAttend.Size = new System.Drawing.Size(130, 30);
            this.btnSearchNotAttend.TabIndex = 19;
            this.btnSearchNotAttend.Text = "검색결과 창으로";
            this.btnSearchNotAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchNotAttend.Click += new System.EventHandler(this.btnSearchNotAttend_Click);
            // 
            // 출결
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1039, 823);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "출결";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "출결보기(주일예배)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.출결_FormClosed);
            this.Load += new System.EventHandler(this.출결_Load);
            this.Resize += new System.EventHandler(this.출결_Resize);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvAttend)).EndInit();
            this.dimodeGroupBoxVisit.ResumeLayout(false);
            this.dimodeGroupBoxVisit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridViewPersonAtt)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
