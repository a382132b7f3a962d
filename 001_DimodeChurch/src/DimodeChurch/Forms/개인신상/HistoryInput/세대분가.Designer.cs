namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 세대분가
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTimePicker timeBIRTH;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtid;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtRelative;
        private IxveNix.Win.Controls.DimodeTextBox txtState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTimePicker timeCoreBirth;
        private IxveNix.Win.Controls.DimodeTextBox txtCore;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeTextBox txtRange2;
        private IxveNix.Win.Controls.DimodeTextBox txtRange1;
        private IxveNix.Win.Controls.DimodeTextBox txtRange;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreState;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterState;
        private IxveNix.Win.Controls.DimodeTimePicker timeAfterBirth;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterCore;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterHid;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange2;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange1;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterState1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeComboBox cboAfterRelative;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtRange3;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange3;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreState1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeTextBox txtState1;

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

        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCoreState1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtState1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCoreState = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeCoreBirth = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtCore = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRelative = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtState = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtid = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeBIRTH = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtAfterRange3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboAfterRelative = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtAfterState1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAfterState = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeAfterBirth = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAfterCore = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAfterHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAfterRange2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAfterRange1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAfterRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpdate11 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpdate11);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(849, 504);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox1.Controls.Add(this.txtCoreState1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox1.Controls.Add(this.txtState1);
            this.dimodeGroupBox1.Controls.Add(this.txtRange3);
            this.dimodeGroupBox1.Controls.Add(this.txtCoreState);
            this.dimodeGroupBox1.Controls.Add(this.timeCoreBirth);
            this.dimodeGroupBox1.Controls.Add(this.txtCore);
            this.dimodeGroupBox1.Controls.Add(this.txtHid);
            this.dimodeGroupBox1.Controls.Add(this.txtRange2);
            this.dimodeGroupBox1.Controls.Add(this.txtRange1);
            this.dimodeGroupBox1.Controls.Add(this.txtRange);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtRelative);
            this.dimodeGroupBox1.Controls.Add(this.txtState);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtid);
            this.dimodeGroupBox1.Controls.Add(this.timeBIRTH);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "합가할 세대주";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 73);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(488, 247);
            this.dimodeGroupBox1.TabIndex = 232;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel23.Location = new System.Drawing.Point(222, 185);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel23.TabIndex = 133;
            this.dimodeLabel23.Text = "세대등급";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // txtCoreState1
            // 
            this.txtCoreState1.BackColor = System.Drawing.Color.White;
            this.txtCoreState1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreState1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreState1.Location = new System.Drawing.Point(300, 182);
            this.txtCoreState1.MaxLength = 10;
            this.txtCoreState1.Name = "txtCoreState1";
            this.txtCoreState1.Size = new System.Drawing.Size(82, 22);
            this.txtCoreState1.TabIndex = 132;
            this.txtCoreState1.TabStop = false;
            this.txtCoreState1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel22.Location = new System.Drawing.Point(10, 157);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel22.TabIndex = 131;
            this.dimodeLabel22.Text = "세대등급";
            this.dimodeLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtState1
            // 
            this.txtState1.BackColor = System.Drawing.Color.White;
            this.txtState1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtState1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtState1.Location = new System.Drawing.Point(85, 154);
            this.txtState1.MaxLength = 10;
            this.txtState1.Name = "txtState1";
            this.txtState1.Size = new System.Drawing.Size(82, 22);
            this.txtState1.TabIndex = 130;
            this.txtState1.TabStop = false;
            this.txtState1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtRange3
            // 
            this.txtRange3.BackColor = System.Drawing.Color.White;
            this.txtRange3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange3.Location = new System.Drawing.Point(421, 37);
            this.txtRange3.MaxLength = 20;
            this.txtRange3.Name = "txtRange3";
            this.txtRange3.Size = new System.Drawing.Size(39, 22);
            this.txtRange3.TabIndex = 129;
            this.txtRange3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCoreState
            // 
            this.txtCoreState.BackColor = System.Drawing.Color.White;
            this.txtCoreState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoreState.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoreState.Location = new System.Drawing.Point(300, 156);
            this.txtCoreState.MaxLength = 40;
            this.txtCoreState.Name = "txtCoreState";
            this.txtCoreState.Size = new System.Drawing.Size(82, 22);
            this.txtCoreState.TabIndex = 11;
            this.txtCoreState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // timeCoreBirth
            // 
            this.timeCoreBirth.BackColor = System.Drawing.Color.Transparent;
            this.timeCoreBirth.Location = new System.Drawing.Point(300, 127);
            this.timeCoreBirth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeCoreBirth.Name = "timeCoreBirth";
            this.timeCoreBirth.Size = new System.Drawing.Size(82, 24);
            this.timeCoreBirth.TabIndex = 10;
            this.timeCoreBirth.timeDateValue = "";
            // 
            // txtCore
            // 
            this.txtCore.BackColor = System.Drawing.Color.White;
            this.txtCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore.Location = new System.Drawing.Point(300, 94);
            this.txtCore.MaxLength = 10;
            this.txtCore.Name = "txtCore";
            this.txtCore.Size = new System.Drawing.Size(95, 22);
            this.txtCore.TabIndex = 9;
            this.txtCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.Color.White;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(300, 65);
            this.txtHid.MaxLength = 40;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 22);
            this.txtHid.TabIndex = 8;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtRange2
            // 
            this.txtRange2.BackColor = System.Drawing.Color.White;
            this.txtRange2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange2.Location = new System.Drawing.Point(380, 37);
            this.txtRange2.MaxLength = 20;
            this.txtRange2.Name = "txtRange2";
            this.txtRange2.Size = new System.Drawing.Size(39, 22);
            this.txtRange2.TabIndex = 7;
            this.txtRange2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtRange1
            // 
            this.txtRange1.BackColor = System.Drawing.Color.White;
            this.txtRange1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange1.Location = new System.Drawing.Point(340, 37);
            this.txtRange1.MaxLength = 20;
            this.txtRange1.Name = "txtRange1";
            this.txtRange1.Size = new System.Drawing.Size(39, 22);
            this.txtRange1.TabIndex = 6;
            this.txtRange1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtRange
            // 
            this.txtRange.BackColor = System.Drawing.Color.White;
            this.txtRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange.Location = new System.Drawing.Point(300, 37);
            this.txtRange.MaxLength = 20;
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(39, 22);
            this.txtRange.TabIndex = 5;
            this.txtRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(222, 159);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel10.TabIndex = 128;
            this.dimodeLabel10.Text = "성도등급";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(222, 131);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel9.TabIndex = 127;
            this.dimodeLabel9.Text = "생년월일";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(222, 97);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel8.TabIndex = 126;
            this.dimodeLabel8.Text = "세대주명";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(222, 68);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel7.TabIndex = 125;
            this.dimodeLabel7.Text = "세대번호";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(222, 40);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel6.TabIndex = 124;
            this.dimodeLabel6.Text = "교구소속";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(11, 183);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(70, 16);
            this.dimodeLabel5.TabIndex = 123;
            this.dimodeLabel5.Text = "관      계";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(10, 131);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel3.TabIndex = 122;
            this.dimodeLabel3.Text = "성도등급";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtRelative
            // 
            this.txtRelative.BackColor = System.Drawing.Color.White;
            this.txtRelative.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRelative.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRelative.Location = new System.Drawing.Point(85, 180);
            this.txtRelative.MaxLength = 10;
            this.txtRelative.Name = "txtRelative";
            this.txtRelative.Size = new System.Drawing.Size(82, 22);
            this.txtRelative.TabIndex = 4;
            this.txtRelative.TabStop = false;
            this.txtRelative.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.Color.White;
            this.txtState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtState.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtState.Location = new System.Drawing.Point(85, 128);
            this.txtState.MaxLength = 10;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(82, 22);
            this.txtState.TabIndex = 3;
            this.txtState.TabStop = false;
            this.txtState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 68);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(70, 16);
            this.dimodeLabel1.TabIndex = 119;
            this.dimodeLabel1.Text = "이      름";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(85, 65);
            this.txtName.MaxLength = 40;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(82, 22);
            this.txtName.TabIndex = 1;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(11, 40);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(70, 16);
            this.dimodeLabel2.TabIndex = 118;
            this.dimodeLabel2.Text = "교      번";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtid
            // 
            this.txtid.BackColor = System.Drawing.Color.White;
            this.txtid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtid.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtid.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtid.Location = new System.Drawing.Point(85, 37);
            this.txtid.MaxLength = 10;
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(82, 22);
            this.txtid.TabIndex = 0;
            this.txtid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // timeBIRTH
            // 
            this.timeBIRTH.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH.Location = new System.Drawing.Point(85, 97);
            this.timeBIRTH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeBIRTH.Name = "timeBIRTH";
            this.timeBIRTH.Size = new System.Drawing.Size(82, 24);
            this.timeBIRTH.TabIndex = 2;
            this.timeBIRTH.timeDateValue = "";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(11, 102);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel4.TabIndex = 115;
            this.dimodeLabel4.Text = "생년월일";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.txtAfterRange3);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.Controls.Add(this.cboAfterRelative);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterState1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterState);
            this.dimodeGroupBox2.Controls.Add(this.timeAfterBirth);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterCore);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterHid);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterRange2);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterRange1);
            this.dimodeGroupBox2.Controls.Add(this.txtAfterRange);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "변경입적교구/세대사항";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(506, 73);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(321, 247);
            this.dimodeGroupBox2.TabIndex = 233;
            // 
            // txtAfterRange3
            // 
            this.txtAfterRange3.BackColor = System.Drawing.Color.White;
            this.txtAfterRange3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterRange3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterRange3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAfterRange3.Location = new System.Drawing.Point(244, 33);
            this.txtAfterRange3.MaxLength = 20;
            this.txtAfterRange3.Name = "txtAfterRange3";
            this.txtAfterRange3.Size = new System.Drawing.Size(39, 22);
            this.txtAfterRange3.TabIndex = 268;
            this.txtAfterRange3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(225, 87);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "1.세대주선택";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboAfterRelative
            // 
            this.cboAfterRelative.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAfterRelative.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAfterRelative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAfterRelative.FormattingEnabled = true;
            this.cboAfterRelative.Location = new System.Drawing.Point(124, 208);
            this.cboAfterRelative.Name = "cboAfterRelative";
            this.cboAfterRelative.Size = new System.Drawing.Size(121, 20);
            this.cboAfterRelative.TabIndex = 9;
            // 
            // txtAfterState1
            // 
            this.txtAfterState1.BackColor = System.Drawing.Color.White;
            this.txtAfterState1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterState1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterState1.Location = new System.Drawing.Point(124, 180);
            this.txtAfterState1.MaxLength = 40;
            this.txtAfterState1.Name = "txtAfterState1";
            this.txtAfterState1.Size = new System.Drawing.Size(95, 22);
            this.txtAfterState1.TabIndex = 8;
            this.txtAfterState1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(46, 183);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel21.TabIndex = 137;
            this.dimodeLabel21.Text = "세대등급";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtAfterState
            // 
            this.txtAfterState.BackColor = System.Drawing.Color.White;
            this.txtAfterState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterState.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterState.Location = new System.Drawing.Point(124, 152);
            this.txtAfterState.MaxLength = 40;
            this.txtAfterState.Name = "txtAfterState";
            this.txtAfterState.Size = new System.Drawing.Size(95, 22);
            this.txtAfterState.TabIndex = 7;
            this.txtAfterState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // timeAfterBirth
            // 
            this.timeAfterBirth.BackColor = System.Drawing.Color.Transparent;
            this.timeAfterBirth.Location = new System.Drawing.Point(124, 123);
            this.timeAfterBirth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeAfterBirth.Name = "timeAfterBirth";
            this.timeAfterBirth.Size = new System.Drawing.Size(82, 24);
            this.timeAfterBirth.TabIndex = 6;
            this.timeAfterBirth.timeDateValue = "";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.White;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.MediumBlue;
            this.dimodeLabel16.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel16.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel16.Location = new System.Drawing.Point(5, 214);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(113, 13);
            this.dimodeLabel16.TabIndex = 267;
            this.dimodeLabel16.Text = "2.세대주와의 관계";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // txtAfterCore
            // 
            this.txtAfterCore.BackColor = System.Drawing.Color.White;
            this.txtAfterCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterCore.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterCore.Location = new System.Drawing.Point(124, 90);
            this.txtAfterCore.MaxLength = 10;
            this.txtAfterCore.Name = "txtAfterCore";
            this.txtAfterCore.Size = new System.Drawing.Size(95, 22);
            this.txtAfterCore.TabIndex = 4;
            this.txtAfterCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtAfterHid
            // 
            this.txtAfterHid.BackColor = System.Drawing.Color.White;
            this.txtAfterHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterHid.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterHid.Location = new System.Drawing.Point(124, 61);
            this.txtAfterHid.MaxLength = 40;
            this.txtAfterHid.Name = "txtAfterHid";
            this.txtAfterHid.Size = new System.Drawing.Size(95, 22);
            this.txtAfterHid.TabIndex = 3;
            this.txtAfterHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtAfterRange2
            // 
            this.txtAfterRange2.BackColor = System.Drawing.Color.White;
            this.txtAfterRange2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterRange2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterRange2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAfterRange2.Location = new System.Drawing.Point(204, 33);
            this.txtAfterRange2.MaxLength = 20;
            this.txtAfterRange2.Name = "txtAfterRange2";
            this.txtAfterRange2.Size = new System.Drawing.Size(39, 22);
            this.txtAfterRange2.TabIndex = 2;
            this.txtAfterRange2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtAfterRange1
            // 
            this.txtAfterRange1.BackColor = System.Drawing.Color.White;
            this.txtAfterRange1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterRange1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterRange1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAfterRange1.Location = new System.Drawing.Point(164, 33);
            this.txtAfterRange1.MaxLength = 20;
            this.txtAfterRange1.Name = "txtAfterRange1";
            this.txtAfterRange1.Size = new System.Drawing.Size(39, 22);
            this.txtAfterRange1.TabIndex = 1;
            this.txtAfterRange1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtAfterRange
            // 
            this.txtAfterRange.BackColor = System.Drawing.Color.White;
            this.txtAfterRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterRange.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAfterRange.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAfterRange.Location = new System.Drawing.Point(124, 33);
            this.txtAfterRange.MaxLength = 20;
            this.txtAfterRange.Name = "txtAfterRange";
            this.txtAfterRange.Size = new System.Drawing.Size(39, 22);
            this.txtAfterRange.TabIndex = 0;
            this.txtAfterRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(46, 155);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel11.TabIndex = 128;
            this.dimodeLabel11.Text = "성도등급";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(46, 127);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel12.TabIndex = 127;
            this.dimodeLabel12.Text = "생년월일";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.MediumBlue;
            this.dimodeLabel13.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel13.Location = new System.Drawing.Point(46, 93);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel13.TabIndex = 126;
            this.dimodeLabel13.Text = "세대주명";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(46, 64);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel14.TabIndex = 125;
            this.dimodeLabel14.Text = "세대번호";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel15.Location = new System.Drawing.Point(46, 36);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel15.TabIndex = 124;
            this.dimodeLabel15.Text = "교구소속";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(579, 326);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 26);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "2.분가확정";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(671, 326);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel17.Location = new System.Drawing.Point(22, 20);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(724, 16);
            this.dimodeLabel17.TabIndex = 270;
            this.dimodeLabel17.Text = "합가는 1.세대주명에 이름을 기록하고 세대주를 선택하고 2.세대주와의 관계를 설정하고 저장합니다.";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel18.Location = new System.Drawing.Point(22, 44);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(358, 16);
            this.dimodeLabel18.TabIndex = 271;
            this.dimodeLabel18.Text = "세대주는 분가가 안되며 전입,전출이 가능합니다.";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel19.Location = new System.Drawing.Point(16, 336);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(488, 50);
            this.dimodeLabel19.TabIndex = 272;
            this.dimodeLabel19.Text = "세대주로 같은 교구로 분가하면 세대증가만 있고  성도증가는 없고 다른 교구로 분가하면 세대증가 성도감소 성도증가가 발생";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel20.Location = new System.Drawing.Point(18, 408);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(517, 44);
            this.dimodeLabel20.TabIndex = 273;
            this.dimodeLabel20.Text = "가족으로 같은 교구로 분가하면 세대증가도 없고  성도증가는 없고 다른 교구로 분가하면 성도감소 성도증가가 발생";
            this.dimodeLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // btnUpdate11
            // 
            this.btnUpdate11.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnUpdate11.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnUpdate11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate11.ForeColor = System.Drawing.Color.White;
            this.btnUpdate11.Location = new System.Drawing.Point(579, 326);
            this.btnUpdate11.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUpdate11.Name = "btnUpdate11";
            this.btnUpdate11.Size = new System.Drawing.Size(85, 26);
            this.btnUpdate11.TabIndex = 274;
            this.btnUpdate11.Text = "2.분가확정";
            this.btnUpdate11.UseVisualStyleBackColor = false;
            this.btnUpdate11.Click += new System.EventHandler(this.btnUpdate11_Click);
            // 
            // 세대분가
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 504);
            this.Name = "세대분가";
            this.Text = "세대분가";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.세대합가_FormClosed);
            this.Load += new System.EventHandler(this.세대합가_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
