namespace DimodeChurch.Forms.개인신상
{
    partial class 관계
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관계));
            this.DvHistoryRelation = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblReative = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboRelativeRev = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboRelativeOri = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblReative1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryRelation)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryRelation);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(799, 443);
            // 
            // DvHistoryRelation
            // 
            this.DvHistoryRelation.AllowUserToAddRows = false;
            this.DvHistoryRelation.AllowUserToDeleteRows = false;
            this.DvHistoryRelation.AllowUserToResizeRows = false;
            this.DvHistoryRelation.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryRelation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryRelation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryRelation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryRelation.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryRelation.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryRelation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryRelation.Location = new System.Drawing.Point(8, 144);
            this.DvHistoryRelation.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryRelation.MultiSelect = false;
            this.DvHistoryRelation.Name = "DvHistoryRelation";
            this.DvHistoryRelation.ReadOnly = true;
            this.DvHistoryRelation.RowHeadersVisible = false;
            this.DvHistoryRelation.RowTemplate.Height = 23;
            this.DvHistoryRelation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryRelation.Size = new System.Drawing.Size(780, 268);
            this.DvHistoryRelation.StandardTab = true;
            this.DvHistoryRelation.TabIndex = 15;
            this.DvHistoryRelation.TabStop = false;
            this.DvHistoryRelation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryRelation_CellClick);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(575, 417);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(132, 21);
            this.txtTotal.TabIndex = 33;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(516, 422);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 16;
            this.dimodeLabel5.Text = "총인원수";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(710, 422);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel1.TabIndex = 16;
            this.dimodeLabel1.Text = "명";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.lblReative);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.txtRID);
            this.dimodeGroupBox1.Controls.Add(this.txtRNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtNAME);
            this.dimodeGroupBox1.Controls.Add(this.comboRelativeRev);
            this.dimodeGroupBox1.Controls.Add(this.comboRelativeOri);
            this.dimodeGroupBox1.Controls.Add(this.lblReative1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(10, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(560, 124);
            this.dimodeGroupBox1.TabIndex = 254;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(138, 78);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 266;
            this.dimodeLabel3.Text = "역관계";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(150, 52);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 265;
            this.dimodeLabel2.Text = "관계";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // lblReative
            // 
            this.lblReative.BackColor = System.Drawing.Color.Beige;
            this.lblReative.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblReative.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblReative.Location = new System.Drawing.Point(312, 48);
            this.lblReative.Name = "lblReative";
            this.lblReative.Size = new System.Drawing.Size(230, 21);
            this.lblReative.TabIndex = 264;
            this.lblReative.Text = "관계";
            this.lblReative.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReative.UseCustomBorder = false;
            this.lblReative.Click += new System.EventHandler(this.lblReative_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(110, 17);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel4.TabIndex = 263;
            this.dimodeLabel4.Text = "상대방 이름";
            this.dimodeLabel4.UseCustomBorder = false;
            this.dimodeLabel4.Click += new System.EventHandler(this.dimodeLabel4_Click);
            // 
            // txtRID
            // 
            this.txtRID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRID.Location = new System.Drawing.Point(185, 12);
            this.txtRID.Name = "txtRID";
            this.txtRID.ReadOnly = true;
            this.txtRID.Size = new System.Drawing.Size(56, 21);
            this.txtRID.TabIndex = 7;
            this.txtRID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtRNAME
            // 
            this.txtRNAME.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRNAME.Location = new System.Drawing.Point(243, 12);
            this.txtRNAME.MaxLength = 20;
            this.txtRNAME.Name = "txtRNAME";
            this.txtRNAME.Size = new System.Drawing.Size(87, 21);
            this.txtRNAME.TabIndex = 5;
            this.txtRNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            this.txtRNAME.TextChanged += new System.EventHandler(this.txtRNAME_TextChanged);
            this.txtRNAME.Leave += new System.EventHandler(this.txtRNAME_Leave);
            this.txtRNAME.MouseLeave += new System.EventHandler(this.txtRNAME_MouseLeave);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(443, 112);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 260;
            this.dimodeLabel10.Text = "이름";
            this.dimodeLabel10.UseCustomBorder = false;
            this.dimodeLabel10.Visible = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(565, 107);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 3;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            this.txtID.Visible = false;
            // 
            // txtNAME
            // 
            this.txtNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAME.Enabled = false;
            this.txtNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAME.Location = new System.Drawing.Point(476, 107);
            this.txtNAME.MaxLength = 20;
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(87, 21);
            this.txtNAME.TabIndex = 0;
            this.txtNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            this.txtNAME.Visible = false;
            this.txtNAME.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtNAME.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // comboRelativeRev
            // 
            this.comboRelativeRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRelativeRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRelativeRev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRelativeRev.FormattingEnabled = true;
            this.comboRelativeRev.Location = new System.Drawing.Point(185, 74);
            this.comboRelativeRev.Name = "comboRelativeRev";
            this.comboRelativeRev.Size = new System.Drawing.Size(121, 20);
            this.comboRelativeRev.TabIndex = 11;
            // 
            // comboRelativeOri
            // 
            this.comboRelativeOri.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRelativeOri.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRelativeOri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRelativeOri.FormattingEnabled = true;
            this.comboRelativeOri.Location = new System.Drawing.Point(185, 48);
            this.comboRelativeOri.Name = "comboRelativeOri";
            this.comboRelativeOri.Size = new System.Drawing.Size(121, 20);
            this.comboRelativeOri.TabIndex = 9;
            // 
            // lblReative1
            // 
            this.lblReative1.BackColor = System.Drawing.Color.Beige;
            this.lblReative1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblReative1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblReative1.Location = new System.Drawing.Point(312, 74);
            this.lblReative1.Name = "lblReative1";
            this.lblReative1.Size = new System.Drawing.Size(230, 21);
            this.lblReative1.TabIndex = 254;
            this.lblReative1.Text = "역관계";
            this.lblReative1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReative1.UseCustomBorder = false;
            this.lblReative1.Click += new System.EventHandler(this.dimodeLabel2_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(600, 65);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 295;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삭제;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(691, 65);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 293;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.수정;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(691, 37);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 292;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.신규;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(691, 9);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 291;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.엑셀;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(601, 37);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(83, 25);
            this.btnExcel.TabIndex = 297;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.조회;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(600, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 296;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 관계
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(799, 443);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "관계";
            this.Text = "관계 입력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.관계_FormClosed);
            this.Load += new System.EventHandler(this.관계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryRelation)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryRelation;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtRID;
        private IxveNix.Win.Controls.DimodeTextBox txtRNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtNAME;
        private IxveNix.Win.Controls.DimodeComboBox comboRelativeRev;
        private IxveNix.Win.Controls.DimodeComboBox comboRelativeOri;
        private IxveNix.Win.Controls.DimodeLabel lblReative1;
        private IxveNix.Win.Controls.DimodeLabel lblReative;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
    }
}
