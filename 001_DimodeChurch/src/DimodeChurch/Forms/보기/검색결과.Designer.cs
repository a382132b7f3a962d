namespace DimodeChurch.Forms.보기 {
    partial class 검색결과 {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(검색결과));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dimodeToolStrip1 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.tbtnModifiySetup = new System.Windows.Forms.ToolStripButton();
            this.comboPViewStyle = new System.Windows.Forms.ToolStripComboBox();
            this.형식설정 = new System.Windows.Forms.ToolStripButton();
            this.폭설정 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.comboAction = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.일괄선택 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.선택 = new System.Windows.Forms.ToolStripButton();
            this.제외 = new System.Windows.Forms.ToolStripButton();
            this.btnYou = new System.Windows.Forms.ToolStripButton();
            this.인쇄 = new System.Windows.Forms.ToolStripButton();
            this.선택도움말 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.인쇄1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExcelUpdate = new System.Windows.Forms.ToolStripButton();
            this.btninfoExcel = new System.Windows.Forms.ToolStripButton();
            this.DvP = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvP)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.DvP);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1197, 580);
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(0, 25);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // dimodeToolStrip1
            // 
            this.dimodeToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.dimodeToolStrip1.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.dimodeToolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnModifiySetup,
            this.comboPViewStyle,
            this.형식설정,
            this.폭설정,
            this.toolStripSeparator3,
            this.comboAction,
            this.toolStripSeparator6,
            this.일괄선택,
            this.toolStripSeparator1,
            this.선택,
            this.제외,
            this.btnYou,
            this.인쇄,
            this.선택도움말,
            this.toolStripSeparator4,
            this.인쇄1,
            this.toolStripSeparator2,
            this.toolStripExcelUpdate,
            this.btninfoExcel});
            this.dimodeToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.dimodeToolStrip1.Name = "dimodeToolStrip1";
            this.dimodeToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.dimodeToolStrip1.Size = new System.Drawing.Size(1197, 25);
            this.dimodeToolStrip1.TabIndex = 16;
            this.dimodeToolStrip1.Text = "dimodeToolStrip1";
            // 
            // tbtnModifiySetup
            // 
            this.tbtnModifiySetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnModifiySetup.ForeColor = System.Drawing.Color.White;
            this.tbtnModifiySetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnModifiySetup.Name = "tbtnModifiySetup";
            this.tbtnModifiySetup.Size = new System.Drawing.Size(59, 22);
            this.tbtnModifiySetup.Text = "수정시작";
            this.tbtnModifiySetup.Click += new System.EventHandler(this.tbtnModifiySetup_Click);
            // 
            // comboPViewStyle
            // 
            this.comboPViewStyle.Name = "comboPViewStyle";
            this.comboPViewStyle.Size = new System.Drawing.Size(121, 25);
            this.comboPViewStyle.DropDown += new System.EventHandler(this.comboPViewStyle_DropDown);
            this.comboPViewStyle.SelectedIndexChanged += new System.EventHandler(this.comboPViewStyle_SelectedIndexChanged);
            this.comboPViewStyle.Click += new System.EventHandler(this.comboPViewStyle_Click);
            // 
            // 형식설정
            // 
            this.형식설정.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.형식설정.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.형식설정.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.형식설정.ForeColor = System.Drawing.Color.White;
            this.형식설정.Image = ((System.Drawing.Image)(resources.GetObject("형식설정.Image")));
            this.형식설정.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.형식설정.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.형식설정.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.형식설정.Name = "형식설정";
            this.형식설정.Size = new System.Drawing.Size(127, 22);
            this.형식설정.Text = "검색결과 형식설정";
            this.형식설정.Click += new System.EventHandler(this.형식수정_Click);
            // 
            // 폭설정
            // 
            this.폭설정.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.폭설정.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.폭설정.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.폭설정.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.폭설정.ForeColor = System.Drawing.Color.White;
            this.폭설정.Image = ((System.Drawing.Image)(resources.GetObject("폭설정.Image")));
            this.폭설정.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.폭설정.Name = "폭설정";
            this.폭설정.Size = new System.Drawing.Size(51, 22);
            this.폭설정.Text = "폭 설정";
            this.폭설정.Click += new System.EventHandler(this.폭_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // comboAction
            // 
            this.comboAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAction.Name = "comboAction";
            this.comboAction.Size = new System.Drawing.Size(160, 25);
            this.comboAction.SelectedIndexChanged += new System.EventHandler(this.comboAction_SelectedIndexChanged);
            this.comboAction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboAction_KeyDown);
            this.comboAction.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboAction_MouseDown);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // 일괄선택
            // 
            this.일괄선택.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.일괄선택.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.일괄선택.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.일괄선택.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.일괄선택.ForeColor = System.Drawing.Color.White;
            this.일괄선택.Image = ((System.Drawing.Image)(resources.GetObject("일괄선택.Image")));
            this.일괄선택.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.일괄선택.Name = "일괄선택";
            this.일괄선택.Size = new System.Drawing.Size(59, 22);
            this.일괄선택.Text = "일괄선택";
            this.일괄선택.Click += new System.EventHandler(this.일괄선택_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // 선택
            // 
            this.선택.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.선택.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.선택.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.선택.ForeColor = System.Drawing.Color.White;
            this.선택.Image = ((System.Drawing.Image)(resources.GetObject("선택.Image")));
            this.선택.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.선택.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.선택.Name = "선택";
            this.선택.Size = new System.Drawing.Size(51, 22);
            this.선택.Text = "선택";
            this.선택.Click += new System.EventHandler(this.선택_Click);
            // 
            // 제외
            // 
            this.제외.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.제외.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.제외.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.제외.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.제외.ForeColor = System.Drawing.Color.White;
            this.제외.Image = ((System.Drawing.Image)(resources.GetObject("제외.Image")));
            this.제외.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.제외.Name = "제외";
            this.제외.Size = new System.Drawing.Size(35, 22);
            this.제외.Text = "제외";
            this.제외.Click += new System.EventHandler(this.제외_Click);
            // 
            // btnYou
            // 
            this.btnYou.AutoSize = false;
            this.btnYou.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnYou.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.btnYou.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnYou.ForeColor = System.Drawing.Color.White;
            this.btnYou.Image = ((System.Drawing.Image)(resources.GetObject("btnYou.Image")));
            this.btnYou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnYou.Name = "btnYou";
            this.btnYou.Size = new System.Drawing.Size(30, 22);
            this.btnYou.ToolTipText = "검색결과 유튜브 동영상 매뉴얼";
            this.btnYou.Click += new System.EventHandler(this.btnYou_Click);
            // 
            // 인쇄
            // 
            this.인쇄.AutoSize = false;
            this.인쇄.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.인쇄.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.인쇄.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.인쇄.ForeColor = System.Drawing.Color.White;
            this.인쇄.Image = ((System.Drawing.Image)(resources.GetObject("인쇄.Image")));
            this.인쇄.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.인쇄.Name = "인쇄";
            this.인쇄.Size = new System.Drawing.Size(30, 22);
            this.인쇄.ToolTipText = "엑셀로 출력합니다.";
            this.인쇄.Click += new System.EventHandler(this.인쇄_Click);
            // 
            // 선택도움말
            // 
            this.선택도움말.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.선택도움말.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.선택도움말.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.선택도움말.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.선택도움말.ForeColor = System.Drawing.Color.White;
            this.선택도움말.Image = ((System.Drawing.Image)(resources.GetObject("선택도움말.Image")));
            this.선택도움말.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.선택도움말.Name = "선택도움말";
            this.선택도움말.Size = new System.Drawing.Size(71, 22);
            this.선택도움말.Text = "선택도움말";
            this.선택도움말.Visible = false;
            this.선택도움말.Click += new System.EventHandler(this.선택도움말_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // 인쇄1
            // 
            this.인쇄1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.인쇄1.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.인쇄1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.인쇄1.ForeColor = System.Drawing.Color.White;
            this.인쇄1.Image = ((System.Drawing.Image)(resources.GetObject("인쇄1.Image")));
            this.인쇄1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.인쇄1.Name = "인쇄1";
            this.인쇄1.Size = new System.Drawing.Size(23, 22);
            this.인쇄1.ToolTipText = "교적부 인쇄양식을 출력합니다.";
            this.인쇄1.Click += new System.EventHandler(this.인쇄1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripExcelUpdate
            // 
            this.toolStripExcelUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.toolStripExcelUpdate.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.toolStripExcelUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripExcelUpdate.ForeColor = System.Drawing.Color.White;
            this.toolStripExcelUpdate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExcelUpdate.Image")));
            this.toolStripExcelUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExcelUpdate.Name = "toolStripExcelUpdate";
            this.toolStripExcelUpdate.Size = new System.Drawing.Size(135, 22);
            this.toolStripExcelUpdate.Text = "엑셀데이터불러오기";
            this.toolStripExcelUpdate.Visible = false;
            this.toolStripExcelUpdate.Click += new System.EventHandler(this.toolStripExcelUpdate_Click);
            // 
            // btninfoExcel
            // 
            this.btninfoExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btninfoExcel.BackgroundImage = global::DimodeChurch.Properties.Resources.검색결과배경컬러;
            this.btninfoExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btninfoExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btninfoExcel.ForeColor = System.Drawing.Color.White;
            this.btninfoExcel.Image = ((System.Drawing.Image)(resources.GetObject("btninfoExcel.Image")));
            this.btninfoExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninfoExcel.Name = "btninfoExcel";
            this.btninfoExcel.Size = new System.Drawing.Size(122, 22);
            this.btninfoExcel.Text = "활동/교육/신급/엑셀";
            this.btninfoExcel.Click += new System.EventHandler(this.btninfoExcel_Click);
            // 
            // DvP
            // 
            this.DvP.AllowUserToAddRows = false;
            this.DvP.AllowUserToDeleteRows = false;
            this.DvP.AllowUserToResizeRows = false;
            this.DvP.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.DvP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvP.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvP.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvP.Location = new System.Drawing.Point(2, 2);
            this.DvP.Margin = new System.Windows.Forms.Padding(2);
            this.DvP.MultiSelect = false;
            this.DvP.Name = "DvP";
            this.DvP.ReadOnly = true;
            this.DvP.RowHeadersVisible = false;
            this.DvP.RowTemplate.Height = 23;
            this.DvP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvP.Size = new System.Drawing.Size(1193, 576);
            this.DvP.StandardTab = true;
            this.DvP.TabIndex = 1;
            this.DvP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvP_CellClick);
            this.DvP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvP_ColumnHeaderMouseClick);
            this.DvP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvP_KeyDown);
            this.DvP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DvP_MouseDown);
            // 
            // 검색결과
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1197, 605);
            this.ControlBox = false;
            this.Controls.Add(this.dimodeToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HelpButton = true;
            this.Name = "검색결과";
            this.ShowInTaskbar = false;
            this.Text = "검색결과";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.검색결과형식설정_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.검색결과_FormClosed);
            this.Load += new System.EventHandler(this.검색결과_Load);
            this.Resize += new System.EventHandler(this.검색결과_Resize);
            this.Controls.SetChildIndex(this.dimodeToolStrip1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeToolStrip1.ResumeLayout(false);
            this.dimodeToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStripButton 선택;
		private System.Windows.Forms.ToolStripButton 제외;
		private System.Windows.Forms.ToolStripButton 인쇄;
        private System.Windows.Forms.ToolStripButton 인쇄1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton 형식설정;
		private System.Windows.Forms.ToolStripButton 폭설정;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private IxveNix.Win.Controls.DimodeToolStrip dimodeToolStrip1;
		//'10. 전체선택/해제 추가
		private System.Windows.Forms.ToolStripButton 일괄선택;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton 선택도움말;
		private System.Windows.Forms.ToolStripComboBox comboAction;
        private System.Windows.Forms.ToolStripButton toolStripExcelUpdate;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btninfoExcel;

        public System.Windows.Forms.ToolStripComboBox comboPViewStyle;
        private System.Windows.Forms.ToolStripButton tbtnModifiySetup;
        /// <summary>
        /// 성도조회를 위한 데이타그리드 뷰
        /// </summary>
        public IxveNix.Win.Controls.DimodeDataGridView DvP;
        private System.Windows.Forms.ToolStripButton btnYou;
    }
}
