/*
 * Tests message sending for the seeded church, whose messages go through a hosted server. Each
 * sending test loads the main window's settings with MDIForm_Load first, then fills a sending
 * screen and calls its private send handler by reflection. PaidMonths marks the fee months paid in
 * V5CHURCHPAYINFO for the length of one test and puts back what it changed when disposed. The form
 * subclasses below replace the message boxes: they collect the text and answer confirmations with
 * OK. Results are checked as row counts in the message databases, or through the history and
 * statistics screens once the agent has filed the queued rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.디모데문자전송;
using DimodeChurch.Forms.디모데장문전송;
using IxveNix.Win;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The months the message-fee check reads (모바일비용.MobileUsePayCheck: SMSCHECKGAP months back and the month
    /// after it) marked paid for the seeded church while a test sends, and put back as they were afterwards.
    /// Only a test's own call marks a month paid: the seed leaves every month unpaid.
    /// </summary>
    sealed class PaidMonths : IDisposable
    {
        /// <summary>
        /// Parallel to _before: entry i holds the year and month whose column was changed, and
        /// _before[i] holds that column's earlier value.
        /// </summary>
        readonly List<KeyValuePair<string, int>> _marked = new List<KeyValuePair<string, int>>();
        /// <summary>
        /// Years whose pay row the constructor inserted, deleted again by Dispose.
        /// </summary>
        readonly List<string> _madeYears = new List<string>();
        readonly List<object> _before = new List<object>();

        /// <summary>
        /// For a gap of 4 read in June, the months are February and March. Read in January, they
        /// are September and October of the previous year; each month checks its own year's row.
        /// </summary>
        public PaidMonths()
        {
            // the church's SMSCHECKGAP, as the main window loads it at the program's start (blank: 4)
            DataSet def = DataAccess.GetDataSet("SELECT SMSCHECKGAP FROM DEFNAME");
            string setting = def.Tables[0].Rows[0][0].ToString().Trim();
            // A non-numeric setting makes Convert.ToInt32 throw, which ends the constructor before
            // anything is marked.
            int gap = setting == "" ? 4 : Convert.ToInt32(setting);
            foreach (DateTime month in new[] { DateTime.Now.AddMonths(-gap), DateTime.Now.AddMonths(-gap + 1) })
            {
                string year = month.Year.ToString();
                // A missing pay row for the year is created first, so the UPDATE below has a row
                // to change.
                if (Scalar("SELECT COUNT(*) FROM V5CHURCHPAYINFO WHERE cChurchID = 'church01' AND aYear = @Y", year).ToString() == "0")
                {
                    // The new row takes MAX(idx) + 1 for both idx and c_idx.
                    DataAccess.Execute("INSERT INTO V5CHURCHPAYINFO (idx, c_idx, cChurchID, cName, aYear) SELECT MAX(idx) + 1, MAX(idx) + 1, 'church01', N'예시교회', @Y FROM V5CHURCHPAYINFO",
                        new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "DimodeWChurch");
                    _madeYears.Add(year);
                }
                // Read before it is overwritten, so Dispose can put back even a NULL value.
                _before.Add(Scalar("SELECT a" + month.Month + " FROM V5CHURCHPAYINFO WHERE cChurchID = 'church01' AND aYear = @Y", year));
                DataAccess.Execute("UPDATE V5CHURCHPAYINFO SET a" + month.Month + " = 'Y' WHERE cChurchID = 'church01' AND aYear = @Y",
                    new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "DimodeWChurch");
                _marked.Add(new KeyValuePair<string, int>(year, month.Month));
            }
        }

        /// <summary>
        /// Returns the first cell of the first row on the DimodeWChurch connection, and throws when
        /// the query returns no row.
        /// </summary>
        static object Scalar(string sql, string year)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "DimodeWChurch");
            return ds.Tables[0].Rows[0][0];
        }

        public void Dispose()
        {
            // Restores each column to its captured value, newest first.
            for (int i = _marked.Count - 1; i >= 0; i--)
                DataAccess.Execute("UPDATE V5CHURCHPAYINFO SET a" + _marked[i].Value + " = @V WHERE cChurchID = 'church01' AND aYear = @Y",
                    new SqlParameter[] { new SqlParameter("@V", _before[i] ?? DBNull.Value), new SqlParameter("@Y", _marked[i].Key) }, CommandType.Text, "DimodeWChurch");
            // Runs after the restore, so a year this object created ends up absent again.
            foreach (string year in _madeYears)
                DataAccess.Execute("DELETE FROM V5CHURCHPAYINFO WHERE cChurchID = 'church01' AND aYear = @Y", new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "DimodeWChurch");
        }
    }

    /// <summary>
    /// Messages of the church on the vendor's hosted service (the seed: SMSISHOSTING 'Y', C_ENV church01): the
    /// fee check refuses every send it guards while the month is unpaid; the main window reads the hosted
    /// server's record; the message agent (stubs/MessageAgent, started by run.sh) files what was queued in the
    /// month's log tables, which the history screens' 발송 view and 발송통계 read.
    /// </summary>
    public class MessageAgentTests
    {
        /// <summary>
        /// Collects info and error messages instead of showing boxes, so the window can load
        /// without a user.
        /// </summary>
        class Main : MDIForm
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        /// <summary>
        /// The db argument names the connection; the tests pass "" for the program's own database.
        /// </summary>
        static int Count(string sql, string db, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, db);
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// ConfirmMessageNew answers OK, so a send is never held up by a confirmation.
        /// </summary>
        class TypedLms : 번호넣어서문자보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
            public void Type(string control, string text) { Controls.Find(control, true)[0].Text = text; }
        }

        [Fact]
        public void ALongMessageIsRefusedWithTheProgramsMessageWhileTheFeeMonthIsUnpaid()
        {
            // The random tag makes the text unique, so the counts at the end see only this run.
            string text = "요금 미납 장문: 이번 주 수요일 저녁 예배는 본당에서 드리고, 예배 뒤에는 구역장 모임이 교육관에서 있습니다. 모두 참석해 주세요. " + Guid.NewGuid().ToString("N").Substring(0, 8);
            LogIn();
            using (Main main = new Main())
            using (TypedLms f = new TypedLms())
            {
                // Load must run first, because the fee check reads switches such as SMSCHECKGAP
                // that Load stores.
                Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty); // the program's start reads the church's switches
                f.Show();
                f.Type("txtCallbackNum", "02-555-1234");
                f.Type("txtSubject", "미납");
                f.Type("memoMsg", text);
                f.Type("txtPhone", "010-8181-1111");
                f.Type("txtPhone1", "010-8181-2222");
                // Drops anything collected while the screen was filled, so only the send's reply
                // is compared.
                f.Messages.Clear();
                Call(f, typeof(번호넣어서문자보내기), "btnSend_Click", f, EventArgs.Empty);
                // Uses the gap as Load stored it, the same month the refusal names.
                DateTime month = DateTime.Now.AddMonths(-IxveNix.Win.Constants.StDf.SMSCHECKGAP);
                // The refusal is the only message: no error, and no sent notice.
                Assert.Equal(new[] { month.Year + "년 " + month.Month + "월 비용을 납부하지 않으셔서 서비스가 중지됩니다. 문의 : (주)예시소프트 02-000-0000" + Environment.NewLine }, f.Messages);
            }
            // Nothing was queued on either the long-message server or the program's own pool.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM MMS_MSG WHERE MSG = @M", "DataBaseLgSMS", new SqlParameter("@M", text)));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SMS_POOL WHERE CONTENT = @M", "", new SqlParameter("@M", text)));
        }

        [Fact]
        public void TheMainWindowReadsTheHostedServerAndTheTypedNumbersScreenOpensFromTheMenu()
        {
            LogIn();
            // Cleared first, so the value checked below can only have been set by this Load.
            IxveNix.DataAccess.SQLDataHelper.SetEnv("");
            using (Main main = new Main())
            {
                Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty); // reads the church's message server (V5CHURCHINFO)
                main.Show();
                Assert.True(main.Messages.Count == 0, string.Join("\n", main.Messages));
                // its account, kept encrypted as hex text and decrypted with the vendor's key, makes the server's connection string
                string env = (string)typeof(IxveNix.DataAccess.SQLDataHelper).GetField("_env", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // Compares the decrypted value with the hosted server's expected connection text.
                Assert.Equal("server=127.0.0.1,14330;uid=sa;pwd=standin;database=dimodelgsms", IxveNix.Common.Decryptor.Decrypt(env));
                // Matched by Text rather than Name, across the direct items of every top-level
                // menu.
                main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "번호넣어서단문보내기").PerformClick();
                Application.DoEvents();
                // SingleOrDefault gives null when the screen did not open, which the next
                // assertion reports together with any collected messages.
                Form typed = Application.OpenForms.OfType<번호넣어서단문보내기>().SingleOrDefault();
                Assert.True(typed != null && main.Messages.Count == 0, string.Join("\n", main.Messages));
                typed.Close();
            }
        }

        class MemberSms : SMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            /// <summary>
            /// Both confirmation methods answer OK, so the member screens send without waiting for
            /// a user.
            /// </summary>
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        class MemberLms : LMS
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        class SmsHistory : SMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        class LmsHistory : LMS발송내역조회
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        class Statistics : 발송통계
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        /// <summary>
        /// Indexing [0] throws when no control has that name.
        /// </summary>
        static Control Find(Control f, string name) { return f.Controls.Find(name, true)[0]; }

        /// <summary>This month's short and long messages of the church in 발송통계 (all senders).</summary>
        static int[] MonthCounts()
        {
            // Sums the short-message (cnt1) and long-message (cnt2) columns over every row for the
            // current year and month.
            using (Statistics f = new Statistics())
            {
                f.Show();
                ((ComboBox)Find(f, "cboSmsYear")).SelectedItem = DateTime.Now.Year;
                ((ComboBox)Find(f, "comboSmsMonth")).SelectedIndex = DateTime.Now.Month - 1;
                // The search is run before the grid is read; any error it reports fails the
                // assertion below.
                Call(f, typeof(발송통계), "btnSearch_Click", f, EventArgs.Empty);
                Assert.True(f.Messages.Count == 0, string.Join("\n", f.Messages));
                DataGridView grid = (DataGridView)Find(f, "DvSmsStatistic");
                return new[] { grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToInt32(r.Cells["cnt1"].Value)), grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToInt32(r.Cells["cnt2"].Value)) };
            }
        }

        [Fact]
        public void MessagesSentToTwoMembersAreFiledByTheAgentAndShownAsSentAndCounted()
        {
            // Two members in a unique RANGE, their phone numbers stored encrypted with the
            // program's key, so the search below finds exactly them.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (98131, 98132); INSERT INTO P (ID, NAME, STATE, RANGE, HANDPHONEENC) VALUES " +
                "(98131, N'발송가', N'교인', N'발송교구', dbo.ftnGetEncryptNData(@K, '010-9191-1111')), (98132, N'발송나', N'교인', N'발송교구', dbo.ftnGetEncryptNData(@K, '010-9191-2222'))",
                new SqlParameter[] { new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY) }, CommandType.Text, "");
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // [NAME] is replaced with each recipient's name; the history check below expects "발송가님
            // 발송 " followed by the tag.
            string shortText = "[NAME]님 발송 " + tag;
            string longText = "[NAME]님, 이번 주일 오후 두 시에 교회 창립 기념 음악회가 본당에서 열립니다. 가족과 이웃을 초대해 주시고, 끝난 뒤에는 친교실에서 다과를 나눕니다. " + tag;
            LogIn();
            int[] before;
            using (Main main = new Main())
            {
                Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                main.Show();
                // Counts taken before sending, so the test checks the increase and tolerates other
                // rows of the month.
                before = MonthCounts();
                // Fills 검색결과 with the members of that RANGE in id order; radioSearchedPerson later
                // sends to these results.
                main.ShowResForm("검색결과");
                ((검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new System.Collections.ArrayList { new System.Collections.DictionaryEntry("RANGE", "발송교구") }, new System.Collections.ArrayList { new System.Collections.DictionaryEntry("ID", "ASC") });
                using PaidMonths paid = new PaidMonths(); // only this test's own call marks the months paid, and puts them back
                // Close runs in the finally block even when the send fails, and the using then
                // disposes the form.
                using (MemberSms f = new MemberSms())
                try
                {
                    // The main window, which holds 검색결과, is made the owner of the screen.
                    f.Owner = main;
                    f.Show();
                    ((RadioButton)Find(f, "radioSearchedPerson")).Checked = true;
                    Find(f, "txtCallbackNum").Text = "02-555-1234";
                    Find(f, "memoMsg").Text = shortText;
                    f.Messages.Clear();
                    Call(f, typeof(SMS), "btnSend_Click", f, EventArgs.Empty);
                    // The only message must be the sent notice; any refusal or error shows in the
                    // failure text.
                    Assert.True(f.Messages.SequenceEqual(new[] { " 메세지가 발송되었습니다." }), string.Join("\n", f.Messages));
                }
                finally { f.Close(); }
                using (MemberLms f = new MemberLms())
                try
                {
                    f.Owner = main;
                    f.Show();
                    ((RadioButton)Find(f, "radioSearchedPerson")).Checked = true;
                    Find(f, "txtCallbackNum").Text = "02-555-1234";
                    Find(f, "txtSubject").Text = "음악회";
                    Find(f, "memoMsg").Text = longText;
                    f.Messages.Clear();
                    Call(f, typeof(LMS), "btnSend_Click", f, EventArgs.Empty);
                    Assert.True(f.Messages.SequenceEqual(new[] { " 메세지가 발송되었습니다." }), string.Join("\n", f.Messages));
                }
                finally { f.Close(); }
            }
            // the agent (started with the program) takes the queued rows and files them in this month's logs
            string month = DateTime.Now.ToString("yyyyMM");
            // Waits up to 150 polls of 100 ms, 15 seconds in all, until the agent has taken the
            // short and long rows for both numbers off the queue.
            for (int i = 0; i < 150 && Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE LIKE '0109191%' OR TR_ETC2 LIKE N'발송%'", "DataBaseLgSMS")
                + Count("SELECT COUNT(*) FROM MMS_MSG WHERE PHONE LIKE '0109191%'", "DataBaseLgSMS") > 0; i++) System.Threading.Thread.Sleep(100);
            // Fails if any queued row is still there once the wait ends.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE LIKE '0109191%'", "DataBaseLgSMS") + Count("SELECT COUNT(*) FROM MMS_MSG WHERE PHONE LIKE '0109191%'", "DataBaseLgSMS"));

            using (SmsHistory h = new SmsHistory())
            {
                h.Show();
                ((ComboBox)Find(h, "cboYear")).SelectedItem = DateTime.Now.Year;
                ((ComboBox)Find(h, "comboMonth")).SelectedIndex = DateTime.Now.Month - 1;
                ((ComboBox)Find(h, "comboIsCommit")).SelectedIndex = 0; // 발송: the agent's log of the month
                // The phone prefix and the tag narrow the search to this run's two messages.
                Find(h, "txtTran_Phone").Text = "0109191";
                Find(h, "memoMsg").Text = tag;
                Call(h, typeof(SMS발송내역조회), "btnSearch_Click", h, EventArgs.Empty);
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
                DataGridView grid = (DataGridView)Find(h, "DvSMS");
                // Sorted, so the order of the rows does not matter. Phones appear without dashes,
                // and the names are filled in.
                Assert.Equal(new[] { "01091911111 발송가님 발송 " + tag + " 06", "01091912222 발송나님 발송 " + tag + " 06" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TR_PHONE"].Value + " " + r.Cells["TR_MSG"].Value + " " + r.Cells["TR_RSLTSTAT"].Value).OrderBy(x => x));
            }
            using (LmsHistory h = new LmsHistory())
            {
                h.Show();
                ((ComboBox)Find(h, "cboLmsYear")).SelectedItem = DateTime.Now.Year;
                ((ComboBox)Find(h, "comboLmsMonth")).SelectedIndex = DateTime.Now.Month - 1;
                ((ComboBox)Find(h, "comboLmsIsCommit")).SelectedIndex = 0; // 발송
                Find(h, "txtLmsTran_Phone").Text = "0109191";
                Find(h, "memoLmsMsg").Text = tag;
                Call(h, typeof(LMS발송내역조회), "btnLmsSearch_Click", h, EventArgs.Empty);
                Assert.True(h.Messages.Count == 0, string.Join("\n", h.Messages));
                // Two long messages are listed, and the screen's total box agrees.
                Assert.Equal(2, ((DataGridView)Find(h, "DvLms")).Rows.Count);
                Assert.Equal("2", Find(h, "txtLmsTotal").Text);
            }
            int[] after = MonthCounts();
            // Each monthly count grew by exactly the two messages this test sent.
            Assert.Equal(new[] { before[0] + 2, before[1] + 2 }, after);
        }
        /// <summary>
        /// The form in the 문자전송 namespace. It does not override ConfirmMessageNew, so its
        /// confirmation runs unchanged.
        /// </summary>
        class InfobankTyped : DimodeChurch.Forms.문자전송.번호넣어서문자보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage + ex); }
        }

        [Fact]
        public void TheSameTextReservedTwiceForOneDayIsRefusedWhileTheFirstStillWaitsBesideTheMonthsLog()
        {
            string text = "예약 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A random four-digit middle part (1000 to 9999) keeps earlier runs' reservations from
            // clashing with this one.
            string phone = "010-" + new Random().Next(1000, 10000) + "-7777";
            DateTime day = DateTime.Now.AddDays(1);
            List<string> seen = new List<string>();
            // Two separate forms send the same reserved text to the same number for the same day.
            for (int i = 0; i < 2; i++)
                using (InfobankTyped f = new InfobankTyped())
                {
                    f.Show();
                    Find(f, "txtCallbackNum").Text = "02-555-1234";
                    Find(f, "memoMsg").Text = text;
                    Find(f, "txtPhone").Text = phone;
                    // 예약발송 for tomorrow: the agent leaves the first message waiting in em_smt_tran
                    ((CheckBox)Find(f, "chkReservation")).Checked = true;
                    ((MonthCalendar)Find(f, "monthReservation")).SetDate(day);
                    // The date box is set as well as the calendar, with the same day.
                    Find(f, "txtReservationDate").Text = day.ToString("yyyy-MM-dd");
                    f.Messages.Clear();
                    Call(f, typeof(DimodeChurch.Forms.문자전송.번호넣어서문자보내기), "btnSend_Click", f, EventArgs.Empty);
                    // One joined line per attempt, to be compared below.
                    seen.Add(string.Join("|", f.Messages));
                }
            // The first reservation is accepted.
            Assert.Equal(" 메세지가 발송되었습니다.", seen[0]);
            // The second is refused because the first is still waiting for that number and day.
            Assert.Contains(phone + " 번호에 " + day.ToString("yyyy-MM-dd") + " 날짜에 이미 같은 메세지를 보냈습니다.", seen[1]);
            // Only one row of the text sits in em_smt_tran, the table where the agent leaves the
            // first message waiting.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM em_smt_tran WHERE content = @M", "DataBaseSMS", new SqlParameter("@M", text)));
        }
    }
}
