using System;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// 연도선택: a small dialog that asks for a year (callers set Text as the question and read
    /// GetYear() after OK). Years run from ten years before the server year to the next year.
    /// </summary>
    public class 연도선택 : Form
    {
        private readonly ComboBox cboYear = new ComboBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public 연도선택()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.Text = "연도선택";

            cboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cboYear.SetBounds(12, 12, 236, 21);
            btnOK.Text = "확인";
            btnOK.SetBounds(92, 45, 75, 25);
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = "취소";
            btnCancel.SetBounds(173, 45, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { cboYear, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Load += 연도선택_Load;
        }

        private void 연도선택_Load(object sender, EventArgs e)
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            cboYear.Items.Clear();
            for (int y = year + 1; y >= year - 10; y--) cboYear.Items.Add(y.ToString());
            cboYear.SelectedItem = year.ToString();
        }

        /// <summary>The chosen year ("yyyy"), or empty when none is chosen.</summary>
        public string GetYear()
        {
            return cboYear.SelectedItem == null ? string.Empty : cboYear.SelectedItem.ToString();
        }
    }
}
