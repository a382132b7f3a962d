/*
 * Dialog that checks a typed system password against the SPECPASS value read from the first row of
 * DEFNAME. The OK button and the Enter key both run the same check. On a match it sets OK and
 * closes; otherwise it shows a message and sets Cancel. The close button always sets Cancel and
 * closes.
 */
using IxveNix.Win;
using IxveNix.Win.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace DimodeChurch.Forms.설정
{
    public partial class 설치암호 : DimodeBaseSDI
    {
        public 설치암호()
        {
            InitializeComponent();
        }

        private void CheckPassword()
        {
            try
            {
                // Only the first row's first column is compared; any further rows are ignored.
                string strSQL = "SELECT SPECPASS FROM DEFNAME";
                DataSet ds = DataAccess.GetDataSet(strSQL);

                // An empty result is reported as a broken install and returns without setting any
                // DialogResult.
                if (ds.Tables.Count == 0) { InformationMessage("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요."); return; }
                if (ds.Tables[0].Rows.Count == 0) { InformationMessage("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요."); return; }

                // The stored value must match exactly, including trailing spaces, while the
                // Constants.EVNPN comparison first trims trailing whitespace from the input.
                if (SPECPASS.Text.Equals(ds.Tables[0].Rows[0][0].ToString()) || Constants.EVNPN.Equals(SPECPASS.Text.TrimEnd()))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    InformationMessage("암호가 틀립니다.");
                    DialogResult = DialogResult.Cancel;
                }
            }
            finally
            {
            }
        }

        private void 확인_Click(object sender, EventArgs e)
        {
            try
            {
                CheckPassword();
            }
            catch (Exception ex)
            {
                // Errors raised during the check, such as database failures, are shown through
                // DisplayError rather than thrown further.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 설치암호_Load(object sender, EventArgs e)
        {

        }

        private void SPECPASS_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter) CheckPassword();
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
