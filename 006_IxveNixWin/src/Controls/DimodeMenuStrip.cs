/*
 * A MenuStrip subclass with no extra behavior: it only creates an empty component container at
 * construction and disposes it before the base strip when disposing is true.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace IxveNix.Win.Controls
{
    public class DimodeMenuStrip : MenuStrip
    {
        #region constructor
        public DimodeMenuStrip()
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

        #region component Designer
        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
