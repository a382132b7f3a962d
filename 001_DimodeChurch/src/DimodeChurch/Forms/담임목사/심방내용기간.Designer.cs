namespace DimodeChurch.Forms.담임목사
{
    partial class 심방내용기간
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
            System.Windows.Forms.DataGridViewCellStyle nameHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dayPlanHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dayPlanCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lbDay = new IxveNix.Win.Controls.DimodeLabel();
            this.DvName = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeMonthCalendar1 = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtU = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvDayPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCount = new IxveNix.Win.Controls.DimodeLabel();
            this.chkPic = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDown1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUp1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFwd1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrev1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFwd1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrev1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDown1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUp1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPic);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDayPlan);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtU);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeMonthCalendar1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvName);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbNAME);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1186, 652);
            // 
            // lbNAME
            // 
            this.lbNAME.BackColor = System.Drawing.Color.Transparent;
            this.lbNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNAME.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNAME.Location = new System.Drawing.Point(8, 17);
            this.lbNAME.Name = "lbNAME";
            this.lbNAME.Size = new System.Drawing.Size(173, 20);
            this.lbNAME.TabIndex = 21;
            this.lbNAME.Text = "이름이 표시됩니다.";
            this.lbNAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNAME.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 47);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(1175, 4);
            this.dimodeGroupBox2.TabIndex = 242;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(181, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = false;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(4, 840);
            this.dimodeGroupBox1.TabIndex = 243;
            // 
            // lbDay
            // 
            this.lbDay.BackColor = System.Drawing.Color.Transparent;
            this.lbDay.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbDay.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbDay.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDay.Location = new System.Drawing.Point(371, 12);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(200, 20);
            this.lbDay.TabIndex = 244;
            this.lbDay.Text = "날짜가 표시됩니다.";
            this.lbDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDay.UseCustomBorder = false;
            // 
            // DvName
            // 
            this.DvName.AllowUserToAddRows = false;
            this.DvName.AllowUserToDeleteRows = false;
            this.DvName.AllowUserToResizeRows = false;
            this.DvName.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            nameHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            nameHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            nameHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            nameHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            nameHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            nameHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            nameHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvName.ColumnHeadersDefaultCellStyle = nameHeaderStyle;
            this.DvName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvName.ContextUse_Excel = false;
            nameCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            nameCellStyle.BackColor = System.Drawing.SystemColors.Window;
            nameCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            nameCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            nameCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            nameCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            nameCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvName.DefaultCellStyle = nameCellStyle;
            this.DvName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvName.Location = new System.Drawing.Point(6, 54);
            this.DvName.Margin = new System.Windows.Forms.Padding(2);
            this.DvName.MultiSelect = false;
            this.DvName.Name = "DvName";
            this.DvName.ReadOnly = true;
            this.DvName.RowHeadersVisible = false;
            this.DvName.RowTemplate.Height = 23;
            this.DvName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvName.Size = new System.Drawing.Size(169, 341);
            this.DvName.StandardTab = true;
            this.DvName.TabIndex = 251;
            this.DvName.CurrentCellChanged += new System.EventHandler(this.DvName_CurrentCellChanged);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(8, 402);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = false;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(175, 4);
            this.dimodeGroupBox3.TabIndex = 257;
            // 
            // dimodeMonthCalendar1
            // 
            this.dimodeMonthCalendar1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeMonthCalendar1.Location = new System.Drawing.Point(1198, 194);
            this.dimodeMonthCalendar1.Name = "dimodeMonthCalendar1";
            this.dimodeMonthCalendar1.TabIndex = 261;
            this.dimodeMonthCalendar1.Value = "2018-07-16";
            this.dimodeMonthCalendar1.Visible = false;
            this.dimodeMonthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.dimodeMonthCalendar1_DateChanged);
            // 
            // txtU
            // 
            this.txtU.BackColor = System.Drawing.SystemColors.Window;
            this.txtU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtU.Location = new System.Drawing.Point(1198, 416);
            this.txtU.Name = "txtU";
            this.txtU.Size = new System.Drawing.Size(100, 21);
            this.txtU.TabIndex = 262;
            this.txtU.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtU.Visible = false;
            // 
            // DvDayPlan
            // 
            this.DvDayPlan.AllowUserToAddRows = false;
            this.DvDayPlan.AllowUserToDeleteRows = false;
            this.DvDayPlan.AllowUserToResizeRows = false;
            this.DvDayPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDayPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dayPlanHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dayPlanHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            dayPlanHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dayPlanHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dayPlanHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dayPlanHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dayPlanHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDayPlan.ColumnHeadersDefaultCellStyle = dayPlanHeaderStyle;
            this.DvDayPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDayPlan.ContextUse_Excel = false;
            dayPlanCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dayPlanCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dayPlanCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dayPlanCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dayPlanCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dayPlanCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dayPlanCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDayPlan.DefaultCellStyle = dayPlanCellStyle;
            this.DvDayPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDayPlan.Location = new System.Drawing.Point(190, 54);
            this.DvDayPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvDayPlan.MultiSelect = false;
            this.DvDayPlan.Name = "DvDayPlan";
            this.DvDayPlan.ReadOnly = true;
            this.DvDayPlan.RowHeadersVisible = false;
            this.DvDayPlan.RowTemplate.Height = 140;
            this.DvDayPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDayPlan.Size = new System.Drawing.Size(987, 589);
            this.DvDayPlan.StandardTab = true;
            this.DvDayPlan.TabIndex = 263;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(658, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(88, 20);
            this.dimodeLabel1.TabIndex = 264;
            this.dimodeLabel1.Text = "심방건수 : ";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCount.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCount.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCount.Location = new System.Drawing.Point(752, 12);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(69, 20);
            this.lblCount.TabIndex = 265;
            this.lblCount.Text = " ";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCount.UseCustomBorder = false;
            // 
            // chkPic
            // 
            this.chkPic.AutoSize = true;
            this.chkPic.BackColor = System.Drawing.Color.Transparent;
            this.chkPic.CheckedByStar = "";
            this.chkPic.CheckedByYN = "N";
            this.chkPic.Location = new System.Drawing.Point(849, 30);
            this.chkPic.Name = "chkPic";
            this.chkPic.Size = new System.Drawing.Size(72, 16);
            this.chkPic.TabIndex = 268;
            this.chkPic.Text = "사진포함";
            this.chkPic.UseVisualStyleBackColor = true;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(849, 8);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 318;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(941, 7);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(74, 23);
            this.btn_Preview.TabIndex = 357;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(1021, 7);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 23);
            this.btnPrint.TabIndex = 356;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(1099, 7);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(74, 23);
            this.btnExcel.TabIndex = 355;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnDown1
            // 
            this.btnDown1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDown1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Arrow;
            this.btnDown1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDown1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDown1.ForeColor = System.Drawing.Color.White;
            this.btnDown1.Location = new System.Drawing.Point(6, 464);
            this.btnDown1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDown1.Name = "btnDown1";
            this.btnDown1.Size = new System.Drawing.Size(169, 32);
            this.btnDown1.TabIndex = 360;
            this.btnDown1.Text = "▼";
            this.btnDown1.UseVisualStyleBackColor = false;
            this.btnDown1.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp1
            // 
            this.btnUp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUp1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Arrow;
            this.btnUp1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUp1.ForeColor = System.Drawing.Color.White;
            this.btnUp1.Location = new System.Drawing.Point(6, 426);
            this.btnUp1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.Size = new System.Drawing.Size(169, 32);
            this.btnUp1.TabIndex = 359;
            this.btnUp1.Text = "▲";
            this.btnUp1.UseVisualStyleBackColor = false;
            this.btnUp1.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnFwd1
            // 
            this.btnFwd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnFwd1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Arrow;
            this.btnFwd1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnFwd1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFwd1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFwd1.ForeColor = System.Drawing.Color.White;
            this.btnFwd1.Location = new System.Drawing.Point(571, 7);
            this.btnFwd1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnFwd1.Name = "btnFwd1";
            this.btnFwd1.Size = new System.Drawing.Size(75, 32);
            this.btnFwd1.TabIndex = 362;
            this.btnFwd1.Text = "▶";
            this.btnFwd1.UseVisualStyleBackColor = false;
            this.btnFwd1.Click += new System.EventHandler(this.btnFwd_Click);
            // 
            // btnPrev1
            // 
            this.btnPrev1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrev1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Arrow;
            this.btnPrev1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrev1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrev1.ForeColor = System.Drawing.Color.White;
            this.btnPrev1.Location = new System.Drawing.Point(290, 7);
            this.btnPrev1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrev1.Name = "btnPrev1";
            this.btnPrev1.Size = new System.Drawing.Size(75, 32);
            this.btnPrev1.TabIndex = 361;
            this.btnPrev1.Text = "◀";
            this.btnPrev1.UseVisualStyleBackColor = false;
            this.btnPrev1.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // 심방내용기간
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 652);
            this.Name = "심방내용기간";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "심방내용(기간)";
            this.Load += new System.EventHandler(this.일일업무보고상세_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlan)).EndInit();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeLabel lbNAME;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel lbDay;
        private IxveNix.Win.Controls.DimodeDataGridView DvName;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeMonthCalendar dimodeMonthCalendar1;
        private IxveNix.Win.Controls.DimodeTextBox txtU;
        private IxveNix.Win.Controls.DimodeDataGridView DvDayPlan;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel lblCount;
        private IxveNix.Win.Controls.DimodeCheckBox chkPic;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnDown1;
        private IxveNix.Win.Controls.DimodeFlatButton btnUp1;
        private IxveNix.Win.Controls.DimodeFlatButton btnFwd1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrev1;
    }
}
