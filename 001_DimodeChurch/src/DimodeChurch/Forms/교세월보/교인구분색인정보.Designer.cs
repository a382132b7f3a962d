namespace DimodeChurch.Forms.교세월보
{
    partial class 교인구분색인정보
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교인구분색인정보));
            this.dimodeRichTextBox1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeRichTextBox2 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeRichTextBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeRichTextBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(181, 453);
            // 
            // dimodeRichTextBox1
            // 
            this.dimodeRichTextBox1.Location = new System.Drawing.Point(3, 3);
            this.dimodeRichTextBox1.Name = "dimodeRichTextBox1";
            this.dimodeRichTextBox1.Size = new System.Drawing.Size(176, 446);
            this.dimodeRichTextBox1.TabIndex = 110;
            this.dimodeRichTextBox1.Text = resources.GetString("dimodeRichTextBox1.Text");
            // 
            // dimodeRichTextBox2
            // 
            this.dimodeRichTextBox2.Location = new System.Drawing.Point(185, 3);
            this.dimodeRichTextBox2.Name = "dimodeRichTextBox2";
            this.dimodeRichTextBox2.Size = new System.Drawing.Size(176, 430);
            this.dimodeRichTextBox2.TabIndex = 111;
            this.dimodeRichTextBox2.Text = resources.GetString("dimodeRichTextBox2.Text");
            this.dimodeRichTextBox2.Visible = false;
            // 
            // 교인구분색인정보
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(181, 453);
            this.Name = "교인구분색인정보";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "색인정보";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeRichTextBox dimodeRichTextBox1;

        private IxveNix.Win.Controls.DimodeRichTextBox dimodeRichTextBox2;
    }
}
