namespace DimodeChurch.Forms.검색
{
    partial class 그룹명칭관리
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvLevel1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvLevel2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoU = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkCALLMANAGER = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkISSECRET = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbLv1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLv1Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnLv2Clear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbLv2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLv2Delete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtLv2Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv2New = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv2Modify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lbLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel2)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.gbLv2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLevel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLevel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(744, 598);
            // 
            // DvLevel1
            // 
            this.DvLevel1.AllowUserToAddRows = false;
            this.DvLevel1.AllowUserToDeleteRows = false;
            this.DvLevel1.AllowUserToResizeRows = false;
            this.DvLevel1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLevel1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLevel1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLevel1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLevel1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLevel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLevel1.Location = new System.Drawing.Point(14, 35);
            this.DvLevel1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLevel1.MultiSelect = false;
            this.DvLevel1.Name = "DvLevel1";
            this.DvLevel1.ReadOnly = true;
            this.DvLevel1.RowHeadersVisible = false;
            this.DvLevel1.RowTemplate.Height = 23;
            this.DvLevel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel1.Size = new System.Drawing.Size(358, 401);
            this.DvLevel1.StandardTab = true;
            this.DvLevel1.TabIndex = 24;
            this.DvLevel1.CurrentCellChanged += new System.EventHandler(this.DvLevel1_CurrentCellChanged);
            this.DvLevel1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvLevel1_DataBindingComplete);
            // 
            // DvLevel2
            // 
            this.DvLevel2.AllowUserToAddRows = false;
            this.DvLevel2.AllowUserToDeleteRows = false;
            this.DvLevel2.AllowUserToResizeRows = false;
            this.DvLevel2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLevel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLevel2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvLevel2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLevel2.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLevel2.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvLevel2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLevel2.Location = new System.Drawing.Point(381, 35);
            this.DvLevel2.Margin = new System.Windows.Forms.Padding(2);
            this.DvLevel2.MultiSelect = false;
            this.DvLevel2.Name = "DvLevel2";
            this.DvLevel2.ReadOnly = true;
            this.DvLevel2.RowHeadersVisible = false;
            this.DvLevel2.RowTemplate.Height = 23;
            this.DvLevel2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel2.Size = new System.Drawing.Size(353, 401);
            this.DvLevel2.StandardTab = true;
            this.DvLevel2.TabIndex = 25;
            this.DvLevel2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel2_CellClick);
            this.DvLevel2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvLevel2_DataBindingComplete);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Gray;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.rdoName);
            this.gbLv1.Controls.Add(this.rdoU);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.chkCALLMANAGER);
            this.gbLv1.Controls.Add(this.chkISSECRET);
            this.gbLv1.Controls.Add(this.lbLv1Name);
            this.gbLv1.Controls.Add(this.txtLv1Name);
            this.gbLv1.Controls.Add(this.btnLv1Clear);
            this.gbLv1.Controls.Add(this.btnLv1New);
            this.gbLv1.Controls.Add(this.btnLv1Delete);
            this.gbLv1.Controls.Add(this.btnLv1Modify);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "Lv1 정보";
            this.gbLv1.Location = new System.Drawing.Point(14, 441);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 1;
            this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(358, 145);
            this.gbLv1.TabIndex = 54;
            // 
            // rdoName
            // 
            this.rdoName.AutoSize = true;
            this.rdoName.BackColor = System.Drawing.Color.Transparent;
            this.rdoName.Location = new System.Drawing.Point(142, 88);
            this.rdoName.Name = "rdoName";
            this.rdoName.Size = new System.Drawing.Size(71, 16);
            this.rdoName.TabIndex = 302;
            this.rdoName.Text = "이름순서";
            this.rdoName.UseVisualStyleBackColor = false;
            this.rdoName.CheckedChanged += new System.EventHandler(this.rdoName_CheckedChanged);
            // 
            // rdoU
            // 
            this.rdoU.AutoSize = true;
            this.rdoU.BackColor = System.Drawing.Color.Transparent;
            this.rdoU.Checked = true;
            this.rdoU.Location = new System.Drawing.Point(65, 88);
            this.rdoU.Name = "rdoU";
            this.rdoU.Size = new System.Drawing.Size(71, 16);
            this.rdoU.TabIndex = 301;
            this.rdoU.TabStop = true;
            this.rdoU.Text = "입력순서";
            this.rdoU.UseVisualStyleBackColor = false;
            this.rdoU.CheckedChanged += new System.EventHandler(this.rdoU_CheckedChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(6, 92);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 23;
            this.dimodeLabel1.Text = "정렬";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // chkCALLMANAGER
            // 
            this.chkCALLMANAGER.AutoSize = true;
            this.chkCALLMANAGER.BackColor = System.Drawing.Color.Transparent;
            this.chkCALLMANAGER.CheckedByStar = "";
            this.chkCALLMANAGER.CheckedByYN = "N";
            this.chkCALLMANAGER.Location = new System.Drawing.Point(279, 163);
            this.chkCALLMANAGER.Name = "chkCALLMANAGER";
            this.chkCALLMANAGER.Size = new System.Drawing.Size(248, 16);
            this.chkCALLMANAGER.TabIndex = 2;
            this.chkCALLMANAGER.TabStop = false;
            this.chkCALLMANAGER.Text = "콜매니져와 연동(5월말까지개발완료예정)\r\n";
            this.chkCALLMANAGER.UseVisualStyleBackColor = false;
            // 
            // chkISSECRET
            // 
            this.chkISSECRET.AutoSize = true;
            this.chkISSECRET.BackColor = System.Drawing.Color.Transparent;
            this.chkISSECRET.CheckedByStar = "";
            this.chkISSECRET.CheckedByYN = "N";
            this.chkISSECRET.Location = new System.Drawing.Point(65, 66);
            this.chkISSECRET.Name = "chkISSECRET";
            this.chkISSECRET.Size = new System.Drawing.Size(208, 16);
            this.chkISSECRET.TabIndex = 1;
            this.chkISSECRET.TabStop = false;
            this.chkISSECRET.Text = "다른 사용자와 공유하지 않습니다.";
            this.chkISSECRET.UseVisualStyleBackColor = false;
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
            this.txtLv1Name.Location = new System.Drawing.Point(65, 38);
            this.txtLv1Name.Name = "txtLv1Name";
            this.txtLv1Name.Size = new System.Drawing.Size(207, 21);
            this.txtLv1Name.TabIndex = 0;
            this.txtLv1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.KOR_COUNT;
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(221, 112);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(66, 22);
            this.btnLv1Clear.TabIndex = 6;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.UseVisualStyleBackColor = false;
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(20, 112);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(66, 22);
            this.btnLv1New.TabIndex = 3;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.UseVisualStyleBackColor = false;
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(154, 112);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(66, 22);
            this.btnLv1Delete.TabIndex = 5;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.UseVisualStyleBackColor = false;
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(87, 112);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(66, 22);
            this.btnLv1Modify.TabIndex = 4;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.UseVisualStyleBackColor = false;
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv2.BorderColor = System.Drawing.Color.Gray;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.btnLv2Clear);
            this.gbLv2.Controls.Add(this.lbLv2Name);
            this.gbLv2.Controls.Add(this.btnLv2Delete);
            this.gbLv2.Controls.Add(this.txtLv2Name);
            this.gbLv2.Controls.Add(this.btnLv2New);
            this.gbLv2.Controls.Add(this.btnLv2Modify);
            this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "Lv2 정보";
            this.gbLv2.Location = new System.Drawing.Point(381, 441);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 1;
            this.gbLv2.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new System.Drawing.Size(353, 145);
            this.gbLv2.TabIndex = 55;
            // 
            // btnLv2Clear
            // 
            this.btnLv2Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv2Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv2Clear.Location = new System.Drawing.Point(222, 112);
            this.btnLv2Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv2Clear.Name = "btnLv2Clear";
            this.btnLv2Clear.Size = new System.Drawing.Size(66, 22);
            this.btnLv2Clear.TabIndex = 4;
            this.btnLv2Clear.Text = "화면지움";
            this.btnLv2Clear.UseVisualStyleBackColor = false;
            this.btnLv2Clear.Click += new System.EventHandler(this.btnLv2Clear_Click);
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
            // btnLv2Delete
            // 
            this.btnLv2Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv2Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv2Delete.Location = new System.Drawing.Point(155, 112);
            this.btnLv2Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv2Delete.Name = "btnLv2Delete";
            this.btnLv2Delete.Size = new System.Drawing.Size(66, 22);
            this.btnLv2Delete.TabIndex = 3;
            this.btnLv2Delete.Text = "삭제";
            this.btnLv2Delete.UseVisualStyleBackColor = false;
            this.btnLv2Delete.Click += new System.EventHandler(this.btnLv2Delete_Click);
            // 
            // txtLv2Name
            // 
            this.txtLv2Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2Name.Location = new System.Drawing.Point(97, 38);
            this.txtLv2Name.Name = "txtLv2Name";
            this.txtLv2Name.Size = new System.Drawing.Size(207, 21);
            this.txtLv2Name.TabIndex = 0;
            this.txtLv2Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.KOR_COUNT;
            // 
            // btnLv2New
            // 
            this.btnLv2New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv2New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2New.ForeColor = System.Drawing.Color.White;
            this.btnLv2New.Location = new System.Drawing.Point(21, 112);
            this.btnLv2New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv2New.Name = "btnLv2New";
            this.btnLv2New.Size = new System.Drawing.Size(66, 22);
            this.btnLv2New.TabIndex = 1;
            this.btnLv2New.Text = "등록";
            this.btnLv2New.UseVisualStyleBackColor = false;
            this.btnLv2New.Click += new System.EventHandler(this.btnLv2New_Click);
            // 
            // btnLv2Modify
            // 
            this.btnLv2Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnLv2Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            this.btnLv2Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv2Modify.Location = new System.Drawing.Point(88, 112);
            this.btnLv2Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnLv2Modify.Name = "btnLv2Modify";
            this.btnLv2Modify.Size = new System.Drawing.Size(66, 22);
            this.btnLv2Modify.TabIndex = 2;
            this.btnLv2Modify.Text = "수정";
            this.btnLv2Modify.UseVisualStyleBackColor = false;
            this.btnLv2Modify.Click += new System.EventHandler(this.btnLv2Modify_Click);
            // 
            // lbLv1
            // 
            this.lbLv1.AutoSize = true;
            this.lbLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv1.Location = new System.Drawing.Point(23, 12);
            this.lbLv1.Name = "lbLv1";
            this.lbLv1.Size = new System.Drawing.Size(45, 12);
            this.lbLv1.TabIndex = 56;
            this.lbLv1.Text = "첫 단계";
            this.lbLv1.UseCustomBorder = false;
            // 
            // lbLv2
            // 
            this.lbLv2.AutoSize = true;
            this.lbLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv2.Location = new System.Drawing.Point(329, 12);
            this.lbLv2.Name = "lbLv2";
            this.lbLv2.Size = new System.Drawing.Size(57, 12);
            this.lbLv2.TabIndex = 57;
            this.lbLv2.Text = "둘째 단계";
            this.lbLv2.UseCustomBorder = false;
            // 
            // 그룹명칭관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 598);
            this.Name = "그룹명칭관리";
            this.Text = "그룹명칭관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.그룹명칭관리_FormClosed);
            this.Load += new System.EventHandler(this.그룹명칭관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel2)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView DvLevel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvLevel1;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeLabel lbLv1Name;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1Name;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv2;
        private IxveNix.Win.Controls.DimodeLabel lbLv2Name;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Name;
        private IxveNix.Win.Controls.DimodeCheckBox chkISSECRET;
        private IxveNix.Win.Controls.DimodeLabel lbLv1;
        private IxveNix.Win.Controls.DimodeLabel lbLv2;
        private IxveNix.Win.Controls.DimodeCheckBox chkCALLMANAGER;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Clear;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1New;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Clear;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2Modify;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv2New;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoName;
        private IxveNix.Win.Controls.DimodeRadioButton rdoU;
    }
}
