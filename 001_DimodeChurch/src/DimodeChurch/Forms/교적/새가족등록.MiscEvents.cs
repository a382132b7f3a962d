namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록 : DimodeBaseSDI
    {
        private void btnE_Click(object sender, System.EventArgs e)
        {
            try
            {
                webBrowser1.AllowWebBrowserDrop = false;  //브라우저상의 Drag&Drop 사용불가
                webBrowser1.IsWebBrowserContextMenuEnabled = false;  //브라우저의 프로그램 메뉴를 표시하지 않음
                webBrowser1.WebBrowserShortcutsEnabled = false;  //브라우저의 단축키 사용 불가
                webBrowser1.ObjectForScripting = this;

                webBrowser1.Navigate(new System.Uri(IxveNix.Win.Constants.Manual.도로명조회));
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        public void SendDataZip(string zip, string sido, string gugun, string dong, string bunji)
        {
            try
            {
                txtZipCode.Text = zip;
                txtSido.Text = sido;
                txtGugun.Text = gugun;
                txtDong.Text = dong;
                txtBunji.Text = bunji;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }



        private void comboSTATE_Leave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.StDf.AUTOGYN.Equals("Y"))
            {
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("kimhaejeil")) return;

                SetAutoG();
            }
        }


        private void cboState1_Leave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.StDf.AUTOGYN.Equals("Y"))
            {
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("kimhaejeil")) return;

                SetAutoG();
            }
        }

        private void cboState3_Leave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.StDf.AUTOGYN.Equals("Y"))
            {
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("kimhaejeil")) return;

                SetAutoG();
            }
        }

        private void timeREGDAY1_userEventHandler_DateChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeHOLYBAPTDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboGname3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboGname3.SelectedIndex == -1) return;

                txtCode.Text = cboGname3.SelectedItemKey;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboYouth3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboYouth3.SelectedIndex == -1) return;

                txtYouthCode.Text = comboYouth3.SelectedItemKey;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void lblYou_Click(object sender, System.EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_가족등록();
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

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
