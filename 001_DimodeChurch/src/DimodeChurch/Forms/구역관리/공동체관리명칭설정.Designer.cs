namespace DimodeChurch.Forms.구역관리 {
  public partial class 공동체관리명칭설정 {
    /// <summary>
    /// 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form 디자이너에서 생성한 코드

    /// <summary>
    /// 디자이너 지원에 필요한 메서드입니다. 
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      this.DvDefCategory = new IxveNix.Win.Controls.DimodeDataGridView();
      this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
      this.txtLv1Ord = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
      this.lbLv1ID = new IxveNix.Win.Controls.DimodeLabel();
      this.txtLv1ID = new IxveNix.Win.Controls.DimodeTextBox();
      this.lbLv1Name = new IxveNix.Win.Controls.DimodeLabel();
      this.txtLv1Name = new IxveNix.Win.Controls.DimodeTextBox();
      this.DvDefLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
      this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
      this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
      this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnLv1New = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnLv1Modify = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnLv1Clear = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnGetMaxOrd = new IxveNix.Win.Controls.DimodeFlatButton();
      this.dimodeGroupBoxFill1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DvDefCategory)).BeginInit();
      this.gbLv1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).BeginInit();
      this.SuspendLayout();
      // 
      // dimodeGroupBoxFill1
      // 
      this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
      this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
      this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
      this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv1);
      this.dimodeGroupBoxFill1.Controls.Add(this.DvDefCategory);
      this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
      this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(682, 583);
      // 
      // DvDefCategory
      // 
      this.DvDefCategory.AllowUserToAddRows = false;
      this.DvDefCategory.AllowUserToDeleteRows = false;
      this.DvDefCategory.AllowUserToResizeRows = false;
      this.DvDefCategory.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.DvDefCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DvDefCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.DvDefCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DvDefCategory.ContextUse_Excel = false;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DvDefCategory.DefaultCellStyle = dataGridViewCellStyle3;
      this.DvDefCategory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
      this.DvDefCategory.Location = new System.Drawing.Point(28, 63);
      this.DvDefCategory.Margin = new System.Windows.Forms.Padding(2);
      this.DvDefCategory.MultiSelect = false;
      this.DvDefCategory.Name = "DvDefCategory";
      this.DvDefCategory.ReadOnly = true;
      this.DvDefCategory.RowHeadersVisible = false;
      this.DvDefCategory.RowTemplate.Height = 23;
      this.DvDefCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.DvDefCategory.Size = new System.Drawing.Size(267, 509);
      this.DvDefCategory.StandardTab = true;
      this.DvDefCategory.TabIndex = 66;
      this.DvDefCategory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDefCategory_CellClick);
      this.DvDefCategory.CurrentCellChanged += new System.EventHandler(this.DvDefCategory_CurrentCellChanged);
      // 
      // gbLv1
      // 
      this.gbLv1.BackgroundColor = System.Drawing.Color.White;
      this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
      this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
      this.gbLv1.BorderColor = System.Drawing.Color.Gray;
      this.gbLv1.BorderThickness = 1F;
      this.gbLv1.Controls.Add(this.btnGetMaxOrd);
      this.gbLv1.Controls.Add(this.btnLv1Clear);
      this.gbLv1.Controls.Add(this.btnDelete);
      this.gbLv1.Controls.Add(this.btnLv1Modify);
      this.gbLv1.Controls.Add(this.btnLv1New);
      this.gbLv1.Controls.Add(this.txtLv1Ord);
      this.gbLv1.Controls.Add(this.dimodeLabel2);
      this.gbLv1.Controls.Add(this.lbLv1ID);
      this.gbLv1.Controls.Add(this.txtLv1ID);
      this.gbLv1.Controls.Add(this.lbLv1Name);
      this.gbLv1.Controls.Add(this.txtLv1Name);
      this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
      this.gbLv1.GroupImage = null;
      this.gbLv1.GroupTitle = "Lv1 정보";
      this.gbLv1.Location = new System.Drawing.Point(300, 367);
      this.gbLv1.Name = "gbLv1";
      this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
      this.gbLv1.PaintGroupBox = false;
      this.gbLv1.RoundCorners = 3;
      this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
      this.gbLv1.ShadowControl = true;
      this.gbLv1.ShadowThickness = 4;
      this.gbLv1.Size = new System.Drawing.Size(349, 180);
      this.gbLv1.TabIndex = 63;
      // 
      // txtLv1Ord
      // 
      this.txtLv1Ord.BackColor = System.Drawing.SystemColors.Window;
      this.txtLv1Ord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtLv1Ord.Location = new System.Drawing.Point(63, 80);
      this.txtLv1Ord.Name = "txtLv1Ord";
      this.txtLv1Ord.Size = new System.Drawing.Size(61, 21);
      this.txtLv1Ord.TabIndex = 46;
      this.txtLv1Ord.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultTextBox;
      // 
      // dimodeLabel2
      // 
      this.dimodeLabel2.AutoSize = true;
      this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel2.Location = new System.Drawing.Point(28, 85);
      this.dimodeLabel2.Name = "dimodeLabel2";
      this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
      this.dimodeLabel2.TabIndex = 45;
      this.dimodeLabel2.Text = "순서";
      this.dimodeLabel2.UseCustomBorder = false;
      // 
      // lbLv1ID
      // 
      this.lbLv1ID.AutoSize = true;
      this.lbLv1ID.BackColor = System.Drawing.Color.Transparent;
      this.lbLv1ID.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lbLv1ID.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lbLv1ID.Location = new System.Drawing.Point(201, 18);
      this.lbLv1ID.Name = "lbLv1ID";
      this.lbLv1ID.Size = new System.Drawing.Size(41, 12);
      this.lbLv1ID.TabIndex = 37;
      this.lbLv1ID.Text = "아이디";
      this.lbLv1ID.UseCustomBorder = false;
      this.lbLv1ID.Visible = false;
      // 
      // txtLv1ID
      // 
      this.txtLv1ID.BackColor = System.Drawing.SystemColors.Window;
      this.txtLv1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtLv1ID.Location = new System.Drawing.Point(248, 9);
      this.txtLv1ID.Name = "txtLv1ID";
      this.txtLv1ID.Size = new System.Drawing.Size(55, 21);
      this.txtLv1ID.TabIndex = 0;
      this.txtLv1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultTextBox;
      this.txtLv1ID.Visible = false;
      // 
      // lbLv1Name
      // 
      this.lbLv1Name.AutoSize = true;
      this.lbLv1Name.BackColor = System.Drawing.Color.Transparent;
      this.lbLv1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lbLv1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lbLv1Name.Location = new System.Drawing.Point(28, 55);
      this.lbLv1Name.Name = "lbLv1Name";
      this.lbLv1Name.Size = new System.Drawing.Size(29, 12);
      this.lbLv1Name.TabIndex = 22;
      this.lbLv1Name.Text = "이름";
      this.lbLv1Name.UseCustomBorder = false;
      // 
      // txtLv1Name
      // 
      this.txtLv1Name.BackColor = System.Drawing.SystemColors.Window;
      this.txtLv1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtLv1Name.Location = new System.Drawing.Point(63, 53);
      this.txtLv1Name.Name = "txtLv1Name";
      this.txtLv1Name.Size = new System.Drawing.Size(263, 21);
      this.txtLv1Name.TabIndex = 1;
      this.txtLv1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultTextBox;
      // 
      // DvDefLv1
      // 
      this.DvDefLv1.AllowUserToAddRows = false;
      this.DvDefLv1.AllowUserToDeleteRows = false;
      this.DvDefLv1.AllowUserToResizeRows = false;
      this.DvDefLv1.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.DvDefLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DvDefLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.DvDefLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DvDefLv1.ContextUse_Excel = false;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DvDefLv1.DefaultCellStyle = dataGridViewCellStyle5;
      this.DvDefLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
      this.DvDefLv1.Location = new System.Drawing.Point(299, 62);
      this.DvDefLv1.Margin = new System.Windows.Forms.Padding(2);
      this.DvDefLv1.MultiSelect = false;
      this.DvDefLv1.Name = "DvDefLv1";
      this.DvDefLv1.ReadOnly = true;
      this.DvDefLv1.RowHeadersVisible = false;
      this.DvDefLv1.RowTemplate.Height = 23;
      this.DvDefLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.DvDefLv1.Size = new System.Drawing.Size(350, 300);
      this.DvDefLv1.StandardTab = true;
      this.DvDefLv1.TabIndex = 65;
      this.DvDefLv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDefLv1_CellClick);
      // 
      // dimodeLabel1
      // 
      this.dimodeLabel1.AutoSize = true;
      this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel1.Location = new System.Drawing.Point(29, 49);
      this.dimodeLabel1.Name = "dimodeLabel1";
      this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel1.TabIndex = 67;
      this.dimodeLabel1.Text = "카테고리";
      this.dimodeLabel1.UseCustomBorder = false;
      // 
      // dimodeLabel3
      // 
      this.dimodeLabel3.AutoSize = true;
      this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel3.Location = new System.Drawing.Point(297, 49);
      this.dimodeLabel3.Name = "dimodeLabel3";
      this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
      this.dimodeLabel3.TabIndex = 68;
      this.dimodeLabel3.Text = "아이템";
      this.dimodeLabel3.UseCustomBorder = false;
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Closing;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnClose.ForeColor = System.Drawing.Color.White;
      this.btnClose.Location = new System.Drawing.Point(574, 23);
      this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 69;
      this.btnClose.Text = "닫기(&X)";
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // btnLv1New
      // 
      this.btnLv1New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
      this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnLv1New.ForeColor = System.Drawing.Color.White;
      this.btnLv1New.Location = new System.Drawing.Point(14, 126);
      this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
      this.btnLv1New.Name = "btnLv1New";
      this.btnLv1New.Size = new System.Drawing.Size(75, 23);
      this.btnLv1New.TabIndex = 48;
      this.btnLv1New.Text = "등록(&N)";
      this.btnLv1New.UseVisualStyleBackColor = false;
      this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
      // 
      // btnLv1Modify
      // 
      this.btnLv1Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
      this.btnLv1Modify.FlatAppearance.BorderSize = 0;
      this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
      this.btnLv1Modify.Location = new System.Drawing.Point(95, 126);
      this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
      this.btnLv1Modify.Name = "btnLv1Modify";
      this.btnLv1Modify.Size = new System.Drawing.Size(75, 23);
      this.btnLv1Modify.TabIndex = 49;
      this.btnLv1Modify.Text = "수정(&M)";
      this.btnLv1Modify.UseVisualStyleBackColor = false;
      this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
      this.btnDelete.FlatAppearance.BorderSize = 0;
      this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDelete.ForeColor = System.Drawing.Color.White;
      this.btnDelete.Location = new System.Drawing.Point(176, 125);
      this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(75, 23);
      this.btnDelete.TabIndex = 50;
      this.btnDelete.Text = "삭제(&D)";
      this.btnDelete.UseVisualStyleBackColor = false;
      this.btnDelete.Click += new System.EventHandler(this.btnLv1Delete_Click);
      // 
      // btnLv1Clear
      // 
      this.btnLv1Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
      this.btnLv1Clear.FlatAppearance.BorderSize = 0;
      this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
      this.btnLv1Clear.Location = new System.Drawing.Point(257, 125);
      this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
      this.btnLv1Clear.Name = "btnLv1Clear";
      this.btnLv1Clear.Size = new System.Drawing.Size(75, 23);
      this.btnLv1Clear.TabIndex = 51;
      this.btnLv1Clear.Text = "화면지움";
      this.btnLv1Clear.UseVisualStyleBackColor = false;
      this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
      // 
      // btnGetMaxOrd
      // 
      this.btnGetMaxOrd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
      this.btnGetMaxOrd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NewGUID;
      this.btnGetMaxOrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnGetMaxOrd.ForeColor = System.Drawing.Color.White;
      this.btnGetMaxOrd.Location = new System.Drawing.Point(141, 79);
      this.btnGetMaxOrd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
      this.btnGetMaxOrd.Name = "btnGetMaxOrd";
      this.btnGetMaxOrd.Size = new System.Drawing.Size(185, 22);
      this.btnGetMaxOrd.TabIndex = 52;
      this.btnGetMaxOrd.Text = "마지막 순서 값 가져오기";
      this.btnGetMaxOrd.UseVisualStyleBackColor = false;
      this.btnGetMaxOrd.Click += new System.EventHandler(this.btnGetMaxOrd_Click);
      // 
      // 공동체관리명칭설정
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(682, 583);
      this.Name = "공동체관리명칭설정";
      this.Text = "공동체관리명칭설정";
      this.Load += new System.EventHandler(this.공동체관리명칭설정_Load);
      this.dimodeGroupBoxFill1.ResumeLayout(false);
      this.dimodeGroupBoxFill1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DvDefCategory)).EndInit();
      this.gbLv1.ResumeLayout(false);
      this.gbLv1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private IxveNix.Win.Controls.DimodeDataGridView DvDefCategory;
    private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
    private IxveNix.Win.Controls.DimodeTextBox txtLv1Ord;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
    private IxveNix.Win.Controls.DimodeLabel lbLv1ID;
    private IxveNix.Win.Controls.DimodeTextBox txtLv1ID;
    private IxveNix.Win.Controls.DimodeLabel lbLv1Name;
    private IxveNix.Win.Controls.DimodeTextBox txtLv1Name;
    private IxveNix.Win.Controls.DimodeDataGridView DvDefLv1;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
    private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    private IxveNix.Win.Controls.DimodeFlatButton btnLv1New;
    private IxveNix.Win.Controls.DimodeFlatButton btnLv1Modify;
    private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
    private IxveNix.Win.Controls.DimodeFlatButton btnLv1Clear;
    private IxveNix.Win.Controls.DimodeFlatButton btnGetMaxOrd;
  }
}
