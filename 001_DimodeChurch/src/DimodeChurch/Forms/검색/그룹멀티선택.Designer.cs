namespace DimodeChurch.Forms.검색
{
    partial class 그룹멀티선택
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
            this.dimodeCheckedListBox1 = new IxveNix.Win.Controls.DimodeCheckedListBox(this.components);
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeCheckedListBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(507, 400);
            // 
            // dimodeCheckedListBox1
            // 
            this.dimodeCheckedListBox1.CheckOnClick = true;
            this.dimodeCheckedListBox1.FormattingEnabled = true;
            this.dimodeCheckedListBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeCheckedListBox1.Name = "dimodeCheckedListBox1";
            this.dimodeCheckedListBox1.Size = new System.Drawing.Size(301, 372);
            this.dimodeCheckedListBox1.TabIndex = 0;
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Primary;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm.Location = new System.Drawing.Point(321, 12);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(176, 40);
            this.btnToResultForm.TabIndex = 40;
            this.btnToResultForm.Text = "검색결과창으로";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // 그룹멀티선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 400);
            this.Name = "그룹멀티선택";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "그룹 복수 선택";
            this.Load += new System.EventHandler(this.그룹멀티선택_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeCheckedListBox dimodeCheckedListBox1;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
    }
}
