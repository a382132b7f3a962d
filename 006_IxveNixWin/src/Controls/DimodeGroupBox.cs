/*
 * A styled Grouper panel with a transparent background, a vertical light-blue gradient,
 * RoundCorners 3 and a shadow of thickness 4, which can wipe the input controls placed directly
 * inside it. ClearAllInfo walks only the immediate Controls collection, so fields inside nested
 * containers keep their values.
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
    public class DimodeGroupBox : CodeVendor.Controls.Grouper
    {
        #region constructor
        public DimodeGroupBox()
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
                    // The test is by exact type, so a control derived from one of these four
                    // classes is not matched and is left as it is.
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
            // This InitializeComponent never creates components, so it stays null and disposal
            // goes straight to the base control.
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
            // DimodeGroupBox
            // 
            this.BackColor = Color.Transparent;
            this.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.GroupTitle = "";
            this.Name = "DimodeGroupBox";
            this.RoundCorners = 3;
            this.ShadowControl = true;
            this.ShadowThickness = 4;

            this.ResumeLayout(false);
        }
        #endregion
    }
}
