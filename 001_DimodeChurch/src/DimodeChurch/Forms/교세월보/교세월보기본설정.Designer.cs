namespace DimodeChurch.Forms.교세월보
{
    partial class 교세월보기본설정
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP_R = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP_C = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP_B = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP_A = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtC_R = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtC_C = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtC_B = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtC_A = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP1_Goal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtC1_Goal = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvHistoryStateSeo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvHistoryStateGang = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcelS = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcelG = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lstSection11 = new IxveNix.Win.Controls.DimodeListBox();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP_SumABR = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP_ThisMonth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP_Goal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtC_SumABR = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtC_ThisMonth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtC_Goal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboJD = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lstSection1 = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).BeginInit();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1142, 670);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1142, 670);
            this.dimodeTableLayoutPanel1.TabIndex = 270;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.DvHistoryState);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 255);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1136, 412);
            this.dimodePanel2.TabIndex = 269;
            // 
            // DvHistoryState
            // 
            this.DvHistoryState.AllowUserToAddRows = false;
            this.DvHistoryState.AllowUserToDeleteRows = false;
            this.DvHistoryState.AllowUserToResizeRows = false;
            this.DvHistoryState.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryState.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState.Location = new System.Drawing.Point(0, 0);
            this.DvHistoryState.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState.MultiSelect = false;
            this.DvHistoryState.Name = "DvHistoryState";
            this.DvHistoryState.ReadOnly = true;
            this.DvHistoryState.RowHeadersVisible = false;
            this.DvHistoryState.RowTemplate.Height = 23;
            this.DvHistoryState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState.Size = new System.Drawing.Size(1136, 412);
            this.DvHistoryState.StandardTab = true;
            this.DvHistoryState.TabIndex = 262;
            this.DvHistoryState.TabStop = false;
            this.DvHistoryState.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryState_CellClick);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.dimodeLabel14);
            this.dimodePanel1.Controls.Add(this.txtP_R);
            this.dimodePanel1.Controls.Add(this.dimodeLabel15);
            this.dimodePanel1.Controls.Add(this.txtP_C);
            this.dimodePanel1.Controls.Add(this.dimodeLabel16);
            this.dimodePanel1.Controls.Add(this.txtP_B);
            this.dimodePanel1.Controls.Add(this.dimodeLabel18);
            this.dimodePanel1.Controls.Add(this.txtP_A);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.txtC_R);
            this.dimodePanel1.Controls.Add(this.dimodeLabel13);
            this.dimodePanel1.Controls.Add(this.txtC_C);
            this.dimodePanel1.Controls.Add(this.dimodeLabel12);
            this.dimodePanel1.Controls.Add(this.txtC_B);
            this.dimodePanel1.Controls.Add(this.dimodeLabel11);
            this.dimodePanel1.Controls.Add(this.txtC_A);
            this.dimodePanel1.Controls.Add(this.dimodeLabel10);
            this.dimodePanel1.Controls.Add(this.dimodeLabel9);
            this.dimodePanel1.Controls.Add(this.txtP1_Goal);
            this.dimodePanel1.Controls.Add(this.txtC1_Goal);
            this.dimodePanel1.Controls.Add(this.DvHistoryStateSeo);
            this.dimodePanel1.Controls.Add(this.DvHistoryStateGang);
            this.dimodePanel1.Controls.Add(this.btnExcelS);
            this.dimodePanel1.Controls.Add(this.btnExcelG);
            this.dimodePanel1.Controls.Add(this.lstSection11);
            this.dimodePanel1.Controls.Add(this.btnToResultForm);
            this.dimodePanel1.Controls.Add(this.dimodeLabel8);
            this.dimodePanel1.Controls.Add(this.dimodeLabel7);
            this.dimodePanel1.Controls.Add(this.dimodeLabel6);
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.txtP_SumABR);
            this.dimodePanel1.Controls.Add(this.txtP_ThisMonth);
            this.dimodePanel1.Controls.Add(this.txtP_Goal);
            this.dimodePanel1.Controls.Add(this.txtC_SumABR);
            this.dimodePanel1.Controls.Add(this.txtC_ThisMonth);
            this.dimodePanel1.Controls.Add(this.txtC_Goal);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.comboJD);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.btnDelete);
            this.dimodePanel1.Controls.Add(this.btnModify);
            this.dimodePanel1.Controls.Add(this.btnNew);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.lstSection1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel19);
            this.dimodePanel1.Controls.Add(this.txtID);
            this.dimodePanel1.Controls.Add(this.txtName);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1136, 246);
            this.dimodePanel1.TabIndex = 268;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(683, 180);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel14.TabIndex = 341;
            this.dimodeLabel14.Text = "성도(R)";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // txtP_R
            // 
            this.txtP_R.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_R.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_R.Location = new System.Drawing.Point(736, 176);
            this.txtP_R.MaxLength = 10;
            this.txtP_R.Name = "txtP_R";
            this.txtP_R.Size = new System.Drawing.Size(50, 21);
            this.txtP_R.TabIndex = 340;
            this.txtP_R.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP_R.TextChanged += new System.EventHandler(this.txtP_R_TextChanged);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(570, 180);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(48, 12);
            this.dimodeLabel15.TabIndex = 339;
            this.dimodeLabel15.Text = "성도(C)";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtP_C
            // 
            this.txtP_C.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_C.Location = new System.Drawing.Point(623, 176);
            this.txtP_C.MaxLength = 10;
            this.txtP_C.Name = "txtP_C";
            this.txtP_C.Size = new System.Drawing.Size(50, 21);
            this.txtP_C.TabIndex = 338;
            this.txtP_C.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP_C.TextChanged += new System.EventHandler(this.txtP_C_TextChanged);
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(449, 180);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel16.TabIndex = 337;
            this.dimodeLabel16.Text = "성도(B)";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // txtP_B
            // 
            this.txtP_B.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_B.Location = new System.Drawing.Point(501, 176);
            this.txtP_B.MaxLength = 10;
            this.txtP_B.Name = "txtP_B";
            this.txtP_B.Size = new System.Drawing.Size(50, 21);
            this.txtP_B.TabIndex = 336;
            this.txtP_B.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP_B.TextChanged += new System.EventHandler(this.txtP_B_TextChanged);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(340, 180);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel18.TabIndex = 335;
            this.dimodeLabel18.Text = "성도(A)";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // txtP_A
            // 
            this.txtP_A.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_A.Location = new System.Drawing.Point(391, 176);
            this.txtP_A.MaxLength = 10;
            this.txtP_A.Name = "txtP_A";
            this.txtP_A.Size = new System.Drawing.Size(50, 21);
            this.txtP_A.TabIndex = 334;
            this.txtP_A.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtP_A.TextChanged += new System.EventHandler(this.txtP_A_TextChanged);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(683, 102);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel17.TabIndex = 333;
            this.dimodeLabel17.Text = "세대(R)";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // txtC_R
            // 
            this.txtC_R.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_R.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_R.Location = new System.Drawing.Point(736, 98);
            this.txtC_R.MaxLength = 10;
            this.txtC_R.Name = "txtC_R";
            this.txtC_R.Size = new System.Drawing.Size(50, 21);
            this.txtC_R.TabIndex = 332;
            this.txtC_R.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtC_R.TextChanged += new System.EventHandler(this.txtC_R_TextChanged);
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(570, 102);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(48, 12);
            this.dimodeLabel13.TabIndex = 325;
            this.dimodeLabel13.Text = "세대(C)";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // txtC_C
            // 
            this.txtC_C.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_C.Location = new System.Drawing.Point(623, 98);
            this.txtC_C.MaxLength = 10;
            this.txtC_C.Name = "txtC_C";
            this.txtC_C.Size = new System.Drawing.Size(50, 21);
            this.txtC_C.TabIndex = 324;
            this.txtC_C.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtC_C.TextChanged += new System.EventHandler(this.txtC_C_TextChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(449, 102);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel12.TabIndex = 323;
            this.dimodeLabel12.Text = "세대(B)";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // txtC_B
            // 
            this.txtC_B.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_B.Location = new System.Drawing.Point(501, 98);
            this.txtC_B.MaxLength = 10;
            this.txtC_B.Name = "txtC_B";
            this.txtC_B.Size = new System.Drawing.Size(50, 21);
            this.txtC_B.TabIndex = 322;
            this.txtC_B.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtC_B.TextChanged += new System.EventHandler(this.txtC_B_TextChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(340, 102);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel11.TabIndex = 321;
            this.dimodeLabel11.Text = "세대(A)";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtC_A
            // 
            this.txtC_A.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_A.Location = new System.Drawing.Point(391, 98);
            this.txtC_A.MaxLength = 10;
            this.txtC_A.Name = "txtC_A";
            this.txtC_A.Size = new System.Drawing.Size(50, 21);
            this.txtC_A.TabIndex = 320;
            this.txtC_A.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtC_A.TextChanged += new System.EventHandler(this.txtC_A_TextChanged);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(307, 154);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel10.TabIndex = 319;
            this.dimodeLabel10.Text = "성도 최종목표";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(307, 73);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel9.TabIndex = 319;
            this.dimodeLabel9.Text = "세대 최종목표";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtP1_Goal
            // 
            this.txtP1_Goal.BackColor = System.Drawing.SystemColors.Window;
            this.txtP1_Goal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1_Goal.Location = new System.Drawing.Point(391, 151);
            this.txtP1_Goal.MaxLength = 10;
            this.txtP1_Goal.Name = "txtP1_Goal";
            this.txtP1_Goal.Size = new System.Drawing.Size(144, 21);
            this.txtP1_Goal.TabIndex = 318;
            this.txtP1_Goal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtC1_Goal
            // 
            this.txtC1_Goal.BackColor = System.Drawing.SystemColors.Window;
            this.txtC1_Goal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC1_Goal.Location = new System.Drawing.Point(391, 70);
            this.txtC1_Goal.MaxLength = 10;
            this.txtC1_Goal.Name = "txtC1_Goal";
            this.txtC1_Goal.Size = new System.Drawing.Size(144, 21);
            this.txtC1_Goal.TabIndex = 318;
            this.txtC1_Goal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // DvHistoryStateSeo
            // 
            this.DvHistoryStateSeo.AllowUserToAddRows = false;
            this.DvHistoryStateSeo.AllowUserToDeleteRows = false;
            this.DvHistoryStateSeo.AllowUserToResizeRows = false;
            this.DvHistoryStateSeo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryStateSeo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryStateSeo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvHistoryStateSeo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryStateSeo.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryStateSeo.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvHistoryStateSeo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryStateSeo.Location = new System.Drawing.Point(975, 98);
            this.DvHistoryStateSeo.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryStateSeo.MultiSelect = false;
            this.DvHistoryStateSeo.Name = "DvHistoryStateSeo";
            this.DvHistoryStateSeo.ReadOnly = true;
            this.DvHistoryStateSeo.RowHeadersVisible = false;
            this.DvHistoryStateSeo.RowTemplate.Height = 23;
            this.DvHistoryStateSeo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryStateSeo.Size = new System.Drawing.Size(98, 138);
            this.DvHistoryStateSeo.StandardTab = true;
            this.DvHistoryStateSeo.TabIndex = 317;
            this.DvHistoryStateSeo.TabStop = false;
            this.DvHistoryStateSeo.Visible = false;
            // 
            // DvHistoryStateGang
            // 
            this.DvHistoryStateGang.AllowUserToAddRows = false;
            this.DvHistoryStateGang.AllowUserToDeleteRows = false;
            this.DvHistoryStateGang.AllowUserToResizeRows = false;
            this.DvHistoryStateGang.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryStateGang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryStateGang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvHistoryStateGang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryStateGang.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryStateGang.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvHistoryStateGang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryStateGang.Location = new System.Drawing.Point(1019, 98);
            this.DvHistoryStateGang.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryStateGang.MultiSelect = false;
            this.DvHistoryStateGang.Name = "DvHistoryStateGang";
            this.DvHistoryStateGang.ReadOnly = true;
            this.DvHistoryStateGang.RowHeadersVisible = false;
            this.DvHistoryStateGang.RowTemplate.Height = 23;
            this.DvHistoryStateGang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryStateGang.Size = new System.Drawing.Size(98, 138);
            this.DvHistoryStateGang.StandardTab = true;
            this.DvHistoryStateGang.TabIndex = 316;
            this.DvHistoryStateGang.TabStop = false;
            this.DvHistoryStateGang.Visible = false;
            // 
            // btnExcelS
            // 
            this.btnExcelS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcelS.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcelS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelS.ForeColor = System.Drawing.Color.White;
            this.btnExcelS.Location = new System.Drawing.Point(983, 45);
            this.btnExcelS.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcelS.Name = "btnExcelS";
            this.btnExcelS.Size = new System.Drawing.Size(85, 26);
            this.btnExcelS.TabIndex = 315;
            this.btnExcelS.Text = "엑셀(서초)";
            this.btnExcelS.UseVisualStyleBackColor = false;
            this.btnExcelS.Visible = false;
            this.btnExcelS.Click += new System.EventHandler(this.btnExcelS_Click);
            // 
            // btnExcelG
            // 
            this.btnExcelG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcelG.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcelG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelG.ForeColor = System.Drawing.Color.White;
            this.btnExcelG.Location = new System.Drawing.Point(892, 45);
            this.btnExcelG.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcelG.Name = "btnExcelG";
            this.btnExcelG.Size = new System.Drawing.Size(85, 26);
            this.btnExcelG.TabIndex = 314;
            this.btnExcelG.Text = "엑셀(강남)";
            this.btnExcelG.UseVisualStyleBackColor = false;
            this.btnExcelG.Visible = false;
            this.btnExcelG.Click += new System.EventHandler(this.btnExcelG_Click);
            // 
            // lstSection11
            // 
            this.lstSection11.FormattingEnabled = true;
            this.lstSection11.ItemHeight = 12;
            this.lstSection11.Location = new System.Drawing.Point(164, 9);
            this.lstSection11.Name = "lstSection11";
            this.lstSection11.Size = new System.Drawing.Size(103, 220);
            this.lstSection11.TabIndex = 313;
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm.Location = new System.Drawing.Point(12, 35);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(146, 31);
            this.btnToResultForm.TabIndex = 1;
            this.btnToResultForm.Text = "기본데이타 만들기";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(543, 205);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(87, 12);
            this.dimodeLabel8.TabIndex = 312;
            this.dimodeLabel8.Text = "성도합계(ABR)";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(309, 205);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel7.TabIndex = 311;
            this.dimodeLabel7.Text = "현재누계(AB)";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(549, 155);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel6.TabIndex = 310;
            this.dimodeLabel6.Text = "성도 순증목표";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(543, 129);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(87, 12);
            this.dimodeLabel5.TabIndex = 309;
            this.dimodeLabel5.Text = "세대합계(ABR)";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(309, 129);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel3.TabIndex = 308;
            this.dimodeLabel3.Text = "현재누계(AB)";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(549, 73);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel1.TabIndex = 307;
            this.dimodeLabel1.Text = "세대 순증목표";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtP_SumABR
            // 
            this.txtP_SumABR.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_SumABR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_SumABR.Location = new System.Drawing.Point(642, 201);
            this.txtP_SumABR.MaxLength = 10;
            this.txtP_SumABR.Name = "txtP_SumABR";
            this.txtP_SumABR.Size = new System.Drawing.Size(144, 21);
            this.txtP_SumABR.TabIndex = 10;
            this.txtP_SumABR.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtP_ThisMonth
            // 
            this.txtP_ThisMonth.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_ThisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_ThisMonth.Location = new System.Drawing.Point(391, 201);
            this.txtP_ThisMonth.MaxLength = 10;
            this.txtP_ThisMonth.Name = "txtP_ThisMonth";
            this.txtP_ThisMonth.Size = new System.Drawing.Size(144, 21);
            this.txtP_ThisMonth.TabIndex = 9;
            this.txtP_ThisMonth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtP_Goal
            // 
            this.txtP_Goal.BackColor = System.Drawing.SystemColors.Window;
            this.txtP_Goal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP_Goal.Location = new System.Drawing.Point(642, 151);
            this.txtP_Goal.MaxLength = 10;
            this.txtP_Goal.Name = "txtP_Goal";
            this.txtP_Goal.Size = new System.Drawing.Size(144, 21);
            this.txtP_Goal.TabIndex = 8;
            this.txtP_Goal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtC_SumABR
            // 
            this.txtC_SumABR.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_SumABR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_SumABR.Location = new System.Drawing.Point(642, 125);
            this.txtC_SumABR.MaxLength = 10;
            this.txtC_SumABR.Name = "txtC_SumABR";
            this.txtC_SumABR.Size = new System.Drawing.Size(144, 21);
            this.txtC_SumABR.TabIndex = 7;
            this.txtC_SumABR.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtC_ThisMonth
            // 
            this.txtC_ThisMonth.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_ThisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_ThisMonth.Location = new System.Drawing.Point(391, 125);
            this.txtC_ThisMonth.MaxLength = 10;
            this.txtC_ThisMonth.Name = "txtC_ThisMonth";
            this.txtC_ThisMonth.Size = new System.Drawing.Size(144, 21);
            this.txtC_ThisMonth.TabIndex = 6;
            this.txtC_ThisMonth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtC_Goal
            // 
            this.txtC_Goal.BackColor = System.Drawing.SystemColors.Window;
            this.txtC_Goal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtC_Goal.Location = new System.Drawing.Point(642, 70);
            this.txtC_Goal.MaxLength = 10;
            this.txtC_Goal.Name = "txtC_Goal";
            this.txtC_Goal.Size = new System.Drawing.Size(144, 21);
            this.txtC_Goal.TabIndex = 5;
            this.txtC_Goal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(601, 49);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 300;
            this.dimodeLabel2.Text = "직책";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboJD
            // 
            this.comboJD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboJD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboJD.FormattingEnabled = true;
            this.comboJD.Location = new System.Drawing.Point(642, 45);
            this.comboJD.MaxDropDownItems = 40;
            this.comboJD.Name = "comboJD";
            this.comboJD.Size = new System.Drawing.Size(144, 20);
            this.comboJD.TabIndex = 4;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(801, 45);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(85, 26);
            this.btnExcel.TabIndex = 12;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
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
            this.btnClose.Location = new System.Drawing.Point(801, 205);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(801, 173);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 16;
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
            this.btnDelete.Location = new System.Drawing.Point(801, 141);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 15;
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
            this.btnModify.Location = new System.Drawing.Point(801, 109);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 14;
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
            this.btnNew.Location = new System.Drawing.Point(801, 77);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 13;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(801, 13);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(15, 13);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 247;
            this.dimodeLabel4.Text = "회계년도";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(70, 9);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // lstSection1
            // 
            this.lstSection1.FormattingEnabled = true;
            this.lstSection1.ItemHeight = 12;
            this.lstSection1.Location = new System.Drawing.Point(164, 9);
            this.lstSection1.Name = "lstSection1";
            this.lstSection1.Size = new System.Drawing.Size(103, 220);
            this.lstSection1.TabIndex = 2;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel19.Location = new System.Drawing.Point(601, 21);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel19.TabIndex = 8;
            this.dimodeLabel19.Text = "교인";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(642, 18);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 258;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(699, 18);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 3;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // 교세월보기본설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 670);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "교세월보기본설정";
            this.Text = "교세월보기본설정";
            this.Load += new System.EventHandler(this.교세월보기본설정_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).EndInit();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeListBox lstSection1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboJD;
        private IxveNix.Win.Controls.DimodeTextBox txtC_Goal;
        private IxveNix.Win.Controls.DimodeTextBox txtP_ThisMonth;
        private IxveNix.Win.Controls.DimodeTextBox txtP_Goal;
        private IxveNix.Win.Controls.DimodeTextBox txtC_SumABR;
        private IxveNix.Win.Controls.DimodeTextBox txtC_ThisMonth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtP_SumABR;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        private IxveNix.Win.Controls.DimodeListBox lstSection11;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcelS;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcelG;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryStateSeo;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryStateGang;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtC1_Goal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtP1_Goal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeTextBox txtC_C;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeTextBox txtC_B;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeTextBox txtC_A;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeTextBox txtC_R;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeTextBox txtP_R;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeTextBox txtP_C;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeTextBox txtP_B;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeTextBox txtP_A;
    }
}
