/*
 * A flatter variant of the styled Grouper panel, with a vertical gainsboro gradient, RoundCorners
 * 1, no shadow settings and font-based auto-scaling. Its ClearAllInfo is the same as the other
 * group box's and wipes only its direct child inputs.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using CodeVendor.Controls;

namespace IxveNix.Win.Controls
{
    public class DimodeGroupBoxFill : CodeVendor.Controls.Grouper
    {
        #region constructor
        public DimodeGroupBoxFill()
        {
            InitializeComponent();
        }
        #endregion

        #region methods
        public void ClearAllInfo()
        {
            try
            {
                foreach (Control c in Controls)
                {
                    // Combo boxes get SelectedIndex -1 first, which deselects the list item, and
                    // then an empty Text, so any typed text not in the list is cleared too.
                    // Matching is by exact type, and nested containers are not searched.
                    if (c.GetType() == typeof(DimodeComboBox))
                    {
                        ((DimodeComboBox)c).SelectedIndex = -1;
                        ((DimodeComboBox)c).Text = string.Empty;
                    }
                    else if (c.GetType() == typeof(DimodeDateTimePicker))
                        ((DimodeDateTimePicker)c).Value = string.Empty;
                    else if (c.GetType() == typeof(DimodeTextBox))
                        ((DimodeTextBox)c).Text = string.Empty;
                    else if (c.GetType() == typeof(DimodeRichTextBox))
                        ((DimodeRichTextBox)c).Text = string.Empty;
                }
            }
            finally { }
        }
        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // components stays null here, so only the base is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region component Designer
        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DimodeGroupBoxFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.GroupTitle = "";
            this.Name = "DimodeGroupBoxFill";
            this.RoundCorners = 1;

            this.ResumeLayout(false);
        }
        #endregion
    }
}
