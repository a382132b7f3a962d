/*
 * Drives the FormDbpath settings window through a subclass that records its message dialogs in a
 * list instead of showing them, finds controls by name, and presses buttons. One test blanks the
 * DATABASE registry values, presses the defaults button, edits the server and port, saves, and
 * then opens a new form to check what it loads. The registry values and the TABSELECT entry are
 * read first and written back in finally. The other test copies an executable into
 * Application.StartupPath, closes the form, and polls that executable's log to count how often it
 * started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DimodeDbpath;
using IxveNix.Win.DimodeUtils;
using Xunit;

namespace IxveNixWin.Tests
{
    public class DbpathTests
    {
        /// <summary>FormDbpath as the user works it; its message dialogs are noted instead of shown.</summary>
        private class Dbpath : FormDbpath
        {
            /// <summary>
            /// Holds each InformationMessage text and each DisplayError user message, the latter
            /// prefixed "error: ", in the order they arrive; an empty list means the form raised no
            /// dialog.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public override void InformationMessage(string msg) { Messages.Add(msg); }

            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + userMessage); }

            /// <summary>
            /// Controls.Find with true also searches nested containers such as tab pages; indexing
            /// [0] throws IndexOutOfRangeException when no control has that name.
            /// </summary>
            public Control Find(string name) { return Controls.Find(name, true)[0]; }

            /// <summary>
            /// The cast throws InvalidCastException if the named control is not a Button.
            /// </summary>
            public void Press(string button) { ((Button)Find(button)).PerformClick(); }
        }

        /// <summary>
        /// Lists every DATABASE value the test blanks, saves and restores; a key left out here
        /// would keep whatever the test wrote to it.
        /// </summary>
        private static readonly string[] Keys =
            { "DBPATH", "MAINDBNAME", "CASHDBNAME", "MMSPATH", "SMSDBNAME", "VOIP", "PORT", "ETCPATH",
              "CUSTOM1", "CUSTOM2", "LEASEYN", "LEASEENV", "ENVSERVER", "LEASECHURCH" };

        [Fact]
        public void DefaultsThenSave_AreShownAgainOnTheNextStart_WithTheEditedServer()
        {
            // The settings live in the user's registry: what this test writes is put back afterwards.
            var saved = Keys.ToDictionary(k => k, k => DimodeRegistry.GetRigistryProfile("DATABASE", k));
            string tab = DimodeRegistry.GetRigistryProfile("DBPATH", "TABSELECT");
            try
            {
                // With every key blank, no earlier setting can reach the form, so what the second
                // form shows comes from this run's presses alone.
                foreach (string key in Keys) DimodeRegistry.SetRegistryProfile("DATABASE", key, "");
                using (var form = new Dbpath())
                {
                    // Show makes the controls visible; Button.PerformClick raises Click only when
                    // the button can be selected, which a hidden form's button cannot.
                    form.Show();
                    ((TabControl)form.Find("dimodeTabControl1")).SelectedIndex = 0;
                    form.Press("btnDefaultSave");
                    // The server and port are edited after the defaults are applied, so the second
                    // form must show these edits while the other fields keep their defaults.
                    form.Find("txtDBPATH").Text = "127.0.0.1,14330";
                    form.Find("txtPORT").Text = "14330";
                    form.Press("btnSave");
                    // Exactly one information message and no "error: " entry shows that the save
                    // ran once and reported no failure.
                    Assert.Equal(new[] { "작업을 완료되었습니다." }, form.Messages);
                }

                // A new instance has to read the settings back, so the asserts below prove the
                // values were stored rather than held in the first form.
                using (var again = new Dbpath())
                {
                    again.Show();
                    Assert.Equal("127.0.0.1,14330", again.Find("txtDBPATH").Text);
                    Assert.Equal("dimodemain_image", again.Find("txtMAINDBNAME").Text);
                    Assert.Equal("MMT_SMS", again.Find("txtSMSDBNAME").Text);
                    Assert.Equal("14330", again.Find("txtPORT").Text);
                    Assert.Empty(again.Messages);
                }
                // LEASEYN stays empty after the defaults and the save, so neither step writes it.
                Assert.Equal("", DimodeRegistry.GetRigistryProfile("DATABASE", "LEASEYN"));
            }
            finally
            {
                foreach (var kv in saved)
                {
                    DimodeRegistry.SetRegistryProfile("DATABASE", kv.Key, kv.Value);
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", kv.Key, kv.Value);
                }
                DimodeRegistry.SetRegistryProfile("DBPATH", "TABSELECT", tab);
            }
        }
        [Fact]
        public void CloseStartsTheUpdaterFromTheProgramFolderWithoutAnError()
        {
            // the updater's stand-in is built beside DimodeDbpath.exe; the code starts it from the folder of the
            // program that runs (Application.StartupPath), here the test runner's: it is put there for this test
            string built = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(DbpathTests).Assembly.Location), "..", "..", "..", "002_DimodeDbpath", "bin", "디모데교적자동업데이트.exe"));
            string exe = Path.Combine(Application.StartupPath, "디모데교적자동업데이트.exe");
            string log = Path.Combine(Application.StartupPath, "디모데교적자동업데이트.log");
            File.Copy(built, exe, true);
            // Removing the log first means any line found later comes from this run; File.Delete
            // does not throw when the file is absent.
            File.Delete(log);
            try
            {
                using (var form = new Dbpath())
                {
                    form.Show();
                    form.Press("btnClose"); // 닫기: FormClosed starts the updater; the button's own finally does not start it again
                    // Polls at most 60 times at 500 ms, about 30 seconds, and stops as soon as the
                    // log exists with at least one line.
                    for (int i = 0; i < 60 && (!File.Exists(log) || File.ReadAllLines(log).Length < 1); i++) System.Threading.Thread.Sleep(500);
                    System.Threading.Thread.Sleep(3000); // time for a second start, were there one
                    Assert.Empty(form.Messages);
                }
                // Exactly one matching line is required, so a second start fails, and so does a
                // start from any folder other than Environment.CurrentDirectory.
                Assert.Equal(1, File.ReadAllLines(log).Count(l => l.Contains("(stand-in): started in " + Environment.CurrentDirectory)));
            }
            finally
            {
                File.Delete(exe);
                File.Delete(log);
            }
        }
    }
}
