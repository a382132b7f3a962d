namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    partial class 내선번호설정
    {
        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        protected IxveNix.Win.Controls.DimodeButton btnClose;
        protected IxveNix.Win.Controls.DimodeButton btnClear;
        protected IxveNix.Win.Controls.DimodeButton btnDelete;
        protected IxveNix.Win.Controls.DimodeButton btnModify;
        protected IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeTextBox txtUSERNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeTextBox txtExtensionNumber;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeGroupBox gbxInfomation;
        private IxveNix.Win.Controls.DimodeTextBox txtUserPlace;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtCallNumber;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtETC;
        private IxveNix.Win.Controls.DimodeTextBox txtUserCVName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.txtUSERNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtExtensionNumber = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallNumber = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUserPlace = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbxInfomation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtUserCVName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETC = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.gbxInfomation.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxInfomation);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(771, 598);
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
            this.grdData.Location = new System.Drawing.Point(6, 29);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdData.Size = new System.Drawing.Size(745, 370);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 0;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(670, 3);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(673, 566);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(86, 25);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "화면지움(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(581, 566);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(86, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Location = new System.Drawing.Point(489, 566);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(86, 25);
            this.btnModify.TabIndex = 2;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Insert;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(397, 566);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(86, 25);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "추가(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtUSERNAME
            // 
            this.txtUSERNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtUSERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUSERNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUSERNAME.Location = new System.Drawing.Point(96, 65);
            this.txtUSERNAME.MaxLength = 50;
            this.txtUSERNAME.Name = "txtUSERNAME";
            this.txtUSERNAME.Size = new System.Drawing.Size(87, 21);
            this.txtUSERNAME.TabIndex = 1;
            this.txtUSERNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(21, 69);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(75, 12);
            this.dimodeLabel21.TabIndex = 271;
            this.dimodeLabel21.Text = "사용자 이름";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtExtensionNumber
            // 
            this.txtExtensionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtExtensionNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExtensionNumber.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtExtensionNumber.Location = new System.Drawing.Point(96, 92);
            this.txtExtensionNumber.MaxLength = 20;
            this.txtExtensionNumber.Name = "txtExtensionNumber";
            this.txtExtensionNumber.Size = new System.Drawing.Size(87, 21);
            this.txtExtensionNumber.TabIndex = 3;
            this.txtExtensionNumber.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtExtensionNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericInput_Event);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(37, 96);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 273;
            this.dimodeLabel1.Text = "내선번호";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCallNumber
            // 
            this.txtCallNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallNumber.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCallNumber.Location = new System.Drawing.Point(271, 92);
            this.txtCallNumber.MaxLength = 20;
            this.txtCallNumber.Name = "txtCallNumber";
            this.txtCallNumber.Size = new System.Drawing.Size(87, 21);
            this.txtCallNumber.TabIndex = 4;
            this.txtCallNumber.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCallNumber.Leave += new System.EventHandler(this.txtCallNumber_Leave);
            this.txtCallNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericInput_Event);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(196, 96);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel2.TabIndex = 275;
            this.dimodeLabel2.Text = "전화기 번호";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtUserPlace
            // 
            this.txtUserPlace.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserPlace.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUserPlace.Location = new System.Drawing.Point(96, 38);
            this.txtUserPlace.MaxLength = 100;
            this.txtUserPlace.Name = "txtUserPlace";
            this.txtUserPlace.Size = new System.Drawing.Size(262, 21);
            this.txtUserPlace.TabIndex = 0;
            this.txtUserPlace.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(61, 42);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(31, 12);
            this.dimodeLabel3.TabIndex = 277;
            this.dimodeLabel3.Text = "장소";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxInfomation
            // 
            this.gbxInfomation.BackgroundColor = System.Drawing.Color.White;
            this.gbxInfomation.BackgroundGradientColor = System.Drawing.Color.Azure;
            this.gbxInfomation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxInfomation.BorderColor = System.Drawing.Color.Black;
            this.gbxInfomation.BorderThickness = 1F;
            this.gbxInfomation.Controls.Add(this.txtUserCVName);
            this.gbxInfomation.Controls.Add(this.dimodeLabel5);
            this.gbxInfomation.Controls.Add(this.dimodeLabel4);
            this.gbxInfomation.Controls.Add(this.dimodeLabel21);
            this.gbxInfomation.Controls.Add(this.txtUSERNAME);
            this.gbxInfomation.Controls.Add(this.txtUserPlace);
            this.gbxInfomation.Controls.Add(this.dimodeLabel1);
            this.gbxInfomation.Controls.Add(this.dimodeLabel3);
            this.gbxInfomation.Controls.Add(this.txtExtensionNumber);
            this.gbxInfomation.Controls.Add(this.txtCallNumber);
            this.gbxInfomation.Controls.Add(this.dimodeLabel2);
            this.gbxInfomation.Controls.Add(this.txtETC);
            this.gbxInfomation.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxInfomation.GroupImage = null;
            this.gbxInfomation.GroupTitle = "전화기 사용자 정보";
            this.gbxInfomation.Location = new System.Drawing.Point(8, 425);
            this.gbxInfomation.Name = "gbxInfomation";
            this.gbxInfomation.Padding = new System.Windows.Forms.Padding(20);
            this.gbxInfomation.PaintGroupBox = false;
            this.gbxInfomation.RoundCorners = 3;
            this.gbxInfomation.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxInfomation.ShadowControl = true;
            this.gbxInfomation.ShadowThickness = 4;
            this.gbxInfomation.Size = new System.Drawing.Size(763, 135);
            this.gbxInfomation.TabIndex = 0;
            // 
            // txtUserCVName
            // 
            this.txtUserCVName.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserCVName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserCVName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUserCVName.Location = new System.Drawing.Point(271, 65);
            this.txtUserCVName.MaxLength = 50;
            this.txtUserCVName.Name = "txtUserCVName";
            this.txtUserCVName.Size = new System.Drawing.Size(87, 21);
            this.txtUserCVName.TabIndex = 2;
            this.txtUserCVName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(234, 69);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 281;
            this.dimodeLabel5.Text = "직분";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(395, 40);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 279;
            this.dimodeLabel4.Text = "메모";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtETC
            // 
            this.txtETC.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC.Location = new System.Drawing.Point(430, 38);
            this.txtETC.MaxLength = 20;
            this.txtETC.Multiline = true;
            this.txtETC.Name = "txtETC";
            this.txtETC.Size = new System.Drawing.Size(310, 75);
            this.txtETC.TabIndex = 5;
            this.txtETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.grdData);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "전화기 리스트";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(5, 9);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(763, 410);
            this.dimodeGroupBox2.TabIndex = 0;
            // 
            // 내선번호설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 598);
            this.Name = "내선번호설정";
            this.Text = "내선번호 설정";
            this.Load += new System.EventHandler(this.내선번호설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.gbxInfomation.ResumeLayout(false);
            this.gbxInfomation.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
