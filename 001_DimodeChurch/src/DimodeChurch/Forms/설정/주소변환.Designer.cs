namespace DimodeChurch.Forms.설정
{
    partial class 주소변환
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
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을
        /// 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnExport = new IxveNix.Win.Controls.DimodeButton();
            this.btnImport = new IxveNix.Win.Controls.DimodeButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBackup = new IxveNix.Win.Controls.DimodeButton();
            this.btnDBBackup = new IxveNix.Win.Controls.DimodeButton();
            this.chkAutoTableBackup = new IxveNix.Win.Controls.DimodeCheckBox();
            this.rdoADDR = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoSIDO_GUGUN_DONG_BUNJI = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoZipcodeOnlyInput = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAllDataInput = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAutoTableBackup);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDBBackup);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBackup);
            this.dimodeGroupBoxFill1.Controls.Add(this.label1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnImport);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExport);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(777, 504);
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
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdData.Location = new System.Drawing.Point(6, 70);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdData.Size = new System.Drawing.Size(766, 429);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 8;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SearchAll;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(135, 16);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(111, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ExportToExcel;
            this.btnExport.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExport.Location = new System.Drawing.Point(135, 43);
            this.btnExport.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(111, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "Excel Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnImport.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ExportToExcel;
            this.btnImport.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnImport.Location = new System.Drawing.Point(629, 27);
            this.btnImport.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(140, 37);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "작업 시작";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "* 작업진행 전 반드시 데이터 백업 후 진행 *";
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.Color.Red;
            this.btnBackup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnBackup.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBackup.Location = new System.Drawing.Point(6, 16);
            this.btnBackup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(123, 23);
            this.btnBackup.TabIndex = 13;
            this.btnBackup.Text = "테이블 백업하기";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnDBBackup
            // 
            this.btnDBBackup.BackColor = System.Drawing.Color.Red;
            this.btnDBBackup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnDBBackup.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDBBackup.Location = new System.Drawing.Point(6, 43);
            this.btnDBBackup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnDBBackup.Name = "btnDBBackup";
            this.btnDBBackup.Size = new System.Drawing.Size(123, 23);
            this.btnDBBackup.TabIndex = 14;
            this.btnDBBackup.Text = "DB백업하기";
            this.btnDBBackup.Click += new System.EventHandler(this.btnDBBackup_Click);
            // 
            // chkAutoTableBackup
            // 
            this.chkAutoTableBackup.AutoSize = true;
            this.chkAutoTableBackup.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoTableBackup.Checked = true;
            this.chkAutoTableBackup.CheckedByStar = "*";
            this.chkAutoTableBackup.CheckedByYN = "Y";
            this.chkAutoTableBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoTableBackup.Location = new System.Drawing.Point(629, 8);
            this.chkAutoTableBackup.Name = "chkAutoTableBackup";
            this.chkAutoTableBackup.Size = new System.Drawing.Size(140, 16);
            this.chkAutoTableBackup.TabIndex = 15;
            this.chkAutoTableBackup.Text = "테이블백업 자동 진행";
            this.chkAutoTableBackup.UseVisualStyleBackColor = true;
            // 
            // rdoADDR
            // 
            this.rdoADDR.AutoSize = true;
            this.rdoADDR.BackColor = System.Drawing.Color.Transparent;
            this.rdoADDR.Checked = true;
            this.rdoADDR.Location = new System.Drawing.Point(12, 26);
            this.rdoADDR.Name = "rdoADDR";
            this.rdoADDR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoADDR.Size = new System.Drawing.Size(71, 16);
            this.rdoADDR.TabIndex = 16;
            this.rdoADDR.TabStop = true;
            this.rdoADDR.Text = "전체주소";
            this.rdoADDR.UseVisualStyleBackColor = true;
            // 
            // rdoSIDO_GUGUN_DONG_BUNJI
            // 
            this.rdoSIDO_GUGUN_DONG_BUNJI.AutoSize = true;
            this.rdoSIDO_GUGUN_DONG_BUNJI.BackColor = System.Drawing.Color.Transparent;
            this.rdoSIDO_GUGUN_DONG_BUNJI.Location = new System.Drawing.Point(12, 43);
            this.rdoSIDO_GUGUN_DONG_BUNJI.Name = "rdoSIDO_GUGUN_DONG_BUNJI";
            this.rdoSIDO_GUGUN_DONG_BUNJI.Size = new System.Drawing.Size(149, 16);
            this.rdoSIDO_GUGUN_DONG_BUNJI.TabIndex = 17;
            this.rdoSIDO_GUGUN_DONG_BUNJI.TabStop = true;
            this.rdoSIDO_GUGUN_DONG_BUNJI.Text = "시도 + 구군 + 동 + 번지";
            this.rdoSIDO_GUGUN_DONG_BUNJI.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.rdoSIDO_GUGUN_DONG_BUNJI);
            this.dimodeGroupBox1.Controls.Add(this.rdoADDR);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "작업진행방법";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(249, 3);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(170, 66);
            this.dimodeGroupBox1.TabIndex = 18;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.rdoZipcodeOnlyInput);
            this.dimodeGroupBox2.Controls.Add(this.rdoAllDataInput);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "작업진행방법";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(422, 4);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(170, 66);
            this.dimodeGroupBox2.TabIndex = 19;
            // 
            // rdoZipcodeOnlyInput
            // 
            this.rdoZipcodeOnlyInput.AutoSize = true;
            this.rdoZipcodeOnlyInput.BackColor = System.Drawing.Color.Transparent;
            this.rdoZipcodeOnlyInput.Location = new System.Drawing.Point(12, 43);
            this.rdoZipcodeOnlyInput.Name = "rdoZipcodeOnlyInput";
            this.rdoZipcodeOnlyInput.Size = new System.Drawing.Size(95, 16);
            this.rdoZipcodeOnlyInput.TabIndex = 17;
            this.rdoZipcodeOnlyInput.TabStop = true;
            this.rdoZipcodeOnlyInput.Text = "새우편번호만";
            this.rdoZipcodeOnlyInput.UseVisualStyleBackColor = true;
            // 
            // rdoAllDataInput
            // 
            this.rdoAllDataInput.AutoSize = true;
            this.rdoAllDataInput.BackColor = System.Drawing.Color.Transparent;
            this.rdoAllDataInput.Checked = true;
            this.rdoAllDataInput.Location = new System.Drawing.Point(12, 26);
            this.rdoAllDataInput.Name = "rdoAllDataInput";
            this.rdoAllDataInput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoAllDataInput.Size = new System.Drawing.Size(133, 16);
            this.rdoAllDataInput.TabIndex = 16;
            this.rdoAllDataInput.TabStop = true;
            this.rdoAllDataInput.Text = "새우편번호 + 도로명";
            this.rdoAllDataInput.UseVisualStyleBackColor = true;
            // 
            // 주소변환
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(777, 504);
            this.Name = "주소변환";
            this.Text = "주소 일괄 적용 기능 * 개발자랑 상의 후 작업진행 부탁";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeButton btnExport;
        private IxveNix.Win.Controls.DimodeButton btnImport;
        private System.Windows.Forms.Label label1;
        private IxveNix.Win.Controls.DimodeButton btnBackup;
        private IxveNix.Win.Controls.DimodeButton btnDBBackup;
        private IxveNix.Win.Controls.DimodeCheckBox chkAutoTableBackup;
        private IxveNix.Win.Controls.DimodeRadioButton rdoADDR;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSIDO_GUGUN_DONG_BUNJI;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoZipcodeOnlyInput;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAllDataInput;
    }
}
