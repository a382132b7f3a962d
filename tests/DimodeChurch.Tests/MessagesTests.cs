/*
 * Runs the church program's text-message, reply-number and phone screens end to end against its
 * databases and checks the rows they leave. Each test subclasses a screen so that message boxes go
 * into a list and confirmations answer OK, fills controls by name, and calls the non-public click
 * handlers through reflection. Count then reads the message agents' queue tables, together with
 * this month's log table of that queue when one exists. Screens that read searched members or the
 * member card need a logged-in user and a loaded main window as their Owner. Settings a test
 * changes (VOIP, IS_TEL, saved lines, a paid month) are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.개인신상;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.디모데문자전송;
using DimodeChurch.Forms.디모데장문전송;
using IxveNix.Win;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Text messages: a short message to typed numbers lands in the agent's table (SC_TRAN), a long one in
    /// MMS_MSG, an empty text is refused, reply numbers are listed and removed (회신번호관리), a member card's
    /// message goes through Infobank's agent (em_smt_tran), 세종텔레콤 dials, and the message-fee check reads the
    /// church's paid months; the sent history and the per-sender statistics, an Excel list sent row by row,
    /// Excel lists sent row by row (short and long), a message to the members found (검색결과), and a member
    /// card's call through the phone systems DEFNAME.VOIP names (S, LGC, BC); Infobank's screens (문자전송, 장문전송:
    /// typed numbers, members found, sent history), the long history screen (디모데장문전송), a member card's long
    /// message, and the sending rules: the same text twice a day, a refusing member, an uncertified reply number,
    /// a hosted church's unpaid month; the fee-status window opened from the menu, the call manager hand-off
    /// (VOIP B, LGDCS), the LGDcs window from the menu, and the Excel sample window.
    /// </summary>
    public class MessagesTests
    {
        /// <summary>
        /// The typed-numbers short-message screen made testable: information and error messages go
        /// into Messages instead of boxes, and both confirmation kinds answer OK, so Send runs to
        /// its end without a user.
        /// </summary>
        class TypedSms : 번호넣어서단문보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            /// <summary>
            /// Both confirmation variants are answered OK. A refusal that the screen reports as
            /// information still lands in Messages, so a test sees a refused send there and not as
            /// a blocked prompt.
            /// </summary>
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            /// <summary>
            /// Only the user text is kept, so assertions compare against the screen's own wording;
            /// the exception itself is dropped here, unlike the Main class below.
            /// </summary>
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public void Type(string control, string text) { ((Control)Field(control)).Text = text; }
            /// <summary>
            /// Only non-public instance fields declared on 번호넣어서단문보내기 itself are found. For any
            /// other name GetField returns null and the GetValue call throws
            /// NullReferenceException, which Type then passes up to the test.
            /// </summary>
            public object Field(string name) { return typeof(번호넣어서단문보내기).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this); }
            /// <summary>
            /// The handler gets the form as sender, as a real click would. An exception thrown
            /// inside the handler reaches the test wrapped in a TargetInvocationException.
            /// </summary>
            public void Send() { typeof(번호넣어서단문보내기).GetMethod("btnSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { this, EventArgs.Empty }); }
        }

        /// <summary>
        /// The typed-numbers long-message screen, with messages recorded. Type finds controls by
        /// Name anywhere under the form, and the [0] throws IndexOutOfRangeException when no
        /// control has that name.
        /// </summary>
        class TypedLms : 번호넣어서문자보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            /// <summary>
            /// Only ConfirmMessageNew is replaced here; a call the screen makes to ConfirmMessage
            /// would still open a real box.
            /// </summary>
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
            public void Send() { typeof(번호넣어서문자보내기).GetMethod("btnSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { this, EventArgs.Empty }); }
        }

        /// <summary>
        /// No message overrides, so its boxes are real windows; the test that uses it answers them
        /// with AnswerBoxes.
        /// </summary>
        class ReplyNumbers : 회신번호관리
        {
            public void Delete() { typeof(회신번호관리).GetMethod("btnDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { this, EventArgs.Empty }); }
        }

        /// <summary>
        /// Declared inside this class, so within MessagesTests the name Main means this type and
        /// not the Harness one. Errors keep the user text followed by the exception text, so a
        /// failing assertion shows both.
        /// </summary>
        class Main : MDIForm
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        /// <summary>
        /// The member card's short-message screen, with messages recorded and ConfirmMessageNew
        /// answered OK.
        /// </summary>
        class InfobankSms : 개인문자인포뱅크
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
            /// <summary>
            /// btnSend_Click is looked up on 개인문자, the base of 개인문자인포뱅크, because the handler is
            /// non-public and reflection on a derived type does not find a private method of its
            /// base.
            /// </summary>
            public void Send() { typeof(개인문자).GetMethod("btnSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { this, EventArgs.Empty }); }
        }

        /// <summary>
        /// Calls a method found on the given type and drops its result. GetMethod returns null for
        /// a name it does not find, and the Invoke then throws NullReferenceException; overloads of
        /// the same name throw AmbiguousMatchException.
        /// </summary>
        static void Run(object target, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Text reads and Type writes the first control with the given name; Click runs a handler
        /// of 세종텔레콤 by name with the form as sender.
        /// </summary>
        class SejongCall : 세종텔레콤
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public string Text(string control) { return Controls.Find(control, true)[0].Text; }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
            public void Click(string handler) { Run(this, typeof(세종텔레콤), handler, this, EventArgs.Empty); }
        }

        /// <summary>
        /// The same login as Harness.LogIn. Tests that read the logged-in user's constants (USERID,
        /// USERPID, USERNO) or send through the member screens call this first.
        /// </summary>
        static void LogIn()
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Run(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 회신번호관리 calls base.InformationMessage / base.ConfirmMessage, so its boxes are real: each modal box
        /// it opens is answered OK and its text kept.
        /// </summary>
        static List<string> AnswerBoxes(Form owner)
        {
            // Each box's whole text is appended here in the order the timer finds the boxes;
            // callers read it after the action that opened them returns.
            List<string> seen = new List<string>();
            // A UI-thread timer: its ticks run inside the message loop of a modal box, so a box
            // opened by a handler the test is still waiting on is answered.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // A copy of OpenForms is taken first, because setting DialogResult closes the box
                // and changes Application.OpenForms while the loop is still running.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (open != owner && open.Modal && open.DialogResult == DialogResult.None) { seen.Add(AllText(open)); open.DialogResult = DialogResult.OK; }
            };
            // Started only now, so boxes opened before this call (for instance by a Load that has
            // already run) are neither answered nor recorded.
            t.Start();
            // The timer lives as long as the owner. An owner that is never disposed leaves the
            // timer ticking and answering boxes opened by later code.
            owner.Disposed += (s, e) => t.Dispose();
            return seen;
        }

        /// <summary>
        /// Text of the control, then of each child in Controls order, depth first, joined by
        /// spaces: a box titled A holding a label B and a button C gives "A B C".
        /// </summary>
        static string AllText(Control c)
        {
            string text = c.Text;
            foreach (Control child in c.Controls) text += " " + AllText(child);
            return text;
        }

        /// <summary>
        /// Each agent queue table mapped to the name prefix of its monthly log table; Count appends
        /// the year and month to the prefix.
        /// </summary>
        static readonly Dictionary<string, string> Logs = new Dictionary<string, string> { { "SC_TRAN", "SC_LOG_" }, { "MMS_MSG", "MMS_LOG_" }, { "em_smt_tran", "em_smt_log_" }, { "em_mmt_tran", "em_mmt_log_" } };

        /// <summary>A count; a message queued in an agent's table is counted there or, once the message agent has
        /// filed it, in this month's log table of that queue (read together in one statement).</summary>
        static int Count(string sql, string db, params SqlParameter[] prms)
        {
            // Each of the four queues is checked, but only the ones the statement names are
            // rewritten.
            foreach (KeyValuePair<string, string> q in Logs)
            {
                // The log table of the current month, the prefix followed by the year and month as
                // six digits in yyyyMM form.
                string log = q.Value + DateTime.Now.ToString("yyyyMM");
                // The rewrite needs the exact text "FROM <queue> " with a trailing space. The
                // inner Count call has no such text, so it is never rewritten itself. For example
                // "FROM SC_TRAN WHERE ..." becomes "FROM (SELECT * FROM SC_TRAN UNION ALL SELECT *
                // FROM SC_LOG_yyyyMM) SC_TRAN WHERE ...". The alias keeps the queue name, so the
                // WHERE clause reads the same columns. UNION ALL needs the log table to have the
                // same column layout as the queue.
                if (sql.Contains("FROM " + q.Key + " ") && Count("SELECT CASE WHEN OBJECT_ID('" + log + "') IS NULL THEN 0 ELSE 1 END", db) == 1)
                    sql = sql.Replace("FROM " + q.Key + " ", "FROM (SELECT * FROM " + q.Key + " UNION ALL SELECT * FROM " + log + ") " + q.Key + " ");
            }
            // db picks the connection the statement runs on; the same name is used for the
            // existence check above.
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, db);
            // The first cell of the first row is the count. A statement that returns no row, or a
            // NULL first cell, throws here.
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>Reserves the send for tomorrow, as a user ticks 예약발송 and picks the day: the message agent leaves a
        /// reserved message waiting in its table until its time.</summary>
        static DateTime ReserveForTomorrow(Control f)
        {
            // The day is returned and not re-read, so the history lookups pick its year and month.
            // A send on the last day of a month is therefore looked up in the next month.
            DateTime day = DateTime.Now.AddDays(1);
            ((CheckBox)f.Controls.Find("chkReservation", true)[0]).Checked = true;
            ((MonthCalendar)f.Controls.Find("monthReservation", true)[0]).SetDate(day);
            // The calendar and the text box are both set to the same day, so the form sees one
            // date whichever of the two it reads.
            f.Controls.Find("txtReservationDate", true)[0].Text = day.ToString("yyyy-MM-dd");
            return day;
        }

        /// <summary>
        /// Builds a typed-numbers form without showing it, so Load does not run. Up to three
        /// numbers fill txtPhone, txtPhone1 and txtPhone2 in that order; a fourth number throws
        /// IndexOutOfRangeException.
        /// </summary>
        static TypedSms NewForm(string text, params string[] phones)
        {
            // Tests that need Load show the form afterwards and type the reply number again,
            // because Load puts back the last reply number used.
            TypedSms f = new TypedSms();
            f.Type("txtCallbackNum", "02-555-1234");
            f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
            f.Type("memoMsg", text);
            string[] boxes = { "txtPhone", "txtPhone1", "txtPhone2" };
            for (int i = 0; i < phones.Length; i++) f.Type(boxes[i], phones[i]);
            return f;
        }

        /// <summary>
        /// Two typed numbers give two queue rows. The row's phone has its dashes removed, while the
        /// reply number keeps them as typed.
        /// </summary>
        [Fact]
        public void ShortMessageToTypedNumbersLandsOneRowEachInTheAgentTable()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // The random tag makes the text unique, so the count sees only this run's rows even
            // though earlier runs' rows stay in the tables.
            string text = "예배 안내 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (TypedSms f = NewForm(text, "010-1111-2222", "010-3333-4444"))
            {
                f.Send();
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_MSG = @M AND TR_CALLBACK = '02-555-1234' AND TR_PHONE IN ('01011112222', '01033334444')",
                "DataBaseLgSMS", new SqlParameter("@M", text)));
        }

        [Fact]
        public void TypedNumbersMessageKeepsTheLastLetterThatCrossesThe90BytePageEnd()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // 32 hex digits from the Guid plus 57 dots make 89 one-byte characters. The final
            // letter does not fit on the first 90-byte page, so the screen must send it whole as a
            // second message instead of cutting it.
            string head = Guid.NewGuid().ToString("N") + new string('.', 57); // 89 bytes: the 2-byte last letter crosses 90
            // A four-digit middle part from 1000 to 9999 gives the number a value that earlier
            // runs are unlikely to have used, since the checks below filter only by text and
            // phone.
            string mid = new Random().Next(1000, 10000).ToString();
            // The text is the 89-byte head followed by a single two-byte letter, sent to one
            // number.
            using (TypedSms f = NewForm(head + "끝", "010-" + mid + "-5151"))
            {
                f.Send();
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
            }
            // The first page holds the head alone, without the letter.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_MSG = @M AND TR_PHONE = @P", "DataBaseLgSMS", new SqlParameter("@M", head), new SqlParameter("@P", "010" + mid + "5151")));
            // The second page holds only the letter, to the same number.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_MSG = N'끝' AND TR_PHONE = @P", "DataBaseLgSMS", new SqlParameter("@P", "010" + mid + "5151")));
        }

        /// <summary>
        /// The short-message history screen, with messages recorded and its search run through its
        /// handler.
        /// </summary>
        class SmsHistory : SMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
            public void Search() { Run(this, typeof(SMS발송내역조회), "btnSearch_Click", this, EventArgs.Empty); }
        }

        /// <summary>
        /// Sends two reserved messages and then finds exactly those two through the history
        /// screen's 미발송 search.
        /// </summary>
        [Fact]
        public void SentHistoryListsTheWaitingMessagesOfTheNumberAsked()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            string text = "이력 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime day;
            using (TypedSms f = NewForm(text, "010-4242-1111", "010-4242-2222"))
            {
                // Shown before typing, because Load overwrites the reply number; the number is
                // typed again afterwards.
                f.Show(); // Load fills the reservation hours and puts back the last reply number used
                f.Type("txtCallbackNum", "02-555-1234");
                day = ReserveForTomorrow(f);
                f.Send();
                // SequenceEqual requires the sent notice to be the only message, so no warning or
                // error came with it.
                Assert.True(f.Messages.SequenceEqual(new[] { " 메세지가 발송되었습니다." }), string.Join("\n", f.Messages));
            }
            using (SmsHistory h = new SmsHistory())
            {
                // Load must run before the lists can be set, since it fills them.
                h.Show(); // Load fills the year, month and 발송/미발송 lists
                ((ComboBox)h.Find("cboYear")).SelectedItem = day.Year;
                ((ComboBox)h.Find("comboMonth")).SelectedIndex = day.Month - 1;
                ((ComboBox)h.Find("comboIsCommit")).SelectedIndex = -1;
                // The first search is made with nothing chosen in the 발송/미발송 list and must be
                // refused.
                h.Search();
                Assert.True(h.Messages.SequenceEqual(new[] { "발송 미발송을 선택해주세요." }), string.Join("\n", h.Messages));
                ((ComboBox)h.Find("comboIsCommit")).SelectedIndex = 1; // 미발송: the agent's waiting rows (reserved for tomorrow, so the agent leaves them)
                // A prefix of the number with its dashes removed: "010424" matches both
                // 010-4242-1111 and 010-4242-2222 as stored.
                h.Find("txtTran_Phone").Text = "010424";
                // The unique text narrows the search to this run's two rows.
                h.Find("memoMsg").Text = text;
                h.Search();
                // The refusal from the first search is still the only message, so the second
                // search added none.
                Assert.Single(h.Messages);
                DataGridView grid = (DataGridView)h.Find("DvSMS");
                // One grid row per waiting message.
                Assert.Equal(2, grid.Rows.Count);
                // The total box counts the same two rows.
                Assert.Equal("2", h.Find("txtTotal").Text);
            }
        }

        /// <summary>
        /// The per-sender statistics screen, used with no overrides because the test expects no
        /// message box.
        /// </summary>
        class Statistics : 발송통계
        {
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
            public void Search() { Run(this, typeof(발송통계), "btnSearch_Click", this, EventArgs.Empty); }
        }

        [Fact]
        public void StatisticsCountShortAndLongMessagesPerSenderForTheMonth()
        {
            // Seeds the fixed month's log tables, so the counts below do not depend on what other
            // tests have sent.
            LogTablesOfMarch2020();
            using (Statistics f = new Statistics())
            {
                // Load fills the year and month lists the search reads.
                f.Show();
                ((ComboBox)f.Find("cboSmsYear")).SelectedItem = 2020;
                ((ComboBox)f.Find("comboSmsMonth")).SelectedIndex = 2;
                // The search reads the month chosen above: index 2 is the third month of the year.
                f.Search();
                DataGridView grid = (DataGridView)f.Find("DvSmsStatistic");
                // Sender ID mapped to "short/long"; a sender listed twice would make ToDictionary
                // throw ArgumentException.
                Dictionary<string, string> counts = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells["ID"].Value.ToString(), r => r.Cells["cnt1"].Value + "/" + r.Cells["cnt2"].Value);
                // kim has two short messages (log rows 1 and 2 with code SC0001, counted whatever
                // their result code) and one long; row 3 carries SC0002 and is left out. lee has
                // no short message and one long.
                Assert.Equal(new Dictionary<string, string> { { "kim", "2/1" }, { "lee", "0/1" } }, counts);
            }
        }

        /// <summary>
        /// The Excel short-message screen, with messages recorded and handlers run by name.
        /// </summary>
        class ExcelSms : DimodeChurch.Forms.문자전송.ExcelToSMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
            public void Click(string handler) { Run(this, typeof(DimodeChurch.Forms.문자전송.ExcelToSMS), handler, this, EventArgs.Empty); }
        }

        /// <summary>Answers the form's file-open window (Mono's own dialog) with the given file, as a user types it.</summary>
        static Timer PickFile(Form owner, string path)
        {
            // Only instance non-public fields are searched.
            BindingFlags np = BindingFlags.Instance | BindingFlags.NonPublic;
            // openFileDialog1 is declared on the screen class, which is the direct base of the
            // test subclass. A deeper subclass would make GetField return null. The returned timer
            // has to be disposed once the click that opened the dialog returns.
            return Harness.AnsweringFileDialog((FileDialog)owner.GetType().BaseType.GetField("openFileDialog1", np).GetValue(owner), path);
        }

        [Fact]
        public void ExcelListSendsOneShortMessagePerRowAndReportsATooShortNumber()
        {
            // The unique tag lets the final count see only this run's rows.
            string text = "엑셀 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A new file name in the temp folder for each run, so no earlier workbook is read.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook wb = app.Workbooks.Add();
            Microsoft.Office.Interop.Excel.Worksheet ws = wb.Sheets[1];
            // A header row and three data rows; the second data row's number "010-12" is too
            // short.
            string[,] rows = { { "수신번호", "회신번호", "내용" }, { "010-5151-1111", "02-555-1234", text }, { "010-12", "02-555-1234", text }, { "010-5151-2222", "02-555-1234", text } };
            // Excel cells are indexed from 1, so array row r goes to sheet row r + 1.
            for (int r = 0; r < 4; r++) for (int c = 0; c < 3; c++) ws.Cells[r + 1, c + 1] = rows[r, c];
            wb.SaveAs(file);
            using (ExcelSms f = new ExcelSms())
            {
                // Shown first, so Load runs before the load button is clicked.
                f.Show();
                // The click opens the file dialog and returns only after the timer has answered
                // it; the using then disposes the timer so it stops ticking.
                using (PickFile(f, file))
                    f.Click("btnLoadExcel_Click");
                // All three data rows are loaded, the short number included; it is only rejected
                // when sending.
                Assert.Equal(3, ((DataGridView)f.Find("DvExcel")).Rows.Count);
                // A reservation date of today, so the rows are queued for now.
                f.Find("txtReservationDate").Text = DateTime.Now.ToString("yyyy-MM-dd");
                f.Click("btnSend_Click");
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                DataGridView errors = (DataGridView)f.Find("DvSMS");
                // Lines are counted from 1 below the header, so the short number sits on the
                // second line.
                Assert.Equal("[2 번째 줄, 수신번호 : 010-12][수신번호짧음]", errors.Rows[0].Cells[0].Value);
            }
            // This screen queues into em_smt_tran on the DataBaseSMS connection, keeping the reply
            // number's dashes; the rejected row adds nothing.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M AND callback = '02-555-1234' AND recipient_num IN ('01051511111', '01051512222')",
                "DataBaseSMS", new SqlParameter("@M", text)));
        }

        /// <summary>
        /// The short-message screen for searched members, with both confirmation kinds answered OK.
        /// </summary>
        class MemberSms : SMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
            public void Send() { Run(this, typeof(SMS), "btnSend_Click", this, EventArgs.Empty); }
        }

        [Fact]
        public void ShortMessageToTheSearchedMembersLandsOneRowEachInTheAgentTable()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // Old rows with these IDs are deleted first so the IDs can be reused. Phones are
            // stored encrypted with EVNKEY, and the RANGE value belongs to this test alone, so the
            // search below finds just these two members.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (98111, 98112); INSERT INTO P (ID, NAME, STATE, RANGE, HANDPHONEENC) VALUES " +
                "(98111, N'검색가', N'교인', N'문자교구', dbo.ftnGetEncryptNData(@K, '010-6161-1111')), (98112, N'검색나', N'교인', N'문자교구', dbo.ftnGetEncryptNData(@K, '010-6161-2222'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            // The tag keeps this run's rendered texts apart from those of earlier runs.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The main window is loaded and shown as at start-up, because the screen reads the
            // searched members through it as its Owner.
            LogIn();
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                main.Show();
                using (MemberSms f = new MemberSms())
                try
                {
                    // Set before Show, so the screen has its Owner when Load runs.
                    f.Owner = main;
                    f.Show();
                    ((RadioButton)f.Find("radioSearchedPerson")).Checked = true;
                    f.Find("txtCallbackNum").Text = "02-555-1234";
                    f.Find("memoMsg").Text = "[NAME]님 " + tag;
                    // Load's messages are dropped, so the SequenceEqual check sees only what Send
                    // reports.
                    f.Messages.Clear();
                    // With no 검색결과 panel filled yet, the send must be refused with a single
                    // message and queue nothing.
                    f.Send(); // nothing searched yet
                    Assert.True(f.Messages.SequenceEqual(new[] { "검색된 교인이 없습니다. 먼저 교인을 검색하세요." }), string.Join("\n", f.Messages));
                    // Creates the search-result panel and registers it in _htDockingFormsNew under
                    // its name, where the cast below reads it.
                    main.ShowResForm("검색결과");
                    ((검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                        new System.Collections.ArrayList { new System.Collections.DictionaryEntry("RANGE", "문자교구") }, new System.Collections.ArrayList { new System.Collections.DictionaryEntry("ID", "ASC") });
                    // The text is typed again before the real send.
                    f.Find("memoMsg").Text = "[NAME]님 " + tag;
                    f.Send();
                    Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                }
                finally { f.Close(); } // stops the form's byte-count thread
            }
            // [NAME] is replaced by each member's own name, and the member's decrypted phone is
            // queued without dashes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_MSG = @M AND TR_PHONE = '01061611111' AND TR_CALLBACK = '02-555-1234'", "DataBaseLgSMS", new SqlParameter("@M", "검색가님 " + tag)));
            // The second member gets a text with its own name.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_MSG = @M AND TR_PHONE = '01061612222'", "DataBaseLgSMS", new SqlParameter("@M", "검색나님 " + tag)));
        }

        [Fact]
        public void DeletingAllWaitingMessagesLeavesAnotherUsersQueueAlone()
        {
            // Logged in first so that USERID holds the user whose waiting rows are removed.
            LogIn();
            string text = "대기 삭제 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two waiting rows with the same text on this computer: one for the logged-in user,
            // one for another user.
            DataAccess.Execute("INSERT INTO SMS_POOL (ID, NAME, MSGTYPE, MYUSERID, MYCOMPUTERNAME, REGDATE, SENDDATE, CONTENT) VALUES " +
                "(98111, N'대기가', 0, @U, @C, GETDATE(), GETDATE(), @M), (98112, N'대기나', 0, 'someone-else', @C, GETDATE(), GETDATE(), @M)",
                new SqlParameter[] { new SqlParameter("@U", DimodeChurch.Constants.Login.USERID), new SqlParameter("@C", Environment.MachineName), new SqlParameter("@M", text) }, CommandType.Text, "");
            using (MemberSms f = new MemberSms())
            try
            {
                // Shown, so that Load runs before the delete.
                f.Show(); // Load lists this user's waiting messages
                // Called with no arguments, as the delete-all action itself.
                Run(f, typeof(SMS), "SMSNOSendDeleteAll");
                Assert.True(f.Messages.All(m => !m.StartsWith("ERR")), string.Join("\n", f.Messages));
            }
            finally { f.Close(); }
            // Every row of this user with this text is gone.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SMS_POOL WHERE CONTENT = @M AND MYUSERID <> 'someone-else'", "", new SqlParameter("@M", text)));
            // The other user's row with the same text and computer stays.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMS_POOL WHERE CONTENT = @M AND MYUSERID = 'someone-else'", "", new SqlParameter("@M", text)));
        }

        [Fact]
        public void TypedNumbersDeleteAllLeavesAnotherUsersQueueOnThisComputerAlone()
        {
            // Logged in first so that USERID holds the user whose waiting rows are removed.
            LogIn();
            string text = "번호 대기 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The same setup as the previous test, with its own IDs and its own MSGTYPE value.
            DataAccess.Execute("INSERT INTO SMS_POOL (ID, NAME, MSGTYPE, MYUSERID, MYCOMPUTERNAME, REGDATE, SENDDATE, CONTENT) VALUES " +
                "(98121, N'번호가', 1, @U, @C, GETDATE(), GETDATE(), @M), (98122, N'번호나', 1, 'someone-else', @C, GETDATE(), GETDATE(), @M)",
                new SqlParameter[] { new SqlParameter("@U", DimodeChurch.Constants.Login.USERID), new SqlParameter("@C", Environment.MachineName), new SqlParameter("@M", text) }, CommandType.Text, "");
            using (TypedSms f = new TypedSms())
            {
                // Shown, so that Load runs before the reload and the delete.
                f.Show();
                // The waiting list is filled before the delete, so the delete runs on a loaded
                // list.
                Run(f, typeof(번호넣어서단문보내기), "FillNoSendReload"); // this user's waiting messages
                // Only the logged-in user's rows must be removed.
                Run(f, typeof(번호넣어서단문보내기), "SMSNOSendDeleteAll");
                Assert.True(f.Messages.All(m => !m.StartsWith("ERR")), string.Join("\n", f.Messages));
            }
            // This user's rows are gone.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SMS_POOL WHERE CONTENT = @M AND MYUSERID <> 'someone-else'", "", new SqlParameter("@M", text)));
            // The other user's row stays.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMS_POOL WHERE CONTENT = @M AND MYUSERID = 'someone-else'", "", new SqlParameter("@M", text)));
        }

        /// <summary>
        /// The long-message screen for searched members, with both confirmation kinds answered OK.
        /// </summary>
        class MemberLms : LMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
        }

        [Fact]
        public void LongMessageToTheSearchedMembersLandsOneRowEachInMmsMsg()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // Same setup as the short-message search test, with its own IDs and RANGE value.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (98113, 98114); INSERT INTO P (ID, NAME, STATE, RANGE, HANDPHONEENC) VALUES " +
                "(98113, N'장문가', N'교인', N'장문교구', dbo.ftnGetEncryptNData(@K, '010-6262-1111')), (98114, N'장문나', N'교인', N'장문교구', dbo.ftnGetEncryptNData(@K, '010-6262-2222'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            // The text is well over 90 bytes, so it is sent as a long message into MMS_MSG.
            string text = "[NAME]님, 이번 주 목요일 저녁 구역 예배는 교육관에서 드립니다. 구역장님은 삼십 분 먼저 오셔서 자리를 준비해 주시고, 오실 때 성경과 찬송을 꼭 챙겨 오세요. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            LogIn();
            // The main window is loaded and shown, and the search is made before the screen opens.
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                main.Show();
                main.ShowResForm("검색결과");
                ((검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new System.Collections.ArrayList { new System.Collections.DictionaryEntry("RANGE", "장문교구") }, new System.Collections.ArrayList { new System.Collections.DictionaryEntry("ID", "ASC") });
                using (MemberLms f = new MemberLms())
                try
                {
                    // Set before Show, so Load can reach the searched members.
                    f.Owner = main;
                    f.Show();
                    ((RadioButton)f.Find("radioSearchedPerson")).Checked = true;
                    f.Find("txtCallbackNum").Text = "02-555-1234";
                    f.Find("txtSubject").Text = "구역 예배";
                    f.Find("memoMsg").Text = text;
                    // Load's messages are dropped before the send.
                    f.Messages.Clear();
                    Run(f, typeof(LMS), "btnSend_Click", f, EventArgs.Empty);
                    Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                }
                finally { f.Close(); }
            }
            // Each member's row carries the text with [NAME] replaced and the member's phone
            // without dashes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM MMS_MSG WHERE MSG = @M AND PHONE = '01062621111' AND CALLBACK = '02-555-1234'", "DataBaseLgSMS", new SqlParameter("@M", text.Replace("[NAME]", "장문가"))));
            // The second member's row carries its own name.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM MMS_MSG WHERE MSG = @M AND PHONE = '01062622222'", "DataBaseLgSMS", new SqlParameter("@M", text.Replace("[NAME]", "장문나"))));
        }

        /// <summary>
        /// The fully qualified 문자전송 SMS, a different class from the SMS that MemberSms derives
        /// from.
        /// </summary>
        class InfobankMemberSms : DimodeChurch.Forms.문자전송.SMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
        }

        [Fact]
        public void InfobankShortMessageToTheSearchedMembersSkipsTheOneWhoRefusesMessages()
        {
            // The third member has CHKSMS set to '1' and the other two have NULL.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (98115, 98116, 98117); INSERT INTO P (ID, NAME, STATE, RANGE, CHKSMS, HANDPHONEENC) VALUES " +
                "(98115, N'인포가', N'교인', N'인포교구', NULL, dbo.ftnGetEncryptNData(@K, '010-6363-1111')), (98116, N'인포나', N'교인', N'인포교구', NULL, dbo.ftnGetEncryptNData(@K, '010-6363-2222')), " +
                "(98117, N'인포다', N'교인', N'인포교구', '1', dbo.ftnGetEncryptNData(@K, '010-6363-3333'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            // The tag makes the rendered texts unique to this run.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            LogIn();
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                main.Show();
                main.ShowResForm("검색결과");
                ((검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new System.Collections.ArrayList { new System.Collections.DictionaryEntry("RANGE", "인포교구") }, new System.Collections.ArrayList { new System.Collections.DictionaryEntry("ID", "ASC") });
                using (InfobankMemberSms f = new InfobankMemberSms())
                {
                    f.Owner = main;
                    f.Show();
                    ((RadioButton)f.Find("radioSearchedPerson")).Checked = true;
                    f.Find("txtCallbackNum").Text = "02-555-1234";
                    // Today's reservation date, so the rows are queued for now.
                    f.Find("txtReservationDate").Text = DateTime.Now.ToString("yyyy-MM-dd");
                    f.Find("memoMsg").Text = "[NAME]님 " + tag;
                    f.Messages.Clear();
                    Run(f, typeof(DimodeChurch.Forms.문자전송.SMS), "btnSend_Click", f, EventArgs.Empty);
                    // Skipping a member is not reported as a message: the sent notice is the only
                    // one.
                    Assert.True(f.Messages.SequenceEqual(new[] { " 메세지가 발송되었습니다." }), string.Join("\n", f.Messages));
                    // The skipped member is listed in the screen's error grid by name and ID.
                    Assert.Equal("[인포다98117][문자 거부]", ((DataGridView)f.Find("DvSMS")).Rows[0].Cells[0].Value);
                }
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M AND recipient_num = '01063631111' AND callback = '02-555-1234'", "DataBaseSMS", new SqlParameter("@M", "인포가님 " + tag)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M AND recipient_num = '01063632222'", "DataBaseSMS", new SqlParameter("@M", "인포나님 " + tag)));
            // No text filter here: no row at all, in the queue or in this month's log, may carry
            // the third member's number.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM em_smt_tran WHERE recipient_num = '01063633333'", "DataBaseSMS"));
        }

        /// <summary>
        /// The 장문전송 LMS screen for searched members, with ConfirmMessage answered OK.
        /// </summary>
        class InfobankMemberLms : DimodeChurch.Forms.장문전송.LMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
        }

        [Fact]
        public void InfobankLongMessageToTheSearchedMembersSkipsATooShortNumber()
        {
            // The third member's stored number is only "010-64".
            DataAccess.Execute("DELETE FROM P WHERE ID IN (98118, 98119, 98120); INSERT INTO P (ID, NAME, STATE, RANGE, HANDPHONEENC) VALUES " +
                "(98118, N'긴글가', N'교인', N'긴글교구', dbo.ftnGetEncryptNData(@K, '010-6464-1111')), (98119, N'긴글나', N'교인', N'긴글교구', dbo.ftnGetEncryptNData(@K, '010-6464-2222')), " +
                "(98120, N'긴글다', N'교인', N'긴글교구', dbo.ftnGetEncryptNData(@K, '010-64'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            // A text well over 90 bytes, so it is sent as a long message.
            string text = "[NAME]님, 다음 달 첫 주일은 창립 기념 주일입니다. 예배 뒤에 온 교우가 함께 점심을 나누고, 오후에는 기념 음악회가 열립니다. 가족과 함께 오세요. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            LogIn();
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                main.Show();
                main.ShowResForm("검색결과");
                ((검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new System.Collections.ArrayList { new System.Collections.DictionaryEntry("RANGE", "긴글교구") }, new System.Collections.ArrayList { new System.Collections.DictionaryEntry("ID", "ASC") });
                using (InfobankMemberLms f = new InfobankMemberLms())
                {
                    f.Owner = main;
                    f.Show();
                    ((RadioButton)f.Find("radioSearchedPerson")).Checked = true;
                    f.Find("txtCallbackNum").Text = "02-555-1234";
                    f.Find("txtReservationDate").Text = DateTime.Now.ToString("yyyy-MM-dd");
                    f.Find("memoMsg").Text = text;
                    f.Messages.Clear();
                    Run(f, typeof(DimodeChurch.Forms.장문전송.LMS), "btnSend_Click", f, EventArgs.Empty);
                    // The short number does not stop the send: the sent notice is the only
                    // message.
                    Assert.True(f.Messages.SequenceEqual(new[] { " 메세지가 발송되었습니다." }), string.Join("\n", f.Messages));
                    // The skipped member is listed by name and ID with the short-number reason.
                    Assert.Equal("긴글다98120[핸드폰 번호 짦음]", ((DataGridView)f.Find("DvSMS")).Rows[0].Cells[0].Value);
                }
            }
            // The long messages land in em_mmt_tran on DataBaseSMS, one per valid number.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_mmt_tran WHERE content = @M AND recipient_num = '01064641111' AND callback = '02-555-1234'", "DataBaseSMS", new SqlParameter("@M", text.Replace("[NAME]", "긴글가"))));
            // The second valid member's row carries its own name.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_mmt_tran WHERE content = @M AND recipient_num = '01064642222'", "DataBaseSMS", new SqlParameter("@M", text.Replace("[NAME]", "긴글나"))));
        }

        [Fact]
        public void MemberCardCallOpensTheSamsungPhoneWindowAndDialsTheMobile()
        {
            // A member with a known mobile number for the card to dial.
            DataAccess.Execute("DELETE FROM P WHERE ID = 98121; INSERT INTO P (ID, NAME, STATE, HANDPHONEENC) VALUES (98121, N'전화가', N'교인', dbo.ftnGetEncryptNData(@K, '010-7171-1111'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            LogIn();
            // The user's phone permission is kept and restored in finally, since later tests share
            // it.
            bool isTel = IxveNix.Win.Constants.Login.IS_TEL;
            IxveNix.Win.Constants.Login.IS_TEL = true; // a user allowed to phone
            // DEFNAME.VOIP chooses which phone window the card opens.
            DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'S'", CommandType.Text, ""); // the church's phone system: Samsung SDS 070
            try
            {
                using (개인신상2 card = new 개인신상2())
                {
                    // Boxes opened while the card lives are answered and recorded.
                    List<string> boxes = AnswerBoxes(card);
                    card.Controls.Find("txtPID", true)[0].Text = "98121";
                    card.Controls.Find("txtHandPhone", true)[0].Text = "010-7171-1111";
                    // The card's mobile-number button opens the phone window.
                    Run(card, typeof(개인신상2), "btnHandphone_Click", card, EventArgs.Empty);
                    // Single requires exactly one such window to be open.
                    삼성SDS sds = Application.OpenForms.OfType<삼성SDS>().Single();
                    try
                    {
                        // the window's own messages pass its phone-service listener, which reads a text only from the service's messages
                        for (int i = 0; i < 25; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                        // The mobile number is handed over to the window as it was on the card.
                        Assert.Equal("010-7171-1111", sds.txtHandPhone.Text);
                        // radio1 is the option picked for the number handed over.
                        Assert.True(sds.radio1.Checked);
                        // The window shows the member's name.
                        Assert.Equal("전화가", sds.Controls.Find("txtName", true)[0].Text);
                        Run(sds, typeof(삼성SDS), "btnCall_Click", sds, EventArgs.Empty); // the device stand-in answers NO_SERVER; the form shows nothing of it
                        // Neither opening the window nor calling may raise a box.
                        Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                    }
                    finally { sds.Close(); }
                }
            }
            finally
            {
                // VOIP is put back to 'S', the value the other phone tests also restore in their
                // finally blocks.
                DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'S'", CommandType.Text, "");
                IxveNix.Win.Constants.Login.IS_TEL = isTel;
            }
        }

        [Fact]
        public void MemberCardCallOpensTheLgCentrixWindowWhichLogsInThroughTheDeviceAndClearsThePanelForACallerWhoIsNoMember()
        {
            // A member for the card to hand to the window.
            DataAccess.Execute("DELETE FROM P WHERE ID = 98122; INSERT INTO P (ID, NAME, STATE, HANDPHONEENC) VALUES (98122, N'엘지가', N'교인', dbo.ftnGetEncryptNData(@K, '010-7272-1111'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            LogIn();
            bool isTel = IxveNix.Win.Constants.Login.IS_TEL;
            IxveNix.Win.Constants.Login.IS_TEL = true;
            // The saved lines are cleared, so the window starts with empty login fields.
            DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'LGC'; UPDATE WD SET V_S_ENV1 = NULL, V_S_ENV2 = NULL, V_S_ENV3 = NULL", CommandType.Text, ""); // LG U+ Centrix; no line saved yet
            try
            {
                using (개인신상2 card = new 개인신상2())
                {
                    List<string> boxes = AnswerBoxes(card);
                    card.Controls.Find("txtPID", true)[0].Text = "98122";
                    card.Controls.Find("txtHandPhone", true)[0].Text = "010-7272-1111";
                    Run(card, typeof(개인신상2), "btnHandphone_Click", card, EventArgs.Empty); // opens the phone window with the member
                    // SingleOrDefault, so a missing window fails the assertion below showing the
                    // boxes instead of throwing.
                    LG센트릭스 lg = Application.OpenForms.OfType<LG센트릭스>().SingleOrDefault();
                    Assert.True(lg != null, string.Join("\n", boxes));
                    try
                    {
                        Assert.Equal("010-7272-1111", lg.txtHandPhone.Text);
                        Assert.Equal("엘지가", lg.Controls.Find("txtName", true)[0].Text);
                        // The first login is tried with empty fields and must be refused with a
                        // box.
                        Run(lg, typeof(LG센트릭스), "btnIPC_Login_Click", lg, EventArgs.Empty);
                        Assert.Contains(boxes, b => b.Contains("입력 정보가 부족합니다."));
                        // With ID and password typed, the second login gets past the input check.
                        lg.Controls.Find("txtUserID", true)[0].Text = "070-1111-2222";
                        lg.Controls.Find("txtUserPWD", true)[0].Text = "pw";
                        Run(lg, typeof(LG센트릭스), "btnIPC_Login_Click", lg, EventArgs.Empty);
                        // no LG server here: the device stand-in reports a network error, which the window logs
                        Assert.Equal(1, ((ListBox)lg.Controls.Find("lstLog", true)[0]).Items.Count);
                        // Only the first refusal opened a box; the failed login was written to the
                        // log list instead.
                        Assert.Single(boxes);
                        Control callNo = lg.Controls.Find("txtCallNo", true)[0];
                        // Setting the incoming number looks the caller up among the members.
                        callNo.Text = "01072721111"; // a call from the member
                        Assert.Equal("엘지가", lg.Controls.Find("txtName", true)[0].Text);
                        // An unknown number must clear the member fields rather than leave the
                        // previous caller in them.
                        callNo.Text = "01099998888"; // then a call from a number no member has
                        Assert.Equal("", lg.Controls.Find("txtPID", true)[0].Text);
                        Assert.Equal("", lg.Controls.Find("txtName", true)[0].Text);
                        Assert.Equal("", lg.txtHandPhone.Text);
                    }
                    finally { lg.Close(); }
                }
            }
            finally
            {
                // Both VOIP and the saved lines are put back.
                DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'S'; UPDATE WD SET V_S_ENV1 = NULL, V_S_ENV2 = NULL, V_S_ENV3 = NULL", CommandType.Text, "");
                IxveNix.Win.Constants.Login.IS_TEL = isTel;
            }
        }

        [Fact]
        public void MemberCardCallOpensTheSkBroadbandWindowWhichDialsThroughTheDevice()
        {
            // A member for the card to hand to the window.
            DataAccess.Execute("DELETE FROM P WHERE ID = 98123; INSERT INTO P (ID, NAME, STATE, HANDPHONEENC) VALUES (98123, N'에스케이', N'교인', dbo.ftnGetEncryptNData(@K, '010-7373-1111'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            LogIn();
            bool isTel = IxveNix.Win.Constants.Login.IS_TEL;
            IxveNix.Win.Constants.Login.IS_TEL = true;
            // The saved lines are cleared, so the window starts with empty login fields.
            DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'BC'; UPDATE WD SET V_S_ENV1 = NULL, V_S_ENV2 = NULL, V_S_ENV3 = NULL", CommandType.Text, ""); // SK Broadband Centrex, the PC program; no line saved yet
            try
            {
                using (개인신상2 card = new 개인신상2())
                {
                    List<string> boxes = AnswerBoxes(card);
                    card.Controls.Find("txtPID", true)[0].Text = "98123";
                    card.Controls.Find("txtHandPhone", true)[0].Text = "010-7373-1111";
                    Run(card, typeof(개인신상2), "btnHandphone_Click", card, EventArgs.Empty);
                    // SingleOrDefault, so a missing window fails the assertion below showing the
                    // boxes.
                    var sk = Application.OpenForms.OfType<DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK>().SingleOrDefault();
                    Assert.True(sk != null, string.Join("\n", boxes));
                    try
                    {
                        Assert.Equal("010-7373-1111", sk.txtHandPhone.Text);
                        Assert.Equal("에스케이", sk.Controls.Find("txtName", true)[0].Text);
                        // The window's runtime type declares the handler, since the test does not
                        // subclass it.
                        Run(sk, sk.GetType(), "btnCall_Click", sk, EventArgs.Empty);
                        // A call made with empty fields is refused with a box.
                        Assert.Contains(boxes, b => b.Contains("인증관련 정보가 부족합니다."));
                        sk.Controls.Find("txtUserID", true)[0].Text = "070-1111-3333";
                        sk.Controls.Find("txtUserPWD", true)[0].Text = "pw";
                        // With ID and password typed, the second call gets past the input check.
                        Run(sk, sk.GetType(), "btnCall_Click", sk, EventArgs.Empty);
                        // no SK server here: the device stand-in refuses the call and the window logs why
                        ListBox log = (ListBox)sk.Controls.Find("lstLog", true)[0];
                        // The failure is written to the log list.
                        Assert.Contains(log.Items.Cast<object>(), i => i.ToString().Contains("[ClickCall] 시작 요청 실패"));
                        // Only the first refusal opened a box.
                        Assert.Single(boxes);
                    }
                    finally { sk.Close(); }
                }
            }
            finally
            {
                // VOIP and the phone permission are put back.
                DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'S'", CommandType.Text, "");
                IxveNix.Win.Constants.Login.IS_TEL = isTel;
            }
        }

        /// <summary>
        /// The Excel long-message screen, with messages recorded and handlers run by name.
        /// </summary>
        class ExcelLms : DimodeChurch.Forms.장문전송.ExcelToLMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
            public void Click(string handler) { Run(this, typeof(DimodeChurch.Forms.장문전송.ExcelToLMS), handler, this, EventArgs.Empty); }
        }

        [Fact]
        public void ExcelListSendsOneLongMessagePerRowAndReportsATooShortText()
        {
            // A text well over 90 bytes, so the valid rows go out as long messages.
            string text = "성탄 행사 안내: 올해 성탄 전야 행사는 본당에서 저녁 일곱 시에 시작합니다. 가족과 함께 오세요. 행사 뒤에는 친교실에서 다과를 나눕니다. 교회학교 발표도 있습니다. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lms-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook wb = app.Workbooks.Add();
            Microsoft.Office.Interop.Excel.Worksheet ws = wb.Sheets[1];
            // The second data row's text is short, and this screen rejects a text under 90 bytes.
            string[,] rows = { { "수신번호", "회신번호", "내용" }, { "010-5252-1111", "02-555-1234", text }, { "010-5252-3333", "02-555-1234", "짧은 안내" }, { "010-5252-2222", "02-555-1234", text } };
            for (int r = 0; r < 4; r++) for (int c = 0; c < 3; c++) ws.Cells[r + 1, c + 1] = rows[r, c];
            // Saved in the temp folder for the dialog to pick.
            wb.SaveAs(file);
            using (ExcelLms f = new ExcelLms())
            {
                f.Show();
                // The timer answers the file dialog during the click and is disposed after it
                // returns.
                using (PickFile(f, file))
                    f.Click("btnLoadExcel_Click");
                // All three data rows are loaded; the short text is only rejected when sending.
                Assert.Equal(3, ((DataGridView)f.Find("DvExcel")).Rows.Count);
                f.Find("txtReservationDate").Text = DateTime.Now.ToString("yyyy-MM-dd");
                f.Click("btnSend_Click");
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                // Lines are counted from 1 below the header; the rejected row is reported with its
                // number and the reason.
                Assert.Equal("[2 번째 줄, 수신번호 : 010-5252-3333][90byte미만]", ((DataGridView)f.Find("DvSMS")).Rows[0].Cells[0].Value);
            }
            // Unlike the Excel short-message screen, this one stores the reply number without
            // dashes.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM em_mmt_tran WHERE content = @M AND callback = '025551234' AND recipient_num IN ('01052521111', '01052522222')",
                "DataBaseSMS", new SqlParameter("@M", text)));
        }

        [Fact]
        public void EmptyTextIsRefusedAndNothingIsQueued()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // A text of spaces only counts as empty.
            using (TypedSms f = NewForm("   ", "010-5555-6666"))
            {
                // Send must stop before anything is queued.
                f.Send();
                Assert.Contains(" 보내는 내용이 없습니다. 다시 확인하세요.", f.Messages);
            }
            // No row for the number in the queue or in this month's log.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE = '01055556666'", "DataBaseLgSMS"));
        }

        [Fact]
        public void AHostedChurchWhoseFeeMonthIsUnpaidCannotSend()
        {
            // the seeded church is on the vendor's hosted service (SMSISHOSTING 'Y', C_ENV church01), every month unpaid
            using (TypedSms f = NewForm("요금 확인", "010-5757-1111"))
            {
                // No paid month is set up here, so the fee check refuses the send.
                f.Send();
                // The month named is the current month minus SMSCHECKGAP months: with a gap of 1,
                // a send made in May names April.
                DateTime month = DateTime.Now.AddMonths(-IxveNix.Win.Constants.StDf.SMSCHECKGAP);
                // The whole message list must equal exactly this one message, trailing NewLine
                // included.
                Assert.Equal(new[] { month.Year + "년 " + month.Month + "월 비용을 납부하지 않으셔서 서비스가 중지됩니다. 문의 : (주)예시소프트 02-000-0000" + Environment.NewLine }, f.Messages);
            }
            // Nothing was queued for the number.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE = '01057571111'", "DataBaseLgSMS"));
        }

        [Fact]
        public void AMobileReplyNumberSendsOnlyOnceItIsCertified()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // Reply numbers are encrypted with RETNUMKEY, a different key from EVNKEY used for
            // member phones.
            string key = IxveNix.Win.Constants.RETNUMKEY;
            // Any earlier registration of this number's row is deleted, so the mobile reply number
            // starts uncertified.
            DataAccess.Execute("DELETE FROM BOARD_HINO WHERE SCODE = 'SC0001' AND NAME = N'전도사'", CommandType.Text, "DataBaseSalvation");
            string mid = new Random().Next(1000, 10000).ToString();
            using (TypedSms f = NewForm("회신 확인", "010-" + mid + "-1111"))
            {
                f.Show(); // Load puts back the last reply number used
                f.Type("txtCallbackNum", "010-4747-0000");
                // Started after Show, so only boxes from the sends are answered and recorded.
                List<string> boxes = AnswerBoxes(f);
                f.Send(); // not certified: the guide to reply-number registration opens instead
                Assert.True(boxes.Any(b => b.Contains("회신번호 사전등록제에 따라 인증된 회신번호로만 문자를 보낼 수 있습니다.")), string.Join("\n", f.Messages.Concat(boxes)));
                // The refused send queued nothing for the number.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE = '010' + @P + '1111'", "DataBaseLgSMS", new SqlParameter("@P", mid)));
                // Registers the mobile number as certified (AUTH_FLAG '1') for the church's code.
                DataAccess.Execute("INSERT INTO BOARD_HINO (GUBUN, CELLP, SCODE, NAME, AUTH_FLAG) VALUES ('H', dbo.ftnGetEncryptNData(@K, '010-4747-0000'), 'SC0001', N'전도사', '1')",
                    new SqlParameter[] { new SqlParameter("@K", key) }, CommandType.Text, "DataBaseSalvation");
                // The text is typed again before the second send.
                f.Type("memoMsg", "회신 확인");
                f.Send();
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
            }
            // Once certified, one row is queued, and its reply number keeps the dashes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE = '010' + @P + '1111' AND TR_CALLBACK = '010-4747-0000'", "DataBaseLgSMS", new SqlParameter("@P", mid)));
            // Removes the registration so the next run starts uncertified again.
            DataAccess.Execute("DELETE FROM BOARD_HINO WHERE SCODE = 'SC0001' AND NAME = N'전도사'", CommandType.Text, "DataBaseSalvation");
        }

        [Fact]
        public void LongMessageToTypedNumbersLandsOneRowEachInMmsMsg()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            string text = "수련회 안내: 다음 주 금요일부터 이틀 동안 수련회가 열립니다. 참석하실 분은 주일까지 교회 사무실로 알려 주세요. 회비는 삼만 원이며 버스는 교회 앞에서 떠납니다. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The typed-numbers long-message screen, filled after Load.
            using (TypedLms f = new TypedLms())
            {
                // Load runs first, so the typing below is not overwritten.
                f.Show(); // Load fills the reservation lists and the waiting list
                f.Type("txtCallbackNum", "02-555-1234");
                f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                f.Type("txtSubject", "수련회");
                f.Type("memoMsg", text);
                f.Type("txtPhone", "010-7777-1111");
                f.Type("txtPhone1", "010-7777-2222");
                // Two numbers and a text over 90 bytes.
                f.Send();
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
            }
            // One MMS_MSG row for each number, with the dashes removed.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM MMS_MSG WHERE MSG = @M AND CALLBACK = '02-555-1234' AND PHONE IN ('01077771111', '01077772222')",
                "DataBaseLgSMS", new SqlParameter("@M", text)));
        }

        /// <summary>
        /// The long-message history screen, with messages recorded.
        /// </summary>
        class LmsHistory : LMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
        }

        /// <summary>The agent's monthly log tables, as it leaves them after sending in March 2020: kim 2 short 1 long, lee 1 long
        /// (the hosted church's messages carry its code SC0001; another church's row is not counted).</summary>
        static void LogTablesOfMarch2020()
        {
            // Creates the two log tables with only the columns used here if they do not exist,
            // then empties and reseeds them, so every run counts the same rows. Row 3 of the short
            // log carries another church's code.
            DataAccess.Execute("IF OBJECT_ID('SC_LOG_202003') IS NULL CREATE TABLE SC_LOG_202003 (TR_NUM INT, TR_RSLTSTAT NVARCHAR(2), TR_ETC1 NVARCHAR(160), TR_ETC3 NVARCHAR(160)); " +
                "IF OBJECT_ID('MMS_LOG_202003') IS NULL CREATE TABLE MMS_LOG_202003 (MSGKEY INT, RSLT NVARCHAR(10), ETC1 NVARCHAR(64), ETC3 NVARCHAR(64)); " +
                "DELETE FROM SC_LOG_202003; DELETE FROM MMS_LOG_202003; " +
                "INSERT INTO SC_LOG_202003 VALUES (1, '06', 'kim', 'SC0001'); INSERT INTO SC_LOG_202003 VALUES (2, '07', 'kim', 'SC0001'); INSERT INTO SC_LOG_202003 VALUES (3, '06', 'kim', 'SC0002'); " +
                "INSERT INTO MMS_LOG_202003 VALUES (1, '1000', 'kim', 'SC0001'); INSERT INTO MMS_LOG_202003 VALUES (2, '1000', 'lee', 'SC0001')",
                CommandType.Text, "DataBaseLgSMS");
        }

        [Fact]
        public void HistoryScreenCountsTheMonthsLongAndShortMessagesPerSender()
        {
            // Seeds the fixed month's log tables.
            LogTablesOfMarch2020();
            using (LmsHistory h = new LmsHistory())
            {
                h.Show();
                // The long and the short panels both get the same year.
                foreach (string year in new[] { "cboLmsYear", "cboSmsYear" }) ((ComboBox)h.Find(year)).SelectedItem = 2020;
                // Index 2 is the third month for both panels.
                foreach (string month in new[] { "comboLmsMonth", "comboSmsMonth" }) ((ComboBox)h.Find(month)).SelectedIndex = 2;
                Run(h, typeof(LMS발송내역조회), "btnLmsStatis_Click", h, EventArgs.Empty);
                Run(h, typeof(LMS발송내역조회), "btnSmsStatis_Click", h, EventArgs.Empty);
                // Neither statistics search may report anything.
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
                // Sender ID from cell 0 and count from cell 2, joined and sorted, so the order of
                // grid rows does not matter.
                Func<string, string> counts = grid => string.Join(",", ((DataGridView)h.Find(grid)).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[2].Value).OrderBy(x => x));
                // Long: kim 1, lee 1.
                Assert.Equal("kim=1,lee=1", counts("DvLmsStatistic"));
                // Short: kim 2; the row with the other church's code is left out.
                Assert.Equal("kim=2", counts("DvSmsStatistic"));
            }
        }

        [Fact]
        public void LongHistoryListsTheWaitingLongMessagesOfTheNumberAsked()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // Kept from the send to choose the year and month to search.
            DateTime day;
            string text = "장문 이력 안내: 이번 주일 오후 예배 뒤에 구역장 모임이 있습니다. 모두 참석해 주세요. 모임은 교육관 이층에서 하며, 다음 달 구역 예배 순서를 정합니다. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (TypedLms f = new TypedLms())
            {
                f.Show();
                f.Type("txtCallbackNum", "02-555-1234");
                f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                f.Type("txtSubject", "모임");
                f.Type("memoMsg", text);
                f.Type("txtPhone", "010-4343-1111");
                f.Type("txtPhone1", "010-4343-2222");
                // Reserved for tomorrow, so the rows are still waiting when the history is
                // searched.
                day = ReserveForTomorrow(f);
                f.Send();
            }
            using (LmsHistory h = new LmsHistory())
            {
                h.Show();
                ((ComboBox)h.Find("cboLmsYear")).SelectedItem = day.Year;
                ((ComboBox)h.Find("comboLmsMonth")).SelectedIndex = day.Month - 1;
                ((ComboBox)h.Find("comboLmsIsCommit")).SelectedIndex = 1; // 미발송: the agent's waiting rows (reserved for tomorrow, so the agent leaves them)
                // A prefix of both numbers with dashes removed: "010434" matches 01043431111 and
                // 01043432222.
                h.Find("txtLmsTran_Phone").Text = "010434";
                h.Find("memoLmsMsg").Text = text;
                Run(h, typeof(LMS발송내역조회), "btnLmsSearch_Click", h, EventArgs.Empty);
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
                // One grid row per waiting message.
                Assert.Equal(2, ((DataGridView)h.Find("DvLms")).Rows.Count);
                Assert.Equal("2", h.Find("txtLmsTotal").Text);
            }
        }

        /// <summary>
        /// The 문자전송 typed-numbers screen, with messages recorded.
        /// </summary>
        class InfobankTyped : DimodeChurch.Forms.문자전송.번호넣어서문자보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
            public void Send() { Run(this, typeof(DimodeChurch.Forms.문자전송.번호넣어서문자보내기), "btnSend_Click", this, EventArgs.Empty); }
        }

        /// <summary>
        /// Sends one text to one number with a fresh screen, adding the screen's messages to the
        /// caller's list. Load's messages are dropped first, so the list holds only what Send
        /// reported. With reserve set, the send is made for tomorrow.
        /// </summary>
        static void SendInfobankTyped(string text, string phone, List<string> messages, bool reserve = false)
        {
            using (InfobankTyped f = new InfobankTyped())
            {
                f.Show();
                f.Type("txtCallbackNum", "02-555-1234");
                f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                f.Type("memoMsg", text);
                f.Type("txtPhone", phone);
                if (reserve) ReserveForTomorrow(f);
                f.Messages.Clear();
                f.Send();
                messages.AddRange(f.Messages);
            }
        }

        [Fact]
        public void InfobankShortMessageToATypedNumberLandsOnceAndTheSameTextThatDayIsRefused()
        {
            // Logged in so the rows carry USERPID in tran_etc1.
            LogIn();
            string text = "인포 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> seen = new List<string>();
            // The first send must succeed with only the sent notice.
            SendInfobankTyped(text, "010-5353-1111", seen);
            Assert.Equal(new[] { " 메세지가 발송되었습니다." }, seen);
            // Cleared, so the next check sees only the second send's messages.
            seen.Clear();
            SendInfobankTyped(text, "010-5353-1111", seen); // the same text to the same number on the same day
            // The refusal names the number and today's date.
            Assert.Contains("010-5353-1111 번호에 " + DateTime.Now.ToString("yyyy-MM-dd") + " 날짜에 이미 같은 메세지를 보냈습니다.", seen);
            // Only the first send queued a row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M AND recipient_num = '01053531111' AND callback = '02-555-1234' AND tran_etc1 = @U",
                "DataBaseSMS", new SqlParameter("@M", text), new SqlParameter("@U", DimodeChurch.Constants.Login.USERPID)));
        }

        /// <summary>
        /// The 문자전송 history screen, with messages recorded and ConfirmMessage answered OK.
        /// </summary>
        class InfobankHistory : DimodeChurch.Forms.문자전송.SMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
        }

        [Fact]
        public void InfobankHistoryListsTheUsersWaitingMessagesToTheNumberAsked()
        {
            LogIn();
            List<string> seen = new List<string>();
            string mid = new Random().Next(1000, 10000).ToString();
            // Reserved, so both rows are still waiting when the history is searched.
            SendInfobankTyped("인포 이력 하나", "010-" + mid + "-1111", seen, true);
            SendInfobankTyped("인포 이력 둘", "010-" + mid + "-2222", seen, true);
            using (InfobankHistory h = new InfobankHistory())
            {
                h.Show();
                ((ComboBox)h.Find("comboIsCommit")).SelectedIndex = 1; // 미발송: the agent's waiting rows (reserved for tomorrow, so the agent leaves them)
                // The search is narrowed to the logged-in user's rows.
                h.Find("txtTran_Etc1").Text = DimodeChurch.Constants.Login.USERPID;
                // The prefix "010" plus the middle part matches both numbers.
                h.Find("txtTran_Phone").Text = "010" + mid;
                Run(h, typeof(DimodeChurch.Forms.문자전송.SMS발송내역조회), "btnSearch_Click", h, EventArgs.Empty);
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
                // One grid row per waiting message.
                Assert.Equal(2, ((DataGridView)h.Find("DvSMS")).Rows.Count);
                Assert.Equal("2", h.Find("txtTotal").Text);
            }
        }

        [Fact]
        public void InfobankHistoryRangeDeleteRemovesEveryWaitingMessageInTheRange()
        {
            LogIn();
            List<string> seen = new List<string>();
            string text = "인포 범위 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string mid = new Random().Next(1000, 10000).ToString();
            // Three reserved messages with the same unique text.
            foreach (string end in new[] { "1111", "2222", "3333" }) SendInfobankTyped(text, "010-" + mid + "-" + end, seen, true);
            using (InfobankHistory h = new InfobankHistory())
            {
                h.Show();
                ((ComboBox)h.Find("comboIsCommit")).SelectedIndex = 1; // 미발송: em_smt_tran
                h.Find("txtTran_Etc1").Text = DimodeChurch.Constants.Login.USERPID;
                h.Find("txtTran_Phone").Text = "010" + mid;
                Run(h, typeof(DimodeChurch.Forms.문자전송.SMS발송내역조회), "btnSearch_Click", h, EventArgs.Empty);
                DataGridView grid = (DataGridView)h.Find("DvSMS");
                Assert.Equal(3, grid.Rows.Count);
                // The MT_PR values of the listed rows, which set the range to delete.
                List<long> seqs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["MT_PR"].Value)).ToList();
                // A current cell is set so the delete has a chosen row.
                grid.CurrentCell = grid.Rows[0].Cells["MT_PR"];
                ((CheckBox)h.Find("chkBoxDelete")).Checked = true;
                // The range runs from the smallest to the largest listed value, so all three rows
                // fall inside it.
                h.Find("txtMT_PR_FROM").Text = seqs.Min().ToString();
                h.Find("txtMT_PR_TO").Text = seqs.Max().ToString();
                Run(h, typeof(DimodeChurch.Forms.문자전송.SMS발송내역조회), "btnDelete_Click", h, EventArgs.Empty);
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
            }
            // No row with this text remains.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M", "DataBaseSMS", new SqlParameter("@M", text)));
        }

        /// <summary>
        /// The 장문전송 typed-numbers screen, with messages recorded.
        /// </summary>
        class InfobankTypedLong : DimodeChurch.Forms.장문전송.번호넣어서문자보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
            public void Send() { Run(this, typeof(DimodeChurch.Forms.장문전송.번호넣어서문자보내기), "btnSend_Click", this, EventArgs.Empty); }
        }

        /// <summary>
        /// Sends one text to up to three numbers with a fresh screen and asserts here that the sent
        /// notice is the only message, so callers check only the tables. A fourth number throws
        /// IndexOutOfRangeException.
        /// </summary>
        static void SendInfobankLong(bool reserve, string text, params string[] phones)
        {
            using (InfobankTypedLong f = new InfobankTypedLong())
            {
                f.Show();
                f.Type("txtCallbackNum", "02-555-1234");
                f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                f.Type("memoMsg", text);
                string[] boxes = { "txtPhone", "txtPhone1", "txtPhone2" };
                for (int i = 0; i < phones.Length; i++) f.Type(boxes[i], phones[i]);
                if (reserve) ReserveForTomorrow(f);
                f.Messages.Clear();
                f.Send();
                Assert.True(f.Messages.SequenceEqual(new[] { " 메세지가 발송되었습니다." }), string.Join("\n", f.Messages));
            }
        }

        [Fact]
        public void InfobankLongMessageToTypedNumbersLandsInEmMmtTranAndAShortOneInEmSmtTran()
        {
            LogIn();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // over 90 characters, so over 90 bytes in any encoding the program counts with
            string text = "가을 바자회 안내: 다음 주 토요일 오전 열 시부터 오후 네 시까지 교회 마당에서 바자회가 열립니다. 수익금은 모두 선교비로 씁니다. 물건은 주일까지 교육관으로 가져와 주세요. " + tag;
            // No subject is typed.
            SendInfobankLong(false, text, "010-5555-1111", "010-5555-2222");
            // Yet each row must carry as its subject the words of the text before the colon.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM em_mmt_tran WHERE content = @M AND subject = N'가을 바자회' AND callback = '02-555-1234' AND recipient_num IN ('01055551111', '01055552222')",
                "DataBaseSMS", new SqlParameter("@M", text)));
            // The same screen queues a text of 90 bytes or less into em_smt_tran.
            SendInfobankLong(false, "짧은 안내 " + tag, "010-5555-3333"); // 90 bytes or less: a short message
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M AND recipient_num = '01055553333'", "DataBaseSMS", new SqlParameter("@M", "짧은 안내 " + tag)));
        }

        /// <summary>
        /// The 장문전송 history screen, with messages recorded, ConfirmMessage answered OK and handlers
        /// run by name.
        /// </summary>
        class InfobankLongHistory : DimodeChurch.Forms.장문전송.LMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public Control Find(string name) { return Controls.Find(name, true)[0]; }
            public void Click(string handler) { Run(this, typeof(DimodeChurch.Forms.장문전송.LMS발송내역조회), handler, this, EventArgs.Empty); }
        }

        [Fact]
        public void InfobankLongHistoryListsTheWaitingMessagesAndRemovesTheOneChosen()
        {
            LogIn();
            string text = "장문 이력 안내: 이번 달 셋째 주 토요일에 전교인 체육대회가 열립니다. 운동복과 물을 준비해 주시고, 점심은 교회에서 함께 먹습니다. 비가 오면 체육관에서 합니다. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string mid = new Random().Next(1000, 10000).ToString();
            // Reserved for tomorrow, so both rows wait.
            SendInfobankLong(true, text, "010-" + mid + "-1111", "010-" + mid + "-2222");
            using (InfobankLongHistory h = new InfobankLongHistory())
            {
                h.Show(); // 장문메세지, 미발송: em_mmt_tran
                h.Find("txtTran_Etc1").Text = DimodeChurch.Constants.Login.USERPID;
                h.Find("txtTran_Phone").Text = "010" + mid;
                // Finds this user's two waiting rows.
                h.Click("btnSearch_Click");
                DataGridView grid = (DataGridView)h.Find("DvSMS");
                Assert.Equal(2, grid.Rows.Count);
                // The row whose MT_PR cell is current is the one deleted.
                grid.CurrentCell = grid.Rows[0].Cells["MT_PR"];
                // Without the range box ticked, only that chosen row is removed.
                h.Click("btnDelete_Click");
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
                // The total is updated to the one row left.
                Assert.Equal("1", h.Find("txtTotal").Text);
            }
            // One row of the two remains.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_mmt_tran WHERE content = @M", "DataBaseSMS", new SqlParameter("@M", text)));
        }

        [Fact]
        public void InfobankLongHistoryRangeDeleteRemovesEveryWaitingMessageInTheRange()
        {
            LogIn();
            string text = "장문 범위 안내: 다음 주일 오후 두 시에 교사 모임이 있습니다. 새 학기 공과와 여름 성경학교 준비를 함께 의논하니, 교사들은 빠짐없이 참석해 주세요. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string mid = new Random().Next(1000, 10000).ToString();
            // Three reserved rows with the same text.
            SendInfobankLong(true, text, "010-" + mid + "-1111", "010-" + mid + "-2222", "010-" + mid + "-3333");
            using (InfobankLongHistory h = new InfobankLongHistory())
            {
                h.Show(); // 장문메세지, 미발송: em_mmt_tran
                h.Find("txtTran_Etc1").Text = DimodeChurch.Constants.Login.USERPID;
                h.Find("txtTran_Phone").Text = "010" + mid;
                h.Click("btnSearch_Click");
                DataGridView grid = (DataGridView)h.Find("DvSMS");
                Assert.Equal(3, grid.Rows.Count);
                // The MT_PR values of the listed rows, which set the range to delete.
                List<long> seqs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["MT_PR"].Value)).ToList();
                grid.CurrentCell = grid.Rows[0].Cells["MT_PR"];
                ((CheckBox)h.Find("chkBoxDelete")).Checked = true;
                // The range covers all three rows.
                h.Find("txtMT_PR_FROM").Text = seqs.Min().ToString();
                h.Find("txtMT_PR_TO").Text = seqs.Max().ToString();
                // With the range box ticked, the delete removes every row in the range.
                h.Click("btnDelete_Click");
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
            }
            // No row with this text remains.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM em_mmt_tran WHERE content = @M", "DataBaseSMS", new SqlParameter("@M", text)));
        }

        [Fact]
        public void InfobankLongTypedNumbersFormCanSendAgainAfterASend()
        {
            LogIn();
            string text = "재발송 안내: 이번 주 수요 예배는 본당이 아니라 교육관 삼층에서 드립니다. 주차장 공사로 정문이 닫혀 있으니 옆문을 이용해 주시기 바랍니다. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (InfobankTypedLong f = new InfobankTypedLong())
            {
                f.Show();
                f.Type("txtCallbackNum", "02-555-1234");
                f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                f.Type("memoMsg", text);
                f.Type("txtPhone", "010-5555-4444");
                // The first send.
                f.Send();
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                // The send button is still visible after the send, so the form can send again.
                Assert.True(f.Controls.Find("btnSend", true)[0].Visible);
            }
        }

        [Fact]
        public void ReplyNumbersAreListedAndOneIsRemovedToItsDeleteTable()
        {
            string key = IxveNix.Win.Constants.RETNUMKEY;
            // Empties both reply-number tables and the delete table for the church's code, then
            // adds one certified number to BOARD_DOCU and one uncertified number to BOARD_HINO.
            DataAccess.Execute("DELETE FROM BOARD_DOCU WHERE SCODE = 'SC0001'; DELETE FROM BOARD_HINO WHERE SCODE = 'SC0001'; DELETE FROM BOARD_HINO_DELETE WHERE SCODE = 'SC0001'; " +
                "INSERT INTO BOARD_DOCU (GUBUN, CELLP, SCODE, NAME, AUTH_FLAG) VALUES ('D', dbo.ftnGetEncryptNData(@K, '02-555-1234'), 'SC0001', N'대표번호', '1'); " +
                "INSERT INTO BOARD_HINO (GUBUN, CELLP, SCODE, NAME, AUTH_FLAG) VALUES ('H', dbo.ftnGetEncryptNData(@K, '010-9999-0000'), 'SC0001', N'목사님', '0')",
                new SqlParameter[] { new SqlParameter("@K", key) }, CommandType.Text, "DataBaseSalvation");
            using (ReplyNumbers f = new ReplyNumbers())
            {
                // Load fills the grid from both tables.
                f.Show(); // Load lists the church's numbers (hosted: its code SC0001)
                DataGridView grid = (DataGridView)f.Controls.Find("DvHistorySms", true)[0];
                // One grid row from each table.
                Assert.Equal(2, grid.Rows.Count);
                // Started after Load, so only the delete's boxes are recorded.
                List<string> boxes = AnswerBoxes(f);
                // With no current cell, the delete must ask for a row to be chosen.
                grid.CurrentCell = null;
                f.Delete();
                Assert.Contains(boxes, b => b.Contains("삭제할 열을 선택해주세요"));

                // The BOARD_HINO row is found by its TBL cell; if none matched, hino stays null
                // and the line after throws NullReferenceException.
                DataGridViewRow hino = null;
                foreach (DataGridViewRow r in grid.Rows) if (r.Cells["TBL"].Value.ToString() == "BOARD_HINO") hino = r;
                // The delete acts on the row of the current cell.
                grid.CurrentCell = hino.Cells["NAME"];
                f.Delete();
                // The grid keeps only the BOARD_DOCU row.
                Assert.Equal(1, grid.Rows.Count);
            }
            // The number is gone from BOARD_HINO.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BOARD_HINO WHERE SCODE = 'SC0001'", "DataBaseSalvation"));
            // It was moved to BOARD_HINO_DELETE under the same name.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BOARD_HINO_DELETE WHERE SCODE = 'SC0001' AND NAME = N'목사님'", "DataBaseSalvation"));
            // The other table's number stays.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BOARD_DOCU WHERE SCODE = 'SC0001'", "DataBaseSalvation"));
        }

        [Fact]
        public void MemberCardShortMessageThroughInfobankLandsInItsTable()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // A member whose phone the card's message goes to.
            DataAccess.Execute("DELETE FROM P WHERE ID = 98101; INSERT INTO P (ID, NAME, STATE, HANDPHONEENC) VALUES (98101, N'문자가', N'교인', dbo.ftnGetEncryptNData(@K, '010-8888-1111'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            // The tag keeps this run's rendered text unique.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            LogIn();
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                // the member card the message goes from (개인신상2, the default card)
                개인신상2 card = main._htDockingFormsNew["개인신상2"] as 개인신상2 ?? new 개인신상2();
                // Registered in the main window's table, so the message screen finds the card
                // through its Owner and reads the member from txtPID.
                main._htDockingFormsNew["개인신상2"] = card;
                // The card holds only the member ID; the phone comes from the member's row.
                card.Controls.Find("txtPID", true)[0].Text = "98101";
                using (InfobankSms f = new InfobankSms())
                {
                    // Set before Show, so Load can reach the card.
                    f.Owner = main;
                    f.Show();
                    f.Type("txtCallbackNum", "02-555-1234");
                    f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                    f.Type("memoMsg", "[NAME]님 심방 안내 " + tag);
                    f.Send();
                    Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                }
            }
            // The row in em_smt_tran carries the member's name and the decrypted phone without
            // dashes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M AND recipient_num = '01088881111' AND callback = '02-555-1234'",
                "DataBaseSMS", new SqlParameter("@M", "문자가님 심방 안내 " + tag)));
        }

        /// <summary>
        /// The member card's long-message screen. Send clears Messages first, so each send's
        /// messages can be compared exactly.
        /// </summary>
        class CardLms : 개인장문
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
            public void Send() { Messages.Clear(); Run(this, typeof(개인장문), "btnSend_Click", this, EventArgs.Empty); }
        }

        [Fact]
        public void MemberCardLongMessageLandsInMmsMsgAndAFakeReplyNumberIsRefused()
        {
            using PaidMonths paid = new PaidMonths(); // the hosted church's fee check passes
            // A member whose phone the card's long message goes to.
            DataAccess.Execute("DELETE FROM P WHERE ID = 98102; INSERT INTO P (ID, NAME, STATE, HANDPHONEENC) VALUES (98102, N'장문카드', N'교인', dbo.ftnGetEncryptNData(@K, '010-8989-1111'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            string text = "[NAME]님, 다음 주 화요일 오전에 목사님께서 심방을 가십니다. 시간이 맞지 않으시면 교회 사무실로 연락 주세요. 늘 평안하시길 빕니다. 주님의 은혜가 함께하시길 바랍니다. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            LogIn();
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                // The card already loaded by the main window is reused, otherwise a new one is
                // made.
                개인신상2 card = main._htDockingFormsNew["개인신상2"] as 개인신상2 ?? new 개인신상2();
                main._htDockingFormsNew["개인신상2"] = card;
                // The card holds only the member ID.
                card.Controls.Find("txtPID", true)[0].Text = "98102";
                using (CardLms f = new CardLms())
                {
                    f.Owner = main;
                    f.Show();
                    // A reply number of four digits only.
                    f.Type("txtCallbackNum", "1234");
                    f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
                    f.Type("txtSubject", "심방");
                    f.Type("memoMsg", text);
                    f.Send();
                    // The only message is the refusal of the reply number.
                    Assert.Equal(new[] { "회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다." }, f.Messages);
                    // A full number and the text again for the second send.
                    f.Type("txtCallbackNum", "02-555-1234");
                    f.Type("memoMsg", text);
                    f.Send();
                    Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
                }
            }
            // The MMS_MSG row carries the member's name and the phone without dashes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM MMS_MSG WHERE MSG = @M AND PHONE = '01089891111' AND CALLBACK = '02-555-1234'",
                "DataBaseLgSMS", new SqlParameter("@M", text.Replace("[NAME]", "장문카드"))));
        }

        [Fact]
        public void SejongClickToCallDialsTheCheckedNumberWithTheSavedLine()
        {
            LogIn();
            using (SejongCall f = new SejongCall())
            {
                // Load runs first so the typed values are not overwritten.
                f.Show();
                f.Type("txtCallingTel", "070-1234-5678");
                f.Type("txtPwd", "pw1");
                // Saves the calling line and its password.
                f.Click("btnCodeSave_Click");
                // The save reports exactly one message.
                Assert.Equal(new[] { "저장되었습니다." }, f.Messages);
            }
            // A fresh window, which must read the saved line back.
            using (SejongCall f = new SejongCall())
            {
                f.Show(); // the member card shows the window, then fills the numbers and checks one
                // The saved line is shown again.
                Assert.Equal("070-1234-5678", f.Text("txtCallingTel"));
                f.txtHandPhone.Text = "010-1111-2222";
                // The other number option is picked, while only the mobile box is filled.
                f.radioTel.Checked = true;
                f.Click("btnCall_Click");
                // Calling with the picked number empty reports that there is no number.
                Assert.Contains("전화번호가 없습니다.", f.Messages);
                // The picked number is filled and the call is tried again.
                f.txtTel.Text = "02-333-4444";
                f.Click("btnCall_Click");
                // no provider server here: the stand-in device answers -1 and the window shows it
                Assert.Equal("023334444 전화 연결에 실패했습니다. (-1)", f.Text("lblState"));
            }
        }

        [Fact]
        public void FeeStatusOpensFromTheMenuAndSeesAMonthUnpaidUntilItIsMarkedPaid()
        {
            LogIn();
            using (Main main = new Main())
            {
                Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                main.Show();
                // The item is found by Name among the dropdowns of every top-level menu, not under
                // one category.
                main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Name == "모바일비용").PerformClick();
                // Lets the click's window open before it is looked up.
                Application.DoEvents();
                // Opening may not report anything on the main window.
                Assert.True(main.Messages.Count == 0, string.Join("\n", main.Messages));
                모바일비용 fee = Application.OpenForms.OfType<모바일비용>().Single(); // the window holds no controls: the status is the check below
                Assert.Equal("모바일비용", fee.Text);
                fee.Close();
            }
            // A day in the third month, so the a3 column set below is the one checked.
            DateTime month = new DateTime(2020, 3, 15);
            // Before the update, the month counts as unpaid.
            Assert.Equal(모바일비용.PayStatus.NoPaid, 모바일비용.GetPayInfo(month, "church01"));
            // Only this test marks a month paid, and only the month it checks.
            DataAccess.Execute("UPDATE V5CHURCHPAYINFO SET a3 = 'Y' WHERE cChurchID = 'church01' AND aYear = '2020'", CommandType.Text, "DimodeWChurch");
            try
            {
                // After the update, the same month is Active.
                Assert.Equal(모바일비용.PayStatus.Active, 모바일비용.GetPayInfo(month, "church01"));
            }
            finally
            {
                // Clears the flag again, so the month stays unpaid for other tests.
                DataAccess.Execute("UPDATE V5CHURCHPAYINFO SET a3 = NULL WHERE cChurchID = 'church01' AND aYear = '2020'", CommandType.Text, "DimodeWChurch");
            }
        }

        /// <summary>
        /// A member card that records the exceptions it reports instead of showing them.
        /// </summary>
        class CallCard : 개인신상2
        {
            public readonly List<Exception> Errors = new List<Exception>();
            public override void DisplayError(string formName, string userMessage, Exception ex) { Errors.Add(ex); }
        }

        [Fact]
        public void MemberCardCallThroughTheCallManagerShowsThatItsProgramIsMissing()
        {
            LogIn();
            // The phone permission is kept and restored in finally.
            bool isTel = IxveNix.Win.Constants.Login.IS_TEL;
            IxveNix.Win.Constants.Login.IS_TEL = true;
            try
            {
                // Both values are checked in turn, each with the same expectation.
                foreach (string voip in new[] { "B", "LGDCS" }) // SK Broadband PAS and LG U+ DCS hand the call to 디모데콜매니져.exe
                {
                    // The VOIP value goes in as a parameter.
                    DataAccess.Execute("UPDATE DEFNAME SET VOIP = @V", new SqlParameter[] { new SqlParameter("@V", voip) }, CommandType.Text, "");
                    // A new card for each value, so Errors holds only that value's failure.
                    using (CallCard card = new CallCard())
                    {
                        card.Controls.Find("txtPID", true)[0].Text = "98121";
                        card.Controls.Find("txtHandPhone", true)[0].Text = "010-7171-1111";
                        Run(card, typeof(개인신상2), "btnHandphone_Click", card, EventArgs.Empty);
                        // the call manager is not in the test runner's folder (the program's own folder has its stand-in): starting it fails and the card shows why
                        Assert.IsType<System.ComponentModel.Win32Exception>(Assert.Single(card.Errors));
                        // No LGDcs window may open for either value.
                        Assert.Empty(Application.OpenForms.OfType<LGDcs>());
                    }
                }
            }
            finally
            {
                // VOIP and the phone permission are put back.
                DataAccess.Execute("UPDATE DEFNAME SET VOIP = 'S'", CommandType.Text, "");
                IxveNix.Win.Constants.Login.IS_TEL = isTel;
            }
        }

        [Fact]
        public void ExcelSampleOpensFromTheExcelScreenAndSaysItsPictureIsMissing()
        {
            using (ExcelSms f = new ExcelSms())
            {
                // Load runs on Show; its messages are dropped below.
                f.Show(); // Load would tell a church not on the hosted service that it has not applied
                f.Messages.Clear();
                // Set by the timer when it finds the sample window.
                string shown = null;
                // Polls for the sample window; the ticks run while btnShow_Click is still running,
                // so a window shown modally is still found.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    Form sample = Application.OpenForms.OfType<DimodeChurch.Forms.문자전송.엑셀견본보기>().FirstOrDefault(v => v.Visible);
                    // Nothing to do until a visible sample window exists.
                    if (sample == null) return;
                    // Stopped first, so no later tick runs while the window is closing.
                    t.Stop();
                    shown = AllText(sample);
                    sample.Close();
                };
                t.Start();
                // Returns after the timer has closed the sample window.
                f.Click("btnShow_Click"); // 엑셀 견본 보기: the sample picture (shortmessage.jpg) is not installed here
                // Disposed here, since the form's disposal does not own this timer.
                t.Dispose();
                // The missing picture is not reported through the screen's messages.
                Assert.Empty(f.Messages);
                // It is reported inside the sample window, whose whole text was kept.
                Assert.Contains("견본 파일(shortmessage.jpg)이 없습니다.", shown);
            }
        }

        [Fact]
        public void LgDcsWindowFromTheMenuLogsInThroughTheDeviceAndKeepsItsCallButtonHidden()
        {
            LogIn();
            // The saved lines are cleared, so the window starts with empty login fields.
            DataAccess.Execute("UPDATE WD SET V_S_ENV1 = NULL, V_S_ENV2 = NULL, V_S_ENV3 = NULL", CommandType.Text, ""); // no line saved yet
            try
            {
                using (Main main = new Main())
                {
                    Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                    main.Show();
                    // Boxes opened while the main window lives are answered and recorded.
                    List<string> boxes = AnswerBoxes(main);
                    // The item is found by Name among the dropdowns of every top-level menu.
                    main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Name == "LGDcs").PerformClick();
                    // Single requires exactly one such window.
                    LGDcs dcs = Application.OpenForms.OfType<LGDcs>().Single();
                    // The first login with empty fields must be refused with a box.
                    Run(dcs, typeof(LGDcs), "btnIPC_Login_Click", dcs, EventArgs.Empty);
                    Assert.Contains(boxes, b => b.Contains("입력 정보가 부족합니다."));
                    dcs.Controls.Find("txtUserID", true)[0].Text = "070-1111-4444";
                    dcs.Controls.Find("txtUserPWD", true)[0].Text = "pw";
                    // The second login gets past the input check.
                    Run(dcs, typeof(LGDcs), "btnIPC_Login_Click", dcs, EventArgs.Empty);
                    // no LG server here: the device stand-in reports a network error, the window logs it and never shows its call button
                    Assert.Equal(1, ((ListBox)dcs.Controls.Find("lstLog", true)[0]).Items.Count);
                    // The call button stays hidden after a failed login.
                    Assert.False(dcs.Controls.Find("btnCall", true)[0].Visible);
                    // The main window reported nothing, and only the first refusal opened a box.
                    Assert.True(main.Messages.Count == 0 && boxes.Count == 1, string.Join("\n", main.Messages.Concat(boxes)));
                    dcs.Close();
                }
                // Although the login failed, the typed ID was saved encrypted in V_S_ENV1 of the
                // logged-in user's WD row.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM WD WHERE USERNO = @U AND dbo.ftnGetDecryptNData(@K, V_S_ENV1) = '070-1111-4444'", "",
                    new SqlParameter("@U", IxveNix.Win.Constants.Login.USERNO), new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY)));
            }
            finally
            {
                // The saved lines are cleared again for the other tests.
                DataAccess.Execute("UPDATE WD SET V_S_ENV1 = NULL, V_S_ENV2 = NULL, V_S_ENV3 = NULL", CommandType.Text, "");
            }
        }
    }
}
