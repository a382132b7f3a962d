namespace DimodeChurch.Forms.관리자
{
    partial class 레포트관리
    {
        /// <summary>
        /// Designer에 필요한 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Designer 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하면 안 됩니다.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fileInfoDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rimageDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSTIME = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboGUBUN = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSDATE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRETC = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPOSITION = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRFILENAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnVisitDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnChurchClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnChurchSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSelectFile = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnChurchUpload = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUpload = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileInfoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimageDataGridView)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnChurchUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelectFile);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.rimageDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.fileInfoDataGridView);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(844, 668);
            // 
            // fileInfoDataGridView
            // 
            this.fileInfoDataGridView.AllowUserToAddRows = false;
            this.fileInfoDataGridView.AllowUserToDeleteRows = false;
            this.fileInfoDataGridView.AllowUserToResizeRows = false;
            this.fileInfoDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.fileInfoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fileInfoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.fileInfoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fileInfoDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fileInfoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.fileInfoDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.fileInfoDataGridView.Location = new System.Drawing.Point(12, 40);
            this.fileInfoDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.fileInfoDataGridView.MultiSelect = false;
            this.fileInfoDataGridView.Name = "fileInfoDataGridView";
            this.fileInfoDataGridView.ReadOnly = true;
            this.fileInfoDataGridView.RowHeadersVisible = false;
            this.fileInfoDataGridView.RowTemplate.Height = 23;
            this.fileInfoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fileInfoDataGridView.Size = new System.Drawing.Size(827, 108);
            this.fileInfoDataGridView.StandardTab = true;
            this.fileInfoDataGridView.TabIndex = 2;
            this.fileInfoDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileInfoDataGridView_CellClick);
            // 
            // rimageDataGridView
            // 
            this.rimageDataGridView.AllowUserToAddRows = false;
            this.rimageDataGridView.AllowUserToDeleteRows = false;
            this.rimageDataGridView.AllowUserToResizeRows = false;
            this.rimageDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.rimageDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rimageDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.rimageDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rimageDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.rimageDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.rimageDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.rimageDataGridView.Location = new System.Drawing.Point(12, 361);
            this.rimageDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.rimageDataGridView.MultiSelect = false;
            this.rimageDataGridView.Name = "rimageDataGridView";
            this.rimageDataGridView.ReadOnly = true;
            this.rimageDataGridView.RowHeadersVisible = false;
            this.rimageDataGridView.RowTemplate.Height = 23;
            this.rimageDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rimageDataGridView.Size = new System.Drawing.Size(827, 296);
            this.rimageDataGridView.StandardTab = true;
            this.rimageDataGridView.TabIndex = 4;
            this.rimageDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rimageDataGridView_CellClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnChurchSearch);
            this.dimodeGroupBox1.Controls.Add(this.btnChurchClear);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.btnVisitClear);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.btnVisitDelete);
            this.dimodeGroupBox1.Controls.Add(this.btnVisitModify);
            this.dimodeGroupBox1.Controls.Add(this.btnVisitNew);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtSTIME);
            this.dimodeGroupBox1.Controls.Add(this.comboGUBUN);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtSDATE);
            this.dimodeGroupBox1.Controls.Add(this.txtRETC);
            this.dimodeGroupBox1.Controls.Add(this.txtPOSITION);
            this.dimodeGroupBox1.Controls.Add(this.txtRFILENAME);
            this.dimodeGroupBox1.Controls.Add(this.txtRNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 181);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(826, 175);
            this.dimodeGroupBox1.TabIndex = 6;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(249, 105);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel2.TabIndex = 51;
            this.dimodeLabel2.Text = "시간";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtSTIME
            // 
            this.txtSTIME.BackColor = System.Drawing.SystemColors.Window;
            this.txtSTIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTIME.Location = new System.Drawing.Point(354, 105);
            this.txtSTIME.MaxLength = 10;
            this.txtSTIME.Name = "txtSTIME";
            this.txtSTIME.Size = new System.Drawing.Size(123, 21);
            this.txtSTIME.TabIndex = 26;
            this.txtSTIME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // comboGUBUN
            // 
            this.comboGUBUN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGUBUN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGUBUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGUBUN.FormattingEnabled = true;
            this.comboGUBUN.Location = new System.Drawing.Point(120, 130);
            this.comboGUBUN.Name = "comboGUBUN";
            this.comboGUBUN.Size = new System.Drawing.Size(122, 20);
            this.comboGUBUN.TabIndex = 30;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(14, 129);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel1.TabIndex = 26;
            this.dimodeLabel1.Text = "프로그램구분";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtSDATE
            // 
            this.txtSDATE.BackColor = System.Drawing.SystemColors.Window;
            this.txtSDATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSDATE.Location = new System.Drawing.Point(120, 103);
            this.txtSDATE.MaxLength = 10;
            this.txtSDATE.Name = "txtSDATE";
            this.txtSDATE.Size = new System.Drawing.Size(123, 21);
            this.txtSDATE.TabIndex = 25;
            this.txtSDATE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtRETC
            // 
            this.txtRETC.BackColor = System.Drawing.SystemColors.Window;
            this.txtRETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRETC.Location = new System.Drawing.Point(120, 76);
            this.txtRETC.MaxLength = 100;
            this.txtRETC.Name = "txtRETC";
            this.txtRETC.Size = new System.Drawing.Size(229, 21);
            this.txtRETC.TabIndex = 23;
            this.txtRETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtPOSITION
            // 
            this.txtPOSITION.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOSITION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPOSITION.Enabled = false;
            this.txtPOSITION.Location = new System.Drawing.Point(120, 49);
            this.txtPOSITION.MaxLength = 512;
            this.txtPOSITION.Name = "txtPOSITION";
            this.txtPOSITION.Size = new System.Drawing.Size(357, 21);
            this.txtPOSITION.TabIndex = 22;
            this.txtPOSITION.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtRFILENAME
            // 
            this.txtRFILENAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtRFILENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFILENAME.Location = new System.Drawing.Point(354, 22);
            this.txtRFILENAME.MaxLength = 50;
            this.txtRFILENAME.Name = "txtRFILENAME";
            this.txtRFILENAME.Size = new System.Drawing.Size(123, 21);
            this.txtRFILENAME.TabIndex = 19;
            this.txtRFILENAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtRNAME
            // 
            this.txtRNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtRNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRNAME.Location = new System.Drawing.Point(120, 22);
            this.txtRNAME.MaxLength = 50;
            this.txtRNAME.Name = "txtRNAME";
            this.txtRNAME.Size = new System.Drawing.Size(123, 21);
            this.txtRNAME.TabIndex = 17;
            this.txtRNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(15, 103);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel14.TabIndex = 24;
            this.dimodeLabel14.Text = "파일생성일";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(2, 76);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(115, 21);
            this.dimodeLabel19.TabIndex = 21;
            this.dimodeLabel19.Text = "비고(인쇄메뉴위치)";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(15, 49);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel11.TabIndex = 20;
            this.dimodeLabel11.Text = "레포트위치";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(249, 22);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel8.TabIndex = 18;
            this.dimodeLabel8.Text = "레포트파일명";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(15, 22);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel7.TabIndex = 16;
            this.dimodeLabel7.Text = "레포트이름";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // btnVisitDelete
            // 
            this.btnVisitDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnVisitDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitDelete.Location = new System.Drawing.Point(505, 112);
            this.btnVisitDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitDelete.Name = "btnVisitDelete";
            this.btnVisitDelete.Size = new System.Drawing.Size(147, 26);
            this.btnVisitDelete.TabIndex = 286;
            this.btnVisitDelete.Text = "삭제(&D)";
            this.btnVisitDelete.UseVisualStyleBackColor = false;
            this.btnVisitDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnVisitModify
            // 
            this.btnVisitModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnVisitModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitModify.Location = new System.Drawing.Point(505, 81);
            this.btnVisitModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitModify.Name = "btnVisitModify";
            this.btnVisitModify.Size = new System.Drawing.Size(147, 26);
            this.btnVisitModify.TabIndex = 285;
            this.btnVisitModify.Text = "수정(&M)";
            this.btnVisitModify.UseVisualStyleBackColor = false;
            this.btnVisitModify.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnVisitNew
            // 
            this.btnVisitNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NewSingle;
            this.btnVisitNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitNew.Location = new System.Drawing.Point(505, 50);
            this.btnVisitNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitNew.Name = "btnVisitNew";
            this.btnVisitNew.Size = new System.Drawing.Size(147, 26);
            this.btnVisitNew.TabIndex = 284;
            this.btnVisitNew.Text = "등록(&N)";
            this.btnVisitNew.UseVisualStyleBackColor = false;
            this.btnVisitNew.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(505, 19);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(147, 26);
            this.btnSearch.TabIndex = 287;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.btnClose.Location = new System.Drawing.Point(658, 112);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(147, 26);
            this.btnClose.TabIndex = 289;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnVisitClear
            // 
            this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnVisitClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitClear.Location = new System.Drawing.Point(658, 19);
            this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new System.Drawing.Size(147, 26);
            this.btnVisitClear.TabIndex = 288;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.UseVisualStyleBackColor = false;
            this.btnVisitClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnChurchClear
            // 
            this.btnChurchClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnChurchClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnChurchClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnChurchClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChurchClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnChurchClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnChurchClear.Location = new System.Drawing.Point(658, 50);
            this.btnChurchClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChurchClear.Name = "btnChurchClear";
            this.btnChurchClear.Size = new System.Drawing.Size(147, 26);
            this.btnChurchClear.TabIndex = 290;
            this.btnChurchClear.Text = "교회전용 모두 지우기";
            this.btnChurchClear.UseVisualStyleBackColor = false;
            this.btnChurchClear.Click += new System.EventHandler(this.btnChurchClear_Click);
            // 
            // btnChurchSearch
            // 
            this.btnChurchSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnChurchSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnChurchSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnChurchSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChurchSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnChurchSearch.ForeColor = System.Drawing.Color.White;
            this.btnChurchSearch.Location = new System.Drawing.Point(658, 81);
            this.btnChurchSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChurchSearch.Name = "btnChurchSearch";
            this.btnChurchSearch.Size = new System.Drawing.Size(147, 26);
            this.btnChurchSearch.TabIndex = 292;
            this.btnChurchSearch.Text = "교회전용 모두 검색";
            this.btnChurchSearch.UseVisualStyleBackColor = false;
            this.btnChurchSearch.Click += new System.EventHandler(this.btnChurchSearch_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSelectFile.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnSelectFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSelectFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectFile.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSelectFile.ForeColor = System.Drawing.Color.Transparent;
            this.btnSelectFile.Location = new System.Drawing.Point(12, 9);
            this.btnSelectFile.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(132, 26);
            this.btnSelectFile.TabIndex = 285;
            this.btnSelectFile.Text = "1.파일 가져오기";
            this.btnSelectFile.UseVisualStyleBackColor = false;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnChurchUpload
            // 
            this.btnChurchUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnChurchUpload.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NewSingle;
            this.btnChurchUpload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnChurchUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChurchUpload.Font = new System.Drawing.Font("돋움", 9F);
            this.btnChurchUpload.ForeColor = System.Drawing.Color.Transparent;
            this.btnChurchUpload.Location = new System.Drawing.Point(621, 151);
            this.btnChurchUpload.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChurchUpload.Name = "btnChurchUpload";
            this.btnChurchUpload.Size = new System.Drawing.Size(211, 26);
            this.btnChurchUpload.TabIndex = 287;
            this.btnChurchUpload.Text = "교회 전용 레포트 파일 일괄 업로드";
            this.btnChurchUpload.UseVisualStyleBackColor = false;
            this.btnChurchUpload.Click += new System.EventHandler(this.btnChurchUpload_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUpload.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NewSingle;
            this.btnUpload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpload.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpload.Location = new System.Drawing.Point(406, 151);
            this.btnUpload.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(211, 26);
            this.btnUpload.TabIndex = 286;
            this.btnUpload.Text = "레포트 파일 일괄 업로드";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // 레포트관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 668);
            this.Name = "레포트관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "레포트관리";
            this.Load += new System.EventHandler(this.레포트관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileInfoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimageDataGridView)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView fileInfoDataGridView;
        private IxveNix.Win.Controls.DimodeDataGridView rimageDataGridView;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtSTIME;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnChurchClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnChurchSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnSelectFile;
        private IxveNix.Win.Controls.DimodeFlatButton btnChurchUpload;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpload;
    }
}
