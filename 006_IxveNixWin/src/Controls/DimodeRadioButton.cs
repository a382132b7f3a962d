/*
 * A RadioButton with a transparent background. UseVisualStyleBackColor is turned off so the
 * Transparent BackColor is used instead of the visual-style background, letting the parent show
 * through.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace IxveNix.Win.Controls
{
    public class DimodeRadioButton : RadioButton
    {
        #region constructor
        public DimodeRadioButton()
        {
            InitializeComponent();
        }
        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //DimodeRadioButton
            //
            this.BackColor = System.Drawing.Color.Transparent;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
