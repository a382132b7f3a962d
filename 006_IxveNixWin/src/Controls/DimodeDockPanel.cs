/*
 * A DockPanel subclass that adds no behavior of its own: the constructor builds an empty component
 * container, and Dispose releases that container before the base DockPanel cleans up.
 */
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;

namespace IxveNix.Win.Controls
{
    public class DimodeDockPanel : DockPanel
    {
        #region constructor
        public DimodeDockPanel()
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
