/*
 * Starts the program as the seeded admin and opens screens as subclasses whose message methods
 * append to a Messages list instead of showing a box, so a test can assert nothing was reported. A
 * timer set up by Started answers every modal box: it types the install password for 설치암호 and
 * records the text of all other boxes, so blocking dialogs do not stall a test. Tests seed rows
 * with fixed IDs or a random tag, drive click handlers through Call and Field, and check the
 * database with Scalar or the screen's controls. Most then delete their rows; the deletes before
 * each insert clear what a failed run left.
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
using DimodeChurch.Forms.교세월보;
using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.보고서;
using DimodeChurch.Forms.설정;
using DimodeChurch.Forms.심방;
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
    /// What the seed (db/90_seed.sql) gives a fresh database, used from the program's start as the seeded admin:
    /// the admin group's rights in 검색결과, the default result style, the program ids the screens check, the
    /// first rows screens read, the member kinds the statistics count, the admin's pastor and the phone system.
    /// </summary>
    public class SeedTests
    {
        /// <summary>
        /// The main window with its message methods redirected. Its DisplayError keeps the whole
        /// exception text, stack included, while the screen subclasses below keep only ex.Message.
        /// </summary>
        class Main : MDIForm
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        /// <summary>
        /// Each screen subclass follows the same pattern: InformationMessage and DisplayError
        /// append to Messages, so a test reads what the screen would have shown.
        /// </summary>
        class GroupMenu : 출결그룹관리메인
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class CountEntry : 출석현황입력
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class AreaScore : 교구점수정의
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class NewFamily : 새가족등록
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class MonthlySettings : 교세월보기본설정
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
            /// <summary>
            /// Confirmations are answered OK without showing a box, so the settings' result
            /// generation goes ahead.
            /// </summary>
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
        }

        class Visit : 심방등록
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class DailyReport : 일일사역보고서
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
            /// <summary>
            /// As in MonthlySettings, confirmations return OK so the report's save goes through
            /// without a box.
            /// </summary>
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
        }

        class Card : 개인신상2
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        static object Scalar(string sql, params SqlParameter[] prms)
        {
            // Runs a text command through DataAccess and hands back its single value for the
            // caller to convert.
            return DataAccess.ExecuteScalar(sql, prms, CommandType.Text, "");
        }

        /// <summary>The admin logs in and the main window is loaded and shown, as at the program's start. Boxes
        /// that other windows open are answered and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            Main main = Harness.Started<Main>();
            // An out parameter cannot be captured by a lambda, so the same list is also held in a
            // local that the tick handler fills.
            List<string> seen = boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
            // inside a modal dialog's own loop. It can therefore answer a dialog that ShowDialog
            // is blocking on; it checks the open forms every 100 ms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The open forms are copied first, because answering a dialog closes it and
                // changes Application.OpenForms during the loop. Any other modal form still open
                // has its title and top-level control texts recorded, then DialogResult set to OK,
                // which closes a modal form.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open is 설치암호 && open.Modal && open.DialogResult == DialogResult.None)
                    {
                        // the settings screens ask for the install password at load: it is typed and confirmed
                        open.Controls.Find("SPECPASS", true)[0].Text = Convert.ToString(Scalar("SELECT SPECPASS FROM DEFNAME"));
                        Call(open, "확인_Click", open, EventArgs.Empty);
                    }
                    else if (open.Modal && open.DialogResult == DialogResult.None) { seen.Add(open.Text + " " + string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text))); open.DialogResult = DialogResult.OK; }
            };
            t.Start();
            // The timer is disposed with the main window, so it stops answering boxes once a
            // test's using block ends.
            main.Disposed += (s, e) => t.Dispose();
            return main;
        }

        static void Pick(object form, string combo, string item)
        {
            ComboBox box = (ComboBox)Field(form, combo);
            // FindStringExact returns -1 when no item matches, which also clears the selection;
            // the assert that follows then names the combo and the missing item.
            box.SelectedIndex = box.FindStringExact(item);
            Assert.True(box.SelectedIndex >= 0, combo + " has no " + item);
        }

        /// <summary>새가족등록: a householder of this kind (and household grade) is registered as the user does.</summary>
        static void Register(Main main, string name, string state, string state1)
        {
            using (NewFamily form = new NewFamily())
            {
                // The form gets the main window as owner before Show, as a screen opened from it
                // would.
                form.Owner = main;
                form.Show();
                ((DimodeTextBox)Field(form, "txtName")).Text = name;
                Pick(form, "comboSTATE", state);
                if (state1 != null) Pick(form, "cboState1", state1);
                Pick(form, "comboRELTIVE", "세대주");
                Pick(form, "cboSex", "남");
                // Save-and-continue is pressed through its click handler. Only a recorded message
                // starting with "error" fails the test; information messages are allowed.
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                Assert.DoesNotContain(form.Messages, m => m.StartsWith("error"));
            }
            // Checked after the form is disposed: exactly one member must have this name, so
            // callers pass a name no other row uses.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM P WHERE NAME = @N", new SqlParameter("@N", name))));
        }

        [Fact]
        public void TheAdminExportsTheSearchResultToExcelAndTicksRowsInItsTickColumn()
        {
            Exec("DELETE FROM P WHERE ID IN (98501, 98502, 98503); INSERT INTO P (ID, HID, NAME, STATE, RELAORD) VALUES "
                + "(98501, 98501, N'씨드검색가', N'교인', 0), (98502, 98502, N'씨드검색나', N'교인', 0), (98503, 98503, N'씨드검색다', N'교인', 0)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                ((ToolStripTextBox)Field(main, "txtNameNew")).Text = "씨드검색";
                // The toolbar's name search runs through its click handler. DoEvents lets the
                // docked 검色결과 window finish loading before it is read from _htDockingFormsNew.
                Call(main, "이름검색1_Click", main, EventArgs.Empty);
                Application.DoEvents();
                검색결과 res = (검색결과)main._htDockingFormsNew["검색결과"];
                // Three rows means the search matched the three seeded names and nothing else.
                Assert.Equal(3, res.DvP.Rows.Count);

                // the admin group's rights: the print/export items and the batch edits are offered
                Assert.True(((ToolStripItem)Field(res, "인쇄")).Enabled);
                Assert.True(((ToolStripItem)Field(res, "인쇄1")).Enabled);
                Assert.True(((ToolStripItem)Field(res, "형식설정")).Enabled);
                Assert.True(((ToolStripComboBox)Field(res, "comboAction")).Items.Count > 1);

                // the default style is chosen, so the tick column is shown; two rows are ticked with the space key
                Assert.Equal("일반형식", ((ToolStripComboBox)Field(res, "comboPViewStyle")).Text);
                Assert.True(res.DvP.Columns["Selected"].Visible);
                // OnKeyDown and OnKeyUp are protected, so they are fetched by reflection. Each is
                // invoked on the current Selected cell as a space key pair, the way a user toggles
                // a check box cell.
                MethodInfo keyUp = typeof(DataGridView).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo keyDown = typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                // Every row except 씨드검색나 is ticked, so exactly two IDs should come back.
                foreach (DataGridViewRow row in res.DvP.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["NAME"].Value.ToString() != "씨드검색나"))
                {
                    res.DvP.CurrentCell = row.Cells["Selected"];
                    keyDown.Invoke(res.DvP, new object[] { new KeyEventArgs(Keys.Space) });
                    keyUp.Invoke(res.DvP, new object[] { new KeyEventArgs(Keys.Space) });
                }
                // EndEdit commits the last check box edit to its cell so GetSelectedPIDs sees it.
                res.DvP.EndEdit();
                // IDs are compared as sorted strings, so the grid's row order does not matter.
                Assert.Equal(new[] { "98501", "98503" }, res.GetSelectedPIDs().Cast<object>().Select(o => o.ToString()).OrderBy(s => s).ToArray());

                // 인쇄 > 엑셀로 출력합니다.: a real workbook
                ((ToolStripItem)Field(res, "인쇄")).PerformClick();
                Application.DoEvents();
                // The print window the menu item opened is taken from the open forms; Last picks
                // the most recently opened one.
                var print = Application.OpenForms.OfType<DimodeChurch.Forms.검색결과.검색결과인쇄>().Last();
                print.txtTitle.Text = "씨드엑셀";
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Book1.xlsx");
                // File.Delete does nothing when the file is absent. Removing it first means the
                // Exists check below shows this export wrote it.
                System.IO.File.Delete(file);
                Call(print, "btnExcel_Click", print, EventArgs.Empty);
                print.Close();
                // Neither the main window nor any box may report anything during the export; both
                // lists are printed on failure.
                Assert.True(main.Messages.Count + boxes.Count == 0, string.Join("\n", main.Messages.Concat(boxes)));
                Assert.True(System.IO.File.Exists(file));
                var wb = new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(file);
                var ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
                // The sheet must carry the title typed into the print window.
                Assert.Equal("씨드엑셀", ws.Name);
                List<string> cells = new List<string>();
                // The first 4 rows by 12 columns are read into a flat list of strings, with
                // Convert.ToString giving "" for an empty cell, and searched for the two ticked
                // names.
                for (int r = 1; r <= 4; r++)
                    for (int c = 1; c <= 12; c++) cells.Add(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)ws.Cells[r, c]).Value2));
                Assert.Contains("씨드검색가", cells);
                Assert.Contains("씨드검색다", cells);
            }
            // This cleanup runs only when every assertion passed; the delete before the insert
            // covers a failed run.
            Exec("DELETE FROM P WHERE ID IN (98501, 98502, 98503)");
        }

        [Fact]
        public void TheAttendanceGroupStepsOpenForTheAdmin()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            using (GroupMenu menu = new GroupMenu())
            {
                menu.Show(main);
                // Each setup button is paired with the form type its click should open; that form
                // is looked up among the open forms and closed before the next button.
                foreach (var step in new[] { new { B = "btnSetup1", T = typeof(출결그룹관리) }, new { B = "btnSetup2", T = typeof(출결그룹관리대상자입력) },
                    new { B = "btnSetup3", T = typeof(출결그룹권한설정) }, new { B = "btnSetup4", T = typeof(출결그룹체크) }, new { B = "btnSetup5", T = typeof(출결그룹통계) } })
                {
                    Call(menu, step.B + "_Click", Field(menu, step.B), EventArgs.Empty);
                    Application.DoEvents();
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => step.T.IsInstanceOfType(o));
                    Assert.True(f != null, step.B + ": " + string.Join("\n", menu.Messages.Concat(boxes)));
                    f.Close();
                }
                // No step may have reported anything.
                Assert.Empty(menu.Messages);

                // a group without the programs is still refused
                string group = IxveNix.Win.Constants.Login.GROUPNO;
                // The global group number is swapped and restored in finally, so later tests run
                // with the admin's group even if the click throws.
                IxveNix.Win.Constants.Login.GROUPNO = "987654";
                try { Call(menu, "btnSetup2_Click", Field(menu, "btnSetup2"), EventArgs.Empty); }
                finally { IxveNix.Win.Constants.Login.GROUPNO = group; }
                // Messages was asserted empty just before, so this array equality means the
                // refusal is the one and only message.
                Assert.Equal(new[] { "권한이 없습니다." }, menu.Messages.ToArray());
            }
        }

        [Fact]
        public void TheAttendanceCountEntryAndTheAreaScoreRuleOpenWithoutAnError()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                using (CountEntry form = new CountEntry())
                {
                    form.Owner = main;
                    form.Show();
                    DataGridView grid = (DataGridView)Field(form, "dataGridView1");
                    // The seed's first rows must include the 장년부 section in the grid's SECTION1
                    // column.
                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["SECTION1"].Value.ToString() == "장년부");
                    Assert.Empty(form.Messages);
                }
                using (AreaScore form = new AreaScore())
                {
                    form.Owner = main;
                    form.Show();
                    Application.DoEvents();
                    // DoEvents lets the form finish loading; the unit box must then show 1.
                    Assert.Equal("1", ((DimodeTextBox)Field(form, "txtUnit")).Text);
                    Assert.Empty(form.Messages);
                }
                // Neither screen opened a box while loading.
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
        }

        [Fact]
        public void ChurchStatisticsAndTheMonthlyReportCountMembersRegisteredThroughNewFamily()
        {
            // Six hex characters of a new GUID make both member names unique to this run, which
            // Register's count of one relies on.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            Exec("DELETE FROM CHMONTH_REPORT WHERE YEARMONTH = '204100'");
            // Opens the statistics form and triggers its per-area view through the label's click
            // handler with a null sender. It then sums the 인원 column of that view's table.
            Func<int> areaTotal = () =>
            {
                using (교세통계 form = new 교세통계())
                {
                    Call(form, "lblSELECT3_1_Click", null, EventArgs.Empty);
                    var report = (Forms.통계.교세통계상세NEW.교구별)Field(form, "uc교구별");
                    return report.ReportTable.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["인원"]));
                }
            };
            // Runs the monthly settings' result generation for year 2041 with FULLGOSPELSTATISTICS
            // set to "1". It then sums P_A, C_A and P_SUMABR over that key's CHMONTH_REPORT rows,
            // with ISNULL giving 0 when there are none.
            Func<int[]> monthStart = () =>
            {
                using (MonthlySettings form = new MonthlySettings())
                {
                    form.Show();
                    IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS = "1";
                    ((ComboBox)Field(form, "cboYear")).Text = "2041";
                    Call(form, "btnToResultForm_Click", Field(form, "btnToResultForm"), EventArgs.Empty);
                    Assert.Empty(form.Messages);
                }
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "SELECT ISNULL(SUM(P_A), 0), ISNULL(SUM(C_A), 0), ISNULL(SUM(P_SUMABR), 0) FROM CHMONTH_REPORT WHERE YEARMONTH = '204100'", null, CommandType.Text, "");
                return ds.Tables[0].Rows[0].ItemArray.Select(Convert.ToInt32).ToArray();
            };
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // Both totals are read before registering, so only the change is asserted, not
                // absolute counts.
                int before = areaTotal();
                int[] monthBefore = monthStart();
                Register(main, "교인" + tag, "교인", null);
                Register(main, "등급" + tag, "A", "A");
                // Two members are registered, yet the area total must grow by exactly one: with 10
                // before, 11 is expected.
                Assert.Equal(before + 1, areaTotal());
                // Each of the three monthly sums must grow by exactly one; for example, a P_A sum
                // of 40 becomes 41.
                Assert.Equal(new[] { monthBefore[0] + 1, monthBefore[1] + 1, monthBefore[2] + 1 }, monthStart());
            }
            Exec("DELETE FROM CHMONTH_REPORT WHERE YEARMONTH = '204100'");
            Exec("DELETE FROM P WHERE NAME IN (@A, @B)", new SqlParameter("@A", "교인" + tag), new SqlParameter("@B", "등급" + tag));
        }

        [Fact]
        public void AVisitIsSavedAndADailyReportWrittenForTheAdminsPastor()
        {
            // The member row is recreated and earlier visits and report texts removed, so each
            // count below starts at zero.
            Exec("DELETE FROM P WHERE ID = 98511; INSERT INTO P (ID, HID, NAME, STATE) VALUES (98511, 98511, N'씨드심방', N'교인')");
            Exec("DELETE FROM V WHERE ID = 98511; DELETE FROM DAYPLAN WHERE DAYPLAN = N'씨드 일일보고'");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // USERPID is the admin's own member ID; its name is checked against the seed, and
                // both forms must fill txtP1ID with it.
                string pastor = IxveNix.Win.Constants.Login.USERPID;
                Assert.Equal("김은혜", Convert.ToString(Scalar("SELECT NAME FROM P WHERE ID = @ID", new SqlParameter("@ID", pastor))));
                using (Visit form = new Visit())
                {
                    form.Owner = main;
                    form.Show();
                    Assert.Empty(form.Messages);
                    Assert.Equal(pastor, ((TextBox)Field(form, "txtP1ID")).Text);
                    ((DimodeTextBox)Field(form, "txtID")).Text = "98511";
                    ((DimodeTextBox)Field(form, "txtName")).Text = "씨드심방";
                    ((DimodeTimePicker)Field(form, "timeDAY")).timeDateValue = DimodeDate.GetServerYearMonthDay10();
                    ((DimodeTextBox)Field(form, "txtVPlace")).Text = "가정";
                    // The visit is saved with the server's current date and the member typed into
                    // the ID and name boxes; only error messages fail it.
                    Call(form, "btnVisitNew_Click", Field(form, "btnVisitNew"), EventArgs.Empty);
                    Assert.DoesNotContain(form.Messages, m => m.StartsWith("error"));
                }
                // Exactly one visit for the member must carry the admin's member ID as P1ID.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM V WHERE ID = 98511 AND P1ID = @P", new SqlParameter("@P", pastor))));

                using (DailyReport form = new DailyReport())
                {
                    form.Owner = main;
                    form.Show();
                    Assert.Empty(form.Messages);
                    Assert.Equal(pastor, ((TextBox)Field(form, "txtP1ID")).Text);
                    ((DimodeTimePicker)Field(form, "timeIODATE")).timeDateValue = "2026-03-04";
                    ((RichTextBox)Field(form, "memoDAYPLAN")).Text = "씨드 일일보고";
                    // The report is saved for a fixed day with a text unique to this test, which
                    // the count below and the cleanup look for.
                    Call(form, "btnNew_Click", Field(form, "btnNew"), EventArgs.Empty);
                    Assert.DoesNotContain(form.Messages, m => m.StartsWith("error"));
                }
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM DAYPLAN WHERE DAYPLAN = N'씨드 일일보고' AND P1ID = @P", new SqlParameter("@P", pastor))));
            }
            Exec("DELETE FROM V WHERE ID = 98511; DELETE FROM DAYPLAN WHERE DAYPLAN = N'씨드 일일보고'; DELETE FROM P WHERE ID = 98511");
        }

        [Fact]
        public void TheMemberCardDialsTheMobileThroughTheChurchsPhoneSystem()
        {
            // The mobile number is stored encrypted by the database function ftnGetEncryptNData,
            // keyed with the program's EVNKEY.
            Exec("DELETE FROM P WHERE ID = 98521; INSERT INTO P (ID, HID, NAME, STATE, HANDPHONEENC) VALUES (98521, 98521, N'씨드전화', N'교인', dbo.ftnGetEncryptNData(@K, '010-8585-2121'))",
                new SqlParameter("@K", IxveNix.Win.Constants.EVNKEY));
            List<string> boxes;
            using (Main main = Started(out boxes))
            using (Card card = new Card())
            {
                Assert.True(IxveNix.Win.Constants.Login.IS_TEL);
                card.Controls.Find("txtPID", true)[0].Text = "98521";
                card.Controls.Find("txtHandPhone", true)[0].Text = "010-8585-2121";
                Call(card, "btnHandphone_Click", card, EventArgs.Empty);
                // Single fails unless exactly one phone window opened.
                삼성SDS phone = Application.OpenForms.OfType<삼성SDS>().Single();
                // The phone window is closed in finally so a failed assertion does not leave it
                // open for later tests.
                try
                {
                    // About half a second (25 × 20 ms) of pumped messages lets the phone window
                    // load and fill in the number before it is read.
                    for (int i = 0; i < 25; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.Equal("010-8585-2121", phone.txtHandPhone.Text);
                    Assert.True(phone.radio1.Checked);
                    Call(phone, "btnCall_Click", phone, EventArgs.Empty); // Samsung070.dll's Dial (stubs/Telephony): no server here
                    // The card reported nothing and no box appeared while dialling.
                    Assert.Empty(card.Messages);
                    Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                }
                finally { phone.Close(); }
            }
            Exec("DELETE FROM P WHERE ID = 98521");
        }
    }
}
