#pragma warning disable IDE1006
using System;
using System.Collections;
using System.Windows.Forms;

namespace DimodeChurch.Forms.교적
{
    partial class 새가족등록3
    {
        /// <summary>
        /// Only active when both Win8Point1 flags are set. It then moves focus on with a Tab
        /// keystroke, as if the user had pressed Tab when the pointer left the box.
        /// </summary>
        private void txtCore_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
                {
                    // A filled txtHID means the name is already matched to a person, so no Tab is
                    // sent. A blank name has nothing to match, so it is skipped too.
                    if (!txtHID.Text.Trim().Equals(""))
                        return;
                    if (txtCore.Text.Trim().Equals(""))
                        return;

                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Same rule as txtCore_MouseLeave, keyed on txtLEADER1ID instead of txtHID.
        /// </summary>
        private void txtLeader1_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
                {
                    if (!txtLEADER1ID.Text.Trim().Equals(""))
                        return;
                    if (txtLeader1.Text.Trim().Equals(""))
                        return;

                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtLeader2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the stored ID, so an ID never outlives its name.
                // Only an exactly empty text counts; spaces keep the ID.
                if (txtLeader2.Text.Equals(""))
                    txtLEADER2ID.Text = "";
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// On leaving, the typed name is resolved to one person. Key becomes the ID and Value
        /// replaces the typed text.
        /// </summary>
        private void txtLeader2_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank name clears the ID and skips the lookup.
                if (txtLeader2.Text.Length == 0)
                {
                    txtLEADER2ID.Text = string.Empty;
                    return;
                }

                // 동명이인여쭤보기
                DimodeChurch.Forms.공통.동명이인선택 frm = new 공통.동명이인선택();
                DictionaryEntry de = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader2.Text,"");
                // With no key or value returned, the ID is cleared but the typed name stays as
                // entered.
                if (de.Key == null || de.Value == null)
                {
                    txtLEADER2ID.Text = string.Empty;
                    return;
                }

                txtLEADER2ID.Text = de.Key.ToString();
                txtLeader2.Text = de.Value.ToString();
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// Opens the road-name address page inside webBrowser1. The page hands the chosen address
        /// back through SendDataZip.
        /// </summary>
        private void btnE_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.AllowWebBrowserDrop = false;
                webBrowser1.IsWebBrowserContextMenuEnabled = false;
                webBrowser1.WebBrowserShortcutsEnabled = false;
                // Set before Navigate so the page's script reaches this form, and through it the
                // public SendDataZip.
                webBrowser1.ObjectForScripting = this;
                webBrowser1.Navigate(new Uri(IxveNix.Win.Constants.Manual.도로명조회));
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 웹페이지별 주소 전달..
        /// </summary>
        /// <param name="zip"></param>
        /// <param name="sido"></param>
        /// <param name="gugun"></param>
        /// <param name="dong"></param>
        /// <param name="bunji"></param>
        public void SendDataZip(string zip, string sido, string gugun, string dong, string bunji)
        {
            try
            {
                // Values are copied as given, with no trimming or checks.
                txtZipCode.Text = zip;
                txtSido.Text = sido;
                txtGugun.Text = gugun;
                txtDong.Text = dong;
                txtBunji.Text = bunji;
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// Cancel, an empty file name or any error all fall back to the default picture
        /// Properties.Resources.일반사진.
        /// </summary>
        private void picPartner_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDlg = new OpenFileDialog();
                OpenFileDlg.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) |*.jpg;*.bmp;*.gif;*.png;*.jpeg";
                OpenFileDlg.RestoreDirectory = true;
                if (OpenFileDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    picPartner.BackgroundImage = Properties.Resources.일반사진;
                    return;
                }

                if (OpenFileDlg.FileName.Equals(""))
                {
                    picPartner.BackgroundImage = Properties.Resources.일반사진;
                    return;
                }

                // fileInfo is a field, so it keeps the last chosen file after this handler
                // returns.
                fileInfo = new System.IO.FileInfo(OpenFileDlg.FileName);

                // 파일의 사이즈를 구한다
                double a = System.Convert.ToDouble(fileInfo.Length) / 1024;

                // Size in KB, e.g. a 614,400-byte file gives 600, which is over 500. The size
                // check only applies when C_ENV matches the compared value. In every other
                // environment large files load.
                if (a > 500)
                {
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        Console.WriteLine(a);
                        InformationMessage("파일의 용량을 200K 이하로 줄이고 다시 올려 주세요.");
                        return;
                    }
                }

                // Image.FromFile keeps the file open while the image is in use.
                picPartner.BackgroundImage = System.Drawing.Image.FromFile(fileInfo.FullName);
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
                // A file that cannot be read as an image lands here and restores the default
                // picture.
                picPartner.BackgroundImage = Properties.Resources.일반사진;
            }
        }

        private void dimodeLabel25_Click(object sender, EventArgs e)
        {

        }

        private void txtCarnum1_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboCarKind1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel71_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel57_Click(object sender, EventArgs e)
        {

        }

        private void txtCarnum_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboCarKind_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel14_Click(object sender, EventArgs e)
        {

        }

        private void txtOffGrade_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboRELINLAW_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtPRECHURCH_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblMAIL_Click(object sender, EventArgs e)
        {

        }

        private void txtOFFTEL_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOFFNAME_TextChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel13_Click(object sender, EventArgs e)
        {

        }

        private void txtEMAIL_TextChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel23_Click(object sender, EventArgs e)
        {

        }

        private void cboOccu1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dimodeGroupBox1_Load(object sender, EventArgs e)
        {

        }

        private void lblYear_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel17_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel11_Click(object sender, EventArgs e)
        {

        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {

        }

        private void notice_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel5_Click(object sender, EventArgs e)
        {

        }

        private void notice1_Click(object sender, EventArgs e)
        {

        }

        private void cboGname3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the selection is cleared, and txtCode then keeps its
                // previous value. txtCode feeds the CODE column in MakeSqlStringHistoryStca.
                if (cboGname3.SelectedIndex == -1)
                    return;

                txtCode.Text = cboGname3.SelectedItemKey;
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
        }

        private void comboYouth3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for txtYouthCode, which feeds CODE in MakeSqlStringHistoryYouthca.
                if (comboYouth3.SelectedIndex == -1)
                    return;

                txtYouthCode.Text = comboYouth3.SelectedItemKey;
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
        }

        /// <summary>
        ///     유튜브 동영상 보여주는 폼
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            // 1. 안내 폼을 닫는다
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            // 2. 안내 폼을 새로 만든다
            _frmYou = new 공통.유튜브동영상안내_가족등록();
            // Only one guide form exists at a time, because the previous one is closed first. It
            // opens as an MDI child of Owner, pinned to the top-left corner.
            _frmYou.MdiParent = Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, before the base class runs
        /// its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
