/*
 * Click handlers on the main MDI window that open help and tools: a chat support page in the
 * default browser with the current church and login details, a remote support page, a modal video
 * guide dialog and a modeless barcode attendance form owned by this window, plus disposal of
 * designer components.
 */
using System;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.BaseForms;
using System.Diagnostics;
using DimodeChurch.Forms.공통;

using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// MDIForm에 대한 요약 설명입니다.
    /// </summary>
    public partial class MDIForm : BasicPageBase
    {
        private void toolStripStatusLabel8_Click(object sender, EventArgs e)
        {
            try
            {
                string env = StDf.C_ENV;
                string chname = Church.CHNAME;
                string mainp = Church.MAINP;
                string user = Login.USERNAME;
                string cvname = Login.CVNAME;

                // User, church name, login name and pastor are passed through
                // Uri.EscapeDataString, so spaces, Korean text or ampersands in them cannot break
                // the query string.
                Process.Start("https://chat.support.example/?siteName=" + env + "&category=cs" +
                    "&client=" + Uri.EscapeDataString(user) +
                    "&churchName=" + Uri.EscapeDataString(chname) +
                    "&clientCvname=" + Uri.EscapeDataString(cvname) +
                    "&pastor=" + Uri.EscapeDataString(mainp));
            }
            catch (Exception ex)
            {
                // A failed browser launch is reported through DisplayError and not thrown out of
                // the click handler.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            유튜브동영상안내 yt = new 유튜브동영상안내();
            // ShowDialog blocks until the guide closes, so the main window cannot be used
            // meanwhile.
            yt.ShowDialog();
        }

        private void 바코드출석저장ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            바코드.바코드출석저장 T = new 바코드.바코드출석저장();
            T.Show();
            // As an owned form it stays above this window and is minimized and closed with it.
            T.Owner = this;
            T.BringToFront();
        }

        private void toolStripStatusLabel9_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://remote.support.example/");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are only disposed on an explicit Dispose call, not from the finalizer
                // path.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            { }
        }
    }
}
