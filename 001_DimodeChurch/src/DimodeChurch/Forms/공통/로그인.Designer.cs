namespace DimodeChurch.Forms.공통
{
    partial class 로그인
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(로그인));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.DBUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.pnlBanner = new IxveNix.Win.Controls.DimodePanel();
            this.lblBannerDetailView = new IxveNix.Win.Controls.DimodeLabel();
            this.lblNextImage = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPrevImage = new IxveNix.Win.Controls.DimodeLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.caldalixLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.caldalixLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.caldalixPictureBox2 = new IxveNix.Win.Controls.DimodePictureBox();
            this.caldalixPictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.Login = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPW = new IxveNix.Win.Controls.DimodeTextBox();
            this.pnlBanner.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caldalixPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caldalixPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 7000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(24, 482);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(629, 139);
            this.webBrowser.TabIndex = 14;
            this.webBrowser.Url = new System.Uri("http://www.vendor.example/Board/Index/20338", System.UriKind.Absolute);
            // 
            // DBUpdate
            // 
            this.DBUpdate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.DBUpdate.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.DBUpdate.FlatAppearance.BorderSize = 0;
            this.DBUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBUpdate.Font = new System.Drawing.Font("굴림", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DBUpdate.ForeColor = System.Drawing.Color.White;
            this.DBUpdate.Location = new System.Drawing.Point(1034, 622);
            this.DBUpdate.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.DBUpdate.Name = "DBUpdate";
            this.DBUpdate.Size = new System.Drawing.Size(17, 14);
            this.DBUpdate.TabIndex = 3;
            this.DBUpdate.Text = "DB UPDATE";
            this.DBUpdate.UseVisualStyleBackColor = false;
            this.DBUpdate.Click += new System.EventHandler(this.DBUpdate_Click);
            // 
            // pnlBanner
            // 
            this.pnlBanner.BackgroundImage = global::DimodeChurch.Properties.Resources.bannervaccine;
            this.pnlBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlBanner.Controls.Add(this.lblBannerDetailView);
            this.pnlBanner.Controls.Add(this.lblNextImage);
            this.pnlBanner.Controls.Add(this.lblPrevImage);
            this.pnlBanner.Location = new System.Drawing.Point(681, 23);
            this.pnlBanner.Name = "pnlBanner";
            this.pnlBanner.Size = new System.Drawing.Size(370, 598);
            this.pnlBanner.TabIndex = 6;
            // 
            // lblBannerDetailView
            // 
            this.lblBannerDetailView.BackColor = System.Drawing.Color.Transparent;
            this.lblBannerDetailView.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBannerDetailView.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBannerDetailView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBannerDetailView.Font = new System.Drawing.Font("굴림", 23F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBannerDetailView.ForeColor = System.Drawing.Color.Red;
            this.lblBannerDetailView.Location = new System.Drawing.Point(50, 0);
            this.lblBannerDetailView.Name = "lblBannerDetailView";
            this.lblBannerDetailView.Size = new System.Drawing.Size(270, 598);
            this.lblBannerDetailView.TabIndex = 7;
            this.lblBannerDetailView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBannerDetailView.UseCustomBorder = false;
            this.lblBannerDetailView.Click += new System.EventHandler(this.lblBannerDetailView_Click);
            this.lblBannerDetailView.MouseLeave += new System.EventHandler(this.lblBannerDetailView_MouseLeave);
            this.lblBannerDetailView.MouseHover += new System.EventHandler(this.lblBannerDetailView_MouseHover);
            // 
            // lblNextImage
            // 
            this.lblNextImage.BackColor = System.Drawing.Color.Transparent;
            this.lblNextImage.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblNextImage.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblNextImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNextImage.Font = new System.Drawing.Font("굴림", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNextImage.ForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblNextImage.Location = new System.Drawing.Point(320, 0);
            this.lblNextImage.Name = "lblNextImage";
            this.lblNextImage.Size = new System.Drawing.Size(50, 598);
            this.lblNextImage.TabIndex = 6;
            this.lblNextImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNextImage.UseCustomBorder = false;
            this.lblNextImage.Click += new System.EventHandler(this.lblNextImage_Click);
            this.lblNextImage.MouseLeave += new System.EventHandler(this.lblNextImage_MouseLeave);
            this.lblNextImage.MouseHover += new System.EventHandler(this.lblNextImage_MouseHover);
            // 
            // lblPrevImage
            // 
            this.lblPrevImage.BackColor = System.Drawing.Color.Transparent;
            this.lblPrevImage.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblPrevImage.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblPrevImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrevImage.Font = new System.Drawing.Font("굴림", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPrevImage.ForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblPrevImage.Location = new System.Drawing.Point(0, 0);
            this.lblPrevImage.Name = "lblPrevImage";
            this.lblPrevImage.Size = new System.Drawing.Size(50, 598);
            this.lblPrevImage.TabIndex = 0;
            this.lblPrevImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrevImage.UseCustomBorder = false;
            this.lblPrevImage.Click += new System.EventHandler(this.lblPrevImage_Click);
            this.lblPrevImage.MouseLeave += new System.EventHandler(this.lblPrevImage_MouseLeave);
            this.lblPrevImage.MouseHover += new System.EventHandler(this.lblPrevImage_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::DimodeChurch.Properties.Resources.Login;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.caldalixLabel1);
            this.panel1.Controls.Add(this.caldalixLabel5);
            this.panel1.Controls.Add(this.caldalixPictureBox2);
            this.panel1.Controls.Add(this.caldalixPictureBox1);
            this.panel1.Controls.Add(this.Login);
            this.panel1.Controls.Add(this.txtID);
            this.panel1.Controls.Add(this.txtPW);
            this.panel1.Location = new System.Drawing.Point(24, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(629, 453);
            this.panel1.TabIndex = 3;
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.caldalixLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel1.Location = new System.Drawing.Point(161, 307);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(341, 2);
            this.caldalixLabel1.TabIndex = 536;
            this.caldalixLabel1.UseCustomBorder = false;
            // 
            // caldalixLabel5
            // 
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.caldalixLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel5.Location = new System.Drawing.Point(161, 238);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(341, 2);
            this.caldalixLabel5.TabIndex = 535;
            this.caldalixLabel5.UseCustomBorder = false;
            // 
            // caldalixPictureBox2
            // 
            this.caldalixPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixPictureBox2.BackgroundImage = global::DimodeChurch.Properties.Resources.Login_password;
            this.caldalixPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.caldalixPictureBox2.Location = new System.Drawing.Point(108, 275);
            this.caldalixPictureBox2.Name = "caldalixPictureBox2";
            this.caldalixPictureBox2.Size = new System.Drawing.Size(28, 37);
            this.caldalixPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.caldalixPictureBox2.TabIndex = 6;
            this.caldalixPictureBox2.TabStop = false;
            // 
            // caldalixPictureBox1
            // 
            this.caldalixPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixPictureBox1.BackgroundImage = global::DimodeChurch.Properties.Resources.Login_ID;
            this.caldalixPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.caldalixPictureBox1.Location = new System.Drawing.Point(108, 206);
            this.caldalixPictureBox1.Name = "caldalixPictureBox1";
            this.caldalixPictureBox1.Size = new System.Drawing.Size(28, 36);
            this.caldalixPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.caldalixPictureBox1.TabIndex = 5;
            this.caldalixPictureBox1.TabStop = false;
            // 
            // Login
            // 
            this.Login.BackColor = System.Drawing.Color.FromArgb(30, 90, 178);
            this.Login.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.Login.FlatAppearance.BorderSize = 0;
            this.Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Login.Font = new System.Drawing.Font("굴림", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Login.ForeColor = System.Drawing.Color.White;
            this.Login.Location = new System.Drawing.Point(218, 377);
            this.Login.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.Login.Name = "Login";
            this.Login.Size = new System.Drawing.Size(213, 51);
            this.Login.TabIndex = 2;
            this.Login.Text = "로그인";
            this.Login.UseVisualStyleBackColor = false;
            this.Login.Click += new System.EventHandler(this.Login_Click);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.Window;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtID.Font = new System.Drawing.Font("굴림체", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(161, 207);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(340, 25);
            this.txtID.TabIndex = 0;
            this.txtID.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            // 
            // txtPW
            // 
            this.txtPW.BackColor = System.Drawing.SystemColors.Window;
            this.txtPW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPW.Font = new System.Drawing.Font("굴림체", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPW.Location = new System.Drawing.Point(161, 276);
            this.txtPW.MaxLength = 30;
            this.txtPW.Name = "txtPW";
            this.txtPW.Size = new System.Drawing.Size(340, 25);
            this.txtPW.TabIndex = 1;
            this.txtPW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Password;
            this.txtPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPW_KeyDown);
            // 
            // 로그인
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImage = global::DimodeChurch.Properties.Resources.LoginBackground_170823;
            this.ClientSize = new System.Drawing.Size(1076, 643);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.DBUpdate);
            this.Controls.Add(this.pnlBanner);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "로그인";
            this.Text = "renvotor 교적관리 로그인";
            this.Activated += new System.EventHandler(this.로그인new_Activated);
            this.Load += new System.EventHandler(this.로그인new_Load);
            this.DoubleClick += new System.EventHandler(this.로그인new_DoubleClick);
            this.pnlBanner.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caldalixPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caldalixPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtPW;
        private System.Windows.Forms.Panel panel1;
        private IxveNix.Win.Controls.DimodeFlatButton Login;
        private IxveNix.Win.Controls.DimodeLabel lblPrevImage;
        private IxveNix.Win.Controls.DimodePanel pnlBanner;
        private IxveNix.Win.Controls.DimodeLabel lblNextImage;
        private System.Windows.Forms.Timer timer1;
        private IxveNix.Win.Controls.DimodeFlatButton DBUpdate;
        private IxveNix.Win.Controls.DimodeLabel lblBannerDetailView;
        private System.Windows.Forms.WebBrowser webBrowser;
        private IxveNix.Win.Controls.DimodePictureBox caldalixPictureBox1;
        private IxveNix.Win.Controls.DimodePictureBox caldalixPictureBox2;
        private IxveNix.Win.Controls.DimodeLabel caldalixLabel1;
        private IxveNix.Win.Controls.DimodeLabel caldalixLabel5;
    }
}
