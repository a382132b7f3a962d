/*
 * Extends CheckBox with a transparent background and two string views of Checked, as "*" or empty
 * and as "Y" or "N".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    public class CaldalixCheckBox : System.Windows.Forms.CheckBox
    {
        private System.ComponentModel.IContainer components = null;

        public CaldalixCheckBox()
        {
            this.InitializeComponent();
        }

        public string CheckedByStar
        {
            get
            {
                if (this.Checked) return "*";
                else return string.Empty;
            }
            set
            {
                // The comparison is exact and case-sensitive, so "y" or " *" uncheck the box, and
                // a null value throws because Equals is called on it.
                if (value.Equals("*")) this.Checked = true;
                else this.Checked = false;
            }
        }

        public string CheckedByYN
        {
            get
            {
                if (this.Checked) return "Y";
                else return "N";
            }
            set
            {
                // Any string other than exactly "Y", including "N" and the empty string, unchecks.
                if (value.Equals("Y")) this.Checked = true;
                else this.Checked = false;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CaldalixCheckBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);

        }

    }
}
