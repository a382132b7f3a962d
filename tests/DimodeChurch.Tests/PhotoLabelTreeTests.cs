using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Run from the main window as a new install has it: a member's and a family's photo stored and replaced
    /// where no picture folder exists yet, 교세통계's count boxes drawn, and the tree search listing the kind of
    /// member the user clicks.
    /// </summary>
    public class PhotoLabelTreeTests
    {
        static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>The admin's main window; the program's message boxes are answered OK and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            Main main = Harness.Started();
            boxes = Answering(main, open => open is IxveNix.Win.DCMessageBox.MessageFormBase);
            return main;
        }

        /// <summary>Clicks the main menu's item of that program and returns the window it opened.</summary>
        static Form Menu(Main main, string program)
        {
            main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == program).PerformClick();
            return Opened(program);
        }

        /// <summary>Clicks the screen's 사진 button and, in the file dialog it opens, types the file's path and clicks Open.</summary>
        static void ChoosePhoto(Form form, string file)
        {
            using (AnsweringFileDialog((OpenFileDialog)Field(form, "openFileDialog"), file))
                Call(form, "btnPictureSave_Click", Field(form, "btnPictureSave"), EventArgs.Empty);
            Application.DoEvents();
        }

        [Fact]
        public void PhotosAreStoredAndReplacedWhereThePictureFolderIsNotMadeYet()
        {
            string dir = Path.Combine(Path.GetTempPath(), "사진새설치" + Guid.NewGuid().ToString("N"));
            string first = Path.Combine(Path.GetTempPath(), "photo92801a.png"), second = Path.Combine(Path.GetTempPath(), "photo92801b.png");
            using (Bitmap b = new Bitmap(5, 6)) b.Save(first, ImageFormat.Png);
            using (Bitmap b = new Bitmap(7, 8)) b.Save(second, ImageFormat.Png);
            Exec("DELETE FROM PIMAGE WHERE ID = 92801; DELETE FROM FIMAGE WHERE HID = 92801; DELETE FROM P WHERE ID = 92801; "
                + "INSERT INTO P (ID, HID, NAME, STATE, RELATIVE, RELAORD) VALUES (92801, 92801, N'사진새가', N'교인', N'세대주', 0)");
            string storage = Constants.PICTURESTORAGE;
            // a new install: the picture folder is not there
            Constants.PICTURESTORAGE = dir + Path.DirectorySeparatorChar;
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtNameNew")).Text = "사진새가";
                    Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
                    Application.DoEvents();

                    // the member's photo on the card, then another in its place (the old one is kept as a file)
                    Form card = (Form)main._htDockingFormsNew["개인신상2"];
                    ChoosePhoto(card, first);
                    ChoosePhoto(card, second);
                    Assert.Equal(new Size(7, 8), ((PictureBox)Field(card, "picFace")).Image.Size);
                    Assert.True(File.Exists(Path.Combine(dir, "92801사진새가.png")));

                    // the family's photo, then another in its place
                    Form family = Menu(main, "가족사진단체");
                    ChoosePhoto(family, first);
                    ChoosePhoto(family, second);
                    Assert.Equal(new Size(7, 8), ((PictureBox)Field(family, "picFamily")).Image.Size);
                    Assert.True(File.Exists(Path.Combine(dir, "92801사진새가F.png")));

                    // only the two questions before a replacement, no error
                    Assert.Equal(2, boxes.Count);
                    Assert.All(boxes, b => Assert.Contains("덮어 씌우시겠습니까?", b));
                    Assert.Empty(main.Messages);
                    Assert.Equal(1, Query("SELECT 1 FROM PIMAGE WHERE ID = 92801").Rows.Count);
                    Assert.Equal(1, Query("SELECT 1 FROM FIMAGE WHERE HID = 92801").Rows.Count);
                }
            }
            finally { Constants.PICTURESTORAGE = storage; }
        }

        [Fact]
        public void ChurchStatisticsDrawsItsCountsInTheirSmallBoxes()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form stats = Menu(main, "교세통계");
                foreach (string name in new[] { "lblStatus_PrevALLPCnt", "lblStatus_PrevNewCnt", "lblStatus_PrevPCnt", "lblStatus_ThisALLPCnt", "lblStatus_ThisNewCnt", "lblStatus_ThisPCnt" })
                {
                    Label count = Ctl<Label>(stats, name);
                    int number;
                    Assert.True(int.TryParse(count.Text, out number), name + ": " + count.Text);
                    // the box is lower than a line of its font, as the screen is made
                    Assert.True(count.Height < count.Font.Height, name);
                    int ink = 0;
                    using (Bitmap shown = new Bitmap(count.Width, count.Height))
                    {
                        count.DrawToBitmap(shown, new Rectangle(Point.Empty, count.Size));
                        for (int x = 0; x < shown.Width; x++)
                            for (int y = 0; y < shown.Height; y++)
                            {
                                Color c = shown.GetPixel(x, y);
                                if (Math.Abs(c.R - count.ForeColor.R) + Math.Abs(c.G - count.ForeColor.G) + Math.Abs(c.B - count.ForeColor.B) < 100) ink++;
                            }
                    }
                    Assert.True(ink > 0, name + " draws nothing");
                }
                NoErrors(main, boxes);
            }
        }

        [Fact]
        public void TreeSearchListsTheKindOfMemberTheUserClicks()
        {
            Exec("DELETE FROM P WHERE ID IN (92811, 92812, 92813); INSERT INTO P (ID, HID, NAME, STATE, RELAORD) VALUES "
                + "(92811, 92811, N'새가족트리가', N'새가족', 0), (92812, 92812, N'새가족트리나', N'새가족', 0), (92813, 92813, N'등록트리다', N'등록', 0)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form tree = Menu(main, "트리보기검색");
                ((Button)Field(tree, "btnState")).PerformClick();
                Application.DoEvents();
                TreeView states = Ctl<TreeView>(tree, "treeState");
                Assert.False(states.Focused);
                Assert.Null(states.SelectedNode);
                int searched = main._listSearchHistoryNew.Count;

                // the user presses the mouse on 새가족 and lets it go
                Rectangle at = states.Nodes["새가족"].Bounds;
                IntPtr point = (IntPtr)((at.Y + at.Height / 2) << 16 | (at.X + at.Width / 2));
                WndProc.Invoke(states, new object[] { Message.Create(states.Handle, 0x0201, (IntPtr)1, point) });
                WndProc.Invoke(states, new object[] { Message.Create(states.Handle, 0x0202, IntPtr.Zero, point) });
                Application.DoEvents();

                // one search, of the kind clicked (none first for the top node, 등록)
                Assert.Equal("새가족", states.SelectedNode.Text);
                Assert.Single(main._listSearchHistoryNew.Cast<string>().Skip(searched));
                DataGridView listed = ((검색결과)main._htDockingFormsNew["검색결과"]).GetDvP();
                List<string> names = listed.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value.ToString()).ToList();
                Assert.Contains("새가족트리가", names);
                Assert.Contains("새가족트리나", names);
                Assert.All(listed.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("새가족", r.Cells["STATE"].Value));
                NoErrors(main, boxes);
            }
        }
    }
}
