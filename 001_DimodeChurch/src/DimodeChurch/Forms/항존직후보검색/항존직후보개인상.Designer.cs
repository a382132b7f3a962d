namespace DimodeChurch.Forms.항존직후보검색
{
    partial class 항존직후보개인상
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryG = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryEdu = new IxveNix.Win.Controls.DimodeDataGridView();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtCvname = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtState3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtState1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtState = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSolar = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeBIRTH = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGender = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel64 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.GhostWhite;
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(770, 661);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnDel);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryG);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryEdu);
            this.dimodeGroupBox1.Controls.Add(this.picFace);
            this.dimodeGroupBox1.Controls.Add(this.txtCvname);
            this.dimodeGroupBox1.Controls.Add(this.txtState3);
            this.dimodeGroupBox1.Controls.Add(this.txtState1);
            this.dimodeGroupBox1.Controls.Add(this.txtState);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtSolar);
            this.dimodeGroupBox1.Controls.Add(this.timeBIRTH);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtAGE);
            this.dimodeGroupBox1.Controls.Add(this.txtGender);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.txtNAMEDISTINCT);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel64);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 35);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 1;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(746, 614);
            this.dimodeGroupBox1.TabIndex = 493;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(87)))), ((int)(((byte)(106)))));
            this.dimodeLabel5.Location = new System.Drawing.Point(43, 363);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(73, 21);
            this.dimodeLabel5.TabIndex = 496;
            this.dimodeLabel5.Text = "*활동";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = true;
            // 
            // DvHistoryG
            // 
            this.DvHistoryG.AllowUserToAddRows = false;
            this.DvHistoryG.AllowUserToDeleteRows = false;
            this.DvHistoryG.AllowUserToResizeRows = false;
            this.DvHistoryG.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryG.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryG.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryG.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvHistoryG.Location = new System.Drawing.Point(121, 363);
            this.DvHistoryG.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryG.MultiSelect = false;
            this.DvHistoryG.Name = "DvHistoryG";
            this.DvHistoryG.ReadOnly = true;
            this.DvHistoryG.RowHeadersVisible = false;
            this.DvHistoryG.RowTemplate.Height = 23;
            this.DvHistoryG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvHistoryG.Size = new System.Drawing.Size(615, 235);
            this.DvHistoryG.StandardTab = true;
            this.DvHistoryG.TabIndex = 495;
            this.DvHistoryG.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryG_DataBindingComplete);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(87)))), ((int)(((byte)(106)))));
            this.dimodeLabel4.Location = new System.Drawing.Point(43, 171);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(73, 21);
            this.dimodeLabel4.TabIndex = 494;
            this.dimodeLabel4.Text = "*교육";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = true;
            // 
            // DvHistoryEdu
            // 
            this.DvHistoryEdu.AllowUserToAddRows = false;
            this.DvHistoryEdu.AllowUserToDeleteRows = false;
            this.DvHistoryEdu.AllowUserToResizeRows = false;
            this.DvHistoryEdu.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryEdu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryEdu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvHistoryEdu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryEdu.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryEdu.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvHistoryEdu.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvHistoryEdu.Location = new System.Drawing.Point(121, 171);
            this.DvHistoryEdu.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryEdu.MultiSelect = false;
            this.DvHistoryEdu.Name = "DvHistoryEdu";
            this.DvHistoryEdu.ReadOnly = true;
            this.DvHistoryEdu.RowHeadersVisible = false;
            this.DvHistoryEdu.RowTemplate.Height = 23;
            this.DvHistoryEdu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvHistoryEdu.Size = new System.Drawing.Size(615, 180);
            this.DvHistoryEdu.StandardTab = true;
            this.DvHistoryEdu.TabIndex = 493;
            this.DvHistoryEdu.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryEdu_DataBindingComplete);
            // 
            // picFace
            // 
            this.picFace.BackColor = System.Drawing.Color.White;
            this.picFace.BackgroundImage = global::DimodeChurch.Properties.Resources.일반사진;
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(11, 17);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(105, 140);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace.TabIndex = 492;
            this.picFace.TabStop = false;
            // 
            // txtCvname
            // 
            this.txtCvname.BackColor = System.Drawing.SystemColors.Window;
            this.txtCvname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCvname.Location = new System.Drawing.Point(321, 37);
            this.txtCvname.MaxLength = 20;
            this.txtCvname.Name = "txtCvname";
            this.txtCvname.Size = new System.Drawing.Size(84, 21);
            this.txtCvname.TabIndex = 491;
            this.txtCvname.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // txtState3
            // 
            this.txtState3.BackColor = System.Drawing.SystemColors.Window;
            this.txtState3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtState3.Location = new System.Drawing.Point(382, 96);
            this.txtState3.MaxLength = 20;
            this.txtState3.Name = "txtState3";
            this.txtState3.Size = new System.Drawing.Size(84, 21);
            this.txtState3.TabIndex = 490;
            this.txtState3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // txtState1
            // 
            this.txtState1.BackColor = System.Drawing.SystemColors.Window;
            this.txtState1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtState1.Location = new System.Drawing.Point(295, 96);
            this.txtState1.MaxLength = 20;
            this.txtState1.Name = "txtState1";
            this.txtState1.Size = new System.Drawing.Size(84, 21);
            this.txtState1.TabIndex = 489;
            this.txtState1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.SystemColors.Window;
            this.txtState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtState.Location = new System.Drawing.Point(209, 96);
            this.txtState.MaxLength = 20;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(84, 21);
            this.txtState.TabIndex = 488;
            this.txtState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(87)))), ((int)(((byte)(106)))));
            this.dimodeLabel2.Location = new System.Drawing.Point(130, 96);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(73, 21);
            this.dimodeLabel2.TabIndex = 487;
            this.dimodeLabel2.Text = "교인구분";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = true;
            // 
            // txtSolar
            // 
            this.txtSolar.BackColor = System.Drawing.SystemColors.Window;
            this.txtSolar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSolar.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSolar.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtSolar.Location = new System.Drawing.Point(328, 67);
            this.txtSolar.Name = "txtSolar";
            this.txtSolar.Size = new System.Drawing.Size(27, 21);
            this.txtSolar.TabIndex = 486;
            this.txtSolar.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // timeBIRTH
            // 
            this.timeBIRTH.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH.Location = new System.Drawing.Point(209, 67);
            this.timeBIRTH.Name = "timeBIRTH";
            this.timeBIRTH.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH.TabIndex = 483;
            this.timeBIRTH.timeDateValue = "";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(305, 71);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel3.TabIndex = 485;
            this.dimodeLabel3.Text = "세";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtAGE
            // 
            this.txtAGE.BackColor = System.Drawing.SystemColors.Window;
            this.txtAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAGE.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAGE.Location = new System.Drawing.Point(278, 67);
            this.txtAGE.Name = "txtAGE";
            this.txtAGE.Size = new System.Drawing.Size(27, 21);
            this.txtAGE.TabIndex = 484;
            this.txtAGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // txtGender
            // 
            this.txtGender.BackColor = System.Drawing.SystemColors.Window;
            this.txtGender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGender.Location = new System.Drawing.Point(470, 67);
            this.txtGender.MaxLength = 20;
            this.txtGender.Name = "txtGender";
            this.txtGender.Size = new System.Drawing.Size(44, 21);
            this.txtGender.TabIndex = 482;
            this.txtGender.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(87)))), ((int)(((byte)(106)))));
            this.dimodeLabel10.Location = new System.Drawing.Point(394, 67);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(73, 21);
            this.dimodeLabel10.TabIndex = 481;
            this.dimodeLabel10.Text = "성별";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel10.UseCustomBorder = true;
            // 
            // txtNAMEDISTINCT
            // 
            this.txtNAMEDISTINCT.BackColor = System.Drawing.Color.White;
            this.txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAMEDISTINCT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAMEDISTINCT.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNAMEDISTINCT.Location = new System.Drawing.Point(295, 37);
            this.txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            this.txtNAMEDISTINCT.Size = new System.Drawing.Size(20, 21);
            this.txtNAMEDISTINCT.TabIndex = 478;
            this.txtNAMEDISTINCT.TabStop = false;
            this.txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel64
            // 
            this.dimodeLabel64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dimodeLabel64.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.dimodeLabel64.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel64.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(87)))), ((int)(((byte)(106)))));
            this.dimodeLabel64.Location = new System.Drawing.Point(130, 67);
            this.dimodeLabel64.Name = "dimodeLabel64";
            this.dimodeLabel64.Size = new System.Drawing.Size(73, 21);
            this.dimodeLabel64.TabIndex = 477;
            this.dimodeLabel64.Text = "생년월일";
            this.dimodeLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel64.UseCustomBorder = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(87)))), ((int)(((byte)(106)))));
            this.dimodeLabel1.Location = new System.Drawing.Point(130, 37);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(73, 21);
            this.dimodeLabel1.TabIndex = 472;
            this.dimodeLabel1.Text = "*이름";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(209, 37);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(84, 21);
            this.txtName.TabIndex = 470;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel58.Location = new System.Drawing.Point(0, 0);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(770, 38);
            this.dimodeLabel58.TabIndex = 492;
            this.dimodeLabel58.Text = "개인신상";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnDel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.확인;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDel.ForeColor = System.Drawing.Color.White;
            this.btnDel.Location = new System.Drawing.Point(635, 126);
            this.btnDel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.New_Correcting;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 40);
            this.btnDel.TabIndex = 497;
            this.btnDel.Text = "추천제외";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // 항존직후보개인상
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 661);
            this.Controls.Add(this.dimodeGroupBox1);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "항존직후보개인상";
            this.Text = "";
            this.Load += new System.EventHandler(this.항존직후보개인상_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBox1, 0);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel64;
        private IxveNix.Win.Controls.DimodeTextBox txtNAMEDISTINCT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtGender;
        private IxveNix.Win.Controls.DimodeTimePicker timeBIRTH;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtAGE;
        private IxveNix.Win.Controls.DimodeTextBox txtSolar;
        private IxveNix.Win.Controls.DimodeTextBox txtState3;
        private IxveNix.Win.Controls.DimodeTextBox txtState1;
        private IxveNix.Win.Controls.DimodeTextBox txtState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtCvname;
        private IxveNix.Win.Controls.DimodePictureBox picFace;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryG;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryEdu;
        private IxveNix.Win.Controls.DimodeFlatButton btnDel;
    }
}
