/*
 * These tests drive the program's real screens: they log in as admin, load the main window, open a
 * screen, feed it input and then check its controls, the messages it raised and the rows in the
 * database. Each screen is wrapped in a subclass that records InformationMessage and DisplayError
 * in a list, so a test can assert that the list is empty or holds the expected text. Keys and
 * clicks are posted as window messages through Mono's internal XplatUI by reflection and handled
 * with Application.DoEvents, so they reach whichever control has the focus at that moment. Dates
 * that stand for "today" come from the server's clock, not the test machine's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.디모데문자전송;
using DimodeChurch.Forms.디모데장문전송;
using DimodeChurch.Forms.출결;
using DimodeChurch.Forms.통계;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Date boxes, month and year lists and periods, through the screens that use them: a birth date typed in
    /// 새가족등록 (keys through the program's message queue, as X delivers them) and a day picked from a date
    /// box's drop-down calendar; the sent-message histories searching on opening; 새가족52출결보기 on the server
    /// year; 하늘가족통계's periods.
    /// </summary>
    public class DateBoxTests
    {
        /// <summary>
        /// Main window that records its messages; the screens get it as Owner, and the first test
        /// finds the saved person's card in its _htDockingFormsNew table.
        /// </summary>
        class Window : MDIForm
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        /// <summary>
        /// Same recording overrides as Window, repeated per screen because each override has to
        /// derive from that screen's own class.
        /// </summary>
        class NewFamily : 새가족등록
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        class SmsHistory : SMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        class LmsHistory : LMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        class New52 : 새가족52출결보기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        class FamilyStatistics : 하늘가족통계
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        /// <summary>The admin logs in and the main window is loaded, as at the program's start.</summary>
        static Window Started()
        {
            // The login runs and its form is disposed before the main window exists; main is never
            // shown, so its MDIForm_Load is called by hand.
            using (로그인 login = new 로그인())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Call(login, "Login_Click", login, EventArgs.Empty);
            }
            Window main = new Window();
            Call(main, "MDIForm_Load", main, EventArgs.Empty);
            return main;
        }

        static void Pick(object form, string combo, string item)
        {
            ComboBox box = (ComboBox)Field(form, combo);
            // FindStringExact gives -1 for an item the list lacks, and SelectedIndex -1 leaves the
            // box with no selection rather than throwing.
            box.SelectedIndex = box.FindStringExact(item);
        }

        /// <summary>
        /// This type exists in Mono's Windows Forms; an assembly without it gives null here, and
        /// Post and Type then fail.
        /// </summary>
        static readonly Type XplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");

        /// <summary>Puts a window message in the program's queue, as Mono's X driver does for a key or a click.</summary>
        static void Post(IntPtr window, int msg, int wParam, int lParam)
        {
            // Mono's driver takes message numbers as its Msg enum, so Enum.ToObject turns the
            // plain numbers at the call sites (0x100, 0x201 and so on) into that type.
            Type msgType = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            XplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window, Enum.ToObject(msgType, msg), (IntPtr)wParam, (IntPtr)lParam });
            // The queue is handled before Post returns, so a test can assert right after Type or
            // Click.
            Application.DoEvents();
        }

        /// <summary>Keys pressed one by one: each goes down and up at the control that has the focus then.</summary>
        static void Type(string keys)
        {
            foreach (char c in keys)
            {
                // Focus is asked for again for each key because a handler may move it mid-typing:
                // once a birth date is whole, the focus goes on to cboSolar.
                IntPtr focused = (IntPtr)XplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
                // Digits and letters use their upper-case char code, which equals the Keys value:
                // '1' is 49, Keys.D1, and 'a' becomes 'A', Keys.A.
                int key = c == '-' ? (int)Keys.OemMinus : c == '\b' ? (int)Keys.Back : char.ToUpper(c);
                Post(focused, 0x100, key, 0); // WM_KEYDOWN (the driver adds the WM_CHAR)
                Post(focused, 0x101, key, 0); // WM_KEYUP
            }
        }

        /// <summary>A left click at a point of the control.</summary>
        static void Click(Control c, Point at)
        {
            // lParam packs the client point with y in the high 16 bits and x in the low ones, so
            // (5, 5) gives 0x00050005; wParam 1 marks the left button held on the way down.
            Post(c.Handle, 0x201, 1, (at.Y << 16) | at.X); // WM_LBUTTONDOWN
            Post(c.Handle, 0x202, 0, (at.Y << 16) | at.X); // WM_LBUTTONUP
        }

        /// <summary>
        /// Time of day is cut off, so callers get midnight of the server's date.
        /// </summary>
        static DateTime ServerToday() { return DimodeDate.GetServerDateTime().Date; }

        /// <summary>
        /// Fills the fields every new-family test gives; the birth date is left to each test.
        /// </summary>
        static void NewFamilyFilled(NewFamily form, string name)
        {
            ((DimodeTextBox)Field(form, "txtName")).Text = name;
            Pick(form, "comboSTATE", "새가족");
            Pick(form, "cboSex", "여");
            Pick(form, "comboRELTIVE", "세대주");
        }

        [Fact]
        public void ABirthDateTypedInNewFamilyIsSavedAndShownOnTheCard()
        {
            // The random suffix keeps the name unique, so the lookups by NAME find only this run's
            // row.
            string name = "생일" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Window main = Started())
            using (NewFamily form = new NewFamily { Owner = main })
            {
                form.Show();
                NewFamilyFilled(form, name);
                DimodeTimePicker birth = (DimodeTimePicker)Field(form, "timeBIRTH");
                birth.Focus();
                // Eight digits and no separators; the box alone turns them into the date it
                // reports.
                Type("19800315");
                Assert.Equal("1980-03-15", birth.timeDateValue);
                // the screen's date-changed handler ran once the date was whole: the age, then on to 양/음력
                Assert.Equal(DimodeDate.CalAge(Constants.StDf.AGETYPE, "1980-03-15").ToString(), ((DimodeTextBox)Field(form, "txtAGE")).Text);
                Assert.Same(Field(form, "cboSolar"), form.ActiveControl);

                Call(form, "btnSaveAndClose_Click", Field(form, "btnSaveAndClose"), EventArgs.Empty);
                Assert.True(form.Messages.Count == 0, string.Join("\n", form.Messages));
                // Comparing on ToString holds only if the column gives back exactly this text, not
                // a DateTime with its time.
                Assert.Equal("1980-03-15", DataAccess.ExecuteScalar("SELECT BIRTH FROM P WHERE NAME = @N", new[] { new SqlParameter("@N", name) }, CommandType.Text, "").ToString());
                // The save is expected to have opened the person's card in the main window,
                // registered under this key.
                DimodeChurch.Forms.보기.개인신상2 card = (DimodeChurch.Forms.보기.개인신상2)main._htDockingFormsNew["개인신상2"];
                Assert.Equal(name, card.Controls.Find("txtName", true)[0].Text);
                Assert.Equal("1980-03-15", ((DimodeTimePicker)Field(card, "timeBIRTH")).timeDateValue);
            }
        }

        [Fact]
        public void ABirthYearAloneIsNotADateAndTheSaveAsksForTheWholeDate()
        {
            string name = "생년" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Window main = Started())
            using (NewFamily form = new NewFamily { Owner = main })
            {
                form.Show();
                NewFamilyFilled(form, name);
                DimodeTimePicker birth = (DimodeTimePicker)Field(form, "timeBIRTH");
                birth.Focus();
                // Four digits make no whole date, so the screen's date-changed handler must not
                // run yet.
                Type("1980");
                // no date yet: the handler has not run, the typing stays in the box
                Assert.Equal("", ((DimodeTextBox)Field(form, "txtAGE")).Text);
                Assert.True(birth.ContainsFocus);
                Call(form, "btnSaveAndClose_Click", Field(form, "btnSaveAndClose"), EventArgs.Empty);
                // Exactly one message, the format complaint, and the COUNT below shows the save
                // inserted nothing.
                Assert.Single(form.Messages);
                Assert.StartsWith("생일 입력 형식이 잘못되었습니다.", form.Messages[0]);
                Assert.Equal(0, Convert.ToInt32(DataAccess.ExecuteScalar("SELECT COUNT(*) FROM P WHERE NAME = @N", new[] { new SqlParameter("@N", name) }, CommandType.Text, "")));

                // typed on to a whole date, then emptied with Backspace: the handler runs for each
                Type("0315");
                Assert.Equal("1980-03-15", birth.timeDateValue);
                Assert.NotEqual("", ((DimodeTextBox)Field(form, "txtAGE")).Text);
                // Focus has moved to cboSolar once the date became whole, so it is put back before
                // erasing.
                birth.Focus();
                // Ten Backspaces, more than the eight digits typed, leave the box empty however it
                // shows them.
                Type(new string('\b', 10));
                Assert.Equal("", birth.timeDateValue);
                Assert.Equal("", ((DimodeTextBox)Field(form, "txtAGE")).Text);
            }
        }

        /// <summary>Dark (text) pixels inside the calendar's day rows, below the title and the day names.</summary>
        static int DayTextPixels(MonthCalendar calendar)
        {
            using (Bitmap bmp = new Bitmap(calendar.Width, calendar.Height))
            {
                calendar.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                // With a font height of 13 the band scanned is rows 52 to 103; a pixel counts as
                // dark when all three channels are below 80.
                int top = calendar.Font.Height * 4, dark = 0; // past the title (2 lines) and the day names
                for (int y = top; y < top + calendar.Font.Height * 4; y++)
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.R < 80 && c.G < 80 && c.B < 80) dark++;
                    }
                return dark;
            }
        }

        [Fact]
        public void ADayIsPickedWithTheMouseFromTheCalendarOfADateBox()
        {
            using (Window main = Started())
            using (NewFamily form = new NewFamily { Owner = main })
            {
                form.Show();
                DimodeTimePicker birth = (DimodeTimePicker)Field(form, "timeBIRTH");
                // Clicking the date box's first child opens its drop-down, found as the last open
                // form named ccdrParent.
                Click(birth.Controls[0], new Point(5, 5));
                Form dropDown = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ccdrParent");
                Assert.True(dropDown.Visible);
                MonthCalendar calendar = (MonthCalendar)dropDown.Controls[0];
                // More than 100 dark pixels shows that the day numbers are drawn and not just an
                // empty grid.
                Assert.True(DayTextPixels(calendar) > 100, "the calendar draws its days");

                // back a month with the calendar's own button, then the 10th of that month
                DateTime shown = calendar.SelectionStart;
                Point previous = Point.Empty;
                // Scans the left half of the title row for the previous-month button; x + 2 lands
                // inside it rather than on its edge, and if none is found the click goes to (0,
                // 0).
                for (int x = 0; x < calendar.Width / 2 && previous == Point.Empty; x++)
                    if (calendar.HitTest(x, calendar.Font.Height).HitArea == MonthCalendar.HitArea.PrevMonthButton) previous = new Point(x + 2, calendar.Font.Height);
                Click(calendar, previous);
                // Taking the 10th before going back a month avoids a day the earlier month lacks:
                // shown 2024-03-31 gives 2024-03-10, then 2024-02-10.
                DateTime day = new DateTime(shown.Year, shown.Month, 10).AddMonths(-1);
                Point at = Point.Empty;
                // The break ends only the inner loop; the outer loop stops on its own test once at
                // is set. Adding 4 puts the click inside the day's cell.
                for (int y = 0; y < calendar.Height && at == Point.Empty; y++)
                    for (int x = 0; x < calendar.Width; x++)
                    {
                        MonthCalendar.HitTestInfo hit = calendar.HitTest(x, y);
                        if (hit.HitArea == MonthCalendar.HitArea.Date && hit.Time.Date == day) { at = new Point(x + 4, y + 4); break; }
                    }
                Assert.NotEqual(Point.Empty, at);
                Click(calendar, at);

                // Picking a day must write the date, close the drop-down and run the age
                // calculation.
                Assert.Equal(day.ToString("yyyy-MM-dd"), birth.timeDateValue);
                Assert.False(dropDown.Visible);
                Assert.NotEqual("", ((DimodeTextBox)Field(form, "txtAGE")).Text);
            }
        }

        [Fact]
        public void TheShortAndLongHistoriesSearchTheServersMonthOnOpening()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // the hosted church's rows (its SMS code SC0001) wait in the queue, as the message agent files a row only
            // once its time has come: one later today, one next month
            DateTime today = ServerToday().AddDays(1).AddSeconds(-1);
            // Both rows go in through the connection named DataBaseLgSMS with TR_SENDSTAT '0', and
            // each carries this run's tag in its message.
            DataAccess.Execute("INSERT INTO SC_TRAN (TR_SENDDATE, TR_SENDSTAT, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ETC1, TR_ETC3) VALUES (@D1, '0', '01050501111', '0212345678', @M, 'admin', 'SC0001'), (@D2, '0', '01050502222', '0212345678', @M, 'admin', 'SC0001')",
                new[] { new SqlParameter("@D1", today), new SqlParameter("@D2", today.AddMonths(1)), new SqlParameter("@M", "이번달 " + tag) }, CommandType.Text, "DataBaseLgSMS");
            DataAccess.Execute("INSERT INTO MMS_MSG (SUBJECT, PHONE, CALLBACK, STATUS, REQDATE, MSG, ETC1, ETC3) VALUES (N'안내', '01050503333', '0212345678', '0', @D1, @M, 'admin', 'SC0001'), (N'안내', '01050504444', '0212345678', '0', @D2, @M, 'admin', 'SC0001')",
                new[] { new SqlParameter("@D1", today), new SqlParameter("@D2", today.AddMonths(1)), new SqlParameter("@M", "이번달 장문 " + tag) }, CommandType.Text, "DataBaseLgSMS");

            using (SmsHistory sms = new SmsHistory())
            {
                sms.Show();
                // The tag in the message box narrows the search to this run's rows; the grid must
                // then hold only today's row, not next month's.
                sms.Controls.Find("memoMsg", true)[0].Text = tag;
                Call(sms, "btnSearch_Click", sms, EventArgs.Empty);
                Assert.True(sms.Messages.Count == 0, string.Join("\n", sms.Messages));
                DataGridView grid = (DataGridView)sms.Controls.Find("DvSMS", true)[0];
                Assert.Equal(new[] { "01050501111" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TR_PHONE"].Value.ToString()).ToArray());
            }
            using (LmsHistory lms = new LmsHistory())
            {
                lms.Show();
                lms.Controls.Find("memoLmsMsg", true)[0].Text = tag;
                // The long-message history is checked the same way against MMS_MSG and its PHONE
                // column.
                Call(lms, "btnLmsSearch_Click", lms, EventArgs.Empty);
                Assert.True(lms.Messages.Count == 0, string.Join("\n", lms.Messages));
                DataGridView grid = (DataGridView)lms.Controls.Find("DvLms", true)[0];
                Assert.Equal(new[] { "01050503333" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PHONE"].Value.ToString()).ToArray());
            }
        }

        [Fact]
        public void NewFamily52WeekViewOpensOnTheServersYear()
        {
            // The expected year comes from the server's clock, which the screen is expected to
            // follow as well.
            string year = ServerToday().Year.ToString();
            using (Window main = Started())
            using (New52 form = new New52 { Owner = main })
            {
                form.Show();
                DimodeComboBox years = (DimodeComboBox)Field(form, "cboYear");
                Assert.Equal(year, years.Text);
                // The title spells out the year's first and last day.
                Assert.Equal("등록일자 " + year + "-01-01 ~ " + year + "-12-31 까지의 출결 내용입니다.", form.Text);
                // The search handler is called with a null sender.
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                Assert.True(form.Messages.Count == 0, string.Join("\n", form.Messages));
            }
        }

        static string Period(FamilyStatistics form)
        {
            // The period text relies on how each picker's Value prints; the tests expect
            // yyyy-MM-dd.
            return ((DimodeDateTimePicker)Field(form, "timeIODateStart")).Value + " ~ " + ((DimodeDateTimePicker)Field(form, "timeIODateEnd")).Value;
        }

        [Fact]
        public void FamilyStatisticsWholeYearCoversTheYear()
        {
            string year = ServerToday().Year.ToString();
            using (FamilyStatistics form = new FamilyStatistics())
            {
                form.Show();
                Assert.Equal("전체", ((ComboBox)Field(form, "comboMonth")).Text);
                Assert.Equal(year, ((ComboBox)Field(form, "comboYear")).Text);
                Assert.Equal(year + "-01-01 ~ " + year + "-12-31", Period(form));
            }
        }

        [Fact]
        public void FamilyStatisticsMonthsQuartersAndHalvesGiveTheirPeriods()
        {
            using (FamilyStatistics form = new FamilyStatistics())
            {
                form.Show();
                ((ComboBox)Field(form, "comboYear")).SelectedItem = 2024;
                Dictionary<string, string> periods = new Dictionary<string, string>
                {
                    { "2월", "2024-02-01 ~ 2024-02-29" },
                    { "12월", "2024-12-01 ~ 2024-12-31" },
                    { "1/4분기", "2024-01-01 ~ 2024-03-31" },
                    { "3/4분기", "2024-07-01 ~ 2024-09-30" },
                    { "4/4분기", "2024-10-01 ~ 2024-12-31" },
                    { "전반부", "2024-01-01 ~ 2024-06-30" },
                    { "후반부", "2024-07-01 ~ 2024-12-31" },
                    { "전체", "2024-01-01 ~ 2024-12-31" },
                };
                // Each choice is picked and its period checked at once, so a wrong range shows
                // which choice gave it.
                foreach (KeyValuePair<string, string> p in periods)
                {
                    Pick(form, "comboMonth", p.Key);
                    // The choice's name is put before both sides so that a failing comparison
                    // names the period it was checking.
                    Assert.Equal(p.Key + " " + p.Value, p.Key + " " + Period(form));
                }
                // No pick may have raised a message or an error along the way.
                Assert.True(form.Messages.Count == 0, string.Join("\n", form.Messages));
            }
        }
    }
}
