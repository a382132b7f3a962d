using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("DimodeChurch.Tests.ModalBoxes", "DimodeChurch.Tests")]
[assembly: Xunit.TestCollectionOrderer("DimodeChurch.Tests.ByName", "DimodeChurch.Tests")]

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The test framework of this assembly: xunit's own, plus a watcher that answers any message box a screen
    /// opens (MessageBox, the DCMessageBox forms) (a message box nobody can click would stop the whole run). Each box it closes is written to the
    /// output with its text. Tests that check a screen's messages record them through the form's own
    /// message methods and see no box at all.
    /// </summary>
    public class ModalBoxes : XunitTestFramework
    {
        public ModalBoxes(IMessageSink sink) : base(sink)
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            Thread watcher = new Thread(Watch) { IsBackground = true, Name = "modal box watcher" };
            watcher.Start();
        }

        static void Watch()
        {
            // a box is answered once it has stood for three seconds, so a test that answers its own boxes
            // (and reads their text) comes first
            Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
            while (true)
            {
                Thread.Sleep(1000);
                List<Form> open;
                try { open = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form gone in seen.Keys.Except(open).ToList()) seen.Remove(gone);
                foreach (Form box in open.Where(f => f.Modal && f.IsHandleCreated && f.DialogResult == DialogResult.None && (f.GetType().FullName.StartsWith("System.Windows.Forms.") || f is IxveNix.Win.DCMessageBox.MessageFormBase)))
                {
                    if (!seen.ContainsKey(box)) seen[box] = DateTime.Now;
                    if (DateTime.Now - seen[box] < TimeSpan.FromSeconds(3)) continue;
                    try
                    {
                        box.BeginInvoke(new Action(() =>
                        {
                            Console.WriteLine("modal box answered: " + AllText(box));
                            box.DialogResult = DialogResult.OK;
                        }));
                    }
                    catch (Exception) { }
                }
                // any other modal form (a chooser the test did not expect, e.g. 동명이인선택 when a name is held twice)
                // is cancelled after 30 s, so the test fails instead of hanging the run
                foreach (Form form in open.Where(f => f.Modal && f.IsHandleCreated && f.DialogResult == DialogResult.None))
                {
                    if (!seen.ContainsKey(form)) seen[form] = DateTime.Now;
                    if (DateTime.Now - seen[form] < TimeSpan.FromSeconds(30)) continue;
                    try { form.BeginInvoke(new Action(() => { Console.WriteLine("modal form cancelled: " + form.Name); form.DialogResult = DialogResult.Cancel; })); }
                    catch (Exception) { }
                }
            }
        }

        static string AllText(Control c)
        {
            string text = c.Text;
            foreach (Control child in c.Controls) text += " " + AllText(child);
            return text;
        }
    }

    /// <summary>The test classes share one database: they run in the order of their names, the same on every machine.</summary>
    public class ByName : Xunit.ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}
