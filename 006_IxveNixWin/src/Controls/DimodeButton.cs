/*
 * A glass-style button that carries two designer-set tags, the button's role and a message-box
 * kind, and acts on neither itself. The constructor passes the new button to
 * DimodeFlatButton.DrawCaption. During painting, OnPaint raises a flag around the base paint, and
 * while it is up the ForeColor getter returns a fully transparent colour as opaque. Outside
 * painting, ForeColor reads back exactly as it was set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Glass;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Glass-look button of the project's screens. ButtonType names the button's role (the base
    /// forms show or hide SEARCH, NEW, MODIFY, DELETE, PRINT, EXCEL, SMS and APPLY buttons by the
    /// user's rights); the many spellings of one role share its value. MessageBoxType is only
    /// stored; the click handlers ask their own confirmations.
    /// </summary>
    public class DimodeButton : GlassButton
    {
        /// <summary>
        /// Members written as "= X" share X's value, so BtnType.Search == BtnType.SEARCH, and code
        /// testing SEARCH also matches a button set to Search, Inquiry or 조회.
        /// </summary>
        public enum BtnType
        {
            Normal,
            NormalButton,
            PRINTCLICK,
            DesignerOpen,
            일반,
            APPLY,
            All,
            AllSearch,
            AttItemAdd,
            BASE,
            BBROWN,
            BED,
            BLACK,
            BLIGHTBLUE,
            BORANGE,
            BPURPLE,
            BRED,
            Back,
            Batch_Work,
            BlueRoundGlossy,
            Box1,
            BtnNone,
            Button,
            Button01,
            CLOSE,
            CUSTOM,
            Cancel,
            CancelBTN,
            Check,
            Clear,
            Close,
            CloseForm,
            CloseX,
            Confirm,
            Confirmation,
            Custom,
            DELETE,
            Default,
            Determine,
            DispoSnS,
            END,
            EXCEL,
            Etc,
            EtcButton3,
            Exit,
            Final,
            Find,
            FixedSize2,
            Follow,
            GENER,
            GRAY,
            GRID,
            General,
            GoNext,
            ID조회,
            INPUT,
            ImageExClose,
            Initialization,
            Insert,
            Invisible,
            MODIFY,
            MediumButton,
            NEW,
            NM,
            NONE,
            New2015,
            NoRed,
            None,
            Ok,
            PRINT,
            PROPER,
            Read,
            Refresh,
            Registry,
            Reply,
            Reset,
            SAVE,
            SEARCH,
            SMS,
            STANDARD,
            Save,
            SearchAll,
            Send,
            TYPE_12,
            TypeNormal,
            Update,
            WARN,
            X,
            agree,
            btnView,
            close,
            insert,
            기본,
            닫기,
            일반버튼,
            재적아이콘,
            정보,
            찾아보기,
            표준,
            /// <summary>
            /// Every alias comes after all the implicitly numbered members. An alias placed earlier
            /// would make the next unassigned member take its value plus one and collide with a
            /// role. For example, Add = NEW followed by NONE would give NONE the value NEW + 1,
            /// which is NM's value.
            /// </summary>
            Add = NEW,
            Apply = APPLY,
            DEL = DELETE,
            Delete = DELETE,
            DeleteBTN = DELETE,
            Excel = EXCEL,
            ExcelBTN = EXCEL,
            ExportToExcel = EXCEL,
            Inquiry = SEARCH,
            Modify = MODIFY,
            New = NEW,
            Print = PRINT,
            Search = SEARCH,
            Sms = SMS,
            modify = MODIFY,
            search = SEARCH,
            새로입력 = NEW,
            조회 = SEARCH,
            추가 = NEW,
            출력 = PRINT,
        }

        /// <summary>
        /// None is 0, the default of an unset field; NONE and 없음 are the same value.
        /// </summary>
        public enum MsgType
        {
            None,
            Ask,
            AskEdit,
            BASE,
            Blank,
            BtnNone,
            Complex,
            Custom,
            DB수정,
            DEFAULTMSG,
            DIMODE,
            Default,
            General,
            Message,
            MessageNotUsed,
            MsgNone,
            No,
            Normal,
            NormalEnd,
            NotUse,
            Nothing,
            NullMessage,
            OFF,
            OK,
            OKCANCEL,
            OK_Cancel_OKCancel,
            OkCancel,
            Print,
            Question,
            STANDARD,
            START,
            Save,
            SaveYN,
            SaveYesNo,
            Saving,
            YN2,
            Yes,
            YesNo,
            delete,
            기본값,
            메시지,
            일반,
            전체,
            NONE = None,
            없음 = None,
        }

        /// <summary>
        /// The defaults are Normal and None, the first (zero) member of each enum.
        /// </summary>
        BtnType _btnType = BtnType.Normal;
        MsgType _msgType = MsgType.None;

        /// <summary>
        /// Both properties only hold a value, and their setters run no other code, so changing them
        /// at run time does not redraw or change the button.
        /// </summary>
        [Category("IxveNix")]
        public BtnType ButtonType
        {
            get { return _btnType; }
            set { _btnType = value; }
        }

        [Category("IxveNix")]
        public MsgType MessageBoxType
        {
            get { return _msgType; }
            set { _msgType = value; }
        }

        public DimodeButton()
        {
            // Caption drawing is set up by the same static helper DimodeFlatButton uses, passing
            // this button.
            DimodeFlatButton.DrawCaption(this);
        }

        bool _painting = false;

        /// <summary>A transparent ForeColor is drawn opaque while painting, as in DimodeFlatButton.</summary>
        public override Color ForeColor
        {
            // Only the alpha is raised. Color.FromArgb(255, c) keeps red, green and blue, so a
            // colour of alpha 0 paints in its own RGB values instead of vanishing. A colour with
            // any non-zero alpha is returned unchanged.
            get { Color c = base.ForeColor; return _painting && c.A == 0 ? Color.FromArgb(255, c) : c; }
            set { base.ForeColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The flag covers only base.OnPaint. The finally block lowers it even if painting
            // throws, so ForeColor read outside painting never returns the opaque substitute.
            _painting = true;
            try { base.OnPaint(e); }
            finally { _painting = false; }
        }
    }
}
