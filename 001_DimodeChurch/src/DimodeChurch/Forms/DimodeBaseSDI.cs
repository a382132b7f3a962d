using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// Base of the single-document screens: DimodeBaseSDI_NoGBFill (rights, clearing, install
    /// password) with the filled group box that each screen's designer puts its controls on.
    /// </summary>
    public class DimodeBaseSDI : DimodeBaseSDI_NoGBFill
    {
        protected DimodeGroupBoxFill dimodeGroupBoxFill1;

        public DimodeBaseSDI()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dimodeGroupBoxFill1 = new DimodeGroupBoxFill();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Dock = DockStyle.Fill;
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(0, 0);
            this.dimodeGroupBoxFill1.Name = "dimodeGroupBoxFill1";
            this.dimodeGroupBoxFill1.Size = this.ClientSize;
            this.dimodeGroupBoxFill1.TabIndex = 0;
            // 
            // DimodeBaseSDI
            // 
            this.Controls.Add(this.dimodeGroupBoxFill1);
            this.Name = "DimodeBaseSDI";
            this.Text = "DimodeBaseSDI";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The screens written against CaldalixBaseSDI: the same base form, its group box under the
    /// name their designers use.
    /// </summary>
    public class CaldalixBaseSDI : DimodeBaseSDI
    {
        protected DimodeGroupBoxFill caldalixGroupBoxFill1
        {
            get { return dimodeGroupBoxFill1; }
        }
    }

    /// <summary>
    /// The screens written against CaldalixBaseSDI_NoGBFill: the same base form without group box.
    /// </summary>
    public class CaldalixBaseSDI_NoGBFill : DimodeBaseSDI_NoGBFill
    {
    }
}
