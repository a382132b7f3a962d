namespace DimodeChurch.Forms.설정
{
    partial class 항목정의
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
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvDefLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lbLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvDefLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lbLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnPickColor = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtColor = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLv1Ord = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbLv1ID = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLv1Use = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtLv1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkLv1Use = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbLv1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLv1Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnLv2Clear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtLv2Ord = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv2Use = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLv2Modify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbLv2ID = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLv2Delete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtLv2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv2New = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbLv2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.chkLv2Use = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLv2Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbCategory = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCategoryClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbCategoryID = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCategoryUse = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtCategoryID = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkCategoryUse = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnCategoryModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbCategoryName = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCategoryName = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCategoryDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnCategoryNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvDefCategory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkFamRvord = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnApply = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1OrderDown = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1OrderUp = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv2OrderDown = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv2OrderUp = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkDateGubun = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.gbLv2.SuspendLayout();
            this.gbCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv2OrderDown);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv2OrderUp);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1OrderDown);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1OrderUp);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnApply);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkFamRvord);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbCategory);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefCategory);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(945, 688);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 19);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 7;
            this.dimodeLabel1.Text = "카테고리";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // DvDefLv2
            // 
            this.DvDefLv2.AllowUserToAddRows = false;
            this.DvDefLv2.AllowUserToDeleteRows = false;
            this.DvDefLv2.AllowUserToResizeRows = false;
            this.DvDefLv2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDefLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvDefLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefLv2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefLv2.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvDefLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDefLv2.Location = new System.Drawing.Point(634, 37);
            this.DvDefLv2.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv2.MultiSelect = false;
            this.DvDefLv2.Name = "DvDefLv2";
            this.DvDefLv2.ReadOnly = true;
            this.DvDefLv2.RowHeadersVisible = false;
            this.DvDefLv2.RowTemplate.Height = 23;
            this.DvDefLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv2.Size = new System.Drawing.Size(303, 447);
            this.DvDefLv2.StandardTab = true;
            this.DvDefLv2.TabIndex = 56;
            this.DvDefLv2.CurrentCellChanged += new System.EventHandler(this.DvDefLv2_CurrentCellChanged);
            // 
            // lbLv2
            // 
            this.lbLv2.AutoSize = true;
            this.lbLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv2.Location = new System.Drawing.Point(759, 15);
            this.lbLv2.Name = "lbLv2";
            this.lbLv2.Size = new System.Drawing.Size(57, 12);
            this.lbLv2.TabIndex = 55;
            this.lbLv2.Text = "둘째 단계";
            this.lbLv2.UseCustomBorder = false;
            // 
            // DvDefLv1
            // 
            this.DvDefLv1.AllowUserToAddRows = false;
            this.DvDefLv1.AllowUserToDeleteRows = false;
            this.DvDefLv1.AllowUserToResizeRows = false;
            this.DvDefLv1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDefLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvDefLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefLv1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefLv1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvDefLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDefLv1.Location = new System.Drawing.Point(321, 37);
            this.DvDefLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv1.MultiSelect = false;
            this.DvDefLv1.Name = "DvDefLv1";
            this.DvDefLv1.ReadOnly = true;
            this.DvDefLv1.RowHeadersVisible = false;
            this.DvDefLv1.RowTemplate.Height = 23;
            this.DvDefLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv1.Size = new System.Drawing.Size(303, 447);
            this.DvDefLv1.StandardTab = true;
            this.DvDefLv1.TabIndex = 57;
            this.DvDefLv1.CurrentCellChanged += new System.EventHandler(this.DvDefLv1_CurrentCellChanged);
            // 
            // lbLv1
            // 
            this.lbLv1.AutoSize = true;
            this.lbLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv1.Location = new System.Drawing.Point(446, 15);
            this.lbLv1.Name = "lbLv1";
            this.lbLv1.Size = new System.Drawing.Size(45, 12);
            this.lbLv1.TabIndex = 54;
            this.lbLv1.Text = "첫 단계";
            this.lbLv1.UseCustomBorder = false;
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Gray;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.chkDateGubun);
            this.gbLv1.Controls.Add(this.btnPickColor);
            this.gbLv1.Controls.Add(this.txtColor);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtLv1Ord);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.btnLv1Clear);
            this.gbLv1.Controls.Add(this.lbLv1ID);
            this.gbLv1.Controls.Add(this.btnLv1Use);
            this.gbLv1.Controls.Add(this.txtLv1ID);
            this.gbLv1.Controls.Add(this.chkLv1Use);
            this.gbLv1.Controls.Add(this.btnLv1Modify);
            this.gbLv1.Controls.Add(this.lbLv1Name);
            this.gbLv1.Controls.Add(this.txtLv1Name);
            this.gbLv1.Controls.Add(this.btnLv1Delete);
            this.gbLv1.Controls.Add(this.btnLv1New);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "Lv1 정보";
            this.gbLv1.Location = new System.Drawing.Point(316, 490);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 1;
            this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(313, 145);
            this.gbLv1.TabIndex = 52;
            // 
            // btnPickColor
            // 
            this.btnPickColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnPickColor.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnPickColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnPickColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickColor.Font = new System.Drawing.Font("돋움", 8F);
            this.btnPickColor.ForeColor = System.Drawing.Color.White;
            this.btnPickColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPickColor.Location = new System.Drawing.Point(232, 88);
            this.btnPickColor.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPickColor.Name = "btnPickColor";
            this.btnPickColor.Size = new System.Drawing.Size(62, 22);
            this.btnPickColor.TabIndex = 286;
            this.btnPickColor.Text = "색상선택";
            this.btnPickColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPickColor.UseVisualStyleBackColor = false;
            this.btnPickColor.Click += new System.EventHandler(this.btnPickColor_Click);
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.Gainsboro;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColor.Location = new System.Drawing.Point(96, 88);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(130, 21);
            this.txtColor.TabIndex = 49;
            this.txtColor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(7, 91);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 48;
            this.dimodeLabel4.Text = "색상";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtLv1Ord
            // 
            this.txtLv1Ord.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1Ord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1Ord.Location = new System.Drawing.Point(96, 63);
            this.txtLv1Ord.Name = "txtLv1Ord";
            this.txtLv1Ord.Size = new System.Drawing.Size(61, 21);
            this.txtLv1Ord.TabIndex = 46;
            this.txtLv1Ord.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(6, 66);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 45;
            this.dimodeLabel2.Text = "순서";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnLv1Clear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("돋움", 8F);
            this.btnLv1Clear.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1Clear.Location = new System.Drawing.Point(246, 110);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Clear.TabIndex = 279;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.UseVisualStyleBackColor = false;
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // lbLv1ID
            // 
            this.lbLv1ID.AutoSize = true;
            this.lbLv1ID.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1ID.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv1ID.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv1ID.Location = new System.Drawing.Point(201, 18);
            this.lbLv1ID.Name = "lbLv1ID";
            this.lbLv1ID.Size = new System.Drawing.Size(41, 12);
            this.lbLv1ID.TabIndex = 37;
            this.lbLv1ID.Text = "아이디";
            this.lbLv1ID.UseCustomBorder = false;
            this.lbLv1ID.Visible = false;
            // 
            // btnLv1Use
            // 
            this.btnLv1Use.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Use.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv1Use.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Use.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv1Use.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1Use.Location = new System.Drawing.Point(185, 110);
            this.btnLv1Use.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Use.Name = "btnLv1Use";
            this.btnLv1Use.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Use.TabIndex = 278;
            this.btnLv1Use.Text = "사용";
            this.btnLv1Use.UseVisualStyleBackColor = false;
            this.btnLv1Use.Click += new System.EventHandler(this.btnLv1Use_Click);
            // 
            // txtLv1ID
            // 
            this.txtLv1ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1ID.Location = new System.Drawing.Point(248, 9);
            this.txtLv1ID.Name = "txtLv1ID";
            this.txtLv1ID.Size = new System.Drawing.Size(55, 21);
            this.txtLv1ID.TabIndex = 0;
            this.txtLv1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLv1ID.Visible = false;
            // 
            // chkLv1Use
            // 
            this.chkLv1Use.AutoSize = true;
            this.chkLv1Use.BackColor = System.Drawing.Color.Transparent;
            this.chkLv1Use.CheckedByStar = "";
            this.chkLv1Use.CheckedByYN = "N";
            this.chkLv1Use.Location = new System.Drawing.Point(227, 64);
            this.chkLv1Use.Name = "chkLv1Use";
            this.chkLv1Use.Size = new System.Drawing.Size(48, 16);
            this.chkLv1Use.TabIndex = 35;
            this.chkLv1Use.Text = "사용";
            this.chkLv1Use.UseVisualStyleBackColor = true;
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv1Modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv1Modify.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1Modify.Location = new System.Drawing.Point(63, 110);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Modify.TabIndex = 277;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.UseVisualStyleBackColor = false;
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // lbLv1Name
            // 
            this.lbLv1Name.AutoSize = true;
            this.lbLv1Name.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv1Name.Location = new System.Drawing.Point(6, 40);
            this.lbLv1Name.Name = "lbLv1Name";
            this.lbLv1Name.Size = new System.Drawing.Size(29, 12);
            this.lbLv1Name.TabIndex = 22;
            this.lbLv1Name.Text = "이름";
            this.lbLv1Name.UseCustomBorder = false;
            // 
            // txtLv1Name
            // 
            this.txtLv1Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1Name.Location = new System.Drawing.Point(96, 36);
            this.txtLv1Name.Name = "txtLv1Name";
            this.txtLv1Name.Size = new System.Drawing.Size(207, 21);
            this.txtLv1Name.TabIndex = 1;
            this.txtLv1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLv1Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLv1Name_KeyDown);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv1Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv1Delete.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1Delete.Location = new System.Drawing.Point(124, 110);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Delete.TabIndex = 276;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.UseVisualStyleBackColor = false;
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv1New.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv1New.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1New.Location = new System.Drawing.Point(2, 110);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(61, 22);
            this.btnLv1New.TabIndex = 275;
            this.btnLv1New.Text = "추가";
            this.btnLv1New.UseVisualStyleBackColor = false;
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv2.BorderColor = System.Drawing.Color.Gray;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.btnLv2Clear);
            this.gbLv2.Controls.Add(this.txtLv2Ord);
            this.gbLv2.Controls.Add(this.btnLv2Use);
            this.gbLv2.Controls.Add(this.dimodeLabel3);
            this.gbLv2.Controls.Add(this.btnLv2Modify);
            this.gbLv2.Controls.Add(this.lbLv2ID);
            this.gbLv2.Controls.Add(this.btnLv2Delete);
            this.gbLv2.Controls.Add(this.txtLv2ID);
            this.gbLv2.Controls.Add(this.btnLv2New);
            this.gbLv2.Controls.Add(this.lbLv2Name);
            this.gbLv2.Controls.Add(this.chkLv2Use);
            this.gbLv2.Controls.Add(this.txtLv2Name);
            this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "Lv2 정보";
            this.gbLv2.Location = new System.Drawing.Point(629, 490);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 1;
            this.gbLv2.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new System.Drawing.Size(313, 145);
            this.gbLv2.TabIndex = 53;
            // 
            // btnLv2Clear
            // 
            this.btnLv2Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnLv2Clear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Clear.Font = new System.Drawing.Font("돋움", 8F);
            this.btnLv2Clear.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2Clear.Location = new System.Drawing.Point(246, 110);
            this.btnLv2Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2Clear.Name = "btnLv2Clear";
            this.btnLv2Clear.Size = new System.Drawing.Size(61, 22);
            this.btnLv2Clear.TabIndex = 284;
            this.btnLv2Clear.Text = "화면지움";
            this.btnLv2Clear.UseVisualStyleBackColor = false;
            this.btnLv2Clear.Click += new System.EventHandler(this.btnLv2Clear_Click);
            // 
            // txtLv2Ord
            // 
            this.txtLv2Ord.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2Ord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2Ord.Location = new System.Drawing.Point(97, 63);
            this.txtLv2Ord.Name = "txtLv2Ord";
            this.txtLv2Ord.Size = new System.Drawing.Size(61, 21);
            this.txtLv2Ord.TabIndex = 48;
            this.txtLv2Ord.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnLv2Use
            // 
            this.btnLv2Use.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Use.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv2Use.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Use.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv2Use.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2Use.Location = new System.Drawing.Point(185, 110);
            this.btnLv2Use.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2Use.Name = "btnLv2Use";
            this.btnLv2Use.Size = new System.Drawing.Size(61, 22);
            this.btnLv2Use.TabIndex = 283;
            this.btnLv2Use.Text = "사용";
            this.btnLv2Use.UseVisualStyleBackColor = false;
            this.btnLv2Use.Click += new System.EventHandler(this.btnLv2Use_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(4, 67);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 47;
            this.dimodeLabel3.Text = "순서";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnLv2Modify
            // 
            this.btnLv2Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv2Modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Modify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv2Modify.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2Modify.Location = new System.Drawing.Point(63, 110);
            this.btnLv2Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2Modify.Name = "btnLv2Modify";
            this.btnLv2Modify.Size = new System.Drawing.Size(61, 22);
            this.btnLv2Modify.TabIndex = 282;
            this.btnLv2Modify.Text = "수정";
            this.btnLv2Modify.UseVisualStyleBackColor = false;
            this.btnLv2Modify.Click += new System.EventHandler(this.btnLv2Modify_Click);
            // 
            // lbLv2ID
            // 
            this.lbLv2ID.AutoSize = true;
            this.lbLv2ID.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2ID.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv2ID.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv2ID.Location = new System.Drawing.Point(164, 68);
            this.lbLv2ID.Name = "lbLv2ID";
            this.lbLv2ID.Size = new System.Drawing.Size(41, 12);
            this.lbLv2ID.TabIndex = 39;
            this.lbLv2ID.Text = "아이디";
            this.lbLv2ID.UseCustomBorder = false;
            this.lbLv2ID.Visible = false;
            // 
            // btnLv2Delete
            // 
            this.btnLv2Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv2Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Delete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv2Delete.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2Delete.Location = new System.Drawing.Point(124, 110);
            this.btnLv2Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2Delete.Name = "btnLv2Delete";
            this.btnLv2Delete.Size = new System.Drawing.Size(61, 22);
            this.btnLv2Delete.TabIndex = 281;
            this.btnLv2Delete.Text = "삭제";
            this.btnLv2Delete.UseVisualStyleBackColor = false;
            this.btnLv2Delete.Click += new System.EventHandler(this.btnLv2Delete_Click);
            // 
            // txtLv2ID
            // 
            this.txtLv2ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2ID.Location = new System.Drawing.Point(211, 64);
            this.txtLv2ID.Name = "txtLv2ID";
            this.txtLv2ID.Size = new System.Drawing.Size(74, 21);
            this.txtLv2ID.TabIndex = 0;
            this.txtLv2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLv2ID.Visible = false;
            // 
            // btnLv2New
            // 
            this.btnLv2New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnLv2New.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2New.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv2New.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2New.Location = new System.Drawing.Point(2, 110);
            this.btnLv2New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2New.Name = "btnLv2New";
            this.btnLv2New.Size = new System.Drawing.Size(61, 22);
            this.btnLv2New.TabIndex = 280;
            this.btnLv2New.Text = "추가";
            this.btnLv2New.UseVisualStyleBackColor = false;
            this.btnLv2New.Click += new System.EventHandler(this.btnLv2New_Click);
            // 
            // lbLv2Name
            // 
            this.lbLv2Name.AutoSize = true;
            this.lbLv2Name.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv2Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv2Name.Location = new System.Drawing.Point(4, 42);
            this.lbLv2Name.Name = "lbLv2Name";
            this.lbLv2Name.Size = new System.Drawing.Size(29, 12);
            this.lbLv2Name.TabIndex = 37;
            this.lbLv2Name.Text = "이름";
            this.lbLv2Name.UseCustomBorder = false;
            // 
            // chkLv2Use
            // 
            this.chkLv2Use.AutoSize = true;
            this.chkLv2Use.BackColor = System.Drawing.Color.Transparent;
            this.chkLv2Use.CheckedByStar = "";
            this.chkLv2Use.CheckedByYN = "N";
            this.chkLv2Use.Location = new System.Drawing.Point(256, 88);
            this.chkLv2Use.Name = "chkLv2Use";
            this.chkLv2Use.Size = new System.Drawing.Size(48, 16);
            this.chkLv2Use.TabIndex = 34;
            this.chkLv2Use.Text = "사용";
            this.chkLv2Use.UseVisualStyleBackColor = true;
            // 
            // txtLv2Name
            // 
            this.txtLv2Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2Name.Location = new System.Drawing.Point(97, 38);
            this.txtLv2Name.Name = "txtLv2Name";
            this.txtLv2Name.Size = new System.Drawing.Size(207, 21);
            this.txtLv2Name.TabIndex = 1;
            this.txtLv2Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLv2Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLv2Name_KeyDown);
            // 
            // gbCategory
            // 
            this.gbCategory.BackgroundColor = System.Drawing.Color.White;
            this.gbCategory.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCategory.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbCategory.BorderColor = System.Drawing.Color.Gray;
            this.gbCategory.BorderThickness = 1F;
            this.gbCategory.Controls.Add(this.btnCategoryClear);
            this.gbCategory.Controls.Add(this.lbCategoryID);
            this.gbCategory.Controls.Add(this.btnCategoryUse);
            this.gbCategory.Controls.Add(this.txtCategoryID);
            this.gbCategory.Controls.Add(this.chkCategoryUse);
            this.gbCategory.Controls.Add(this.btnCategoryModify);
            this.gbCategory.Controls.Add(this.lbCategoryName);
            this.gbCategory.Controls.Add(this.txtCategoryName);
            this.gbCategory.Controls.Add(this.btnCategoryDelete);
            this.gbCategory.Controls.Add(this.btnCategoryNew);
            this.gbCategory.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCategory.GroupImage = null;
            this.gbCategory.GroupTitle = "카테고리 정보";
            this.gbCategory.Location = new System.Drawing.Point(3, 490);
            this.gbCategory.Name = "gbCategory";
            this.gbCategory.Padding = new System.Windows.Forms.Padding(20);
            this.gbCategory.PaintGroupBox = false;
            this.gbCategory.RoundCorners = 1;
            this.gbCategory.ShadowColor = System.Drawing.Color.Transparent;
            this.gbCategory.ShadowControl = true;
            this.gbCategory.ShadowThickness = 4;
            this.gbCategory.Size = new System.Drawing.Size(313, 145);
            this.gbCategory.TabIndex = 53;
            this.gbCategory.Visible = false;
            // 
            // btnCategoryClear
            // 
            this.btnCategoryClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCategoryClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnCategoryClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCategoryClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryClear.Font = new System.Drawing.Font("돋움", 8F);
            this.btnCategoryClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnCategoryClear.Location = new System.Drawing.Point(246, 110);
            this.btnCategoryClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCategoryClear.Name = "btnCategoryClear";
            this.btnCategoryClear.Size = new System.Drawing.Size(61, 22);
            this.btnCategoryClear.TabIndex = 274;
            this.btnCategoryClear.Text = "화면지움";
            this.btnCategoryClear.UseVisualStyleBackColor = false;
            this.btnCategoryClear.Click += new System.EventHandler(this.btnCategoryClear_Click);
            // 
            // lbCategoryID
            // 
            this.lbCategoryID.AutoSize = true;
            this.lbCategoryID.BackColor = System.Drawing.Color.Transparent;
            this.lbCategoryID.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbCategoryID.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbCategoryID.Location = new System.Drawing.Point(3, 38);
            this.lbCategoryID.Name = "lbCategoryID";
            this.lbCategoryID.Size = new System.Drawing.Size(68, 12);
            this.lbCategoryID.TabIndex = 37;
            this.lbCategoryID.Text = "카테고리 ID";
            this.lbCategoryID.UseCustomBorder = false;
            // 
            // btnCategoryUse
            // 
            this.btnCategoryUse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCategoryUse.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnCategoryUse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCategoryUse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryUse.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCategoryUse.ForeColor = System.Drawing.Color.Transparent;
            this.btnCategoryUse.Location = new System.Drawing.Point(185, 110);
            this.btnCategoryUse.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCategoryUse.Name = "btnCategoryUse";
            this.btnCategoryUse.Size = new System.Drawing.Size(61, 22);
            this.btnCategoryUse.TabIndex = 273;
            this.btnCategoryUse.Text = "사용";
            this.btnCategoryUse.UseVisualStyleBackColor = false;
            this.btnCategoryUse.Click += new System.EventHandler(this.btnCategoryUse_Click);
            // 
            // txtCategoryID
            // 
            this.txtCategoryID.BackColor = System.Drawing.SystemColors.Window;
            this.txtCategoryID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategoryID.Location = new System.Drawing.Point(96, 34);
            this.txtCategoryID.Name = "txtCategoryID";
            this.txtCategoryID.Size = new System.Drawing.Size(207, 21);
            this.txtCategoryID.TabIndex = 0;
            this.txtCategoryID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkCategoryUse
            // 
            this.chkCategoryUse.AutoSize = true;
            this.chkCategoryUse.BackColor = System.Drawing.Color.Transparent;
            this.chkCategoryUse.CheckedByStar = "";
            this.chkCategoryUse.CheckedByYN = "N";
            this.chkCategoryUse.Location = new System.Drawing.Point(255, 88);
            this.chkCategoryUse.Name = "chkCategoryUse";
            this.chkCategoryUse.Size = new System.Drawing.Size(48, 16);
            this.chkCategoryUse.TabIndex = 35;
            this.chkCategoryUse.Text = "사용";
            this.chkCategoryUse.UseVisualStyleBackColor = true;
            // 
            // btnCategoryModify
            // 
            this.btnCategoryModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCategoryModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnCategoryModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCategoryModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCategoryModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnCategoryModify.Location = new System.Drawing.Point(63, 110);
            this.btnCategoryModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCategoryModify.Name = "btnCategoryModify";
            this.btnCategoryModify.Size = new System.Drawing.Size(61, 22);
            this.btnCategoryModify.TabIndex = 272;
            this.btnCategoryModify.Text = "수정";
            this.btnCategoryModify.UseVisualStyleBackColor = false;
            this.btnCategoryModify.Click += new System.EventHandler(this.btnCategoryModify_Click);
            // 
            // lbCategoryName
            // 
            this.lbCategoryName.AutoSize = true;
            this.lbCategoryName.BackColor = System.Drawing.Color.Transparent;
            this.lbCategoryName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbCategoryName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbCategoryName.Location = new System.Drawing.Point(3, 65);
            this.lbCategoryName.Name = "lbCategoryName";
            this.lbCategoryName.Size = new System.Drawing.Size(81, 12);
            this.lbCategoryName.TabIndex = 22;
            this.lbCategoryName.Text = "카테고리 이름";
            this.lbCategoryName.UseCustomBorder = false;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCategoryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategoryName.Location = new System.Drawing.Point(96, 61);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(207, 21);
            this.txtCategoryName.TabIndex = 1;
            this.txtCategoryName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCategoryName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCategoryName_KeyDown);
            // 
            // btnCategoryDelete
            // 
            this.btnCategoryDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCategoryDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnCategoryDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCategoryDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCategoryDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnCategoryDelete.Location = new System.Drawing.Point(124, 110);
            this.btnCategoryDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCategoryDelete.Name = "btnCategoryDelete";
            this.btnCategoryDelete.Size = new System.Drawing.Size(61, 22);
            this.btnCategoryDelete.TabIndex = 271;
            this.btnCategoryDelete.Text = "삭제";
            this.btnCategoryDelete.UseVisualStyleBackColor = false;
            this.btnCategoryDelete.Click += new System.EventHandler(this.btnCategoryDelete_Click);
            // 
            // btnCategoryNew
            // 
            this.btnCategoryNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCategoryNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Small;
            this.btnCategoryNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCategoryNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoryNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCategoryNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnCategoryNew.Location = new System.Drawing.Point(2, 110);
            this.btnCategoryNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCategoryNew.Name = "btnCategoryNew";
            this.btnCategoryNew.Size = new System.Drawing.Size(61, 22);
            this.btnCategoryNew.TabIndex = 270;
            this.btnCategoryNew.Text = "추가";
            this.btnCategoryNew.UseVisualStyleBackColor = false;
            this.btnCategoryNew.Click += new System.EventHandler(this.btnCategoryNew_Click);
            // 
            // DvDefCategory
            // 
            this.DvDefCategory.AllowUserToAddRows = false;
            this.DvDefCategory.AllowUserToDeleteRows = false;
            this.DvDefCategory.AllowUserToResizeRows = false;
            this.DvDefCategory.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDefCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvDefCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefCategory.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefCategory.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvDefCategory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDefCategory.Location = new System.Drawing.Point(3, 38);
            this.DvDefCategory.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefCategory.MultiSelect = false;
            this.DvDefCategory.Name = "DvDefCategory";
            this.DvDefCategory.ReadOnly = true;
            this.DvDefCategory.RowHeadersVisible = false;
            this.DvDefCategory.RowTemplate.Height = 23;
            this.DvDefCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefCategory.Size = new System.Drawing.Size(303, 447);
            this.DvDefCategory.StandardTab = true;
            this.DvDefCategory.TabIndex = 62;
            this.DvDefCategory.CurrentCellChanged += new System.EventHandler(this.DvDefCategory_CurrentCellChanged);
            // 
            // chkFamRvord
            // 
            this.chkFamRvord.AutoSize = true;
            this.chkFamRvord.BackColor = System.Drawing.Color.Transparent;
            this.chkFamRvord.CheckedByStar = "";
            this.chkFamRvord.CheckedByYN = "N";
            this.chkFamRvord.Location = new System.Drawing.Point(127, 651);
            this.chkFamRvord.Name = "chkFamRvord";
            this.chkFamRvord.Size = new System.Drawing.Size(176, 16);
            this.chkFamRvord.TabIndex = 66;
            this.chkFamRvord.Text = "가족포함하여 정렬순서 적용";
            this.chkFamRvord.UseVisualStyleBackColor = true;
            this.chkFamRvord.Visible = false;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnApply.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Large;
            this.btnApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.Font = new System.Drawing.Font("돋움", 9F);
            this.btnApply.ForeColor = System.Drawing.Color.Transparent;
            this.btnApply.Location = new System.Drawing.Point(318, 646);
            this.btnApply.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(307, 30);
            this.btnApply.TabIndex = 287;
            this.btnApply.Text = "항목 정의 교적에 적용";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.dimodeButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton1.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton1.Location = new System.Drawing.Point(651, 646);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(118, 22);
            this.dimodeButton1.TabIndex = 285;
            this.dimodeButton1.Text = "레벨1이주";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Visible = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.dimodeButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton2.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton2.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton2.Location = new System.Drawing.Point(777, 646);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(118, 22);
            this.dimodeButton2.TabIndex = 286;
            this.dimodeButton2.Text = "레벨2이주";
            this.dimodeButton2.UseVisualStyleBackColor = false;
            this.dimodeButton2.Visible = false;
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // btnLv1OrderDown
            // 
            this.btnLv1OrderDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1OrderDown.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Order;
            this.btnLv1OrderDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1OrderDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1OrderDown.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv1OrderDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1OrderDown.Location = new System.Drawing.Point(594, 6);
            this.btnLv1OrderDown.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1OrderDown.Name = "btnLv1OrderDown";
            this.btnLv1OrderDown.Size = new System.Drawing.Size(30, 30);
            this.btnLv1OrderDown.TabIndex = 289;
            this.btnLv1OrderDown.Text = "▼";
            this.btnLv1OrderDown.UseVisualStyleBackColor = false;
            this.btnLv1OrderDown.Click += new System.EventHandler(this.btnLv1OrderDown_Click);
            // 
            // btnLv1OrderUp
            // 
            this.btnLv1OrderUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1OrderUp.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Order;
            this.btnLv1OrderUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv1OrderUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1OrderUp.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv1OrderUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv1OrderUp.Location = new System.Drawing.Point(561, 6);
            this.btnLv1OrderUp.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1OrderUp.Name = "btnLv1OrderUp";
            this.btnLv1OrderUp.Size = new System.Drawing.Size(30, 30);
            this.btnLv1OrderUp.TabIndex = 288;
            this.btnLv1OrderUp.Text = "▲";
            this.btnLv1OrderUp.UseVisualStyleBackColor = false;
            this.btnLv1OrderUp.Click += new System.EventHandler(this.btnLv1OrderUp_Click);
            // 
            // btnLv2OrderDown
            // 
            this.btnLv2OrderDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2OrderDown.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Order;
            this.btnLv2OrderDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2OrderDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2OrderDown.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv2OrderDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2OrderDown.Location = new System.Drawing.Point(907, 6);
            this.btnLv2OrderDown.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2OrderDown.Name = "btnLv2OrderDown";
            this.btnLv2OrderDown.Size = new System.Drawing.Size(30, 30);
            this.btnLv2OrderDown.TabIndex = 291;
            this.btnLv2OrderDown.Text = "▼";
            this.btnLv2OrderDown.UseVisualStyleBackColor = false;
            this.btnLv2OrderDown.Click += new System.EventHandler(this.btnLv2OrderDown_Click);
            // 
            // btnLv2OrderUp
            // 
            this.btnLv2OrderUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2OrderUp.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Order;
            this.btnLv2OrderUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnLv2OrderUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2OrderUp.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLv2OrderUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnLv2OrderUp.Location = new System.Drawing.Point(874, 6);
            this.btnLv2OrderUp.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv2OrderUp.Name = "btnLv2OrderUp";
            this.btnLv2OrderUp.Size = new System.Drawing.Size(30, 30);
            this.btnLv2OrderUp.TabIndex = 290;
            this.btnLv2OrderUp.Text = "▲";
            this.btnLv2OrderUp.UseVisualStyleBackColor = false;
            this.btnLv2OrderUp.Click += new System.EventHandler(this.btnLv2OrderUp_Click);
            // 
            // chkDateGubun
            // 
            this.chkDateGubun.AutoSize = true;
            this.chkDateGubun.BackColor = System.Drawing.Color.Transparent;
            this.chkDateGubun.CheckedByStar = "";
            this.chkDateGubun.CheckedByYN = "N";
            this.chkDateGubun.Location = new System.Drawing.Point(173, 64);
            this.chkDateGubun.Name = "chkDateGubun";
            this.chkDateGubun.Size = new System.Drawing.Size(48, 16);
            this.chkDateGubun.TabIndex = 287;
            this.chkDateGubun.Text = "일별";
            this.chkDateGubun.UseVisualStyleBackColor = true;
            this.chkDateGubun.Visible = false;
            // 
            // 항목정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(945, 688);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "항목정의";
            this.Text = "항목 정의";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.항목정의_HelpButtonClicked);
            this.Load += new System.EventHandler(this.항목정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.항목정의_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.gbCategory.ResumeLayout(false);
            this.gbCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefCategory)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeDataGridView DvDefLv2;
        private IxveNix.Win.Controls.DimodeLabel lbLv2;
        private IxveNix.Win.Controls.DimodeDataGridView DvDefLv1;
        private IxveNix.Win.Controls.DimodeLabel lbLv1;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeCheckBox chkLv1Use;
        private IxveNix.Win.Controls.DimodeLabel lbLv1Name;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1Name;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv2;
        private IxveNix.Win.Controls.DimodeLabel lbLv2Name;
        private IxveNix.Win.Controls.DimodeCheckBox chkLv2Use;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Name;
        private IxveNix.Win.Controls.DimodeLabel lbLv1ID;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1ID;
        private IxveNix.Win.Controls.DimodeLabel lbLv2ID;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2ID;
        private IxveNix.Win.Controls.DimodeGroupBox gbCategory;
        private IxveNix.Win.Controls.DimodeLabel lbCategoryID;
        private IxveNix.Win.Controls.DimodeTextBox txtCategoryID;
        private IxveNix.Win.Controls.DimodeCheckBox chkCategoryUse;
        private IxveNix.Win.Controls.DimodeLabel lbCategoryName;
        private IxveNix.Win.Controls.DimodeTextBox txtCategoryName;
        private IxveNix.Win.Controls.DimodeDataGridView DvDefCategory;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1Ord;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Ord;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        protected IxveNix.Win.Controls.DimodeTextBox txtColor;
        protected IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeCheckBox chkFamRvord;
        private IxveNix.Win.Controls.DimodeFlatButton btnCategoryClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnCategoryUse;
        private IxveNix.Win.Controls.DimodeFlatButton btnCategoryModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnCategoryDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnCategoryNew;
        protected IxveNix.Win.Controls.DimodeFlatButton btnPickColor;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Clear;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Use;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1New;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Clear;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Use;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Modify;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2New;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeButton2;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeFlatButton btnApply;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1OrderDown;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1OrderUp;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2OrderDown;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2OrderUp;
        private IxveNix.Win.Controls.DimodeCheckBox chkDateGubun;
    }
}
