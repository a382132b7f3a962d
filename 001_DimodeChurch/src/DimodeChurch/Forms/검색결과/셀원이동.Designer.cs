namespace DimodeChurch.Forms.검색결과
{
    partial class 셀원이동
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
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCELLATT = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkFamily = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGECODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGE2CODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRange2ConvDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.chkUpdateP = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSearchRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyMove = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyRVNameOnly = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyRVNameOnly);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyMove);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSearchRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkUpdateP);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRange2ConvDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRANGE2CODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRANGECODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkFamily);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCELLATT);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRVNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(755, 210);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(29, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "이동일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // comboRVNAME
            // 
            this.comboRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRVNAME.FormattingEnabled = true;
            this.comboRVNAME.Location = new System.Drawing.Point(132, 92);
            this.comboRVNAME.Name = "comboRVNAME";
            this.comboRVNAME.Size = new System.Drawing.Size(144, 20);
            this.comboRVNAME.TabIndex = 7;
            // 
            // comboCELLATT
            // 
            this.comboCELLATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCELLATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCELLATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCELLATT.FormattingEnabled = true;
            this.comboCELLATT.Location = new System.Drawing.Point(76, 91);
            this.comboCELLATT.Name = "comboCELLATT";
            this.comboCELLATT.Size = new System.Drawing.Size(52, 20);
            this.comboCELLATT.TabIndex = 6;
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(324, 65);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(116, 20);
            this.cboRange2.TabIndex = 4;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(200, 65);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(116, 20);
            this.cboRange1.TabIndex = 3;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(76, 65);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(116, 20);
            this.cboRange.TabIndex = 2;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new System.Drawing.Point(586, 70);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(72, 16);
            this.chkFamily.TabIndex = 12;
            this.chkFamily.Text = "가족단위";
            this.chkFamily.UseVisualStyleBackColor = true;
            this.chkFamily.CheckedChanged += new System.EventHandler(this.chkFamily_CheckedChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(74, 148);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(328, 44);
            this.dimodeLabel4.TabIndex = 16;
            this.dimodeLabel4.Text = "* 이동일은 반드시 입력하셔야 합니다. 그리고 정확히 하셔야 합니다. 만약 사망자를 한달 후에 추가하시는 것이라면 변경일을 한달 전으로 하셔야 통계에 나옵니다.";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(228, 13);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(78, 20);
            this.cboYear.TabIndex = 1;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(147, 17);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel2.TabIndex = 149;
            this.dimodeLabel2.Text = "코드기준년도";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtRANGECODE
            // 
            this.txtRANGECODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGECODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGECODE.Location = new System.Drawing.Point(216, 309);
            this.txtRANGECODE.Name = "txtRANGECODE";
            this.txtRANGECODE.Size = new System.Drawing.Size(100, 21);
            this.txtRANGECODE.TabIndex = 150;
            this.txtRANGECODE.TabStop = false;
            this.txtRANGECODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRANGECODE.Visible = false;
            // 
            // txtRANGE2CODE
            // 
            this.txtRANGE2CODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGE2CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE2CODE.Location = new System.Drawing.Point(427, 309);
            this.txtRANGE2CODE.Name = "txtRANGE2CODE";
            this.txtRANGE2CODE.Size = new System.Drawing.Size(100, 21);
            this.txtRANGE2CODE.TabIndex = 151;
            this.txtRANGE2CODE.TabStop = false;
            this.txtRANGE2CODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRANGE2CODE.Visible = false;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(17, 68);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 238;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // timeRange2ConvDay
            // 
            this.timeRange2ConvDay.BackColor = System.Drawing.Color.Transparent;
            this.timeRange2ConvDay.Location = new System.Drawing.Point(76, 14);
            this.timeRange2ConvDay.Name = "timeRange2ConvDay";
            this.timeRange2ConvDay.Size = new System.Drawing.Size(67, 21);
            this.timeRange2ConvDay.TabIndex = 0;
            this.timeRange2ConvDay.timeDateValue = "";
            this.timeRange2ConvDay.userEventHandler_DateChanged += new System.EventHandler(this.timeRange2ConvDay_userEventHandler_DateChanged);
            // 
            // chkUpdateP
            // 
            this.chkUpdateP.AutoSize = true;
            this.chkUpdateP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chkUpdateP.CheckedByStar = "";
            this.chkUpdateP.CheckedByYN = "N";
            this.chkUpdateP.Location = new System.Drawing.Point(76, 118);
            this.chkUpdateP.Name = "chkUpdateP";
            this.chkUpdateP.Size = new System.Drawing.Size(164, 16);
            this.chkUpdateP.TabIndex = 8;
            this.chkUpdateP.Text = "개인 신상정보에 반영하기";
            this.chkUpdateP.UseVisualStyleBackColor = false;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(450, 65);
            this.cboRange3.MaxDropDownItems = 100;
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(112, 20);
            this.cboRange3.TabIndex = 5;
            this.cboRange3.SelectedIndexChanged += new System.EventHandler(this.cboRange3_SelectedIndexChanged);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(76, 65);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(486, 127);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 239;
            this.grdData.Visible = false;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(17, 46);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 240;
            this.dimodeLabel3.Text = "부서찾기";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtSearchRange
            // 
            this.txtSearchRange.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearchRange.Location = new System.Drawing.Point(76, 40);
            this.txtSearchRange.Name = "txtSearchRange";
            this.txtSearchRange.Size = new System.Drawing.Size(240, 21);
            this.txtSearchRange.TabIndex = 241;
            this.txtSearchRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSearchRange.TextChanged += new System.EventHandler(this.txtSearchRange_TextChanged);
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
            this.btnClose.Location = new System.Drawing.Point(586, 36);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 392;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModifyMove
            // 
            this.btnModifyMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyMove.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModifyMove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyMove.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyMove.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyMove.Location = new System.Drawing.Point(586, 7);
            this.btnModifyMove.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyMove.Name = "btnModifyMove";
            this.btnModifyMove.Size = new System.Drawing.Size(85, 26);
            this.btnModifyMove.TabIndex = 391;
            this.btnModifyMove.Text = "수정(&M)";
            this.btnModifyMove.UseVisualStyleBackColor = false;
            this.btnModifyMove.Click += new System.EventHandler(this.btnModifyMove_Click);
            // 
            // btnModifyRVNameOnly
            // 
            this.btnModifyRVNameOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyRVNameOnly.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModifyRVNameOnly.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyRVNameOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyRVNameOnly.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyRVNameOnly.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyRVNameOnly.Location = new System.Drawing.Point(282, 91);
            this.btnModifyRVNameOnly.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyRVNameOnly.Name = "btnModifyRVNameOnly";
            this.btnModifyRVNameOnly.Size = new System.Drawing.Size(85, 26);
            this.btnModifyRVNameOnly.TabIndex = 393;
            this.btnModifyRVNameOnly.Text = "직책만수정";
            this.btnModifyRVNameOnly.UseVisualStyleBackColor = false;
            this.btnModifyRVNameOnly.Click += new System.EventHandler(this.btnModifyRVNameOnly_Click);
            // 
            // 셀원이동
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(755, 210);
            this.Name = "셀원이동";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "목원 이동";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.셀원이동_FormClosed);
            this.Load += new System.EventHandler(this.셀원이동_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeCheckBox chkFamily;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange2;
        private IxveNix.Win.Controls.DimodeComboBox comboCELLATT;
        private IxveNix.Win.Controls.DimodeComboBox comboRVNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE2CODE;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGECODE;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeTimePicker timeRange2ConvDay;
        private IxveNix.Win.Controls.DimodeCheckBox chkUpdateP;
        private IxveNix.Win.Controls.DimodeComboBox cboRange3;
        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtSearchRange;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyMove;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyRVNameOnly;
    }
}
