/*
 * Builds a fixed, single-row strip of attendance-type option buttons beside a caption, inside the
 * group box inherited from the base form. The shown code only creates and places controls and
 * handles no events. InitializeComponent suspends layout on each container, adds the children,
 * then resumes, so the row is arranged once.
 */
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;

using DimodeBaseSDI = DimodeChurch.Forms.DimodeBaseSDI;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// dimodeGroupBoxFill1 is not declared here, so it comes from the base form; the option row is
    /// placed inside it.
    /// </summary>
    public class Form1 : DimodeBaseSDI
    {
        /// <summary>
        /// rdoAtt1 to rdoAtt10 start hidden and sit in columns 7 to 16; the six named buttons fill
        /// columns 1 to 6.
        /// </summary>
        private DimodeRadioButton rdoAtt10;
        private DimodeRadioButton rdoAtt;
        private DimodeRadioButton rdoAtt9;
        private DimodeRadioButton rdoAttS;
        private DimodeRadioButton rdoAtt8;
        private DimodeRadioButton rdoAtt7;
        private DimodeRadioButton rdoAtt6;
        private DimodeRadioButton rdoAtt5;
        private DimodeRadioButton rdoAtt4;
        private DimodeRadioButton rdoAtt2;
        private DimodeRadioButton rdoAtt3;
        private DimodeRadioButton rdoAttF;
        private DimodeRadioButton rdoAttWen;
        private DimodeRadioButton rdoAtt1;
        private DimodeRadioButton rdoAttStca;
        private DimodeRadioButton rdoAttDawn;
        /// <summary>
        /// Seventeen auto-sized columns in one full-height row; column 0 holds the docked caption
        /// panel.
        /// </summary>
        private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private DimodePanel dimodePanel1;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// The table panel is created with this container passed in, which is then disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// The container is released only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// All sixteen option buttons share one table panel, so they act as one exclusive group.
        /// Sunday starts checked, while dawn and the ten spare buttons start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.rdoAtt10 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttS = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttF = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttWen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttStca = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttDawn = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTableLayoutPanel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1420, 699);
            // 
            // rdoAtt10
            // 
            this.rdoAtt10.AutoSize = true;
            this.rdoAtt10.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt10.Location = new System.Drawing.Point(1087, 3);
            this.rdoAtt10.Name = "rdoAtt10";
            this.rdoAtt10.Size = new System.Drawing.Size(59, 16);
            this.rdoAtt10.TabIndex = 369;
            this.rdoAtt10.Text = "추가10";
            this.rdoAtt10.UseVisualStyleBackColor = true;
            this.rdoAtt10.Visible = false;
            // 
            // rdoAtt
            // 
            this.rdoAtt.AutoSize = true;
            this.rdoAtt.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt.Checked = true;
            this.rdoAtt.Location = new System.Drawing.Point(94, 3);
            this.rdoAtt.Name = "rdoAtt";
            this.rdoAtt.Size = new System.Drawing.Size(71, 16);
            this.rdoAtt.TabIndex = 356;
            this.rdoAtt.TabStop = true;
            this.rdoAtt.Text = "주일출결";
            this.rdoAtt.UseVisualStyleBackColor = true;
            // 
            // rdoAtt9
            // 
            this.rdoAtt9.AutoSize = true;
            this.rdoAtt9.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt9.Location = new System.Drawing.Point(1028, 3);
            this.rdoAtt9.Name = "rdoAtt9";
            this.rdoAtt9.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt9.TabIndex = 368;
            this.rdoAtt9.Text = "추가9";
            this.rdoAtt9.UseVisualStyleBackColor = true;
            this.rdoAtt9.Visible = false;
            // 
            // rdoAttS
            // 
            this.rdoAttS.AutoSize = true;
            this.rdoAttS.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttS.Location = new System.Drawing.Point(248, 3);
            this.rdoAttS.Name = "rdoAttS";
            this.rdoAttS.Size = new System.Drawing.Size(71, 16);
            this.rdoAttS.TabIndex = 357;
            this.rdoAttS.Text = "목장출결";
            this.rdoAttS.UseVisualStyleBackColor = true;
            // 
            // rdoAtt8
            // 
            this.rdoAtt8.AutoSize = true;
            this.rdoAtt8.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt8.Location = new System.Drawing.Point(969, 3);
            this.rdoAtt8.Name = "rdoAtt8";
            this.rdoAtt8.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt8.TabIndex = 367;
            this.rdoAtt8.Text = "추가8";
            this.rdoAtt8.UseVisualStyleBackColor = true;
            this.rdoAtt8.Visible = false;
            // 
            // rdoAtt7
            // 
            this.rdoAtt7.AutoSize = true;
            this.rdoAtt7.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt7.Location = new System.Drawing.Point(910, 3);
            this.rdoAtt7.Name = "rdoAtt7";
            this.rdoAtt7.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt7.TabIndex = 366;
            this.rdoAtt7.Text = "추가7";
            this.rdoAtt7.UseVisualStyleBackColor = true;
            this.rdoAtt7.Visible = false;
            // 
            // rdoAtt6
            // 
            this.rdoAtt6.AutoSize = true;
            this.rdoAtt6.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt6.Location = new System.Drawing.Point(851, 3);
            this.rdoAtt6.Name = "rdoAtt6";
            this.rdoAtt6.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt6.TabIndex = 365;
            this.rdoAtt6.Text = "추가6";
            this.rdoAtt6.UseVisualStyleBackColor = true;
            this.rdoAtt6.Visible = false;
            // 
            // rdoAtt5
            // 
            this.rdoAtt5.AutoSize = true;
            this.rdoAtt5.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt5.Location = new System.Drawing.Point(792, 3);
            this.rdoAtt5.Name = "rdoAtt5";
            this.rdoAtt5.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt5.TabIndex = 364;
            this.rdoAtt5.Text = "추가5";
            this.rdoAtt5.UseVisualStyleBackColor = true;
            this.rdoAtt5.Visible = false;
            // 
            // rdoAtt4
            // 
            this.rdoAtt4.AutoSize = true;
            this.rdoAtt4.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt4.Location = new System.Drawing.Point(733, 3);
            this.rdoAtt4.Name = "rdoAtt4";
            this.rdoAtt4.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt4.TabIndex = 363;
            this.rdoAtt4.Text = "추가4";
            this.rdoAtt4.UseVisualStyleBackColor = true;
            this.rdoAtt4.Visible = false;
            // 
            // rdoAtt2
            // 
            this.rdoAtt2.AutoSize = true;
            this.rdoAtt2.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt2.Location = new System.Drawing.Point(615, 3);
            this.rdoAtt2.Name = "rdoAtt2";
            this.rdoAtt2.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt2.TabIndex = 361;
            this.rdoAtt2.Text = "추가2";
            this.rdoAtt2.UseVisualStyleBackColor = true;
            this.rdoAtt2.Visible = false;
            // 
            // rdoAtt3
            // 
            this.rdoAtt3.AutoSize = true;
            this.rdoAtt3.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt3.Location = new System.Drawing.Point(674, 3);
            this.rdoAtt3.Name = "rdoAtt3";
            this.rdoAtt3.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt3.TabIndex = 362;
            this.rdoAtt3.Text = "추가3";
            this.rdoAtt3.UseVisualStyleBackColor = true;
            this.rdoAtt3.Visible = false;
            // 
            // rdoAttF
            // 
            this.rdoAttF.AutoSize = true;
            this.rdoAttF.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttF.Location = new System.Drawing.Point(325, 3);
            this.rdoAttF.Name = "rdoAttF";
            this.rdoAttF.Size = new System.Drawing.Size(71, 16);
            this.rdoAttF.TabIndex = 359;
            this.rdoAttF.Text = "금요출결";
            this.rdoAttF.UseVisualStyleBackColor = true;
            // 
            // rdoAttWen
            // 
            this.rdoAttWen.AutoSize = true;
            this.rdoAttWen.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttWen.Location = new System.Drawing.Point(171, 3);
            this.rdoAttWen.Name = "rdoAttWen";
            this.rdoAttWen.Size = new System.Drawing.Size(71, 16);
            this.rdoAttWen.TabIndex = 358;
            this.rdoAttWen.Text = "수요출결";
            this.rdoAttWen.UseVisualStyleBackColor = true;
            // 
            // rdoAtt1
            // 
            this.rdoAtt1.AutoSize = true;
            this.rdoAtt1.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt1.Location = new System.Drawing.Point(556, 3);
            this.rdoAtt1.Name = "rdoAtt1";
            this.rdoAtt1.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt1.TabIndex = 360;
            this.rdoAtt1.Text = "추가1";
            this.rdoAtt1.UseVisualStyleBackColor = true;
            this.rdoAtt1.Visible = false;
            // 
            // rdoAttStca
            // 
            this.rdoAttStca.AutoSize = true;
            this.rdoAttStca.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttStca.Location = new System.Drawing.Point(479, 3);
            this.rdoAttStca.Name = "rdoAttStca";
            this.rdoAttStca.Size = new System.Drawing.Size(71, 16);
            this.rdoAttStca.TabIndex = 371;
            this.rdoAttStca.Text = "교회학교";
            this.rdoAttStca.UseVisualStyleBackColor = true;
            // 
            // rdoAttDawn
            // 
            this.rdoAttDawn.AutoSize = true;
            this.rdoAttDawn.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttDawn.Location = new System.Drawing.Point(402, 3);
            this.rdoAttDawn.Name = "rdoAttDawn";
            this.rdoAttDawn.Size = new System.Drawing.Size(71, 16);
            this.rdoAttDawn.TabIndex = 370;
            this.rdoAttDawn.Text = "새벽출결";
            this.rdoAttDawn.UseVisualStyleBackColor = true;
            this.rdoAttDawn.Visible = false;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 17;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt10, 16, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt6, 12, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt9, 15, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAttS, 3, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt8, 14, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt5, 11, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt7, 13, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt, 1, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt4, 10, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt3, 9, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt2, 8, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAttWen, 2, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAttF, 4, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAtt1, 7, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAttDawn, 5, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.rdoAttStca, 6, 0);
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(12, 342);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 1;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1369, 100);
            this.dimodeTableLayoutPanel1.TabIndex = 511;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(3, 10);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(77, 22);
            this.dimodeLabel5.TabIndex = 511;
            this.dimodeLabel5.Text = "출결구분";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(85, 94);
            this.dimodePanel1.TabIndex = 512;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1420, 699);
            this.Name = "Form1";
            this.Text = "Form1";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodeTableLayoutPanel1.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
