/*
 * Extends TextBox with a kind setting and an Enter switch that change keyboard handling. The
 * TextBoxType setter stores the kind and turns on the system password character for four password
 * kinds. OnKeyPress consults IsNumberType on each typed character to drop non-digits. OnKeyDown
 * consults _noEnter to suppress Enter before the base handler raises KeyDown. Kinds outside those
 * two lists are only stored, so names such as ReadOnly or NonEditable do not change the box's
 * ReadOnly or Enabled state.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Text box of the project's screens. TextBoxType names what the box holds; the number
    /// kinds take only digits from the keyboard (pasting and code are not filtered), the password
    /// kinds hide their text. With _noEnter set, the Enter key is swallowed.
    /// </summary>
    public class DimodeTextBox : TextBox
    {
        /// <summary>
        /// Every member is numbered by position from 0 and none is an alias, so each name has its
        /// own value; inserting a member shifts every later one.
        /// </summary>
        public enum TxtBoxType
        {
            Normal,
            NonEditable,
            ALL,
            All,
            AlphaNumeric,
            BASE,
            Base,
            Blocking,
            CARRIAGE_RETURN,
            CURRENCY,
            Char,
            Character,
            CodeID,
            Common,
            Control,
            DATANAME,
            DECIMALCHAR,
            DEFAULT,
            DateYYYYMMDD,
            Default,
            DefaultTextBox,
            Digit,
            Dimm,
            Disable,
            EditOnly,
            EtcBox,
            GENERAL,
            General,
            GeneralType,
            Gray,
            HANGUL,
            HOLD_DATA,
            Hide,
            INT,
            Int,
            KOR_COUNT,
            KorEngNumSp,
            Korean,
            Leader,
            Lock,
            MANDATORY1,
            MASK,
            MemberVariable,
            NOCHAR,
            NOMAL,
            NONE,
            NONEDIT,
            NORMAL,
            NO_NUMERIC,
            NUM,
            NUMBER,
            NUMERIC,
            Name,
            No,
            None,
            NoneAndSelectALL,
            NormalCondition,
            NormalString,
            NormalTextBox,
            Normal_String,
            Number,
            NumberOnly,
            Numbers,
            Numeric,
            Numeric_OnlyPositive,
            NummericOnly,
            OnlyNumber,
            OnlyText,
            PassWord,
            PasswardVal,
            Password,
            Phone,
            PlainText,
            PureString,
            READONLY,
            ReadOnly,
            Replace,
            STANDARD,
            STRING,
            Search,
            SearchLeader2ID,
            Semm_022,
            SixNumber,
            String,
            TEXT,
            TEXT_DEFAULT,
            TITLE,
            TYPE_DEFAULT,
            Text,
            TextBox,
            TxtNum,
            TxtStr,
            TypeNeedF5,
            TypeNormal,
            UpperCaseType,
            VARCHAR,
            _IDNUMBER,
            _NORMAL,
            _Normal,
            _Normal_숫자,
            default_clr,
            intEngLanguage,
            none,
            readonly색,
            yyyyMMdd,
            그냥_입력,
            기본,
            무조건_읽기,
            문자,
            비밀번호,
            숫자,
            숫자만,
            신상이름,
            없음,
            영숫자,
            영숫자한글,
            영어숫자한글,
            일반,
            일반_숫자아님,
            일반글자,
            일반문자,
            일반텍스트박스,
            읽기전용,
            읽기전용텍스트박스,
            입력가능,
            입력허용,
            입력허용안함,
            전체,
            전체허용,
            텍스트,
            한글,
        }

        /// <summary>
        /// Normal, the first member and value 0, is the kind a new box starts with, and it is in
        /// neither the password nor the number list.
        /// </summary>
        TxtBoxType _txtBoxType = TxtBoxType.Normal;

        /// <summary>When true, the Enter key does nothing in this box.</summary>
        public bool _noEnter = false;

        [Category("IxveNix")]
        public TxtBoxType TextBoxType
        {
            get { return _txtBoxType; }
            set
            {
                // The kind is stored first so that IsPasswordType tests the new value. Choosing a
                // non-password kind later leaves UseSystemPasswordChar as it was, so a box once
                // set to Password keeps hiding its text.
                _txtBoxType = value;
                // The password kinds hide what is typed.
                if (IsPasswordType) UseSystemPasswordChar = true;
            }
        }

        /// <summary>
        /// Matches exactly four kinds: Password, PassWord, PasswardVal and 비밀번호.
        /// </summary>
        bool IsPasswordType
        {
            get
            {
                switch (_txtBoxType)
                {
                    case TxtBoxType.Password:
                    case TxtBoxType.PassWord:
                    case TxtBoxType.PasswardVal:
                    case TxtBoxType.비밀번호:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Seventeen kinds take the digit filter. Others whose names suggest numbers, such as
        /// CURRENCY, DECIMALCHAR, _Normal_숫자 or yyyyMMdd, are not listed and accept every key.
        /// </summary>
        bool IsNumberType
        {
            get
            {
                switch (_txtBoxType)
                {
                    case TxtBoxType.Number:
                    case TxtBoxType.NUMBER:
                    case TxtBoxType.Numbers:
                    case TxtBoxType.Numeric:
                    case TxtBoxType.NUMERIC:
                    case TxtBoxType.NumberOnly:
                    case TxtBoxType.OnlyNumber:
                    case TxtBoxType.NummericOnly:
                    case TxtBoxType.Numeric_OnlyPositive:
                    case TxtBoxType.Digit:
                    case TxtBoxType.INT:
                    case TxtBoxType.Int:
                    case TxtBoxType.NUM:
                    case TxtBoxType.TxtNum:
                    case TxtBoxType.SixNumber:
                    case TxtBoxType.숫자:
                    case TxtBoxType.숫자만:
                        return true;
                    default:
                        return false;
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The Enter test runs before base.OnKeyDown, so KeyDown handlers already see Handled
            // true. SuppressKeyPress also keeps the KeyPress event and the character from reaching
            // the box, so a multiline box gets no new line.
            if (_noEnter && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base raises KeyPress first, so handlers see every character before the filter
            // sets Handled. char.IsDigit accepts any Unicode decimal digit, full-width ones
            // included, but not '-' or '.', so typing 12.5 leaves 125 in the box.
            base.OnKeyPress(e);

            // Control characters (backspace, Ctrl+C/V/X ...) pass; other keys must be digits.
            if (IsNumberType && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
    }
}
