using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.RFID카드;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Jobs as a user of ./run.sh start meets them: RFID카드출결 from the menu with the reader stand-in that run.sh
    /// starts (and without one), and a member card's click-to-call handing the call to the call-manager program.
    /// </summary>
    public class UserRunTests
    {
        static readonly List<string> Messages = new List<string>();

        public UserRunTests() { Messages.Clear(); }

        class Login : 로그인
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }
        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }
        class CallCard : 개인신상2
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        static object Scalar(string sql, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            return ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0][0];
        }

        static Main LogIn()
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Call(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
            Main main = new Main();
            Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            main.Show();
            return main;
        }

        /// <summary>RFID카드 > RFID카드출결 clicked in the main window's menu; the screen it opens.</summary>
        static RFID카드출결 OpenCardScreen(Main main)
        {
            main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().First(m => m.Text == "RFID카드")
                .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "RFID카드출결").PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<RFID카드출결>().Single();
        }

        static string Status(RFID카드출결 form)
        {
            return ((ToolStripStatusLabel)typeof(RFID카드출결).GetField("tstxtStatus_RFID", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
        }

        /// <summary>Keys typed into a box as the keyboard hands them to it: a character message for each letter,
        /// then Enter pressed and let go.</summary>
        static void Type(Control box, string text)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<int, int> send = (msg, key) =>
            {
                Message m = Message.Create(box.Handle, msg, (IntPtr)key, IntPtr.Zero);
                object[] args = { m };
                wndProc.Invoke(box, args);
            };
            foreach (char c in text) send(0x0102, c); // WM_CHAR
            send(0x0100, (int)Keys.Return); // WM_KEYDOWN
            send(0x0101, (int)Keys.Return); // WM_KEYUP
            Application.DoEvents();
        }

        /// <summary>The reader's serial shim (stubs/RfidReader, preloaded as run.sh and the test runs preload it), or null.</summary>
        static string Shim()
        {
            return Array.Find((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Split(':', ' '), l => l.EndsWith("libserialshim.so"));
        }

        [Fact]
        public void CardScreenFromTheMenuFindsTheReaderAndATypedCardNumberMarksTheWeek()
        {
            string shim = Shim();
            Assert.True(shim != null, "run with stubs/RfidReader/bin/libserialshim.so preloaded (./run.sh test)");
            string year = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).Year.ToString(); // the year of the week's Sunday, as the screen takes it
            Exec("DELETE FROM AC_USERLISTMEMBER WHERE UCODE IN ('97301', '97302'); DELETE FROM STCA WHERE ID IN (97301, 97302)");
            Exec("INSERT INTO AC_USERLISTMEMBER (UCODE, UNAME, UCARDIDPASS, UCARDIDPASS1) VALUES ('97301', N'리더가', 'RF97301', 'C97301'), ('97302', N'리더나', 'RF97302', 'C97302')");
            Exec("INSERT INTO STCA (ID, NAME, [YEAR]) VALUES (97301, N'리더가', @Y), (97302, N'리더나', @Y)", new SqlParameter("@Y", year));
            // the reader as ./run.sh start starts it: COM1 in the program's working folder
            Process reader = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(shim), "RfidReader.exe") + "\" --dir \"" + Environment.CurrentDirectory + "\" --port 1")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            try
            {
                reader.StandardOutput.ReadLine(); // "reader on ..."
                using (Main main = LogIn())
                {
                    RFID카드출결 form = OpenCardScreen(main);
                    try
                    {
                        Assert.Equal("[RFID 연결성공]", Status(form));
                        DimodeTextBox card = (DimodeTextBox)form.Controls.Find("txtCardNum", true)[0];
                        DimodeTextBox info = (DimodeTextBox)form.Controls.Find("txtInfo", true)[0];
                        string week = "W" + int.Parse(form.Controls.Find("txtWeek", true)[0].Text).ToString("00");

                        // a card number no holder has: told so, nothing written
                        Type(card, "C97309");
                        Assert.Contains("[C97309] 카드사용자가 존재하지않습니다.", info.Text);

                        foreach (string id in new[] { "97301", "97302" })
                        {
                            Type(card, "C" + id); // the box stands selected (after a miss) or emptied (after a check-in)
                            Assert.Equal("O", Scalar("SELECT " + week + " FROM STCA WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", year)));
                            Assert.StartsWith(id + " 리더", info.Text);
                            Assert.Equal("", card.Text);
                        }
                    }
                    finally { form.Close(); }
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally
            {
                reader.StandardInput.Close();
                reader.WaitForExit(3000);
                Exec("DELETE FROM AC_USERLISTMEMBER WHERE UCODE IN ('97301', '97302'); DELETE FROM STCA WHERE ID IN (97301, 97302)");
            }
        }

        [Fact]
        public void CardScreenWithNoReaderLeavesTheCardNumberAndItsTwentyFailedPortsDoNotEndTheProgram()
        {
            // without the shim, Mono's finalizer of a port that did not open ends this process (and the run)
            Assert.True(Shim() != null, "run with stubs/RfidReader/bin/libserialshim.so preloaded (./run.sh test)");
            Assert.False(File.Exists("COM1"));
            using (Main main = LogIn())
            {
                RFID카드출결 form = OpenCardScreen(main);
                try
                {
                    Assert.Equal("[RFID 연결실패]", Status(form));
                    Assert.False(form.Controls.Find("rdoInput_RFID", true)[0].Enabled);
                    Assert.True(((RadioButton)form.Controls.Find("rdoInput_CardNO", true)[0]).Checked);
                }
                finally { form.Close(); }
            }
            // COM1..COM20 failed: each half-made port stream is finalized now
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
        }

        [Fact]
        public void MemberCardCallOfKindBStartsTheCallManagerFromTheProgramFolder()
        {
            // the call manager's stand-in is built beside DimodeChurch.exe; the code starts it from the folder of
            // the program that runs (Application.StartupPath), here the test runner's: it is put there for this test
            string built = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(UserRunTests).Assembly.Location), "..", "..", "..", "001_DimodeChurch", "bin", "디모데콜매니져.exe"));
            string exe = Path.Combine(Application.StartupPath, "디모데콜매니져.exe");
            string log = Path.Combine(Application.StartupPath, "디모데콜매니져.log");
            Assert.True(File.Exists(built), built);
            LogIn().Dispose();
            bool isTel = Constants.Login.IS_TEL;
            object voip = Scalar("SELECT VOIP FROM DEFNAME");
            Constants.Login.IS_TEL = true;
            File.Copy(built, exe, true);
            File.Delete(log);
            string said = null;
            try
            {
                Exec("UPDATE DEFNAME SET VOIP = 'B'");
                using (CallCard card = new CallCard())
                {
                    card.Controls.Find("txtPID", true)[0].Text = "97311";
                    card.Controls.Find("txtHandPhone", true)[0].Text = "010-7311-0001";
                    Call(card, typeof(개인신상2), "btnHandphone_Click", card, EventArgs.Empty);
                    for (int i = 0; i < 60 && said == null; i++)
                    {
                        Thread.Sleep(500);
                        if (File.Exists(log)) said = File.ReadAllText(log);
                    }
                    Assert.Empty(Messages);
                }
                Assert.NotNull(said);
                Assert.Contains("started in " + Application.StartupPath, said);
            }
            finally
            {
                // the stand-in stays up as the call manager does: it is ended by the pid it gave
                if (said != null)
                {
                    int at = said.IndexOf("pid ") + 4;
                    try { Process.GetProcessById(int.Parse(said.Substring(at, said.IndexOf(')', at) - at))).Kill(); } catch (ArgumentException) { }
                }
                Thread.Sleep(500);
                File.Delete(exe);
                File.Delete(log);
                Exec("UPDATE DEFNAME SET VOIP = @V", new SqlParameter("@V", voip ?? DBNull.Value));
                Constants.Login.IS_TEL = isTel;
            }
        }
    }
}
