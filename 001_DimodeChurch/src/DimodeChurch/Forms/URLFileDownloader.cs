/*
 * Downloads the file at a typed address to a place the user picks. The address is parsed first,
 * then a save dialog suggests a name taken from it, and the file is fetched only after the user
 * confirms. Any failure ends in DisplayError.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using IxveNix.Win.BaseForms;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// 파일 내려받기: saves the file at the address typed to a place the user picks.
    /// </summary>
    public class URLFileDownloader : BasicPageBase
    {
        private TextBox txtUrl;
        private Button btnDownload;

        public URLFileDownloader()
        {
            txtUrl = new TextBox { Left = 12, Top = 12, Width = 360, Name = "txtUrl" };
            btnDownload = new Button { Left = 380, Top = 10, Width = 90, Text = "내려받기", Name = "btnDownload" };
            btnDownload.Click += new EventHandler(btnDownload_Click);
            Controls.Add(txtUrl);
            Controls.Add(btnDownload);
            ClientSize = new System.Drawing.Size(484, 46);
            Name = "URLFileDownloader";
            Text = "파일 내려받기";
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text, or text that is not an absolute URI, makes the Uri constructor
                // throw, and the catch below reports it.
                Uri uri = new Uri(txtUrl.Text.Trim());
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.FileName = Path.GetFileName(uri.LocalPath);
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    using (WebClient client = new WebClient())
                    {
                        // The call blocks, so the form does not respond until the transfer ends.
                        client.DownloadFile(uri, dlg.FileName);
                    }
                }
                InformationMessage("내려받기가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
