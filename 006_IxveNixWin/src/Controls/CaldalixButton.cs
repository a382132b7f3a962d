/*
 * Builds a GlassButton whose caption is derived from a chosen button kind, and which also stores a
 * message-box kind for callers to read. Setting ButtonType rewrites Text from the enum member's
 * own name plus an optional keyboard mnemonic suffix. The constructor turns on transparent,
 * double-buffered painting before InitializeComponent applies a bold 9.75-point font.
 */
using System.Windows.Forms;
using Glass;
using System.Drawing;
using IxveNix.Common;

namespace IxveNix.Win.Controls
{
    public class CaldalixButton : GlassButton
    {
        public enum BtnType
        {
            일반, 검색, 추가, 수정, 삭제, 인쇄, 엑셀, 관리자, 닫기, 커스텀1, 커스텀2, 커스텀3, 미리보기, 문자, 적용
        }

        public enum MsgType
        {
            None, DefaultAlert, DefaultConfirm, IxveNixAlert, IxveNixConfirm
        }

        [System.ComponentModel.Category("IxveNix")]
        public BtnType ButtonType
        {
            get
            {
                return _BtnType;
            }
            set
            {
                string BtnExp = string.Empty;
                // Only the cases listed add a suffix; 일반, 관리자 and the 커스텀 members fall through
                // with the empty string, so their caption is the bare member name.
                switch (value)
                {
                    case CaldalixButton.BtnType.검색:
                        BtnExp = "(&S)";
                        break;
                    case CaldalixButton.BtnType.추가:
                        BtnExp = "(&N)";
                        break;
                    case CaldalixButton.BtnType.수정:
                        BtnExp = "(&M)";
                        break;
                    case CaldalixButton.BtnType.삭제:
                        BtnExp = "(&D)";
                        break;
                    case CaldalixButton.BtnType.미리보기:
                        BtnExp = "(&V)";
                        break;
                    case CaldalixButton.BtnType.인쇄:
                        BtnExp = "(&P)";
                        break;
                    case CaldalixButton.BtnType.엑셀:
                        BtnExp = "(&E)";
                        break;
                    case CaldalixButton.BtnType.문자:
                        BtnExp = "";
                        break;
                    case CaldalixButton.BtnType.적용:
                        BtnExp = "";
                        break;
                    case CaldalixButton.BtnType.닫기:
                        BtnExp = "(&X)";
                        break;
                }
                // The & in the suffix marks the next letter as the Alt-key mnemonic. For example,
                // 검색 yields its name followed by "(&S)", shown with an underlined S and triggered
                // by Alt+S; 문자 yields just its name.
                this.Text = value.ToString() + BtnExp;
                _BtnType = value;
            }
        }

        /// <summary>
        /// Held only as a value here; nothing in this class reads it to show a message box.
        /// </summary>
        [System.ComponentModel.Category("IxveNix")]
        public MsgType MessageBoxType
        {
            get
            {
                return _MsgType;
            }
            set
            {
                _MsgType = value;
            }
        }
        
        /// <summary>
        /// The field initializer bypasses the ButtonType setter, so a new button's Text is not set
        /// from 일반 until ButtonType is assigned.
        /// </summary>
        BtnType _BtnType = BtnType.일반;
        MsgType _MsgType = MsgType.None;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CaldalixButton
            // 
            this.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ResumeLayout(false);
        }

        #endregion

        public CaldalixButton()
        {
            // SupportsTransparentBackColor allows a transparent BackColor, and
            // AllPaintingInWmPaint with DoubleBuffer draws off-screen to reduce flicker;
            // UpdateStyles applies the new flags immediately.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
        }
    }
}
