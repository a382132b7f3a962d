namespace DimodeChurch.Forms.공통 {
  partial class 동명이인선택2 {
    private System.ComponentModel.IContainer components = null;
    private IxveNix.Win.Controls.DimodeButton btnClose;
    private IxveNix.Win.Controls.DimodeDataGridView dataGridView1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnClose = new IxveNix.Win.Controls.DimodeButton();
      this.dataGridView1 = new IxveNix.Win.Controls.DimodeDataGridView();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.btnClose.Location = new System.Drawing.Point(347, 2);
      this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 1;
      this.btnClose.Text = "닫기(&X)";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToDeleteRows = false;
      this.dataGridView1.AllowUserToResizeRows = false;
      this.dataGridView1.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      headerStyle.BackColor = System.Drawing.SystemColors.Control;
      headerStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.ContextUse_Excel = false;
      cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      cellStyle.BackColor = System.Drawing.SystemColors.Window;
      cellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
      cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridView1.DefaultCellStyle = cellStyle;
      this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dataGridView1.Location = new System.Drawing.Point(0, 0);
      this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
      this.dataGridView1.MultiSelect = false;
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.ReadOnly = true;
      this.dataGridView1.RowHeadersVisible = false;
      this.dataGridView1.RowTemplate.Height = 23;
      this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView1.Size = new System.Drawing.Size(834, 376);
      this.dataGridView1.StandardTab = true;
      this.dataGridView1.TabIndex = 402;
      this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
      this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
      this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
      // 
      // 동명이인선택2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(834, 376);
      this.Controls.Add(this.dataGridView1);
      this.Controls.Add(this.btnClose);
      this.Name = "동명이인선택2";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "교인 선택";
      this.Load += new System.EventHandler(this.동명이인선택_Load);
      this.Shown += new System.EventHandler(this.동명이인선택2_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
