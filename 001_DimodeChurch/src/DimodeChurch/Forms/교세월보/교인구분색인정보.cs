/*
 * Shows an index-info window and, at construction, chooses which of two designer-built rich text
 * boxes is visible based on the environment setting.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교세월보 {
    public partial class 교인구분색인정보 : DimodeBaseSDI {
        public MDIForm _mdiForm = null;

        public 교인구분색인정보() {
            InitializeComponent();
            // The comparison ignores surrounding whitespace and letter case.
            if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2")) {
                dimodeRichTextBox1.Visible = false;
                dimodeRichTextBox2.Visible = true;
                // Moves the second box to the first box's spot; with the first box at (3, 3), both
                // coordinates come out as 3.
                dimodeRichTextBox2.Location = new Point(dimodeRichTextBox1.Top, dimodeRichTextBox1.Left);
            }
        }
    }
}
