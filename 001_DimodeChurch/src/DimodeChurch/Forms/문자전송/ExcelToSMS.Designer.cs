namespace DimodeChurch.Forms.문자전송
{
    partial class ExcelToSMS
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private IxveNix.Win.Controls.DimodeDataGridView DvExcel;
        private IxveNix.Win.Controls.DimodeButton btnLoadExcel;
        private IxveNix.Win.Controls.DimodeButton btnSend;
        private IxveNix.Win.Controls.DimodeCheckBox chkReservation;
        private IxveNix.Win.Controls.DimodeGroupBox gbReservation;
        private IxveNix.Win.Controls.DimodeComboBox comboReservationMinute;
        private IxveNix.Win.Controls.DimodeComboBox comboReservationHour;
        private IxveNix.Win.Controls.DimodeTextBox txtReservationDate;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthReservation;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeDataGridView DvSMS;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnShow;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;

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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLoadExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnSend = new IxveNix.Win.Controls.DimodeButton();
            this.DvExcel = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkReservation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbReservation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtReservationDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthReservation = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnShow = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvExcel)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnShow);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLoadExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(695, 668);
            // 
            // btnLoadExcel
            // 
            this.btnLoadExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnLoadExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoadExcel.Location = new System.Drawing.Point(246, 376);
            this.btnLoadExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLoadExcel.Name = "btnLoadExcel";
            this.btnLoadExcel.Size = new System.Drawing.Size(144, 24);
            this.btnLoadExcel.TabIndex = 2;
            this.btnLoadExcel.Text = "엑셀파일 불러오기";
            this.btnLoadExcel.Click += new System.EventHandler(this.btnLoadExcel_Click);
            // 
            // btnSend
            // 
            this.btnSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SMS;
            this.btnSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSend.Location = new System.Drawing.Point(396, 357);
            this.btnSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(144, 40);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "문자 발송";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // DvExcel
            // 
            this.DvExcel.AllowUserToAddRows = false;
            this.DvExcel.AllowUserToDeleteRows = false;
            this.DvExcel.AllowUserToResizeRows = false;
            this.DvExcel.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvExcel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvExcel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvExcel.DefaultCellStyle = dataGridViewCellStyle1;
            this.DvExcel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvExcel.Location = new System.Drawing.Point(8, 22);
            this.DvExcel.Margin = new System.Windows.Forms.Padding(2);
            this.DvExcel.MultiSelect = false;
            this.DvExcel.Name = "DvExcel";
            this.DvExcel.ReadOnly = true;
            this.DvExcel.RowHeadersVisible = false;
            this.DvExcel.RowTemplate.Height = 23;
            this.DvExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvExcel.Size = new System.Drawing.Size(680, 294);
            this.DvExcel.StandardTab = true;
            this.DvExcel.TabIndex = 5;
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.Transparent;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(11, 327);
            this.chkReservation.Name = "chkReservation";
            this.chkReservation.Size = new System.Drawing.Size(72, 16);
            this.chkReservation.TabIndex = 6;
            this.chkReservation.Text = "예약발송";
            this.chkReservation.UseVisualStyleBackColor = true;
            this.chkReservation.CheckedChanged += new System.EventHandler(this.chkReservation_CheckedChanged);
            // 
            // gbReservation
            // 
            this.gbReservation.BackgroundColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbReservation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbReservation.BorderColor = System.Drawing.Color.Black;
            this.gbReservation.BorderThickness = 1F;
            this.gbReservation.Controls.Add(this.comboReservationMinute);
            this.gbReservation.Controls.Add(this.comboReservationHour);
            this.gbReservation.Controls.Add(this.txtReservationDate);
            this.gbReservation.Controls.Add(this.monthReservation);
            this.gbReservation.Controls.Add(this.dimodeLabel12);
            this.gbReservation.Controls.Add(this.dimodeLabel11);
            this.gbReservation.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbReservation.Enabled = false;
            this.gbReservation.GroupImage = null;
            this.gbReservation.GroupTitle = "예약발송";
            this.gbReservation.Location = new System.Drawing.Point(8, 349);
            this.gbReservation.Name = "gbReservation";
            this.gbReservation.Padding = new System.Windows.Forms.Padding(20);
            this.gbReservation.PaintGroupBox = false;
            this.gbReservation.RoundCorners = 10;
            this.gbReservation.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbReservation.ShadowControl = true;
            this.gbReservation.ShadowThickness = 4;
            this.gbReservation.Size = new System.Drawing.Size(240, 266);
            this.gbReservation.TabIndex = 7;
            // 
            // comboReservationMinute
            // 
            this.comboReservationMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute.FormattingEnabled = true;
            this.comboReservationMinute.Location = new System.Drawing.Point(105, 228);
            this.comboReservationMinute.Name = "comboReservationMinute";
            this.comboReservationMinute.Size = new System.Drawing.Size(72, 20);
            this.comboReservationMinute.TabIndex = 3;
            // 
            // comboReservationHour
            // 
            this.comboReservationHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationHour.FormattingEnabled = true;
            this.comboReservationHour.Location = new System.Drawing.Point(9, 228);
            this.comboReservationHour.Name = "comboReservationHour";
            this.comboReservationHour.Size = new System.Drawing.Size(72, 20);
            this.comboReservationHour.TabIndex = 3;
            // 
            // txtReservationDate
            // 
            this.txtReservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtReservationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationDate.Location = new System.Drawing.Point(9, 201);
            this.txtReservationDate.Name = "txtReservationDate";
            this.txtReservationDate.Size = new System.Drawing.Size(139, 21);
            this.txtReservationDate.TabIndex = 2;
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // monthReservation
            // 
            this.monthReservation.Location = new System.Drawing.Point(9, 44);
            this.monthReservation.Name = "monthReservation";
            this.monthReservation.TabIndex = 1;
            this.monthReservation.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthReservation_DateChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(183, 231);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel12.TabIndex = 5;
            this.dimodeLabel12.Text = "분";
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(87, 231);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel11.TabIndex = 5;
            this.dimodeLabel11.Text = "시";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(564, 321);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(670, 325);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel1.TabIndex = 9;
            this.dimodeLabel1.Text = "건";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.DvSMS);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(246, 406);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(442, 256);
            this.dimodeGroupBox3.TabIndex = 235;
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(12, 42);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(420, 201);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 236;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(609, 390);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 238;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnShow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnShow.Location = new System.Drawing.Point(246, 354);
            this.btnShow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(144, 23);
            this.btnShow.TabIndex = 239;
            this.btnShow.TabStop = false;
            this.btnShow.Text = "엑셀 견본 보기";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(739, 277);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 240;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(12, 7);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(201, 12);
            this.dimodeLabel2.TabIndex = 244;
            this.dimodeLabel2.Text = "받는사람번호 / 보낸사람번호 / 내용";
            // 
            // ExcelToSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(695, 668);
            this.Name = "ExcelToSMS";
            this.Text = "엑셀 파일로 단문메세지 보내기";
            this.Load += new System.EventHandler(this.ExcelToSMS_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvExcel)).EndInit();
            this.gbReservation.ResumeLayout(false);
            this.gbReservation.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
