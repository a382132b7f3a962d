namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 주일학교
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(주일학교));
            this.DvSchool = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnChangePersmfrm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblATTViewMonth = new IxveNix.Win.Controls.DimodeLabel();
            this.btnMonthNext = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnMonthPrev = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.grdATT = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkAuth_Flag = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoETC4 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoETC3 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoETC5 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.txtSchoolName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSchoolPart = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSchoolYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoTeacherOpinion = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.memoPastorOpinion = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAtt = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHobby = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtVision = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFriend = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSpecialty = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtJundo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFriend1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFriend2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCharacter = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhoChang = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSchoolGrade = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTeacher = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTeacherHandphone = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboHealth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboService = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboServiceGrade = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSrvname = new IxveNix.Win.Controls.DimodeLabel();
            this.btnContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSchool)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdATT)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvSchool);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(863, 742);
            // 
            // DvSchool
            // 
            this.DvSchool.AllowUserToAddRows = false;
            this.DvSchool.AllowUserToDeleteRows = false;
            this.DvSchool.AllowUserToResizeRows = false;
            this.DvSchool.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSchool.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSchool.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSchool.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSchool.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSchool.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSchool.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvSchool.Location = new System.Drawing.Point(7, 367);
            this.DvSchool.Margin = new System.Windows.Forms.Padding(2);
            this.DvSchool.MultiSelect = false;
            this.DvSchool.Name = "DvSchool";
            this.DvSchool.ReadOnly = true;
            this.DvSchool.RowHeadersVisible = false;
            this.DvSchool.RowTemplate.Height = 23;
            this.DvSchool.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSchool.Size = new System.Drawing.Size(750, 353);
            this.DvSchool.StandardTab = true;
            this.DvSchool.TabIndex = 0;
            this.DvSchool.TabStop = false;
            this.DvSchool.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSchool_CellClick_1);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnChangePersmfrm);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.lblATTViewMonth);
            this.dimodeGroupBox1.Controls.Add(this.btnMonthNext);
            this.dimodeGroupBox1.Controls.Add(this.btnMonthPrev);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBox1.Controls.Add(this.grdATT);
            this.dimodeGroupBox1.Controls.Add(this.chkAuth_Flag);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBox1.Controls.Add(this.memoETC4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel27);
            this.dimodeGroupBox1.Controls.Add(this.memoETC3);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.memoETC5);
            this.dimodeGroupBox1.Controls.Add(this.txtSchoolName);
            this.dimodeGroupBox1.Controls.Add(this.txtSchoolPart);
            this.dimodeGroupBox1.Controls.Add(this.cboGname);
            this.dimodeGroupBox1.Controls.Add(this.cboGname1);
            this.dimodeGroupBox1.Controls.Add(this.comboSchoolYear);
            this.dimodeGroupBox1.Controls.Add(this.cboGname2);
            this.dimodeGroupBox1.Controls.Add(this.cboGname3);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(7, 10);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(755, 352);
            this.dimodeGroupBox1.TabIndex = 155;
            // 
            // btnChangePersmfrm
            // 
            this.btnChangePersmfrm.BackColor = System.Drawing.Color.White;
            this.btnChangePersmfrm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnChangePersmfrm.Location = new System.Drawing.Point(697, 9);
            this.btnChangePersmfrm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChangePersmfrm.Name = "btnChangePersmfrm";
            this.btnChangePersmfrm.Size = new System.Drawing.Size(35, 35);
            this.btnChangePersmfrm.TabIndex = 300;
            this.btnChangePersmfrm.Text = "▶";
            this.btnChangePersmfrm.UseVisualStyleBackColor = false;
            this.btnChangePersmfrm.Click += new System.EventHandler(this.btnChangePersmfrm_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(8, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 299;
            this.dimodeLabel1.Text = "연도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // lblATTViewMonth
            // 
            this.lblATTViewMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblATTViewMonth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblATTViewMonth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblATTViewMonth.Location = new System.Drawing.Point(534, 270);
            this.lblATTViewMonth.Name = "lblATTViewMonth";
            this.lblATTViewMonth.Size = new System.Drawing.Size(195, 13);
            this.lblATTViewMonth.TabIndex = 298;
            this.lblATTViewMonth.Text = "{0}~{1}월 조회됨";
            this.lblATTViewMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblATTViewMonth.UseCustomBorder = false;
            // 
            // btnMonthNext
            // 
            this.btnMonthNext.BackColor = System.Drawing.Color.White;
            this.btnMonthNext.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnMonthNext.Location = new System.Drawing.Point(682, 285);
            this.btnMonthNext.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnMonthNext.Name = "btnMonthNext";
            this.btnMonthNext.Size = new System.Drawing.Size(46, 58);
            this.btnMonthNext.TabIndex = 297;
            this.btnMonthNext.Text = "▶";
            this.btnMonthNext.UseVisualStyleBackColor = false;
            this.btnMonthNext.Click += new System.EventHandler(this.btnMonthNext_Click);
            // 
            // btnMonthPrev
            // 
            this.btnMonthPrev.BackColor = System.Drawing.Color.White;
            this.btnMonthPrev.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnMonthPrev.Location = new System.Drawing.Point(635, 285);
            this.btnMonthPrev.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnMonthPrev.Name = "btnMonthPrev";
            this.btnMonthPrev.Size = new System.Drawing.Size(46, 58);
            this.btnMonthPrev.TabIndex = 296;
            this.btnMonthPrev.Text = "◀";
            this.btnMonthPrev.UseVisualStyleBackColor = false;
            this.btnMonthPrev.Click += new System.EventHandler(this.btnMonthPrev_Click);
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Location = new System.Drawing.Point(12, 270);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(345, 12);
            this.dimodeLabel30.TabIndex = 295;
            this.dimodeLabel30.Text = "◎ 출석 (* 리스트 오른쪽 보시고싶은 월을 선택할수 있습니다.)";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // grdATT
            // 
            this.grdATT.AllowUserToAddRows = false;
            this.grdATT.AllowUserToDeleteRows = false;
            this.grdATT.AllowUserToResizeRows = false;
            this.grdATT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdATT.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdATT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdATT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdATT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdATT.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdATT.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdATT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdATT.Location = new System.Drawing.Point(11, 285);
            this.grdATT.Margin = new System.Windows.Forms.Padding(2);
            this.grdATT.MultiSelect = false;
            this.grdATT.Name = "grdATT";
            this.grdATT.ReadOnly = true;
            this.grdATT.RowHeadersVisible = false;
            this.grdATT.RowTemplate.Height = 23;
            this.grdATT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdATT.Size = new System.Drawing.Size(621, 58);
            this.grdATT.StandardTab = true;
            this.grdATT.TabIndex = 294;
            this.grdATT.TabStop = false;
            // 
            // chkAuth_Flag
            // 
            this.chkAuth_Flag.AutoSize = true;
            this.chkAuth_Flag.BackColor = System.Drawing.Color.Transparent;
            this.chkAuth_Flag.Checked = true;
            this.chkAuth_Flag.CheckedByStar = "*";
            this.chkAuth_Flag.CheckedByYN = "Y";
            this.chkAuth_Flag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuth_Flag.Location = new System.Drawing.Point(496, 35);
            this.chkAuth_Flag.Name = "chkAuth_Flag";
            this.chkAuth_Flag.Size = new System.Drawing.Size(172, 16);
            this.chkAuth_Flag.TabIndex = 204;
            this.chkAuth_Flag.Text = "현재 활동을 하고 있습니다.";
            this.chkAuth_Flag.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(382, 71);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 203;
            this.dimodeLabel29.Text = "일반학교";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(384, 171);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel28.TabIndex = 202;
            this.dimodeLabel28.Text = "◎상벌사항";
            this.dimodeLabel28.UseCustomBorder = false;
            this.dimodeLabel28.Click += new System.EventHandler(this.dimodeLabel28_Click);
            // 
            // memoETC4
            // 
            this.memoETC4.Location = new System.Drawing.Point(382, 186);
            this.memoETC4.Name = "memoETC4";
            this.memoETC4.Size = new System.Drawing.Size(347, 81);
            this.memoETC4.TabIndex = 201;
            this.memoETC4.Text = "";
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Location = new System.Drawing.Point(12, 67);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel27.TabIndex = 200;
            this.dimodeLabel27.Text = "◎관찰기록";
            this.dimodeLabel27.UseCustomBorder = false;
            this.dimodeLabel27.Click += new System.EventHandler(this.dimodeLabel27_Click);
            // 
            // memoETC3
            // 
            this.memoETC3.Location = new System.Drawing.Point(10, 85);
            this.memoETC3.Name = "memoETC3";
            this.memoETC3.Size = new System.Drawing.Size(347, 81);
            this.memoETC3.TabIndex = 199;
            this.memoETC3.Text = "";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(496, 9);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 21);
            this.txtCode.TabIndex = 179;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(13, 169);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel7.TabIndex = 198;
            this.dimodeLabel7.Text = "◎기타사항";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // memoETC5
            // 
            this.memoETC5.Location = new System.Drawing.Point(11, 186);
            this.memoETC5.Name = "memoETC5";
            this.memoETC5.Size = new System.Drawing.Size(347, 81);
            this.memoETC5.TabIndex = 25;
            this.memoETC5.Text = "";
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSchoolName.Location = new System.Drawing.Point(473, 88);
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.Size = new System.Drawing.Size(116, 21);
            this.txtSchoolName.TabIndex = 9;
            this.txtSchoolName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSchoolPart
            // 
            this.txtSchoolPart.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSchoolPart.Location = new System.Drawing.Point(473, 137);
            this.txtSchoolPart.Name = "txtSchoolPart";
            this.txtSchoolPart.Size = new System.Drawing.Size(116, 21);
            this.txtSchoolPart.TabIndex = 10;
            this.txtSchoolPart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(106, 33);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(87, 20);
            this.cboGname.TabIndex = 1;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.comboGName_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(205, 33);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(87, 20);
            this.cboGname1.TabIndex = 2;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.comboGName1_SelectedIndexChanged);
            // 
            // comboSchoolYear
            // 
            this.comboSchoolYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSchoolYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSchoolYear.FormattingEnabled = true;
            this.comboSchoolYear.Location = new System.Drawing.Point(473, 113);
            this.comboSchoolYear.Name = "comboSchoolYear";
            this.comboSchoolYear.Size = new System.Drawing.Size(116, 20);
            this.comboSchoolYear.TabIndex = 8;
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(304, 33);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(87, 20);
            this.cboGname2.TabIndex = 3;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.comboGName2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(403, 33);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(87, 20);
            this.cboGname3.TabIndex = 4;
            this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.comboGName3_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(10, 34);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(90, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(106, 13);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(94, 20);
            this.dimodeLabel2.TabIndex = 151;
            this.dimodeLabel2.Text = "1단계명칭";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(205, 11);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(94, 20);
            this.dimodeLabel3.TabIndex = 153;
            this.dimodeLabel3.Text = "2단계명칭";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(304, 11);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(94, 20);
            this.dimodeLabel4.TabIndex = 155;
            this.dimodeLabel4.Text = "3단계명칭";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(421, 116);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 154;
            this.dimodeLabel8.Text = "학년";
            this.dimodeLabel8.UseCustomBorder = false;
            this.dimodeLabel8.Click += new System.EventHandler(this.dimodeLabel8_Click);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(421, 90);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 148;
            this.dimodeLabel9.Text = "학교";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(421, 139);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel11.TabIndex = 161;
            this.dimodeLabel11.Text = "학반";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(403, 12);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(94, 20);
            this.dimodeLabel5.TabIndex = 160;
            this.dimodeLabel5.Text = "4단계명칭";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // memoTeacherOpinion
            // 
            this.memoTeacherOpinion.Location = new System.Drawing.Point(27, 204);
            this.memoTeacherOpinion.Name = "memoTeacherOpinion";
            this.memoTeacherOpinion.Size = new System.Drawing.Size(312, 117);
            this.memoTeacherOpinion.TabIndex = 26;
            this.memoTeacherOpinion.Text = "";
            // 
            // memoPastorOpinion
            // 
            this.memoPastorOpinion.Location = new System.Drawing.Point(364, 204);
            this.memoPastorOpinion.Name = "memoPastorOpinion";
            this.memoPastorOpinion.Size = new System.Drawing.Size(312, 117);
            this.memoPastorOpinion.TabIndex = 27;
            this.memoPastorOpinion.Text = "";
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(375, 185);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(89, 12);
            this.dimodeLabel26.TabIndex = 146;
            this.dimodeLabel26.Text = "담당교역자의견";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(33, 185);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel25.TabIndex = 145;
            this.dimodeLabel25.Text = "담당교사의견";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel24);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.txtAtt);
            this.dimodeGroupBox2.Controls.Add(this.txtHobby);
            this.dimodeGroupBox2.Controls.Add(this.txtVision);
            this.dimodeGroupBox2.Controls.Add(this.txtFriend);
            this.dimodeGroupBox2.Controls.Add(this.txtSpecialty);
            this.dimodeGroupBox2.Controls.Add(this.txtJundo);
            this.dimodeGroupBox2.Controls.Add(this.txtFriend1);
            this.dimodeGroupBox2.Controls.Add(this.txtFriend2);
            this.dimodeGroupBox2.Controls.Add(this.txtCharacter);
            this.dimodeGroupBox2.Controls.Add(this.txtPhoChang);
            this.dimodeGroupBox2.Controls.Add(this.txtSchoolGrade);
            this.dimodeGroupBox2.Controls.Add(this.txtTeacher);
            this.dimodeGroupBox2.Controls.Add(this.txtTeacherHandphone);
            this.dimodeGroupBox2.Controls.Add(this.comboHealth);
            this.dimodeGroupBox2.Controls.Add(this.comboService);
            this.dimodeGroupBox2.Controls.Add(this.comboServiceGrade);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.lblSrvname);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBox2.Controls.Add(this.memoPastorOpinion);
            this.dimodeGroupBox2.Controls.Add(this.memoTeacherOpinion);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 11);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(755, 351);
            this.dimodeGroupBox2.TabIndex = 199;
            this.dimodeGroupBox2.Visible = false;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.White;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.dimodeButton1.Location = new System.Drawing.Point(697, 15);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(35, 35);
            this.dimodeButton1.TabIndex = 301;
            this.dimodeButton1.Text = "▶";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click_1);
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(178, 119);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel24.TabIndex = 208;
            this.dimodeLabel24.Text = "성격";
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(504, 119);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel21.TabIndex = 207;
            this.dimodeLabel21.Text = "학교친구";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(274, 69);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel16.TabIndex = 209;
            this.dimodeLabel16.Text = "표창사항";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(608, 119);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 206;
            this.dimodeLabel20.Text = "이성친구";
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(379, 69);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel17.TabIndex = 205;
            this.dimodeLabel17.Text = "건강상태";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // txtAtt
            // 
            this.txtAtt.BackColor = System.Drawing.SystemColors.Window;
            this.txtAtt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtt.Location = new System.Drawing.Point(26, 89);
            this.txtAtt.Name = "txtAtt";
            this.txtAtt.Size = new System.Drawing.Size(100, 21);
            this.txtAtt.TabIndex = 183;
            this.txtAtt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtHobby
            // 
            this.txtHobby.BackColor = System.Drawing.SystemColors.Window;
            this.txtHobby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHobby.Location = new System.Drawing.Point(474, 89);
            this.txtHobby.Name = "txtHobby";
            this.txtHobby.Size = new System.Drawing.Size(100, 21);
            this.txtHobby.TabIndex = 187;
            this.txtHobby.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtVision
            // 
            this.txtVision.BackColor = System.Drawing.SystemColors.Window;
            this.txtVision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVision.Location = new System.Drawing.Point(252, 134);
            this.txtVision.Name = "txtVision";
            this.txtVision.Size = new System.Drawing.Size(100, 21);
            this.txtVision.TabIndex = 190;
            this.txtVision.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFriend
            // 
            this.txtFriend.BackColor = System.Drawing.SystemColors.Window;
            this.txtFriend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFriend.Location = new System.Drawing.Point(364, 134);
            this.txtFriend.Name = "txtFriend";
            this.txtFriend.Size = new System.Drawing.Size(100, 21);
            this.txtFriend.TabIndex = 191;
            this.txtFriend.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSpecialty
            // 
            this.txtSpecialty.BackColor = System.Drawing.SystemColors.Window;
            this.txtSpecialty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecialty.Location = new System.Drawing.Point(28, 134);
            this.txtSpecialty.Name = "txtSpecialty";
            this.txtSpecialty.Size = new System.Drawing.Size(100, 21);
            this.txtSpecialty.TabIndex = 188;
            this.txtSpecialty.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtJundo
            // 
            this.txtJundo.BackColor = System.Drawing.SystemColors.Window;
            this.txtJundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJundo.Location = new System.Drawing.Point(138, 89);
            this.txtJundo.Name = "txtJundo";
            this.txtJundo.Size = new System.Drawing.Size(100, 21);
            this.txtJundo.TabIndex = 184;
            this.txtJundo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFriend1
            // 
            this.txtFriend1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFriend1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFriend1.Location = new System.Drawing.Point(476, 134);
            this.txtFriend1.Name = "txtFriend1";
            this.txtFriend1.Size = new System.Drawing.Size(100, 21);
            this.txtFriend1.TabIndex = 192;
            this.txtFriend1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFriend2
            // 
            this.txtFriend2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFriend2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFriend2.Location = new System.Drawing.Point(591, 134);
            this.txtFriend2.Name = "txtFriend2";
            this.txtFriend2.Size = new System.Drawing.Size(100, 21);
            this.txtFriend2.TabIndex = 193;
            this.txtFriend2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtFriend2.TextChanged += new System.EventHandler(this.txtFriend2_TextChanged);
            // 
            // txtCharacter
            // 
            this.txtCharacter.BackColor = System.Drawing.SystemColors.Window;
            this.txtCharacter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCharacter.Location = new System.Drawing.Point(140, 134);
            this.txtCharacter.Name = "txtCharacter";
            this.txtCharacter.Size = new System.Drawing.Size(100, 21);
            this.txtCharacter.TabIndex = 189;
            this.txtCharacter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhoChang
            // 
            this.txtPhoChang.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhoChang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoChang.Location = new System.Drawing.Point(250, 89);
            this.txtPhoChang.Name = "txtPhoChang";
            this.txtPhoChang.Size = new System.Drawing.Size(100, 21);
            this.txtPhoChang.TabIndex = 185;
            this.txtPhoChang.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSchoolGrade
            // 
            this.txtSchoolGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSchoolGrade.Location = new System.Drawing.Point(252, 39);
            this.txtSchoolGrade.Name = "txtSchoolGrade";
            this.txtSchoolGrade.Size = new System.Drawing.Size(100, 21);
            this.txtSchoolGrade.TabIndex = 180;
            this.txtSchoolGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSchoolGrade.TextChanged += new System.EventHandler(this.txtSchoolGrade_TextChanged);
            // 
            // txtTeacher
            // 
            this.txtTeacher.BackColor = System.Drawing.SystemColors.Window;
            this.txtTeacher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeacher.Location = new System.Drawing.Point(364, 40);
            this.txtTeacher.Name = "txtTeacher";
            this.txtTeacher.Size = new System.Drawing.Size(100, 21);
            this.txtTeacher.TabIndex = 181;
            this.txtTeacher.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTeacher.TextChanged += new System.EventHandler(this.txtTeacher_TextChanged_1);
            // 
            // txtTeacherHandphone
            // 
            this.txtTeacherHandphone.BackColor = System.Drawing.SystemColors.Window;
            this.txtTeacherHandphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeacherHandphone.Location = new System.Drawing.Point(476, 39);
            this.txtTeacherHandphone.Name = "txtTeacherHandphone";
            this.txtTeacherHandphone.Size = new System.Drawing.Size(145, 21);
            this.txtTeacherHandphone.TabIndex = 182;
            this.txtTeacherHandphone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTeacherHandphone.TextChanged += new System.EventHandler(this.txtTeacherHandphone_TextChanged);
            // 
            // comboHealth
            // 
            this.comboHealth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboHealth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboHealth.FormattingEnabled = true;
            this.comboHealth.Location = new System.Drawing.Point(362, 89);
            this.comboHealth.Name = "comboHealth";
            this.comboHealth.Size = new System.Drawing.Size(100, 20);
            this.comboHealth.TabIndex = 186;
            // 
            // comboService
            // 
            this.comboService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboService.FormattingEnabled = true;
            this.comboService.Location = new System.Drawing.Point(34, 40);
            this.comboService.Name = "comboService";
            this.comboService.Size = new System.Drawing.Size(87, 20);
            this.comboService.TabIndex = 177;
            // 
            // comboServiceGrade
            // 
            this.comboServiceGrade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboServiceGrade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboServiceGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboServiceGrade.FormattingEnabled = true;
            this.comboServiceGrade.Location = new System.Drawing.Point(133, 40);
            this.comboServiceGrade.Name = "comboServiceGrade";
            this.comboServiceGrade.Size = new System.Drawing.Size(87, 20);
            this.comboServiceGrade.TabIndex = 178;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(509, 69);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel23.TabIndex = 196;
            this.dimodeLabel23.Text = "취미";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(276, 119);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel19.TabIndex = 194;
            this.dimodeLabel19.Text = "장래희망";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(50, 69);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel15.TabIndex = 195;
            this.dimodeLabel15.Text = "출석사항";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(276, 20);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel10.TabIndex = 197;
            this.dimodeLabel10.Text = "학교직책";
            this.dimodeLabel10.UseCustomBorder = false;
            this.dimodeLabel10.Click += new System.EventHandler(this.dimodeLabel10_Click);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(381, 20);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 202;
            this.dimodeLabel12.Text = "담임교사";
            this.dimodeLabel12.UseCustomBorder = false;
            this.dimodeLabel12.Click += new System.EventHandler(this.dimodeLabel12_Click);
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(66, 119);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel22.TabIndex = 201;
            this.dimodeLabel22.Text = "특기";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(510, 20);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel13.TabIndex = 203;
            this.dimodeLabel13.Text = "교사연락처";
            this.dimodeLabel13.UseCustomBorder = false;
            this.dimodeLabel13.Click += new System.EventHandler(this.dimodeLabel13_Click);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(381, 119);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel18.TabIndex = 204;
            this.dimodeLabel18.Text = "교회친구";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(162, 69);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 199;
            this.dimodeLabel14.Text = "전도사항";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(55, 20);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel6.TabIndex = 200;
            this.dimodeLabel6.Text = "활동부서";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // lblSrvname
            // 
            this.lblSrvname.AutoSize = true;
            this.lblSrvname.BackColor = System.Drawing.Color.Transparent;
            this.lblSrvname.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSrvname.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSrvname.Location = new System.Drawing.Point(142, 20);
            this.lblSrvname.Name = "lblSrvname";
            this.lblSrvname.Size = new System.Drawing.Size(77, 12);
            this.lblSrvname.TabIndex = 198;
            this.lblSrvname.Text = "교회학교직책";
            this.lblSrvname.UseCustomBorder = false;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnContinue.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("돋움", 9F);
            this.btnContinue.ForeColor = System.Drawing.Color.Transparent;
            this.btnContinue.Location = new System.Drawing.Point(768, 44);
            this.btnContinue.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(85, 26);
            this.btnContinue.TabIndex = 12;
            this.btnContinue.Text = "계속";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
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
            this.btnClose.Location = new System.Drawing.Point(768, 171);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(768, 139);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 18;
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
            this.btnModify.Location = new System.Drawing.Point(768, 107);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 16;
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
            this.btnNew.Location = new System.Drawing.Point(768, 75);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(768, 12);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // 주일학교
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(863, 742);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "주일학교";
            this.Text = "교회학교 수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.주일학교_FormClosed);
            this.Load += new System.EventHandler(this.주일학교_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSchool)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdATT)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView DvSchool;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTextBox txtSchoolName;
        private IxveNix.Win.Controls.DimodeRichTextBox memoTeacherOpinion;
        private IxveNix.Win.Controls.DimodeRichTextBox memoPastorOpinion;
        private IxveNix.Win.Controls.DimodeTextBox txtSchoolPart;
        private IxveNix.Win.Controls.DimodeComboBox cboGname;
        private IxveNix.Win.Controls.DimodeComboBox cboGname1;
        private IxveNix.Win.Controls.DimodeComboBox comboSchoolYear;
        private IxveNix.Win.Controls.DimodeComboBox cboGname2;
        private IxveNix.Win.Controls.DimodeComboBox cboGname3;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel26;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRichTextBox memoETC5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel24;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeTextBox txtAtt;
        private IxveNix.Win.Controls.DimodeTextBox txtHobby;
        private IxveNix.Win.Controls.DimodeTextBox txtVision;
        private IxveNix.Win.Controls.DimodeTextBox txtFriend;
        private IxveNix.Win.Controls.DimodeTextBox txtSpecialty;
        private IxveNix.Win.Controls.DimodeTextBox txtJundo;
        private IxveNix.Win.Controls.DimodeTextBox txtFriend1;
        private IxveNix.Win.Controls.DimodeTextBox txtFriend2;
        private IxveNix.Win.Controls.DimodeTextBox txtCharacter;
        private IxveNix.Win.Controls.DimodeTextBox txtPhoChang;
        private IxveNix.Win.Controls.DimodeTextBox txtSchoolGrade;
        private IxveNix.Win.Controls.DimodeTextBox txtTeacher;
        private IxveNix.Win.Controls.DimodeTextBox txtTeacherHandphone;
        private IxveNix.Win.Controls.DimodeComboBox comboHealth;
        private IxveNix.Win.Controls.DimodeComboBox comboService;
        private IxveNix.Win.Controls.DimodeComboBox comboServiceGrade;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel lblSrvname;
        private IxveNix.Win.Controls.DimodeRichTextBox memoETC4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel27;
        private IxveNix.Win.Controls.DimodeRichTextBox memoETC3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel28;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeCheckBox chkAuth_Flag;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
        private IxveNix.Win.Controls.DimodeDataGridView grdATT;
        private IxveNix.Win.Controls.DimodeFlatButton btnMonthNext;
        private IxveNix.Win.Controls.DimodeFlatButton btnMonthPrev;
        private IxveNix.Win.Controls.DimodeLabel lblATTViewMonth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnContinue;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnChangePersmfrm;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeButton1;
    }
}
