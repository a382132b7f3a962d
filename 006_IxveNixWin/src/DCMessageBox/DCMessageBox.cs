/*
 * Builds the project's message boxes on one fixed-size dialog, with a centred message label over a
 * bottom strip of buttons laid out right to left. Each subclass adds its buttons through
 * AddButton, and each button's DialogResult closes a modally shown form with that result. The
 * confirm box returns OK or Cancel, and the information box has one button that returns OK. The
 * error box adds a button that shows or hides a read-only detail text without closing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.DCMessageBox
{
    /// <summary>
    /// 메시지 창 공통: 메시지 한 줄(여러 줄)과 아래쪽 단추들.
    /// </summary>
    public class MessageFormBase : Form
    {
        protected Label lblMessage = new Label();
        protected FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        protected MessageFormBase(string title, string msg)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 150);

            lblMessage.Text = msg;
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Padding = new Padding(12);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;

            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 40;
            // With right-to-left flow, the first button added is the rightmost one.
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;

            Controls.Add(lblMessage);
            Controls.Add(pnlButtons);
        }

        protected Button AddButton(string text, DialogResult result)
        {
            Button b = new Button();
            b.Text = text;
            // A result other than None makes a click close the modal dialog and return that
            // result.
            b.DialogResult = result;
            pnlButtons.Controls.Add(b);
            return b;
        }
    }

    /// <summary>확인 메시지: 확인(OK) / 취소(Cancel).</summary>
    public class ConfirmMessage : MessageFormBase
    {
        public ConfirmMessage(string msg) : this(msg, "확인", "취소", true) { }

        public ConfirmMessage(string msg, string OKText, string CancelText, bool ISDefualtOK) : base("확인", msg)
        {
            // Cancel is added first, so it sits at the right with OK to its left. Escape always
            // means Cancel, and ISDefualtOK only picks which button Enter presses and which one
            // starts with focus.
            Button cancel = AddButton(CancelText, DialogResult.Cancel);
            Button ok = AddButton(OKText, DialogResult.OK);
            CancelButton = cancel;
            AcceptButton = ISDefualtOK ? ok : cancel;
            ActiveControl = ISDefualtOK ? ok : cancel;
        }
    }

    /// <summary>확인 메시지: 확인 단추는 GO, 취소 단추는 NO 로 표시.</summary>
    public class ConfirmMessageNew : ConfirmMessage
    {
        public ConfirmMessageNew(string msg) : base(msg, "GO", "NO", true) { }
    }

    /// <summary>정보 메시지: 확인 단추 하나.</summary>
    public class InfoMessage : MessageFormBase
    {
        public InfoMessage(string msg) : this("알림", msg) { }

        protected InfoMessage(string title, string msg) : base(title, msg)
        {
            Button ok = AddButton("확인", DialogResult.OK);
            // The one button answers both Enter and Escape, so either key closes the box with OK.
            AcceptButton = ok;
            CancelButton = ok;
        }
    }

    /// <summary>정보 메시지 (새 모양).</summary>
    public class InfoMessageNew : InfoMessage
    {
        public InfoMessageNew(string msg) : base("알림", msg) { }
    }

    /// <summary>오류 메시지: 사용자 메시지와, 펼쳐 볼 수 있는 상세 내용.</summary>
    public class ErrorMessage : InfoMessage
    {
        public ErrorMessage(string userMessage, string errorMessage) : base("오류", userMessage)
        {
            TextBox txtDetail = new TextBox();
            txtDetail.Multiline = true;
            txtDetail.ReadOnly = true;
            txtDetail.ScrollBars = ScrollBars.Both;
            txtDetail.Text = errorMessage;
            txtDetail.Dock = DockStyle.Bottom;
            txtDetail.Height = 120;
            txtDetail.Visible = false;
            Controls.Add(txtDetail);

            // DialogResult.None keeps this button from closing the form.
            Button detail = AddButton("상세", DialogResult.None);
            detail.Click += delegate
            {
                txtDetail.Visible = !txtDetail.Visible;
                // The form grows or shrinks by the 120-pixel height of the detail box, so the
                // message area keeps its size, and two clicks bring the form back to its first
                // height.
                ClientSize = new Size(ClientSize.Width, ClientSize.Height + (txtDetail.Visible ? 120 : -120));
            };
        }
    }
}
