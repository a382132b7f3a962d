namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 부목장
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부목장));
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtSearchRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRVName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCellATT = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange = new IxveNix.Win.Controls.DimodeLabel();
            this.chkUpdateP = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeRANGE2CONVDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCEllATT = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeNameConvday = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeCheckBox1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.DvHistoryArea = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkFamilyModify = new IxveNix.Win.Controls.DimodeCheckBox();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtRANGE2CODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGECODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRANGE2CODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRANGECODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(908, 569);
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Location = new System.Drawing.Point(908, 112);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel35.TabIndex = 79;
            this.dimodeLabel35.Text = "직책";
            this.dimodeLabel35.UseCustomBorder = false;
            this.dimodeLabel35.Visible = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.txtSearchRange);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.lblRange3);
            this.dimodeGroupBox1.Controls.Add(this.cboRange3);
            this.dimodeGroupBox1.Controls.Add(this.lblRVName);
            this.dimodeGroupBox1.Controls.Add(this.lblCellATT);
            this.dimodeGroupBox1.Controls.Add(this.lblRange2);
            this.dimodeGroupBox1.Controls.Add(this.lblRange1);
            this.dimodeGroupBox1.Controls.Add(this.lblRange);
            this.dimodeGroupBox1.Controls.Add(this.chkUpdateP);
            this.dimodeGroupBox1.Controls.Add(this.timeRANGE2CONVDAY);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.comboRVNAME);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.comboCEllATT);
            this.dimodeGroupBox1.Controls.Add(this.cboRange2);
            this.dimodeGroupBox1.Controls.Add(this.cboRange1);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeNameConvday);
            this.dimodeGroupBox1.Controls.Add(this.dimodeCheckBox1);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryArea);
            this.dimodeGroupBox1.Controls.Add(this.chkFamilyModify);
            this.dimodeGroupBox1.Controls.Add(this.grdData);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(795, 559);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // txtSearchRange
            // 
            this.txtSearchRange.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearchRange.Location = new System.Drawing.Point(123, 46);
            this.txtSearchRange.Name = "txtSearchRange";
            this.txtSearchRange.Size = new System.Drawing.Size(240, 21);
            this.txtSearchRange.TabIndex = 269;
            this.txtSearchRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSearchRange.TextChanged += new System.EventHandler(this.txtSearchRange_TextChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(64, 52);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 268;
            this.dimodeLabel3.Text = "부서찾기";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // lblRange3
            // 
            this.lblRange3.BackColor = System.Drawing.Color.Transparent;
            this.lblRange3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange3.Location = new System.Drawing.Point(462, 74);
            this.lblRange3.Name = "lblRange3";
            this.lblRange3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRange3.Size = new System.Drawing.Size(110, 12);
            this.lblRange3.TabIndex = 5;
            this.lblRange3.Text = "4조직";
            this.lblRange3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRange3.UseCustomBorder = false;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(460, 89);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(112, 20);
            this.cboRange3.TabIndex = 266;
            // 
            // lblRVName
            // 
            this.lblRVName.BackColor = System.Drawing.Color.Transparent;
            this.lblRVName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRVName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRVName.Location = new System.Drawing.Point(694, 73);
            this.lblRVName.Name = "lblRVName";
            this.lblRVName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRVName.Size = new System.Drawing.Size(85, 12);
            this.lblRVName.TabIndex = 265;
            this.lblRVName.Text = "교구직책";
            this.lblRVName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRVName.UseCustomBorder = false;
            // 
            // lblCellATT
            // 
            this.lblCellATT.BackColor = System.Drawing.Color.Transparent;
            this.lblCellATT.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblCellATT.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblCellATT.Location = new System.Drawing.Point(578, 73);
            this.lblCellATT.Name = "lblCellATT";
            this.lblCellATT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCellATT.Size = new System.Drawing.Size(85, 12);
            this.lblCellATT.TabIndex = 264;
            this.lblCellATT.Text = "교구참석";
            this.lblCellATT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCellATT.UseCustomBorder = false;
            // 
            // lblRange2
            // 
            this.lblRange2.BackColor = System.Drawing.Color.Transparent;
            this.lblRange2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange2.Location = new System.Drawing.Point(346, 74);
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRange2.Size = new System.Drawing.Size(110, 12);
            this.lblRange2.TabIndex = 263;
            this.lblRange2.Text = "3조직";
            this.lblRange2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRange2.UseCustomBorder = false;
            // 
            // lblRange1
            // 
            this.lblRange1.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange1.Location = new System.Drawing.Point(228, 74);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRange1.Size = new System.Drawing.Size(110, 12);
            this.lblRange1.TabIndex = 262;
            this.lblRange1.Text = "2조직";
            this.lblRange1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRange1.UseCustomBorder = false;
            // 
            // lblRange
            // 
            this.lblRange.BackColor = System.Drawing.Color.Transparent;
            this.lblRange.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange.Location = new System.Drawing.Point(115, 74);
            this.lblRange.Name = "lblRange";
            this.lblRange.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRange.Size = new System.Drawing.Size(110, 12);
            this.lblRange.TabIndex = 261;
            this.lblRange.Text = "1조직";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRange.UseCustomBorder = false;
            // 
            // chkUpdateP
            // 
            this.chkUpdateP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chkUpdateP.CheckedByStar = "";
            this.chkUpdateP.CheckedByYN = "N";
            this.chkUpdateP.Location = new System.Drawing.Point(123, 7);
            this.chkUpdateP.Name = "chkUpdateP";
            this.chkUpdateP.Size = new System.Drawing.Size(306, 16);
            this.chkUpdateP.TabIndex = 8;
            this.chkUpdateP.Text = "개인 신상정보에 반영하기";
            this.chkUpdateP.UseVisualStyleBackColor = false;
            // 
            // timeRANGE2CONVDAY
            // 
            this.timeRANGE2CONVDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeRANGE2CONVDAY.Location = new System.Drawing.Point(48, 22);
            this.timeRANGE2CONVDAY.Name = "timeRANGE2CONVDAY";
            this.timeRANGE2CONVDAY.Size = new System.Drawing.Size(69, 21);
            this.timeRANGE2CONVDAY.TabIndex = 0;
            this.timeRANGE2CONVDAY.timeDateValue = "";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 74);
            this.dimodeLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel1.Size = new System.Drawing.Size(110, 12);
            this.dimodeLabel1.TabIndex = 259;
            this.dimodeLabel1.Text = "활동정의기준년도";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // comboRVNAME
            // 
            this.comboRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRVNAME.FormattingEnabled = true;
            this.comboRVNAME.Location = new System.Drawing.Point(669, 90);
            this.comboRVNAME.Name = "comboRVNAME";
            this.comboRVNAME.Size = new System.Drawing.Size(110, 20);
            this.comboRVNAME.TabIndex = 7;
            this.comboRVNAME.TabStop = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(43, 89);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(74, 20);
            this.cboYear.TabIndex = 1;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // comboCEllATT
            // 
            this.comboCEllATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCEllATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCEllATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCEllATT.FormattingEnabled = true;
            this.comboCEllATT.Location = new System.Drawing.Point(578, 90);
            this.comboCEllATT.Name = "comboCEllATT";
            this.comboCEllATT.Size = new System.Drawing.Size(85, 20);
            this.comboCEllATT.TabIndex = 6;
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(344, 89);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(112, 20);
            this.cboRange2.TabIndex = 4;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(231, 89);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(107, 20);
            this.cboRange1.TabIndex = 3;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(123, 89);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(102, 20);
            this.cboRange.TabIndex = 2;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // lblRangeNameConvday
            // 
            this.lblRangeNameConvday.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeNameConvday.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeNameConvday.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeNameConvday.Location = new System.Drawing.Point(15, 5);
            this.lblRangeNameConvday.Margin = new System.Windows.Forms.Padding(0);
            this.lblRangeNameConvday.Name = "lblRangeNameConvday";
            this.lblRangeNameConvday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeNameConvday.Size = new System.Drawing.Size(100, 12);
            this.lblRangeNameConvday.TabIndex = 258;
            this.lblRangeNameConvday.Text = "3단계명칭이동일";
            this.lblRangeNameConvday.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeNameConvday.UseCustomBorder = false;
            // 
            // dimodeCheckBox1
            // 
            this.dimodeCheckBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dimodeCheckBox1.CheckedByStar = "";
            this.dimodeCheckBox1.CheckedByYN = "N";
            this.dimodeCheckBox1.Location = new System.Drawing.Point(123, 27);
            this.dimodeCheckBox1.Name = "dimodeCheckBox1";
            this.dimodeCheckBox1.Size = new System.Drawing.Size(306, 16);
            this.dimodeCheckBox1.TabIndex = 9;
            this.dimodeCheckBox1.Text = "가족단위(등록의 경우만 가족단위로 수정이 됩니다.)";
            this.dimodeCheckBox1.UseVisualStyleBackColor = false;
            // 
            // DvHistoryArea
            // 
            this.DvHistoryArea.AllowUserToAddRows = false;
            this.DvHistoryArea.AllowUserToDeleteRows = false;
            this.DvHistoryArea.AllowUserToResizeRows = false;
            this.DvHistoryArea.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryArea.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryArea.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryArea.Location = new System.Drawing.Point(7, 113);
            this.DvHistoryArea.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryArea.MultiSelect = false;
            this.DvHistoryArea.Name = "DvHistoryArea";
            this.DvHistoryArea.ReadOnly = true;
            this.DvHistoryArea.RowHeadersVisible = false;
            this.DvHistoryArea.RowTemplate.Height = 23;
            this.DvHistoryArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryArea.Size = new System.Drawing.Size(773, 434);
            this.DvHistoryArea.StandardTab = true;
            this.DvHistoryArea.TabIndex = 6;
            this.DvHistoryArea.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryArea_CellClick);
            // 
            // chkFamilyModify
            // 
            this.chkFamilyModify.AutoSize = true;
            this.chkFamilyModify.BackColor = System.Drawing.Color.Transparent;
            this.chkFamilyModify.CheckedByStar = "";
            this.chkFamilyModify.CheckedByYN = "N";
            this.chkFamilyModify.Location = new System.Drawing.Point(894, 46);
            this.chkFamilyModify.Name = "chkFamilyModify";
            this.chkFamilyModify.Size = new System.Drawing.Size(214, 16);
            this.chkFamilyModify.TabIndex = 233;
            this.chkFamilyModify.Text = "가족단위수정(추가 경우만 됩니다.)";
            this.chkFamilyModify.UseVisualStyleBackColor = true;
            this.chkFamilyModify.Visible = false;
            this.chkFamilyModify.CheckedChanged += new System.EventHandler(this.chkFamilyModify_CheckedChanged);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(123, 68);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(486, 127);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 267;
            this.grdData.Visible = false;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(951, 229);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 239;
            this.lblRangeName.Text = "3단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            this.lblRangeName.Visible = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 569);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(908, 22);
            this.dimodeStatusStrip1.TabIndex = 149;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // txtRANGE2CODE
            // 
            this.txtRANGE2CODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGE2CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE2CODE.Location = new System.Drawing.Point(799, 246);
            this.txtRANGE2CODE.Name = "txtRANGE2CODE";
            this.txtRANGE2CODE.Size = new System.Drawing.Size(100, 21);
            this.txtRANGE2CODE.TabIndex = 243;
            this.txtRANGE2CODE.TabStop = false;
            this.txtRANGE2CODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRANGE2CODE.Visible = false;
            // 
            // txtRANGECODE
            // 
            this.txtRANGECODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGECODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGECODE.Location = new System.Drawing.Point(796, 237);
            this.txtRANGECODE.Name = "txtRANGECODE";
            this.txtRANGECODE.Size = new System.Drawing.Size(100, 21);
            this.txtRANGECODE.TabIndex = 242;
            this.txtRANGECODE.TabStop = false;
            this.txtRANGECODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRANGECODE.Visible = false;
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
            this.btnClose.Location = new System.Drawing.Point(814, 109);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 249;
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
            this.btnDelete.Location = new System.Drawing.Point(814, 77);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 248;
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
            this.btnModify.Location = new System.Drawing.Point(814, 45);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 247;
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
            this.btnNew.Location = new System.Drawing.Point(814, 13);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 246;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 부목장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(908, 591);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "부목장";
            this.Text = "교구/구역 수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.목장_FormClosed);
            this.Load += new System.EventHandler(this.목장_Load);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeCheckBox chkFamilyModify;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryArea;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeLabel lblRVName;
        private IxveNix.Win.Controls.DimodeLabel lblCellATT;
        private IxveNix.Win.Controls.DimodeLabel lblRange2;
        private IxveNix.Win.Controls.DimodeLabel lblRange1;
        private IxveNix.Win.Controls.DimodeLabel lblRange;
        private IxveNix.Win.Controls.DimodeCheckBox chkUpdateP;
        private IxveNix.Win.Controls.DimodeTimePicker timeRANGE2CONVDAY;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboRVNAME;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeComboBox comboCEllATT;
        private IxveNix.Win.Controls.DimodeComboBox cboRange2;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel lblRangeNameConvday;
        private IxveNix.Win.Controls.DimodeCheckBox dimodeCheckBox1;
        private IxveNix.Win.Controls.DimodeLabel lblRange3;
        private IxveNix.Win.Controls.DimodeComboBox cboRange3;
        private IxveNix.Win.Controls.DimodeTextBox txtSearchRange;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE2CODE;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGECODE;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
