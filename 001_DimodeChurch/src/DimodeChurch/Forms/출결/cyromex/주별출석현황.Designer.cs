namespace DimodeChurch.Forms.출결.cyromex
{
    partial class 주별출석현황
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.chkSeong = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkJip = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGeon = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAn = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkJang = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCvAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.chkAttF = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAttWen = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAtt = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chlAttAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblRange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblState = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSeo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGang = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.DvHistoryGroup = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1130, 815);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 3;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1130, 815);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodePanel5);
            this.dimodePanel1.Controls.Add(this.dimodePanel4);
            this.dimodePanel1.Controls.Add(this.lblRange1);
            this.dimodePanel1.Controls.Add(this.cboRange3);
            this.dimodePanel1.Controls.Add(this.cboRange2);
            this.dimodePanel1.Controls.Add(this.cboRange1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.lblState);
            this.dimodePanel1.Controls.Add(this.cboState);
            this.dimodePanel1.Controls.Add(this.dimodePanel3);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel8);
            this.dimodePanel1.Controls.Add(this.monthWeekPicker);
            this.dimodePanel1.Controls.Add(this.txtWeek);
            this.dimodePanel1.Controls.Add(this.timeWeek);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1124, 234);
            this.dimodePanel1.TabIndex = 0;
            // 
            // dimodePanel5
            // 
            this.dimodePanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel5.Controls.Add(this.chkSeong);
            this.dimodePanel5.Controls.Add(this.chkJip);
            this.dimodePanel5.Controls.Add(this.chkGeon);
            this.dimodePanel5.Controls.Add(this.chkAn);
            this.dimodePanel5.Controls.Add(this.chkJang);
            this.dimodePanel5.Controls.Add(this.chkCvAll);
            this.dimodePanel5.Location = new System.Drawing.Point(250, 109);
            this.dimodePanel5.Name = "dimodePanel5";
            this.dimodePanel5.Size = new System.Drawing.Size(422, 40);
            this.dimodePanel5.TabIndex = 655;
            // 
            // chkSeong
            // 
            this.chkSeong.AutoSize = true;
            this.chkSeong.BackColor = System.Drawing.Color.Transparent;
            this.chkSeong.CheckedByStar = "";
            this.chkSeong.CheckedByYN = "N";
            this.chkSeong.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSeong.Location = new System.Drawing.Point(352, 8);
            this.chkSeong.Name = "chkSeong";
            this.chkSeong.Size = new System.Drawing.Size(59, 20);
            this.chkSeong.TabIndex = 207;
            this.chkSeong.Text = "성도";
            this.chkSeong.UseVisualStyleBackColor = true;
            // 
            // chkJip
            // 
            this.chkJip.AutoSize = true;
            this.chkJip.BackColor = System.Drawing.Color.Transparent;
            this.chkJip.CheckedByStar = "";
            this.chkJip.CheckedByYN = "N";
            this.chkJip.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkJip.Location = new System.Drawing.Point(287, 8);
            this.chkJip.Name = "chkJip";
            this.chkJip.Size = new System.Drawing.Size(59, 20);
            this.chkJip.TabIndex = 206;
            this.chkJip.Text = "집사";
            this.chkJip.UseVisualStyleBackColor = true;
            // 
            // chkGeon
            // 
            this.chkGeon.AutoSize = true;
            this.chkGeon.BackColor = System.Drawing.Color.Transparent;
            this.chkGeon.CheckedByStar = "";
            this.chkGeon.CheckedByYN = "N";
            this.chkGeon.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkGeon.Location = new System.Drawing.Point(222, 8);
            this.chkGeon.Name = "chkGeon";
            this.chkGeon.Size = new System.Drawing.Size(59, 20);
            this.chkGeon.TabIndex = 205;
            this.chkGeon.Text = "권사";
            this.chkGeon.UseVisualStyleBackColor = true;
            // 
            // chkAn
            // 
            this.chkAn.AutoSize = true;
            this.chkAn.BackColor = System.Drawing.Color.Transparent;
            this.chkAn.CheckedByStar = "";
            this.chkAn.CheckedByYN = "N";
            this.chkAn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAn.Location = new System.Drawing.Point(125, 8);
            this.chkAn.Name = "chkAn";
            this.chkAn.Size = new System.Drawing.Size(91, 20);
            this.chkAn.TabIndex = 204;
            this.chkAn.Text = "안수집사";
            this.chkAn.UseVisualStyleBackColor = true;
            // 
            // chkJang
            // 
            this.chkJang.AutoSize = true;
            this.chkJang.BackColor = System.Drawing.Color.Transparent;
            this.chkJang.CheckedByStar = "";
            this.chkJang.CheckedByYN = "N";
            this.chkJang.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkJang.Location = new System.Drawing.Point(68, 8);
            this.chkJang.Name = "chkJang";
            this.chkJang.Size = new System.Drawing.Size(59, 20);
            this.chkJang.TabIndex = 203;
            this.chkJang.Text = "장로";
            this.chkJang.UseVisualStyleBackColor = true;
            // 
            // chkCvAll
            // 
            this.chkCvAll.AutoSize = true;
            this.chkCvAll.BackColor = System.Drawing.Color.Transparent;
            this.chkCvAll.CheckedByStar = "";
            this.chkCvAll.CheckedByYN = "N";
            this.chkCvAll.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCvAll.Location = new System.Drawing.Point(9, 8);
            this.chkCvAll.Name = "chkCvAll";
            this.chkCvAll.Size = new System.Drawing.Size(59, 20);
            this.chkCvAll.TabIndex = 202;
            this.chkCvAll.Text = "전체";
            this.chkCvAll.UseVisualStyleBackColor = true;
            this.chkCvAll.CheckedChanged += new System.EventHandler(this.chkCvAll_CheckedChanged);
            // 
            // dimodePanel4
            // 
            this.dimodePanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel4.Controls.Add(this.chkAttF);
            this.dimodePanel4.Controls.Add(this.chkAttWen);
            this.dimodePanel4.Controls.Add(this.chkAtt);
            this.dimodePanel4.Controls.Add(this.chlAttAll);
            this.dimodePanel4.Location = new System.Drawing.Point(250, 62);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new System.Drawing.Size(423, 40);
            this.dimodePanel4.TabIndex = 654;
            // 
            // chkAttF
            // 
            this.chkAttF.AutoSize = true;
            this.chkAttF.BackColor = System.Drawing.Color.Transparent;
            this.chkAttF.CheckedByStar = "";
            this.chkAttF.CheckedByYN = "N";
            this.chkAttF.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAttF.Location = new System.Drawing.Point(187, 8);
            this.chkAttF.Name = "chkAttF";
            this.chkAttF.Size = new System.Drawing.Size(59, 20);
            this.chkAttF.TabIndex = 205;
            this.chkAttF.Text = "금요";
            this.chkAttF.UseVisualStyleBackColor = true;
            // 
            // chkAttWen
            // 
            this.chkAttWen.AutoSize = true;
            this.chkAttWen.BackColor = System.Drawing.Color.Transparent;
            this.chkAttWen.CheckedByStar = "";
            this.chkAttWen.CheckedByYN = "N";
            this.chkAttWen.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAttWen.Location = new System.Drawing.Point(125, 8);
            this.chkAttWen.Name = "chkAttWen";
            this.chkAttWen.Size = new System.Drawing.Size(59, 20);
            this.chkAttWen.TabIndex = 204;
            this.chkAttWen.Text = "수요";
            this.chkAttWen.UseVisualStyleBackColor = true;
            // 
            // chkAtt
            // 
            this.chkAtt.AutoSize = true;
            this.chkAtt.BackColor = System.Drawing.Color.Transparent;
            this.chkAtt.CheckedByStar = "";
            this.chkAtt.CheckedByYN = "N";
            this.chkAtt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAtt.Location = new System.Drawing.Point(68, 8);
            this.chkAtt.Name = "chkAtt";
            this.chkAtt.Size = new System.Drawing.Size(59, 20);
            this.chkAtt.TabIndex = 203;
            this.chkAtt.Text = "주일";
            this.chkAtt.UseVisualStyleBackColor = true;
            // 
            // chlAttAll
            // 
            this.chlAttAll.AutoSize = true;
            this.chlAttAll.BackColor = System.Drawing.Color.Transparent;
            this.chlAttAll.CheckedByStar = "";
            this.chlAttAll.CheckedByYN = "N";
            this.chlAttAll.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chlAttAll.Location = new System.Drawing.Point(9, 8);
            this.chlAttAll.Name = "chlAttAll";
            this.chlAttAll.Size = new System.Drawing.Size(59, 20);
            this.chlAttAll.TabIndex = 202;
            this.chlAttAll.Text = "전체";
            this.chlAttAll.UseVisualStyleBackColor = true;
            this.chlAttAll.CheckedChanged += new System.EventHandler(this.chlAttAll_CheckedChanged);
            // 
            // lblRange1
            // 
            this.lblRange1.AutoSize = true;
            this.lblRange1.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRange1.ForeColor = System.Drawing.Color.Black;
            this.lblRange1.Location = new System.Drawing.Point(248, 164);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(64, 12);
            this.lblRange1.TabIndex = 653;
            this.lblRange1.Text = "교인구분1";
            this.lblRange1.UseCustomBorder = false;
            // 
            // cboRange3
            // 
            this.cboRange3.CheckOnClick = true;
            this.cboRange3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange3.DropDownHeight = 1;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.IntegralHeight = false;
            this.cboRange3.Location = new System.Drawing.Point(549, 159);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(105, 22);
            this.cboRange3.TabIndex = 645;
            this.cboRange3.UpListPosition = false;
            this.cboRange3.ValueSeparator = ", ";
            // 
            // cboRange2
            // 
            this.cboRange2.CheckOnClick = true;
            this.cboRange2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange2.DropDownHeight = 1;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.IntegralHeight = false;
            this.cboRange2.Location = new System.Drawing.Point(438, 159);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(105, 22);
            this.cboRange2.TabIndex = 644;
            this.cboRange2.UpListPosition = false;
            this.cboRange2.ValueSeparator = ", ";
            this.cboRange2.TextChanged += new System.EventHandler(this.cboRange2_TextChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.CheckOnClick = true;
            this.cboRange1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange1.DropDownHeight = 1;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.IntegralHeight = false;
            this.cboRange1.Location = new System.Drawing.Point(327, 159);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(105, 22);
            this.cboRange1.TabIndex = 638;
            this.cboRange1.UpListPosition = false;
            this.cboRange1.ValueSeparator = ", ";
            this.cboRange1.TextChanged += new System.EventHandler(this.cboRange1_TextChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel1.Location = new System.Drawing.Point(688, 65);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(339, 16);
            this.dimodeLabel1.TabIndex = 637;
            this.dimodeLabel1.Text = "※매주 저장한 통계 자료로 검색을 합니다. ";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(780, 16);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(83, 39);
            this.btnClear.TabIndex = 636;
            this.btnClear.Text = "초기화";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblState.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Location = new System.Drawing.Point(250, 197);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(64, 12);
            this.lblState.TabIndex = 635;
            this.lblState.Text = "교인구분1";
            this.lblState.UseCustomBorder = false;
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(327, 192);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(105, 22);
            this.cboState.TabIndex = 634;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel3.Controls.Add(this.radioAll);
            this.dimodePanel3.Controls.Add(this.radioSeo);
            this.dimodePanel3.Controls.Add(this.radioGang);
            this.dimodePanel3.Location = new System.Drawing.Point(250, 16);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(203, 40);
            this.dimodePanel3.TabIndex = 633;
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioAll.Location = new System.Drawing.Point(9, 6);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(58, 20);
            this.radioAll.TabIndex = 630;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            this.radioAll.CheckedChanged += new System.EventHandler(this.radioAll_CheckedChanged);
            // 
            // radioSeo
            // 
            this.radioSeo.AutoSize = true;
            this.radioSeo.BackColor = System.Drawing.Color.Transparent;
            this.radioSeo.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioSeo.Location = new System.Drawing.Point(125, 6);
            this.radioSeo.Name = "radioSeo";
            this.radioSeo.Size = new System.Drawing.Size(58, 20);
            this.radioSeo.TabIndex = 632;
            this.radioSeo.Text = "서초";
            this.radioSeo.UseVisualStyleBackColor = true;
            this.radioSeo.CheckedChanged += new System.EventHandler(this.radioSeo_CheckedChanged);
            // 
            // radioGang
            // 
            this.radioGang.AutoSize = true;
            this.radioGang.BackColor = System.Drawing.Color.Transparent;
            this.radioGang.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGang.Location = new System.Drawing.Point(67, 6);
            this.radioGang.Name = "radioGang";
            this.radioGang.Size = new System.Drawing.Size(58, 20);
            this.radioGang.TabIndex = 631;
            this.radioGang.Text = "강남";
            this.radioGang.UseVisualStyleBackColor = true;
            this.radioGang.CheckedChanged += new System.EventHandler(this.radioGang_CheckedChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(872, 16);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(83, 39);
            this.btnExcel.TabIndex = 454;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(964, 16);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 39);
            this.btnClose.TabIndex = 453;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(688, 16);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 39);
            this.btnSearch.TabIndex = 452;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(20, 17);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(76, 16);
            this.dimodeLabel8.TabIndex = 451;
            this.dimodeLabel8.Text = "검색주차";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(19, 42);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 450;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(124, 207);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 449;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            this.txtWeek.Visible = false;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(20, 207);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 448;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.DvHistoryGroup);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 243);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1124, 569);
            this.dimodePanel2.TabIndex = 1;
            // 
            // DvHistoryGroup
            // 
            this.DvHistoryGroup.AllowUserToAddRows = false;
            this.DvHistoryGroup.AllowUserToDeleteRows = false;
            this.DvHistoryGroup.AllowUserToResizeRows = false;
            this.DvHistoryGroup.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryGroup.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryGroup.Location = new System.Drawing.Point(0, 0);
            this.DvHistoryGroup.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryGroup.MultiSelect = false;
            this.DvHistoryGroup.Name = "DvHistoryGroup";
            this.DvHistoryGroup.ReadOnly = true;
            this.DvHistoryGroup.RowHeadersVisible = false;
            this.DvHistoryGroup.RowTemplate.Height = 23;
            this.DvHistoryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryGroup.Size = new System.Drawing.Size(1124, 569);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 49;
            this.DvHistoryGroup.TabStop = false;
            this.DvHistoryGroup.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryGroup_DataBindingComplete);
            // 
            // 주별출석현황
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 815);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "주별출석현황";
            this.Text = "주별 출석현황";
            this.Load += new System.EventHandler(this.직분별출석현황_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodePanel5.ResumeLayout(false);
            this.dimodePanel5.PerformLayout();
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryGroup;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeRadioButton radioSeo;
        private IxveNix.Win.Controls.DimodeRadioButton radioGang;
        private IxveNix.Win.Controls.DimodeLabel lblState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboRange3;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboRange2;
        private IxveNix.Win.Controls.DimodeLabel lblRange1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel4;
        private IxveNix.Win.Controls.DimodeCheckBox chlAttAll;
        private IxveNix.Win.Controls.DimodeCheckBox chkAttF;
        private IxveNix.Win.Controls.DimodeCheckBox chkAttWen;
        private IxveNix.Win.Controls.DimodeCheckBox chkAtt;
        private IxveNix.Win.Controls.DimodePanel dimodePanel5;
        private IxveNix.Win.Controls.DimodeCheckBox chkGeon;
        private IxveNix.Win.Controls.DimodeCheckBox chkAn;
        private IxveNix.Win.Controls.DimodeCheckBox chkJang;
        private IxveNix.Win.Controls.DimodeCheckBox chkCvAll;
        private IxveNix.Win.Controls.DimodeCheckBox chkJip;
        private IxveNix.Win.Controls.DimodeCheckBox chkSeong;
    }
}
