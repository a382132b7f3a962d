using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DimodeChurch.Forms.문자전송
{
    /// <summary>
    /// 엑셀견본보기: shows how the Excel list for the Excel send must look (the picture
    /// strFileName, e.g. shortmessage.jpg / longmessage.jpg, from the program's 설정 folder or its
    /// own folder). Opened by ExcelToSMS / ExcelToLMS; no file held it.
    /// </summary>
    public class 엑셀견본보기 : Form
    {
        public string strFileName = "";
        private PictureBox picSample;
        private Label lblNone;

        public 엑셀견본보기()
        {
            picSample = new PictureBox();
            lblNone = new Label();
            SuspendLayout();
            picSample.Dock = DockStyle.Fill;
            picSample.SizeMode = PictureBoxSizeMode.Zoom;
            lblNone.Dock = DockStyle.Top;
            lblNone.Height = 40;
            lblNone.TextAlign = ContentAlignment.MiddleCenter;
            lblNone.Visible = false;
            Controls.Add(picSample);
            Controls.Add(lblNone);
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            Name = "엑셀견본보기";
            Text = "엑셀 견본 보기";
            Load += 엑셀견본보기_Load;
            ResumeLayout(false);
        }

        private void 엑셀견본보기_Load(object sender, EventArgs e)
        {
            string[] places = { Path.Combine(Path.Combine(Application.StartupPath, "설정"), strFileName), Path.Combine(Application.StartupPath, strFileName) };
            foreach (string p in places)
            {
                if (strFileName.Length > 0 && File.Exists(p))
                {
                    picSample.Image = Image.FromFile(p);
                    return;
                }
            }
            lblNone.Text = "견본 파일(" + strFileName + ")이 없습니다. 첫 열에 전화번호, 둘째 열에 이름을 적은 엑셀 파일을 쓰세요.";
            lblNone.Visible = true;
        }
    }
}
