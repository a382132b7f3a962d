namespace DimodeChurch.Forms.검색결과
{
    partial class 형식수정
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvStyle = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvStyleInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnPickColor = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtColor = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtWidth = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvSample = new IxveNix.Win.Controls.DimodeDataGridView();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbIDLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFieldName = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHeaderText = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkISSECRET = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkUseInfo = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameInfo = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameInfo = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvTotal = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDownInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUpInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDownLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUpLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRemove = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPick = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkAdminSearch = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyleInfo)).BeginInit();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSample)).BeginInit();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAdminSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRemove);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPick);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStyleInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStyle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1011, 554);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(17, 12);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel2.TabIndex = 7;
            this.dimodeLabel2.Text = "형식 명칭";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(564, 16);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel3.TabIndex = 8;
            this.dimodeLabel3.Text = "사용자 형식";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // DvStyle
            // 
            this.DvStyle.AllowUserToAddRows = false;
            this.DvStyle.AllowUserToDeleteRows = false;
            this.DvStyle.AllowUserToResizeRows = false;
            this.DvStyle.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvStyle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStyle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvStyle.ColumnHeadersHeight = 20;
            this.DvStyle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvStyle.ContextUse_Excel = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStyle.DefaultCellStyle = dataGridViewCellStyle7;
            this.DvStyle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvStyle.Location = new System.Drawing.Point(558, 32);
            this.DvStyle.Margin = new System.Windows.Forms.Padding(2);
            this.DvStyle.MultiSelect = false;
            this.DvStyle.Name = "DvStyle";
            this.DvStyle.ReadOnly = true;
            this.DvStyle.RowHeadersVisible = false;
            this.DvStyle.RowTemplate.Height = 23;
            this.DvStyle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStyle.Size = new System.Drawing.Size(446, 304);
            this.DvStyle.StandardTab = true;
            this.DvStyle.TabIndex = 15;
            this.DvStyle.CurrentCellChanged += new System.EventHandler(this.DvStyle_CurrentCellChanged);
            this.DvStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvStyle_KeyDown);
            // 
            // DvStyleInfo
            // 
            this.DvStyleInfo.AllowUserToAddRows = false;
            this.DvStyleInfo.AllowUserToDeleteRows = false;
            this.DvStyleInfo.AllowUserToResizeRows = false;
            this.DvStyleInfo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvStyleInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStyleInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DvStyleInfo.ColumnHeadersHeight = 20;
            this.DvStyleInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvStyleInfo.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStyleInfo.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvStyleInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvStyleInfo.Location = new System.Drawing.Point(11, 32);
            this.DvStyleInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvStyleInfo.MultiSelect = false;
            this.DvStyleInfo.Name = "DvStyleInfo";
            this.DvStyleInfo.ReadOnly = true;
            this.DvStyleInfo.RowHeadersVisible = false;
            this.DvStyleInfo.RowTemplate.Height = 23;
            this.DvStyleInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStyleInfo.Size = new System.Drawing.Size(226, 304);
            this.DvStyleInfo.StandardTab = true;
            this.DvStyleInfo.TabIndex = 16;
            this.DvStyleInfo.CurrentCellChanged += new System.EventHandler(this.DvStyleInfo_CurrentCellChanged);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Gray;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.btnPickColor);
            this.gbLv1.Controls.Add(this.btnClearLv1);
            this.gbLv1.Controls.Add(this.btnDeleteLv1);
            this.gbLv1.Controls.Add(this.btnModifyLv1);
            this.gbLv1.Controls.Add(this.btnUseLv1);
            this.gbLv1.Controls.Add(this.dimodeLabel5);
            this.gbLv1.Controls.Add(this.txtColor);
            this.gbLv1.Controls.Add(this.txtWidth);
            this.gbLv1.Controls.Add(this.DvSample);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.lbIDLv1);
            this.gbLv1.Controls.Add(this.txtFieldName);
            this.gbLv1.Controls.Add(this.chkUseLv1);
            this.gbLv1.Controls.Add(this.lbNameLv1);
            this.gbLv1.Controls.Add(this.txtHeaderText);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "형식 사용자 정의 정보";
            this.gbLv1.Location = new System.Drawing.Point(558, 350);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(446, 200);
            this.gbLv1.TabIndex = 67;
            // 
            // btnPickColor
            // 
            this.btnPickColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnPickColor.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnPickColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickColor.ForeColor = System.Drawing.Color.White;
            this.btnPickColor.Location = new System.Drawing.Point(372, 35);
            this.btnPickColor.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnPickColor.Name = "btnPickColor";
            this.btnPickColor.Size = new System.Drawing.Size(66, 23);
            this.btnPickColor.TabIndex = 338;
            this.btnPickColor.Text = "색상선택";
            this.btnPickColor.UseVisualStyleBackColor = false;
            this.btnPickColor.Click += new System.EventHandler(this.btnPickColor_Click);
            // 
            // btnClearLv1
            // 
            this.btnClearLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Apply;
            this.btnClearLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv1.ForeColor = System.Drawing.Color.White;
            this.btnClearLv1.Location = new System.Drawing.Point(197, 152);
            this.btnClearLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnClearLv1.Name = "btnClearLv1";
            this.btnClearLv1.Size = new System.Drawing.Size(106, 23);
            this.btnClearLv1.TabIndex = 337;
            this.btnClearLv1.Text = "화면지움";
            this.btnClearLv1.UseVisualStyleBackColor = false;
            this.btnClearLv1.Click += new System.EventHandler(this.btnClearLv1_Click);
            // 
            // btnDeleteLv1
            // 
            this.btnDeleteLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDeleteLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv1.ForeColor = System.Drawing.Color.White;
            this.btnDeleteLv1.Location = new System.Drawing.Point(134, 152);
            this.btnDeleteLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnDeleteLv1.Name = "btnDeleteLv1";
            this.btnDeleteLv1.Size = new System.Drawing.Size(59, 23);
            this.btnDeleteLv1.TabIndex = 336;
            this.btnDeleteLv1.Text = "삭제";
            this.btnDeleteLv1.UseVisualStyleBackColor = false;
            this.btnDeleteLv1.Click += new System.EventHandler(this.btnDeleteLv1_Click);
            // 
            // btnModifyLv1
            // 
            this.btnModifyLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModifyLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv1.ForeColor = System.Drawing.Color.White;
            this.btnModifyLv1.Location = new System.Drawing.Point(71, 152);
            this.btnModifyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnModifyLv1.Name = "btnModifyLv1";
            this.btnModifyLv1.Size = new System.Drawing.Size(59, 23);
            this.btnModifyLv1.TabIndex = 335;
            this.btnModifyLv1.Text = "수정(&M)";
            this.btnModifyLv1.UseVisualStyleBackColor = false;
            this.btnModifyLv1.Click += new System.EventHandler(this.btnModifyLv1_Click);
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnUseLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1.ForeColor = System.Drawing.Color.White;
            this.btnUseLv1.Location = new System.Drawing.Point(8, 152);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(59, 23);
            this.btnUseLv1.TabIndex = 334;
            this.btnUseLv1.Text = "사용";
            this.btnUseLv1.UseVisualStyleBackColor = false;
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(373, 67);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(32, 12);
            this.dimodeLabel5.TabIndex = 44;
            this.dimodeLabel5.Text = "pixel";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.Gainsboro;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColor.Location = new System.Drawing.Point(239, 36);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(130, 21);
            this.txtColor.TabIndex = 41;
            this.txtColor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.SystemColors.Window;
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Location = new System.Drawing.Point(239, 63);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(130, 21);
            this.txtWidth.TabIndex = 42;
            this.txtWidth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.INT;
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWidth_KeyPress);
            // 
            // DvSample
            // 
            this.DvSample.AllowUserToAddRows = false;
            this.DvSample.AllowUserToDeleteRows = false;
            this.DvSample.AllowUserToResizeRows = false;
            this.DvSample.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSample.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvSample.ColumnHeadersHeight = 20;
            this.DvSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvSample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column});
            this.DvSample.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSample.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSample.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvSample.Location = new System.Drawing.Point(8, 109);
            this.DvSample.Margin = new System.Windows.Forms.Padding(2);
            this.DvSample.MultiSelect = false;
            this.DvSample.Name = "DvSample";
            this.DvSample.ReadOnly = true;
            this.DvSample.RowHeadersVisible = false;
            this.DvSample.RowTemplate.Height = 23;
            this.DvSample.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DvSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSample.Size = new System.Drawing.Size(420, 41);
            this.DvSample.StandardTab = true;
            this.DvSample.TabIndex = 40;
            this.DvSample.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvSample_ColumnWidthChanged);
            // 
            // Column
            // 
            this.Column.HeaderText = "열 너비";
            this.Column.Name = "Column";
            this.Column.ReadOnly = true;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(191, 67);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel4.TabIndex = 39;
            this.dimodeLabel4.Text = "열 너비";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(191, 40);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel1.TabIndex = 38;
            this.dimodeLabel1.Text = "열 색상";
            this.dimodeLabel1.UseCustomBorder = false;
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
            this.lbIDLv1.Text = "필드명";
            this.lbIDLv1.UseCustomBorder = false;
            // 
            // txtFieldName
            // 
            this.txtFieldName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFieldName.Location = new System.Drawing.Point(55, 36);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.ReadOnly = true;
            this.txtFieldName.Size = new System.Drawing.Size(130, 21);
            this.txtFieldName.TabIndex = 0;
            this.txtFieldName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // chkUseLv1
            // 
            this.chkUseLv1.AutoSize = true;
            this.chkUseLv1.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv1.Checked = true;
            this.chkUseLv1.CheckedByStar = "*";
            this.chkUseLv1.CheckedByYN = "Y";
            this.chkUseLv1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv1.Location = new System.Drawing.Point(15, 176);
            this.chkUseLv1.Name = "chkUseLv1";
            this.chkUseLv1.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv1.TabIndex = 35;
            this.chkUseLv1.Text = "사용";
            this.chkUseLv1.UseVisualStyleBackColor = true;
            this.chkUseLv1.Visible = false;
            // 
            // lbNameLv1
            // 
            this.lbNameLv1.AutoSize = true;
            this.lbNameLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv1.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv1.Name = "lbNameLv1";
            this.lbNameLv1.Size = new System.Drawing.Size(41, 12);
            this.lbNameLv1.TabIndex = 22;
            this.lbNameLv1.Text = "헤더명";
            this.lbNameLv1.UseCustomBorder = false;
            // 
            // txtHeaderText
            // 
            this.txtHeaderText.BackColor = System.Drawing.SystemColors.Window;
            this.txtHeaderText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderText.Location = new System.Drawing.Point(55, 63);
            this.txtHeaderText.Name = "txtHeaderText";
            this.txtHeaderText.Size = new System.Drawing.Size(130, 21);
            this.txtHeaderText.TabIndex = 1;
            this.txtHeaderText.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.INT;
            // 
            // gbInfo
            // 
            this.gbInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbInfo.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbInfo.BorderColor = System.Drawing.Color.Gray;
            this.gbInfo.BorderThickness = 1F;
            this.gbInfo.Controls.Add(this.btnClear);
            this.gbInfo.Controls.Add(this.btnUseInfo);
            this.gbInfo.Controls.Add(this.btnModifyInfo);
            this.gbInfo.Controls.Add(this.btnNewInfo);
            this.gbInfo.Controls.Add(this.chkISSECRET);
            this.gbInfo.Controls.Add(this.chkUseInfo);
            this.gbInfo.Controls.Add(this.lbNameInfo);
            this.gbInfo.Controls.Add(this.txtNameInfo);
            this.gbInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbInfo.GroupImage = null;
            this.gbInfo.GroupTitle = "만들어서 사용할 명칭";
            this.gbInfo.Location = new System.Drawing.Point(11, 350);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbInfo.PaintGroupBox = false;
            this.gbInfo.RoundCorners = 3;
            this.gbInfo.ShadowColor = System.Drawing.Color.Transparent;
            this.gbInfo.ShadowControl = true;
            this.gbInfo.ShadowThickness = 4;
            this.gbInfo.Size = new System.Drawing.Size(225, 200);
            this.gbInfo.TabIndex = 70;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Apply;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(60, 164);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(106, 23);
            this.btnClear.TabIndex = 334;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClearInfo_Click);
            // 
            // btnUseInfo
            // 
            this.btnUseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnUseInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseInfo.ForeColor = System.Drawing.Color.White;
            this.btnUseInfo.Location = new System.Drawing.Point(6, 164);
            this.btnUseInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnUseInfo.Name = "btnUseInfo";
            this.btnUseInfo.Size = new System.Drawing.Size(52, 23);
            this.btnUseInfo.TabIndex = 333;
            this.btnUseInfo.Text = "사용";
            this.btnUseInfo.UseVisualStyleBackColor = false;
            this.btnUseInfo.Click += new System.EventHandler(this.btnUseInfo_Click);
            // 
            // btnModifyInfo
            // 
            this.btnModifyInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModifyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyInfo.ForeColor = System.Drawing.Color.White;
            this.btnModifyInfo.Location = new System.Drawing.Point(60, 137);
            this.btnModifyInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnModifyInfo.Name = "btnModifyInfo";
            this.btnModifyInfo.Size = new System.Drawing.Size(52, 23);
            this.btnModifyInfo.TabIndex = 332;
            this.btnModifyInfo.Text = "수정(&M)";
            this.btnModifyInfo.UseVisualStyleBackColor = false;
            this.btnModifyInfo.Click += new System.EventHandler(this.btnModifyInfo_Click);
            // 
            // btnNewInfo
            // 
            this.btnNewInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnNewInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewInfo.ForeColor = System.Drawing.Color.White;
            this.btnNewInfo.Location = new System.Drawing.Point(6, 137);
            this.btnNewInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnNewInfo.Name = "btnNewInfo";
            this.btnNewInfo.Size = new System.Drawing.Size(52, 23);
            this.btnNewInfo.TabIndex = 331;
            this.btnNewInfo.Text = "등록";
            this.btnNewInfo.UseVisualStyleBackColor = false;
            this.btnNewInfo.Click += new System.EventHandler(this.btnNewInfo_Click);
            // 
            // chkISSECRET
            // 
            this.chkISSECRET.AutoSize = true;
            this.chkISSECRET.BackColor = System.Drawing.Color.Transparent;
            this.chkISSECRET.Checked = true;
            this.chkISSECRET.CheckedByStar = "*";
            this.chkISSECRET.CheckedByYN = "Y";
            this.chkISSECRET.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkISSECRET.Location = new System.Drawing.Point(54, 110);
            this.chkISSECRET.Name = "chkISSECRET";
            this.chkISSECRET.Size = new System.Drawing.Size(100, 16);
            this.chkISSECRET.TabIndex = 330;
            this.chkISSECRET.TabStop = false;
            this.chkISSECRET.Text = "공유하지 않음";
            this.chkISSECRET.UseVisualStyleBackColor = false;
            // 
            // chkUseInfo
            // 
            this.chkUseInfo.AutoSize = true;
            this.chkUseInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkUseInfo.Checked = true;
            this.chkUseInfo.CheckedByStar = "*";
            this.chkUseInfo.CheckedByYN = "Y";
            this.chkUseInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseInfo.Location = new System.Drawing.Point(55, 88);
            this.chkUseInfo.Name = "chkUseInfo";
            this.chkUseInfo.Size = new System.Drawing.Size(48, 16);
            this.chkUseInfo.TabIndex = 35;
            this.chkUseInfo.Text = "사용";
            this.chkUseInfo.UseVisualStyleBackColor = true;
            // 
            // lbNameInfo
            // 
            this.lbNameInfo.AutoSize = true;
            this.lbNameInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbNameInfo.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameInfo.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameInfo.Location = new System.Drawing.Point(6, 67);
            this.lbNameInfo.Name = "lbNameInfo";
            this.lbNameInfo.Size = new System.Drawing.Size(29, 12);
            this.lbNameInfo.TabIndex = 22;
            this.lbNameInfo.Text = "이름";
            this.lbNameInfo.UseCustomBorder = false;
            // 
            // txtNameInfo
            // 
            this.txtNameInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameInfo.Location = new System.Drawing.Point(55, 63);
            this.txtNameInfo.Name = "txtNameInfo";
            this.txtNameInfo.Size = new System.Drawing.Size(102, 21);
            this.txtNameInfo.TabIndex = 1;
            this.txtNameInfo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.INT;
            this.txtNameInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameInfo_KeyDown);
            // 
            // DvTotal
            // 
            this.DvTotal.AllowUserToAddRows = false;
            this.DvTotal.AllowUserToDeleteRows = false;
            this.DvTotal.AllowUserToResizeRows = false;
            this.DvTotal.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvTotal.ColumnHeadersHeight = 20;
            this.DvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvTotal.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvTotal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvTotal.Location = new System.Drawing.Point(241, 32);
            this.DvTotal.Margin = new System.Windows.Forms.Padding(2);
            this.DvTotal.MultiSelect = false;
            this.DvTotal.Name = "DvTotal";
            this.DvTotal.ReadOnly = true;
            this.DvTotal.RowHeadersVisible = false;
            this.DvTotal.RowTemplate.Height = 23;
            this.DvTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvTotal.Size = new System.Drawing.Size(282, 518);
            this.DvTotal.StandardTab = true;
            this.DvTotal.TabIndex = 74;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(239, 16);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(113, 12);
            this.dimodeLabel6.TabIndex = 8;
            this.dimodeLabel6.Text = "추가할 수 있는 항목";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Final;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(875, 556);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 150;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDeleteInfo
            // 
            this.btnDeleteInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDeleteInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteInfo.ForeColor = System.Drawing.Color.White;
            this.btnDeleteInfo.Location = new System.Drawing.Point(125, 487);
            this.btnDeleteInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnDeleteInfo.Name = "btnDeleteInfo";
            this.btnDeleteInfo.Size = new System.Drawing.Size(52, 23);
            this.btnDeleteInfo.TabIndex = 333;
            this.btnDeleteInfo.Text = "삭제";
            this.btnDeleteInfo.UseVisualStyleBackColor = false;
            this.btnDeleteInfo.Click += new System.EventHandler(this.btnDeleteInfo_Click);
            // 
            // btnDownInfo
            // 
            this.btnDownInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDownInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnDownInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDownInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDownInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnDownInfo.Location = new System.Drawing.Point(210, 3);
            this.btnDownInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnDownInfo.Name = "btnDownInfo";
            this.btnDownInfo.Size = new System.Drawing.Size(25, 25);
            this.btnDownInfo.TabIndex = 335;
            this.btnDownInfo.Text = "▼";
            this.btnDownInfo.UseVisualStyleBackColor = false;
            this.btnDownInfo.Click += new System.EventHandler(this.btnDownInfo_Click);
            // 
            // btnUpInfo
            // 
            this.btnUpInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUpInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnUpInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpInfo.Location = new System.Drawing.Point(182, 3);
            this.btnUpInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnUpInfo.Name = "btnUpInfo";
            this.btnUpInfo.Size = new System.Drawing.Size(25, 25);
            this.btnUpInfo.TabIndex = 334;
            this.btnUpInfo.Text = "▲";
            this.btnUpInfo.UseVisualStyleBackColor = false;
            this.btnUpInfo.Click += new System.EventHandler(this.btnUpInfo_Click);
            // 
            // btnDownLv1
            // 
            this.btnDownLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDownLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnDownLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDownLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDownLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnDownLv1.Location = new System.Drawing.Point(979, 6);
            this.btnDownLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnDownLv1.Name = "btnDownLv1";
            this.btnDownLv1.Size = new System.Drawing.Size(25, 25);
            this.btnDownLv1.TabIndex = 337;
            this.btnDownLv1.Text = "▼";
            this.btnDownLv1.UseVisualStyleBackColor = false;
            this.btnDownLv1.Click += new System.EventHandler(this.btnDownLv1_Click);
            // 
            // btnUpLv1
            // 
            this.btnUpLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUpLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnUpLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpLv1.Location = new System.Drawing.Point(951, 6);
            this.btnUpLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnUpLv1.Name = "btnUpLv1";
            this.btnUpLv1.Size = new System.Drawing.Size(25, 25);
            this.btnUpLv1.TabIndex = 336;
            this.btnUpLv1.Text = "▲";
            this.btnUpLv1.UseVisualStyleBackColor = false;
            this.btnUpLv1.Click += new System.EventHandler(this.btnUpLv1_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnRemove.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnRemove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("돋움", 9F);
            this.btnRemove.ForeColor = System.Drawing.Color.Transparent;
            this.btnRemove.Location = new System.Drawing.Point(526, 254);
            this.btnRemove.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 30);
            this.btnRemove.TabIndex = 339;
            this.btnRemove.Text = "◀";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnPick
            // 
            this.btnPick.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPick.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnPick.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPick.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPick.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPick.ForeColor = System.Drawing.Color.Transparent;
            this.btnPick.Location = new System.Drawing.Point(526, 207);
            this.btnPick.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new System.Drawing.Size(30, 30);
            this.btnPick.TabIndex = 338;
            this.btnPick.Text = "▶";
            this.btnPick.UseVisualStyleBackColor = false;
            this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
            // 
            // chkAdminSearch
            // 
            this.chkAdminSearch.AutoSize = true;
            this.chkAdminSearch.BackColor = System.Drawing.Color.Transparent;
            this.chkAdminSearch.CheckedByStar = "";
            this.chkAdminSearch.CheckedByYN = "N";
            this.chkAdminSearch.Location = new System.Drawing.Point(94, 10);
            this.chkAdminSearch.Name = "chkAdminSearch";
            this.chkAdminSearch.Size = new System.Drawing.Size(72, 16);
            this.chkAdminSearch.TabIndex = 340;
            this.chkAdminSearch.Text = "모두보기";
            this.chkAdminSearch.UseVisualStyleBackColor = true;
            this.chkAdminSearch.Visible = false;
            this.chkAdminSearch.CheckedChanged += new System.EventHandler(this.chkAdminSearch_CheckedChanged);
            // 
            // 형식수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1011, 554);
            this.HelpButton = true;
            this.Name = "형식수정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용자 형식 정의";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.검색결과형식설정_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.형식수정_FormClosed);
            this.Load += new System.EventHandler(this.형식수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyleInfo)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSample)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvStyle;
        private IxveNix.Win.Controls.DimodeDataGridView DvStyleInfo;
        protected IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbIDLv1;
        protected IxveNix.Win.Controls.DimodeTextBox txtFieldName;
        protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbNameLv1;
        protected IxveNix.Win.Controls.DimodeTextBox txtHeaderText;
        protected IxveNix.Win.Controls.DimodeGroupBox gbInfo;
        protected IxveNix.Win.Controls.DimodeCheckBox chkUseInfo;
        protected IxveNix.Win.Controls.DimodeLabel lbNameInfo;
        protected IxveNix.Win.Controls.DimodeTextBox txtNameInfo;
        protected IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        protected IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeDataGridView DvSample;
        protected IxveNix.Win.Controls.DimodeTextBox txtColor;
        protected IxveNix.Win.Controls.DimodeTextBox txtWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column;
        protected IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeDataGridView DvTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeCheckBox chkISSECRET;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewInfo;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyInfo;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseInfo;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnUseLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteInfo;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPickColor;
        private IxveNix.Win.Controls.DimodeFlatButton btnDownInfo;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpInfo;
        private IxveNix.Win.Controls.DimodeFlatButton btnDownLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnRemove;
        private IxveNix.Win.Controls.DimodeFlatButton btnPick;
        protected IxveNix.Win.Controls.DimodeCheckBox chkAdminSearch;
    }
}
