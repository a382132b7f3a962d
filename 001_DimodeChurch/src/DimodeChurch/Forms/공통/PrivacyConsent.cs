using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// 개인정보위탁안내동의: the notice on entrusting the church's personal data to the program's
    /// operator. _guGun "2" (환경설정's "내용 보기") only shows it; any other value asks for consent,
    /// and the answer is the dialog result (OK = 동의).
    /// </summary>
    public class 개인정보위탁안내동의 : Form
    {
        public string _guGun = string.Empty;

        private readonly TextBox txtNotice = new TextBox();
        private readonly Button btnAgree = new Button();
        private readonly Button btnClose = new Button();

        public 개인정보위탁안내동의()
        {
            this.Text = "개인정보 처리 위탁 안내";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(480, 330);

            txtNotice.Multiline = true;
            txtNotice.ReadOnly = true;
            txtNotice.ScrollBars = ScrollBars.Vertical;
            txtNotice.SetBounds(12, 12, 456, 270);
            txtNotice.Text =
                "교회는 교적 관리 프로그램의 운영과 유지보수를 위하여 다음과 같이 개인정보 처리 업무를 위탁합니다." + Environment.NewLine + Environment.NewLine +
                "1. 위탁 받는 자: 프로그램 공급사" + Environment.NewLine +
                "2. 위탁 업무: 교적 데이터의 보관, 백업, 프로그램 유지보수 및 장애 처리" + Environment.NewLine +
                "3. 위탁 항목: 교적에 등록된 성명, 연락처, 주소 등 교회가 입력한 항목" + Environment.NewLine +
                "4. 보유 기간: 위탁 계약이 끝날 때까지" + Environment.NewLine + Environment.NewLine +
                "교인은 교회에 자신의 개인정보 열람, 정정, 삭제를 요청할 수 있습니다.";

            btnAgree.Text = "동의";
            btnAgree.SetBounds(312, 292, 75, 27);
            btnAgree.DialogResult = DialogResult.OK;
            btnClose.Text = "닫기";
            btnClose.SetBounds(393, 292, 75, 27);
            btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { txtNotice, btnAgree, btnClose });
            this.CancelButton = btnClose;
            this.Load += (s, e) => { btnAgree.Visible = !"2".Equals(_guGun); };
        }
    }
}
