/*
 * Wraps the WinForms Button so each instance starts flat with its own BackColor, carries two role
 * settings for the designer that it stores without acting on them, and adjusts two Mono drawing
 * behaviours. At construction, a private text-format field is looked up by reflection and one flag
 * is cleared from it. During painting, a shared _painting flag is set by OnPaint around the base
 * paint and reset in a finally block; while it is set, the ForeColor getter turns a fully
 * transparent colour opaque. ButtonType and MessageBoxType read and write plain fields, so their
 * values matter only to code that reads them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Flat button of the project's screens. ButtonType names the button's role (the base forms
    /// show or hide SEARCH, NEW, MODIFY, DELETE, PRINT, EXCEL, SMS and APPLY buttons by the user's
    /// rights); the many spellings of one role share its value. MessageBoxType is only stored;
    /// the click handlers ask their own confirmations.
    /// </summary>
    public class DimodeFlatButton : Button
    {
        /// <summary>
        /// Members without an initializer are numbered by position from 0 (Normal 0, NormalButton
        /// 1, PRINTCLICK 2, ...), so inserting one in the middle shifts every later value. The
        /// aliases at the end take the value of the member they name, which is why ButtonType set
        /// to ADD compares equal to BtnType.NEW. The name ToString gives for such a shared value is
        /// not fixed to the one that was set.
        /// </summary>
        public enum BtnType
        {
            /// <summary>
            /// Normal, as the first member, is 0 and is the value _btnType starts with.
            /// </summary>
            Normal,
            NormalButton,
            PRINTCLICK,
            APPLY,
            APrint,
            Action,
            ActiveSearchButton,
            Arrow,
            BASE,
            BCancel,
            BDelete,
            BLUE,
            BSave,
            BUpdate,
            Basic,
            Batch,
            Blue,
            Box1,
            Box2,
            BoxBottom,
            Button,
            CANCEL,
            CLEAR,
            CLOSE,
            CREATE,
            CUSTOM,
            Cancel,
            Cancle,
            Circle,
            Clear,
            Close,
            Close2,
            Closing,
            Color4,
            Config,
            Confirm,
            Confirmation,
            Control,
            Copy,
            Custom,
            DDIS,
            DELETE,
            DIRE,
            DOWN,
            Default,
            Delete4,
            Delete_Color,
            Detail,
            EXCEL,
            EXIT,
            Edit,
            End,
            Etc,
            Exce,
            ExcelExcuse,
            Execute,
            Exit,
            Exit8,
            File,
            Find,
            Find1,
            FindPerson,
            Flat,
            GeneralType2,
            Go,
            Gray,
            GuideType,
            INSERT,
            InputGeneral,
            Insert,
            L_Blue,
            L_Gray,
            L_Red,
            Large,
            LightBlue,
            Light_Gray,
            List,
            Load,
            MODIFY,
            Make,
            ManPiece,
            MedalEmpaty,
            MessageBox,
            ModuleButton,
            Move,
            NEW,
            NEWENTRY,
            NORMAL,
            NewGUID,
            NewSingle,
            No,
            NoImage,
            NoMessage,
            NoStyle,
            None,
            Noraml7,
            NormalBtn,
            OK,
            OPEN,
            Order,
            Outlook,
            Over,
            PRINT,
            Popup,
            Preview,
            Primary,
            Print2,
            REFRESH,
            Refer,
            Remove,
            SAVE,
            SDI,
            SEARCH,
            SELECT,
            SMS,
            Save,
            Save2,
            SearchBtn,
            Select,
            Select_Color,
            Setup,
            Small,
            Solid,
            Start,
            TP,
            TP_Close1,
            Test,
            TransparentBtn,
            TypeNormal,
            TypeSave,
            Undo,
            Up,
            Update3,
            WhiteBG,
            X50,
            _ESC,
            _NULL,
            _닫기,
            _화면지움,
            btnButton3,
            btnCancel,
            btnClear,
            btnClose,
            btnPWD,
            btnSave,
            btnView,
            btncontrolmedium,
            btnlarge,
            button,
            button1,
            button5,
            button6,
            button7,
            button8,
            clear,
            close,
            default_clr,
            dimode,
            gelblue,
            insert,
            one,
            save,
            기본,
            기본버튼,
            다운로드,
            닫기,
            닫기_DEL,
            닫았,
            동작,
            등록,
            미리보기,
            버튼1,
            변경,
            보통,
            삽입,
            새로고침,
            없음,
            연두색버튼,
            이전,
            일반,
            저장,
            저장_S,
            종료,
            지움,
            찾기_F,
            초기화,
            취소,
            파랑색버튼,
            하늘색,
            행삭제,
            호출,
            화면지움,
            확인,
            /// <summary>
            /// From here on each name is an alias and adds no new value, so a test against NEW,
            /// DELETE, MODIFY, SEARCH, PRINT, EXCEL or APPLY also matches every alias set equal to
            /// it.
            /// </summary>
            ADD = NEW,
            Add = NEW,
            Apply = APPLY,
            Delete = DELETE,
            Excel = EXCEL,
            INQ = SEARCH,
            INQUIRE = SEARCH,
            Modify = MODIFY,
            New = NEW,
            Print = PRINT,
            Search = SEARCH,
            _삭제 = DELETE,
            _수정 = MODIFY,
            _조회 = SEARCH,
            _추가 = NEW,
            add = NEW,
            btnDel = DELETE,
            btnEXCEL = EXCEL,
            btnModify = MODIFY,
            delete = DELETE,
            excel = EXCEL,
            inquiry = SEARCH,
            modify = MODIFY,
            print = PRINT,
            검색 = SEARCH,
            삭제 = DELETE,
            삭제_X = DELETE,
            새로입력 = NEW,
            수정 = MODIFY,
            신규 = NEW,
            엑셀 = EXCEL,
            인쇄 = PRINT,
            적용 = APPLY,
            조회 = SEARCH,
            추가 = NEW,
            추가_AD = NEW,
            출력 = PRINT,
        }

        /// <summary>
        /// Numbered by position like BtnType, with None at 0; the three aliases at the end all
        /// equal None, so MessageBoxType set to any of them compares equal to MsgType.None.
        /// </summary>
        public enum MsgType
        {
            None,
            AskConfirmEdit,
            BASE,
            Blank,
            CHECKSHOW,
            Cancel,
            Close,
            Color,
            Common,
            Const,
            Custom,
            DB,
            DEFAULT,
            Default,
            DefaultYesNo,
            Delete,
            Duplication,
            EIGHT_DIGIT,
            FINISH,
            GENERAL,
            General,
            Generic,
            INFORMATION,
            Info,
            Information,
            IsCancel,
            MSG_CLOSE,
            Message,
            MsgNone,
            MsgNormal,
            NORMAL,
            New,
            New_Correcting,
            No,
            NoMessage,
            NoMessageBox,
            NonUse,
            Normal,
            NormalCondition,
            NotUse,
            Nothing,
            NullMessage,
            OK,
            OKCANCEL,
            OK_Cancel_OKCancel,
            ORDINARY,
            Ok,
            OkCancel,
            Question,
            RefreshByYes,
            SAVE,
            Save,
            SaveYN,
            Temp,
            UsingDB,
            WithQuestion,
            YN,
            YN2,
            Yes,
            YesNo,
            Yes_No,
            _NOT_USE,
            def,
            delete,
            information,
            one,
            txt,
            기본값,
            메세지없음,
            메시지,
            메시지박스_사용_안함,
            메시지창,
            미사용,
            변경,
            보편,
            안내,
            일반,
            저장,
            저장확인,
            전체,
            정상,
            출력,
            확인,
            NONE = None,
            _없음 = None,
            없음 = None,
        }

        /// <summary>
        /// Start values of the two settings; a button whose properties are never set keeps Normal
        /// and None.
        /// </summary>
        BtnType _btnType = BtnType.Normal;
        MsgType _msgType = MsgType.None;

        /// <summary>
        /// The Category attribute groups the property under IxveNix in the property grid; the
        /// setter checks nothing, so an integer cast to BtnType that matches no declared member is
        /// stored as is.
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

        /// <summary>
        /// Flat style with UseVisualStyleBackColor false makes the button paint with its own
        /// BackColor instead of the visual-style background; DrawCaption runs here once for every
        /// instance.
        /// </summary>
        public DimodeFlatButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.UseVisualStyleBackColor = false;
            DrawCaption(this);
        }

        /// <summary>
        /// Mono draws a button's caption with a TextBoxControl (LineLimit) format, and its Korean font for
        /// 돋움/굴림 has a 15 px line, so on a button 22 px high or less (14 px left for the caption) no
        /// caption is drawn. Without it the caption is drawn centred and clipped, as on Windows.
        /// Windows has no such field: there this does nothing.
        /// </summary>
        internal static void DrawCaption(ButtonBase button)
        {
            // GetField with NonPublic | Instance finds the private field only where ButtonBase
            // itself declares it; where the field is absent the result is null and the next line
            // does nothing.
            System.Reflection.FieldInfo field = typeof(ButtonBase).GetField("text_format_flags", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Reads the current flags, clears only the TextBoxControl bit and writes the rest
            // back, so HorizontalCenter | VerticalCenter | TextBoxControl becomes HorizontalCenter
            // | VerticalCenter. Being internal static, it can be called from anywhere in this
            // assembly for any ButtonBase, such as a check box.
            if (field != null) field.SetValue(button, (TextFormatFlags)field.GetValue(button) & ~TextFormatFlags.TextBoxControl);
        }

        /// <summary>
        /// True only while OnPaint runs the base paint; the ForeColor getter reads it to tell a
        /// paint-time read from any other.
        /// </summary>
        bool _painting = false;

        /// <summary>
        /// While the button paints, a transparent ForeColor (the designers set Color.Transparent on the blue
        /// buttons) is drawn opaque: Windows draws the caption in the colour's RGB part (white), Mono
        /// would draw it invisible. Read outside painting, ForeColor is what was set.
        /// </summary>
        public override Color ForeColor
        {
            // Only a colour with alpha 0 changes. FromArgb(255, c) keeps its red, green and blue,
            // so Color.Transparent (255, 255, 255 with alpha 0) reads as opaque white. A
            // half-transparent colour with alpha 128 is returned unchanged.
            get { Color c = base.ForeColor; return _painting && c.A == 0 ? Color.FromArgb(255, c) : c; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// The flag is raised before base.OnPaint so every ForeColor read during the paint sees the
        /// opaque colour. It is lowered in finally so that an exception thrown while painting
        /// cannot leave the getter altering later reads.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            _painting = true;
            try { base.OnPaint(e); }
            finally { _painting = false; }
        }
    }
}
