/*
 * Picks one of two user controls at load time from a database setting and shows only that one. On
 * Load, GetSTCAATT reads the setting into isFlowergarden_ATT, then the handler disposes the unused
 * control and fills the group box with the other. The chosen control gets the form's Owner and
 * then has its own load method called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public class 교회학교출결 : DimodeBaseSDI
    {
        private UC교회학교출결 uc교회학교출결1;
        private UC교회학교출결2 uc교회학교출결2;
        /// <summary>
        /// Stays true when the setting cannot be read, so a failed query falls back to the second
        /// view.
        /// </summary>
        bool isFlowergarden_ATT = true;
        private System.ComponentModel.IContainer components = null;

        public 교회학교출결()
        {
            InitializeComponent();
        }

        private void 교회학교출결_Load(object sender, EventArgs e)
        {
            // Must run before the branch below, which reads the field this call sets.
            GetSTCAATT();

            if(isFlowergarden_ATT)
            {
                // Both views are added to the group box at design time. Disposing the unused one
                // removes it, leaving one view.
                uc교회학교출결1.Dispose();

                // Resets the designer position, which differs for each control, to the origin
                // before docking to fill the area.
                this.uc교회학교출결2.Location = new Point(0, 0);
                uc교회학교출결2.Owner = this.Owner;
                // In both branches, Owner is assigned before the control's load method is called.
                uc교회학교출결2.UC교회학교출결2_Load();
                this.uc교회학교출결2.Dock = DockStyle.Fill;
            }
            else
            {
                uc교회학교출결2.Dispose();

                this.uc교회학교출결1.Location = new Point(0, 0);
                uc교회학교출결1.Owner = this.Owner;
                uc교회학교출결1.UC교회학교출결_Load();
                this.uc교회학교출결1.Dock = DockStyle.Fill;
            }
        }

        private void GetSTCAATT() 
        {    
            try
            { 
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT top 1 ISNULL(UseSTCAAtt, '0')  [USE] ");
                query.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.DEFNAME);
                // The query text alone is passed, with no parameters, and the value is read by
                // index below, so the [USE] alias is not needed by this code.
                DataSet dataSet = DataAccess.GetDataSet(query.ToString());
                DataTable table = dataSet.Tables[0];

                // Only the text "1" picks the second view. A NULL column becomes '0' in the query
                // and picks the first. An empty table throws here and leaves the default.
                isFlowergarden_ATT = table.Rows[0][0].ToString().Equals("1");
            }
            catch (Exception ex)
            {

                // The error is shown and not rethrown, so Load still goes on and shows one of the
                // views.
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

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
            this.uc교회학교출결1 = new UC교회학교출결();
            this.uc교회학교출결2 = new UC교회학교출결2();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.uc교회학교출결2);
            this.dimodeGroupBoxFill1.Controls.Add(this.uc교회학교출결1);
            this.dimodeGroupBoxFill1.Margin = new Padding(3, 6, 3, 6);
            this.dimodeGroupBoxFill1.Padding = new Padding(0);
            this.dimodeGroupBoxFill1.Size = new Size(1185, 922);
            // 
            // uc교회학교출결1
            // 
            this.uc교회학교출결1.Location = new Point(14, 91);
            this.uc교회학교출결1.Margin = new Padding(3, 5, 3, 5);
            this.uc교회학교출결1.Name = "uc교회학교출결1";
            this.uc교회학교출결1.Size = new Size(1185, 922);
            this.uc교회학교출결1.TabIndex = 0;
            // 
            // uc교회학교출결2
            // 
            this.uc교회학교출결2.Location = new Point(465, 42);
            this.uc교회학교출결2.Margin = new Padding(3, 5, 3, 5);
            this.uc교회학교출결2.Name = "uc교회학교출결2";
            this.uc교회학교출결2.Size = new Size(1185, 922);
            this.uc교회학교출결2.TabIndex = 1;
            // 
            // 교회학교출결
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.ClientSize = new Size(1185, 922);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "교회학교출결";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "출결보기(교회학교)";
            this.Load += new EventHandler(this.교회학교출결_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
