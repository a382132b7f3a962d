namespace DimodeChurch.Forms.교적
{
    partial class 새가족관리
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
            this.dataGridView1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRegDayEnd = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeRegDayStart = new IxveNix.Win.Controls.DimodeTimePicker();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearchRes = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchRes);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel50);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel41);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dataGridView1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(997, 595);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(11, 73);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(974, 480);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 228;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);

            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(401, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(183, 12);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(99, 22);
            this.cboState1.TabIndex = 1;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";

            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(67, 12);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(109, 22);
            this.cboState.TabIndex = 0;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";

            this.cboState3.CheckOnClick = true;
            this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState3.DropDownHeight = 1;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.IntegralHeight = false;
            this.cboState3.Location = new System.Drawing.Point(288, 12);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(97, 22);
            this.cboState3.TabIndex = 2;
            this.cboState3.UpListPosition = false;
            this.cboState3.ValueSeparator = ", ";

            this.btnSaveAndClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnSaveAndClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveAndClose.Location = new System.Drawing.Point(829, 45);
            this.btnSaveAndClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndClose.TabIndex = 9;
            this.btnSaveAndClose.Text = "저장";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);

            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.Location = new System.Drawing.Point(9, 46);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel50.TabIndex = 345;
            this.dimodeLabel50.Text = "등록일";

            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Location = new System.Drawing.Point(134, 44);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel41.TabIndex = 346;
            this.dimodeLabel41.Text = "~";

            this.timeRegDayEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeRegDayEnd.Location = new System.Drawing.Point(153, 40);
            this.timeRegDayEnd.Name = "timeRegDayEnd";
            this.timeRegDayEnd.Size = new System.Drawing.Size(68, 21);
            this.timeRegDayEnd.TabIndex = 4;
            this.timeRegDayEnd.timeDateValue = "";
            this.timeRegDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayEnd_userEventHandler_DateChanged);

            this.timeRegDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeRegDayStart.Location = new System.Drawing.Point(66, 40);
            this.timeRegDayStart.Name = "timeRegDayStart";
            this.timeRegDayStart.Size = new System.Drawing.Size(68, 21);
            this.timeRegDayStart.TabIndex = 3;
            this.timeRegDayStart.timeDateValue = "";
            this.timeRegDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayStart_userEventHandler_DateChanged);

            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(565, 12);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "검색초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);

            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(8, 17);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 348;
            this.dimodeLabel1.Text = "교인구분";

            this.btnSearchRes.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearchRes.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchRes.Location = new System.Drawing.Point(647, 12);
            this.btnSearchRes.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearchRes.Name = "btnSearchRes";
            this.btnSearchRes.Size = new System.Drawing.Size(130, 23);
            this.btnSearchRes.TabIndex = 8;
            this.btnSearchRes.Text = "검색결과창으로";
            this.btnSearchRes.Click += new System.EventHandler(this.btnSearchRes_Click);

            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(910, 44);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(483, 11);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 6;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 595);
            this.Name = "새가족관리";
            this.Text = "새가족관리";
            this.Load += new System.EventHandler(this.새가족관리_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.새가족관리_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn21;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn22;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn23;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn24;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn25;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn26;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn27;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn28;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn41;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn42;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn43;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn44;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn45;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn46;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn47;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn48;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn61;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn81;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn82;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn83;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn84;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn85;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn86;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn87;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn88;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn89;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumn90;
        private IxveNix.Win.Controls.DimodeDataGridView dataGridView1;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
        private IxveNix.Win.Controls.DimodeButton btnSaveAndClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel50;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel41;
        private IxveNix.Win.Controls.DimodeTimePicker timeRegDayEnd;
        private IxveNix.Win.Controls.DimodeTimePicker timeRegDayStart;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnSearchRes;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
    }
}
