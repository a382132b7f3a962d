using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The program's start: 로그인 checks the user against USERINFO, then MDIForm builds its menus
    /// from the group's menu rows. The seeded admin (db/) logs in.
    /// </summary>
    public class StartTests
    {
        const string AdminId = "admin";
        const string AdminPassword = "Church#2468";

        /// <summary>The login form with its message boxes recorded instead of shown.</summary>
        class Login : 로그인
        {
            /// <summary>
            /// Message boxes are recorded instead of shown, so no modal dialog blocks the test and
            /// each message can be asserted.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }

            public DialogResult Try(string id, string password)
            {
                Controls.Find("txtID", true)[0].Text = id;
                Controls.Find("txtPW", true)[0].Text = password;
                // Login_Click is non-public, so it is invoked by reflection, as the button would
                // invoke it.
                typeof(로그인).GetMethod("Login_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(this, new object[] { this, EventArgs.Empty });
                return DialogResult;
            }
        }

        class Main : MDIForm
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex); }
        }

        [Fact]
        public void AdminLogsInAndMainWindowBuildsTheGroupsMenus()
        {
            using (Login login = new Login())
            {
                Assert.Equal(DialogResult.OK, login.Try(AdminId, AdminPassword));
                Assert.Empty(login.Messages);
            }
            // The login leaves the user in static state, which MDIForm reads when it builds its
            // menus.
            Assert.Equal(AdminId, Constants.Login.USERID);

            using (Main main = new Main())
            {
                // The load handler is called directly, so the menus are built without showing the
                // window.
                typeof(MDIForm).GetMethod("MDIForm_Load", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { main, EventArgs.Empty });
                Assert.Empty(main.Messages);

                // Uses the same filter as the menu build, with the group taken from the static
                // login state.
                DataSet ds = DataAccess.GetDataSet(" SELECT CATEGORYNAME FROM GROUPMENUCATEGORY WHERE [USE] = '*' AND SUBSYSTEMNO = 1 AND GROUPNO = " + Constants.Login.GROUPNO + " ORDER BY ORDERNUM ");
                Assert.NotEmpty(ds.Tables[0].Rows);
                // "MyMenu" first, then one top menu per category row, in ORDERNUM order.
                List<string> menus = new List<string>();
                foreach (ToolStripItem item in main.dimodeMainMenu.Items)
                    if (item is ToolStripMenuItem) menus.Add(item.Text);
                // MyMenu takes index 0, so category row i is expected at menu index i + 1.
                Assert.Equal("MyMenu", menus[0]);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    Assert.Equal(ds.Tables[0].Rows[i]["CATEGORYNAME"].ToString(), menus[i + 1]);
                Assert.Contains("환영합니다.", main.Text);
            }
        }

        [Fact]
        public void ToolbarLayoutStartsWithTheCategoryToolbarsHidden()
        {
            // The registry value persists beyond the test. The finally block restores "0" so other
            // tests start from the default layout.
            DimodeRegistry.SetRegistryProfile("MDIFORM", "MENUARRANGE", "1");
            try
            {
                using (Login login = new Login())
                    Assert.Equal(DialogResult.OK, login.Try(AdminId, AdminPassword));
                using (Main main = new Main())
                {
                    main.Show();
                    Assert.Empty(main.Messages);
                    // The search programs are buttons on their toolbar, shown only on hovering 검색.
                    ToolStrip search = (ToolStrip)main.Controls.Find("toolStripSearch", false)[0];
                    Assert.NotEmpty(search.Items);
                    Assert.False(search.Visible);
                }
            }
            finally
            {
                DimodeRegistry.SetRegistryProfile("MDIFORM", "MENUARRANGE", "0");
            }
        }

        [Fact]
        public void WrongOrEmptyPasswordIsRefusedWithTheProgramsMessage()
        {
            using (Login login = new Login())
            {
                Assert.NotEqual(DialogResult.OK, login.Try(AdminId, "wrong-password"));
                // Exactly one message is shown. The wrong password may be reported with either of
                // two texts.
                Assert.Single(login.Messages);
                Assert.Contains(login.Messages[0], new[] { "비밀번호를 다시 확인해주세요.", "암호가 일치하지 않습니다." });
            }
            using (Login login = new Login())
            {
                // An empty password gets its own message, distinct from a wrong one.
                Assert.NotEqual(DialogResult.OK, login.Try(AdminId, ""));
                Assert.Single(login.Messages);
                Assert.Contains("비밀번호를 입력하셔야 로그인이 가능하도록", login.Messages[0]);
            }
        }
    }
}
