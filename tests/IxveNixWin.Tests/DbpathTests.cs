using System;
using System.Collections.Generic;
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
            public readonly List<string> Messages = new List<string>();

            public override void InformationMessage(string msg) { Messages.Add(msg); }

            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + userMessage); }

            public Control Find(string name) { return Controls.Find(name, true)[0]; }

            public void Press(string button) { ((Button)Find(button)).PerformClick(); }
        }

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
                foreach (string key in Keys) DimodeRegistry.SetRegistryProfile("DATABASE", key, "");
                using (var form = new Dbpath())
                {
                    form.Show();
                    ((TabControl)form.Find("dimodeTabControl1")).SelectedIndex = 0;
                    form.Press("btnDefaultSave");
                    form.Find("txtDBPATH").Text = "127.0.0.1,14330";
                    form.Find("txtPORT").Text = "14330";
                    form.Press("btnSave");
                    Assert.Equal(new[] { "작업을 완료되었습니다." }, form.Messages);
                }

                using (var again = new Dbpath())
                {
                    again.Show();
                    Assert.Equal("127.0.0.1,14330", again.Find("txtDBPATH").Text);
                    Assert.Equal("dimodemain_image", again.Find("txtMAINDBNAME").Text);
                    Assert.Equal("MMT_SMS", again.Find("txtSMSDBNAME").Text);
                    Assert.Equal("14330", again.Find("txtPORT").Text);
                    Assert.Empty(again.Messages);
                }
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
    }
}
