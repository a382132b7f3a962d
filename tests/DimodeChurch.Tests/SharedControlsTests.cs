/*
 * Checks shared controls by feeding them the Win32 messages a user's input produces. Send builds a
 * Message and calls the protected WndProc directly, and Typed and Key build on it for characters
 * and key presses. Click walks down to the innermost visible control under a screen point before
 * sending the mouse button messages. Tests start the program, open the screens and seed members
 * with fixed IDs where a search is involved. They assert on what controls show or paint, on the
 * names in the search result grid and on the main window's recorded messages.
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
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.검색결과;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.관리자;
using DimodeChurch.Forms.사용자;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The shared controls as the screens use them under Mono: the blue buttons' captions, the password
    /// boxes, the checked lists of 교인검색 and the main window's toolbar name box. Keys and clicks go to
    /// the controls as window messages, as the windowing system hands a user's typing and clicks on.
    /// </summary>
    public class SharedControlsTests
    {
        /// <summary>Hands a window message to the control, as the windowing system does.</summary>
        static void Send(Control c, int msg, int wParam, int lParam)
        {
            // Reading Handle creates the window handle if it does not exist yet; the Message
            // struct is boxed so it can go into the argument array.
            object m = Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            // WndProc is protected, so it is invoked by reflection through Control, which runs the
            // control's own override; DoEvents then handles whatever the message posted.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new[] { m });
            Application.DoEvents();
        }

        /// <summary>
        /// The standard Win32 message numbers for key down, key up, a typed character, and the left
        /// button going down and up.
        /// </summary>
        const int WM_KEYDOWN = 0x0100, WM_KEYUP = 0x0101, WM_CHAR = 0x0102, WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202;

        static void Typed(Control box, string text)
        {
            // Each character goes as its own WM_CHAR with a repeat count of 1 in lParam, as typing
            // produces, so the box's input handling sees each one.
            foreach (char ch in text) Send(box, WM_CHAR, ch, 1);
        }

        static void Key(Control box, Keys key)
        {
            // Down then up, as one press of the key.
            Send(box, WM_KEYDOWN, (int)key, 1);
            Send(box, WM_KEYUP, (int)key, 1);
        }

        /// <summary>A left click at a point of the screen: the control the user sees there gets it.</summary>
        static void Click(Control top, Point screen)
        {
            Control c = top;
            // Descends from the top control through the visible child under the point until none
            // is left, so the innermost control gets the click, such as the text box hosted inside
            // a tool strip.
            for (Control child; (child = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible)) != null; ) c = child;
            Point p = c.PointToClient(screen);
            // lParam packs the client point with y in the high word and x in the low word: (30, 8)
            // gives 8 << 16 | 30 = 524318. wParam 1 marks the left button as held; 0 is sent on
            // release.
            Send(c, WM_LBUTTONDOWN, 1, (p.Y << 16) | p.X);
            Send(c, WM_LBUTTONUP, 0, (p.Y << 16) | p.X);
        }

        static Main Started()
        {
            Main main = Harness.Started();
            Application.DoEvents();
            return main;
        }

        static void AddMember(int id, string name, string sex, string state)
        {
            // The member is deleted and reinserted as its own householder (HID equal to ID,
            // RELAORD 0), with every value passed as a parameter.
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, SEX, STATE, HID, RELAORD) VALUES (@ID, @NAME, @SEX, @STATE, @ID, 0)",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name), new SqlParameter("@SEX", sex), new SqlParameter("@STATE", state) }, CommandType.Text, "");
        }

        static List<string> Names(Main main)
        {
            List<string> names = new List<string>();
            // The names in the 검색결과 window's grid, in the order the grid shows them.
            foreach (DataGridViewRow row in ((검색결과)main._htDockingFormsNew["검색결과"]).DvP.Rows) names.Add(row.Cells["NAME"].Value.ToString());
            return names;
        }

        /// <summary>Pixels of the button's painting that are its caption's white, not its blue.</summary>
        static int CaptionPixels(Button b)
        {
            using (Bitmap bmp = new Bitmap(b.Width, b.Height))
            {
                b.DrawToBitmap(bmp, new Rectangle(0, 0, b.Width, b.Height));
                int n = 0;
                // A 2-pixel margin is skipped so the border is not counted. A pixel counts when
                // red, green and blue are all above 160.
                for (int x = 2; x < b.Width - 2; x++)
                    for (int y = 2; y < b.Height - 2; y++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.R > 160 && c.G > 160 && c.B > 160) n++;
                    }
                return n;
            }
        }

        [Fact]
        public void BlueButtonsOfTheMemberSearchShowTheirCaptions()
        {
            using (Main main = Started())
            {
                Call(main, typeof(MDIForm), "검색1_Click", main, EventArgs.Empty);
                Form search = Opened("교인검색");
                foreach (string name in new[] { "btnSearch", "btnClose", "btnToday", "btnSearchAge" })
                {
                    DimodeFlatButton b = (DimodeFlatButton)search.Controls.Find(name, true)[0];
                    // the designer's setting stays as it was set
                    Assert.Equal(Color.Transparent.ToArgb(), b.ForeColor.ToArgb());
                    Assert.NotEqual("", b.Text);
                    // More than 15 light pixels means a caption was painted, even with ForeColor
                    // left Transparent.
                    Assert.True(CaptionPixels(b) > 15, name + " shows no caption");
                }
                search.Close();
            }
        }

        [Fact]
        public void PasswordBoxesOfTheLoginAndBothPasswordScreensHideWhatIsTyped()
        {
            using (Login login = new Login())
            {
                login.Show();
                TextBox id = (TextBox)login.Controls.Find("txtID", true)[0];
                TextBox pw = (TextBox)login.Controls.Find("txtPW", true)[0];
                id.Text = "admin";
                // The password goes in character by character as WM_CHAR messages, so the box's
                // own input handling stores it while PasswordChar masks it.
                Typed(pw, "Church#2468");
                Assert.Equal("Church#2468", pw.Text);
                Assert.NotEqual('\0', pw.PasswordChar);
                Assert.Equal('\0', id.PasswordChar);
                // The login handler is declared on the base type 로그인, so Call looks it up there;
                // OK means the seeded admin's login was accepted.
                Call(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            using (사용자관리 users = new 사용자관리())
            {
                foreach (string name in new[] { "txtPassword", "txtPasswordRe" })
                    Assert.NotEqual('\0', Field<TextBox>(users, typeof(사용자관리), name).PasswordChar);
                Assert.Equal('\0', Field<TextBox>(users, typeof(사용자관리), "txtUserID").PasswordChar);
            }
            using (개인암호변경 own = new 개인암호변경())
            {
                own.Show();
                foreach (string name in new[] { "txtCurrentPW", "txtNewPW", "txtNewPWConfirm" })
                {
                    TextBox box = Field<TextBox>(own, typeof(개인암호변경), name);
                    Typed(box, "Psalm#23");
                    Assert.Equal("Psalm#23", box.Text);
                    Assert.NotEqual('\0', box.PasswordChar);
                }
            }
        }

        [Fact]
        public void MemberSearchFindsBySexAndMemberStateTickedWithTheMouse()
        {
            // Three members differ in sex and state, so ticking 여 and 새가족 matches only the first.
            AddMember(93101, "체크검색가", "여", "새가족");
            AddMember(93102, "체크검색나", "남", "새가족");
            AddMember(93103, "체크검색다", "여", "등록");
            using (Main main = Started())
            {
                Call(main, typeof(MDIForm), "검색1_Click", main, EventArgs.Empty);
                Form search = Opened("교인검색");
                search.Controls.Find("txtName", true)[0].Text = "체크검색";
                foreach (var tick in new[] { new[] { "cboSex", "여" }, new[] { "cboState", "새가족" } })
                {
                    DimodeCheckedComboBox combo = (DimodeCheckedComboBox)search.Controls.Find(tick[0], true)[0];
                    CheckedListBox list = Field<CheckedListBox>(combo, typeof(DimodeCheckedComboBox), "_list");
                    ToolStripDropDown popup = Field<ToolStripDropDown>(combo, typeof(DimodeCheckedComboBox), "_popup");
                    // a click on the box's arrow opens the checked list under it
                    Click(search, combo.PointToScreen(new Point(combo.Width - 6, combo.Height / 2)));
                    Assert.True(popup.Visible, tick[0] + " did not open");
                    int index = Enumerable.Range(0, list.Items.Count).First(i => list.GetItemText(list.Items[i]) == tick[1]);
                    // The list is scrolled so the wanted row is at the top and visible before its
                    // screen rectangle is taken.
                    list.TopIndex = index;
                    Application.DoEvents();
                    Rectangle row = list.RectangleToScreen(list.GetItemRectangle(index));
                    // The click point is 10 pixels in from the row's left edge, at the row's mid
                    // height.
                    Point at = new Point(row.X + 10, row.Y + row.Height / 2);
                    // the row is seen inside the opened list, and a click on it ticks it
                    Assert.True(popup.Bounds.Contains(at), tick[0] + ": row " + row + " is not inside the list " + popup.Bounds);
                    Click(popup, at);
                    Assert.True(list.GetItemChecked(index), tick[0] + ": " + tick[1] + " not ticked");
                    // The combo's text follows the ticked items; with one item ticked it is that
                    // item's text.
                    Assert.Equal(tick[1], combo.Text);
                    popup.Close();
                    Application.DoEvents();
                }
                Call(search, typeof(교인검색), "btnSearch_Click", search, EventArgs.Empty);
                Application.DoEvents();
                Assert.Empty(main.Messages);
                // Only the member that is both female and 새가족 must be listed.
                Assert.Equal(new[] { "체크검색가" }, Names(main).ToArray());
                search.Close();
            }
        }

        [Fact]
        public void ToolbarNameBoxShowsAndAClickANameAndReturnSearch()
        {
            AddMember(93201, "툴바이름가", "남", "등록");
            AddMember(93202, "툴바이름나", "여", "등록");
            AddMember(93203, "다른이름", "여", "등록");
            using (Main main = Started())
            {
                ToolStripTextBox name = Field<ToolStripTextBox>(main, typeof(MDIForm), "txtNameNew");
                // The name box's owner is the tool strip that holds it.
                ToolStrip strip = name.Owner;
                Assert.True(strip.Visible);
                // as wide as a ToolStripTextBox is (100 px) and within its toolbar
                Assert.True(name.Width >= 100, "the name box is " + name.Width + " px wide");
                Assert.True(name.TextBox.Width >= 100);
                // The box's bounds must lie wholly within the strip's client area, so it is not
                // clipped.
                Assert.True(strip.ClientRectangle.Contains(name.Bounds));
                foreach (string other in new[] { "txtBirth", "txtName" })
                    Assert.True(Field<ToolStripTextBox>(main, typeof(MDIForm), other).Width >= 100, other);

                // The centre of the name box is converted from strip to screen coordinates and
                // clicked from the main window down; the walk must reach the strip's hosted text
                // box.
                Click(main, strip.PointToScreen(new Point(name.Bounds.X + name.Width / 2, name.Bounds.Y + name.Height / 2)));
                Assert.True(name.Focused, "a click in the name box does not reach it");
                Typed(name.TextBox, "툴바이름");
                Assert.Equal("툴바이름", name.Text);
                // Return in the box runs the name search. 다른이름 lacks the typed prefix and must not
                // be listed, and the names are sorted because the grid's order is not checked.
                Key(name.TextBox, Keys.Return);
                Assert.True(main.Messages.Count == 0, string.Join("\n", main.Messages));
                Assert.Equal(new[] { "툴바이름가", "툴바이름나" }, Names(main).OrderBy(n => n).ToArray());
            }
        }
    }
}
