namespace DimodeChurch.Forms.관리자
{
    partial class 메뉴관리
    {
        protected IxveNix.Win.Controls.DimodeLabel lbTitleLv1;
        protected IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbIDLv1;
        protected IxveNix.Win.Controls.DimodeTextBox txtIDLv1;
        protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbNameLv1;
        protected IxveNix.Win.Controls.DimodeTextBox txtNameLv1;
        protected IxveNix.Win.Controls.DimodeGroupBox gbLv2;
        protected IxveNix.Win.Controls.DimodeLabel lbIDLv2;
        protected IxveNix.Win.Controls.DimodeTextBox txtIDLv2;
        protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv2;
        protected IxveNix.Win.Controls.DimodeLabel lbNameLv2;
        protected IxveNix.Win.Controls.DimodeTextBox txtNameLv2;
        protected IxveNix.Win.Controls.DimodeLabel lbTitleLv2;
        protected IxveNix.Win.Controls.DimodeDataGridView DvLv2;
        protected IxveNix.Win.Controls.DimodeDataGridView DvLv1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtCategoryNameSpace;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboDockingPosition;
        private IxveNix.Win.Controls.DimodeComboBox comboOpenType;
        private IxveNix.Win.Controls.DimodeCheckBox chkStartUpShow;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtProgramFormName;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnDownLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnDownLv2;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpLv2;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbTitleLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtNameLv1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbNameLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkUseLv1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtIDLv1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbIDLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCategoryNameSpace = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClearLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClearLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnModifyLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDeleteLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboDockingPosition = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnNewLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboOpenType = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkStartUpShow = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtProgramFormName = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbIDLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIDLv2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameLv2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbTitleLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDownLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDownLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUpLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.gbLv2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(826, 656);
            // 
            // lbTitleLv1
            // 
            this.lbTitleLv1.AutoSize = true;
            this.lbTitleLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleLv1.Location = new System.Drawing.Point(23, 18);
            this.lbTitleLv1.Name = "lbTitleLv1";
            this.lbTitleLv1.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv1.TabIndex = 69;
            this.lbTitleLv1.Text = "1 단계";
            this.lbTitleLv1.UseCustomBorder = false;
            // 
            // DvLv2
            // 
            this.DvLv2.AllowUserToAddRows = false;
            this.DvLv2.AllowUserToDeleteRows = false;
            this.DvLv2.AllowUserToResizeRows = false;
            this.DvLv2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv2.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv2.Location = new System.Drawing.Point(417, 37);
            this.DvLv2.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv2.MultiSelect = false;
            this.DvLv2.Name = "DvLv2";
            this.DvLv2.ReadOnly = true;
            this.DvLv2.RowHeadersVisible = false;
            this.DvLv2.RowTemplate.Height = 23;
            this.DvLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv2.Size = new System.Drawing.Size(400, 380);
            this.DvLv2.StandardTab = true;
            this.DvLv2.TabIndex = 71;
            this.DvLv2.CurrentCellChanged += new System.EventHandler(this.DvLv2_CurrentCellChanged);
            // 
            // DvLv1
            // 
            this.DvLv1.AllowUserToAddRows = false;
            this.DvLv1.AllowUserToDeleteRows = false;
            this.DvLv1.AllowUserToResizeRows = false;
            this.DvLv1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv1.Location = new System.Drawing.Point(11, 37);
            this.DvLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv1.MultiSelect = false;
            this.DvLv1.Name = "DvLv1";
            this.DvLv1.ReadOnly = true;
            this.DvLv1.RowHeadersVisible = false;
            this.DvLv1.RowTemplate.Height = 23;
            this.DvLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv1.Size = new System.Drawing.Size(398, 380);
            this.DvLv1.StandardTab = true;
            this.DvLv1.TabIndex = 72;
            this.DvLv1.CurrentCellChanged += new System.EventHandler(this.DvLv1_CurrentCellChanged);
            // 
            // txtNameLv1
            // 
            this.txtNameLv1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv1.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv1.Name = "txtNameLv1";
            this.txtNameLv1.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv1.TabIndex = 1;
            this.txtNameLv1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv1_KeyDown);
            // 
            // lbNameLv1
            // 
            this.lbNameLv1.AutoSize = true;
            this.lbNameLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv1.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv1.Name = "lbNameLv1";
            this.lbNameLv1.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv1.TabIndex = 22;
            this.lbNameLv1.Text = "이름";
            this.lbNameLv1.UseCustomBorder = false;
            // 
            // chkUseLv1
            // 
            this.chkUseLv1.AutoSize = true;
            this.chkUseLv1.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv1.Checked = true;
            this.chkUseLv1.CheckedByStar = "*";
            this.chkUseLv1.CheckedByYN = "Y";
            this.chkUseLv1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv1.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv1.Name = "chkUseLv1";
            this.chkUseLv1.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv1.TabIndex = 2;
            this.chkUseLv1.Text = "사용";
            this.chkUseLv1.UseVisualStyleBackColor = true;
            // 
            // txtIDLv1
            // 
            this.txtIDLv1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv1.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv1.Name = "txtIDLv1";
            this.txtIDLv1.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv1.TabIndex = 0;
            this.txtIDLv1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lbIDLv1
            // 
            this.lbIDLv1.AutoSize = true;
            this.lbIDLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv1.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv1.Name = "lbIDLv1";
            this.lbIDLv1.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv1.TabIndex = 37;
            this.lbIDLv1.Text = "아이디";
            this.lbIDLv1.UseCustomBorder = false;
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Gray;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtCategoryNameSpace);
            this.gbLv1.Controls.Add(this.lbIDLv1);
            this.gbLv1.Controls.Add(this.txtIDLv1);
            this.gbLv1.Controls.Add(this.chkUseLv1);
            this.gbLv1.Controls.Add(this.btnClearLv1);
            this.gbLv1.Controls.Add(this.btnUseLv1);
            this.gbLv1.Controls.Add(this.lbNameLv1);
            this.gbLv1.Controls.Add(this.btnModifyLv1);
            this.gbLv1.Controls.Add(this.txtNameLv1);
            this.gbLv1.Controls.Add(this.btnDeleteLv1);
            this.gbLv1.Controls.Add(this.btnNewLv1);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "1 단계 정보";
            this.gbLv1.Location = new System.Drawing.Point(11, 424);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 1;
            this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(400, 160);
            this.gbLv1.TabIndex = 66;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(200, 40);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 49;
            this.dimodeLabel4.Text = "메뉴이름";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtCategoryNameSpace
            // 
            this.txtCategoryNameSpace.BackColor = System.Drawing.SystemColors.Window;
            this.txtCategoryNameSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategoryNameSpace.Location = new System.Drawing.Point(256, 36);
            this.txtCategoryNameSpace.Name = "txtCategoryNameSpace";
            this.txtCategoryNameSpace.Size = new System.Drawing.Size(136, 21);
            this.txtCategoryNameSpace.TabIndex = 5;
            this.txtCategoryNameSpace.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // btnClearLv1
            // 
            this.btnClearLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv1.Font = new System.Drawing.Font("돋움", 8F);
            this.btnClearLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearLv1.Location = new System.Drawing.Point(256, 125);
            this.btnClearLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearLv1.Name = "btnClearLv1";
            this.btnClearLv1.Size = new System.Drawing.Size(121, 22);
            this.btnClearLv1.TabIndex = 284;
            this.btnClearLv1.Text = "화면지움";
            this.btnClearLv1.UseVisualStyleBackColor = false;
            this.btnClearLv1.Click += new System.EventHandler(this.btnClearLv1_Click);
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnUseLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv1.Location = new System.Drawing.Point(195, 125);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(61, 22);
            this.btnUseLv1.TabIndex = 283;
            this.btnUseLv1.Text = "사용";
            this.btnUseLv1.UseVisualStyleBackColor = false;
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // btnModifyLv1
            // 
            this.btnModifyLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnModifyLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv1.Location = new System.Drawing.Point(73, 125);
            this.btnModifyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv1.Name = "btnModifyLv1";
            this.btnModifyLv1.Size = new System.Drawing.Size(61, 22);
            this.btnModifyLv1.TabIndex = 282;
            this.btnModifyLv1.Text = "수정";
            this.btnModifyLv1.UseVisualStyleBackColor = false;
            this.btnModifyLv1.Click += new System.EventHandler(this.btnModifyLv1_Click);
            // 
            // btnDeleteLv1
            // 
            this.btnDeleteLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnDeleteLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteLv1.Location = new System.Drawing.Point(134, 125);
            this.btnDeleteLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteLv1.Name = "btnDeleteLv1";
            this.btnDeleteLv1.Size = new System.Drawing.Size(61, 22);
            this.btnDeleteLv1.TabIndex = 281;
            this.btnDeleteLv1.Text = "삭제";
            this.btnDeleteLv1.UseVisualStyleBackColor = false;
            this.btnDeleteLv1.Click += new System.EventHandler(this.btnDeleteLv1_Click);
            // 
            // btnNewLv1
            // 
            this.btnNewLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnNewLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewLv1.Location = new System.Drawing.Point(12, 125);
            this.btnNewLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewLv1.Name = "btnNewLv1";
            this.btnNewLv1.Size = new System.Drawing.Size(61, 22);
            this.btnNewLv1.TabIndex = 280;
            this.btnNewLv1.Text = "추가";
            this.btnNewLv1.UseVisualStyleBackColor = false;
            this.btnNewLv1.Click += new System.EventHandler(this.btnNewLv1_Click);
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv2.BorderColor = System.Drawing.Color.Gray;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.btnClearLv2);
            this.gbLv2.Controls.Add(this.btnUseLv2);
            this.gbLv2.Controls.Add(this.dimodeLabel3);
            this.gbLv2.Controls.Add(this.btnModifyLv2);
            this.gbLv2.Controls.Add(this.dimodeLabel2);
            this.gbLv2.Controls.Add(this.btnDeleteLv2);
            this.gbLv2.Controls.Add(this.comboDockingPosition);
            this.gbLv2.Controls.Add(this.btnNewLv2);
            this.gbLv2.Controls.Add(this.comboOpenType);
            this.gbLv2.Controls.Add(this.chkStartUpShow);
            this.gbLv2.Controls.Add(this.dimodeLabel1);
            this.gbLv2.Controls.Add(this.txtProgramFormName);
            this.gbLv2.Controls.Add(this.lbIDLv2);
            this.gbLv2.Controls.Add(this.txtIDLv2);
            this.gbLv2.Controls.Add(this.chkUseLv2);
            this.gbLv2.Controls.Add(this.lbNameLv2);
            this.gbLv2.Controls.Add(this.txtNameLv2);
            this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "2 단계 정보";
            this.gbLv2.Location = new System.Drawing.Point(417, 424);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 1;
            this.gbLv2.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new System.Drawing.Size(400, 160);
            this.gbLv2.TabIndex = 67;
            // 
            // btnClearLv2
            // 
            this.btnClearLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv2.Font = new System.Drawing.Font("돋움", 8F);
            this.btnClearLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearLv2.Location = new System.Drawing.Point(257, 125);
            this.btnClearLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearLv2.Name = "btnClearLv2";
            this.btnClearLv2.Size = new System.Drawing.Size(120, 22);
            this.btnClearLv2.TabIndex = 289;
            this.btnClearLv2.Text = "화면지움";
            this.btnClearLv2.UseVisualStyleBackColor = false;
            this.btnClearLv2.Click += new System.EventHandler(this.d_Click);
            // 
            // btnUseLv2
            // 
            this.btnUseLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnUseLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv2.Location = new System.Drawing.Point(196, 125);
            this.btnUseLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseLv2.Name = "btnUseLv2";
            this.btnUseLv2.Size = new System.Drawing.Size(61, 22);
            this.btnUseLv2.TabIndex = 288;
            this.btnUseLv2.Text = "사용";
            this.btnUseLv2.UseVisualStyleBackColor = false;
            this.btnUseLv2.Click += new System.EventHandler(this.btnUseLv2_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(191, 91);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 53;
            this.dimodeLabel3.Text = "도킹위치";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnModifyLv2
            // 
            this.btnModifyLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnModifyLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv2.Location = new System.Drawing.Point(74, 125);
            this.btnModifyLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv2.Name = "btnModifyLv2";
            this.btnModifyLv2.Size = new System.Drawing.Size(61, 22);
            this.btnModifyLv2.TabIndex = 287;
            this.btnModifyLv2.Text = "수정";
            this.btnModifyLv2.UseVisualStyleBackColor = false;
            this.btnModifyLv2.Click += new System.EventHandler(this.btnModifyLv2_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(191, 66);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(64, 12);
            this.dimodeLabel2.TabIndex = 52;
            this.dimodeLabel2.Text = "OpenType";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnDeleteLv2
            // 
            this.btnDeleteLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnDeleteLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteLv2.Location = new System.Drawing.Point(135, 125);
            this.btnDeleteLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteLv2.Name = "btnDeleteLv2";
            this.btnDeleteLv2.Size = new System.Drawing.Size(61, 22);
            this.btnDeleteLv2.TabIndex = 286;
            this.btnDeleteLv2.Text = "삭제";
            this.btnDeleteLv2.UseVisualStyleBackColor = false;
            this.btnDeleteLv2.Click += new System.EventHandler(this.btnDeleteLv2_Click);
            // 
            // comboDockingPosition
            // 
            this.comboDockingPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboDockingPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboDockingPosition.FormattingEnabled = true;
            this.comboDockingPosition.Location = new System.Drawing.Point(246, 87);
            this.comboDockingPosition.Name = "comboDockingPosition";
            this.comboDockingPosition.Size = new System.Drawing.Size(138, 20);
            this.comboDockingPosition.TabIndex = 29;
            // 
            // btnNewLv2
            // 
            this.btnNewLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Basic;
            this.btnNewLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewLv2.Location = new System.Drawing.Point(13, 125);
            this.btnNewLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewLv2.Name = "btnNewLv2";
            this.btnNewLv2.Size = new System.Drawing.Size(61, 22);
            this.btnNewLv2.TabIndex = 285;
            this.btnNewLv2.Text = "추가";
            this.btnNewLv2.UseVisualStyleBackColor = false;
            this.btnNewLv2.Click += new System.EventHandler(this.btnNewLv2_Click);
            // 
            // comboOpenType
            // 
            this.comboOpenType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOpenType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOpenType.FormattingEnabled = true;
            this.comboOpenType.Location = new System.Drawing.Point(257, 62);
            this.comboOpenType.Name = "comboOpenType";
            this.comboOpenType.Size = new System.Drawing.Size(127, 20);
            this.comboOpenType.TabIndex = 27;
            // 
            // chkStartUpShow
            // 
            this.chkStartUpShow.AutoSize = true;
            this.chkStartUpShow.BackColor = System.Drawing.Color.Transparent;
            this.chkStartUpShow.CheckedByStar = "";
            this.chkStartUpShow.CheckedByYN = "N";
            this.chkStartUpShow.Location = new System.Drawing.Point(55, 109);
            this.chkStartUpShow.Name = "chkStartUpShow";
            this.chkStartUpShow.Size = new System.Drawing.Size(100, 16);
            this.chkStartUpShow.TabIndex = 49;
            this.chkStartUpShow.TabStop = false;
            this.chkStartUpShow.Text = "Show StartUp";
            this.chkStartUpShow.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(191, 39);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 47;
            this.dimodeLabel1.Text = "폼이름";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtProgramFormName
            // 
            this.txtProgramFormName.BackColor = System.Drawing.SystemColors.Window;
            this.txtProgramFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProgramFormName.Location = new System.Drawing.Point(235, 35);
            this.txtProgramFormName.Name = "txtProgramFormName";
            this.txtProgramFormName.Size = new System.Drawing.Size(150, 21);
            this.txtProgramFormName.TabIndex = 25;
            this.txtProgramFormName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lbIDLv2
            // 
            this.lbIDLv2.AutoSize = true;
            this.lbIDLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv2.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv2.Name = "lbIDLv2";
            this.lbIDLv2.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv2.TabIndex = 37;
            this.lbIDLv2.Text = "아이디";
            this.lbIDLv2.UseCustomBorder = false;
            // 
            // txtIDLv2
            // 
            this.txtIDLv2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv2.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv2.Name = "txtIDLv2";
            this.txtIDLv2.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv2.TabIndex = 21;
            this.txtIDLv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkUseLv2
            // 
            this.chkUseLv2.AutoSize = true;
            this.chkUseLv2.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv2.Checked = true;
            this.chkUseLv2.CheckedByStar = "*";
            this.chkUseLv2.CheckedByYN = "Y";
            this.chkUseLv2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv2.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv2.Name = "chkUseLv2";
            this.chkUseLv2.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv2.TabIndex = 31;
            this.chkUseLv2.Text = "사용";
            this.chkUseLv2.UseVisualStyleBackColor = true;
            // 
            // lbNameLv2
            // 
            this.lbNameLv2.AutoSize = true;
            this.lbNameLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv2.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv2.Name = "lbNameLv2";
            this.lbNameLv2.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv2.TabIndex = 22;
            this.lbNameLv2.Text = "이름";
            this.lbNameLv2.UseCustomBorder = false;
            // 
            // txtNameLv2
            // 
            this.txtNameLv2.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv2.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv2.Name = "txtNameLv2";
            this.txtNameLv2.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv2.TabIndex = 23;
            this.txtNameLv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv2_KeyDown);
            // 
            // lbTitleLv2
            // 
            this.lbTitleLv2.AutoSize = true;
            this.lbTitleLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleLv2.Location = new System.Drawing.Point(418, 18);
            this.lbTitleLv2.Name = "lbTitleLv2";
            this.lbTitleLv2.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv2.TabIndex = 81;
            this.lbTitleLv2.Text = "2 단계";
            this.lbTitleLv2.UseCustomBorder = false;
            // 
            // btnUpLv1
            // 
            this.btnUpLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUpLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnUpLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpLv1.Location = new System.Drawing.Point(346, 4);
            this.btnUpLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUpLv1.Name = "btnUpLv1";
            this.btnUpLv1.Size = new System.Drawing.Size(30, 30);
            this.btnUpLv1.TabIndex = 281;
            this.btnUpLv1.Text = "▲";
            this.btnUpLv1.UseVisualStyleBackColor = false;
            this.btnUpLv1.Click += new System.EventHandler(this.btnUpLv1_Click);
            // 
            // btnDownLv1
            // 
            this.btnDownLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDownLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnDownLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDownLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDownLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnDownLv1.Location = new System.Drawing.Point(379, 4);
            this.btnDownLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDownLv1.Name = "btnDownLv1";
            this.btnDownLv1.Size = new System.Drawing.Size(30, 30);
            this.btnDownLv1.TabIndex = 282;
            this.btnDownLv1.Text = "▼";
            this.btnDownLv1.UseVisualStyleBackColor = false;
            this.btnDownLv1.Click += new System.EventHandler(this.btnDownLv1_Click);
            // 
            // btnDownLv2
            // 
            this.btnDownLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDownLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnDownLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDownLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDownLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnDownLv2.Location = new System.Drawing.Point(787, 4);
            this.btnDownLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDownLv2.Name = "btnDownLv2";
            this.btnDownLv2.Size = new System.Drawing.Size(30, 30);
            this.btnDownLv2.TabIndex = 284;
            this.btnDownLv2.Text = "▼";
            this.btnDownLv2.UseVisualStyleBackColor = false;
            this.btnDownLv2.Click += new System.EventHandler(this.btnDownLv2_Click);
            // 
            // btnUpLv2
            // 
            this.btnUpLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUpLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnUpLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpLv2.Location = new System.Drawing.Point(754, 4);
            this.btnUpLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUpLv2.Name = "btnUpLv2";
            this.btnUpLv2.Size = new System.Drawing.Size(30, 30);
            this.btnUpLv2.TabIndex = 283;
            this.btnUpLv2.Text = "▲";
            this.btnUpLv2.UseVisualStyleBackColor = false;
            this.btnUpLv2.Click += new System.EventHandler(this.btnUpLv2_Click);
            // 
            // 메뉴관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(826, 656);
            this.Name = "메뉴관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "메뉴 관리";
            this.Load += new System.EventHandler(this.Lv4정의Base_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
