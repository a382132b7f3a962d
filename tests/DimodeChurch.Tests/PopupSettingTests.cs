using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// 설정 > 교인정리팝업설정 saves an age span and its period; at the program's start the main window loads the span in
    /// force today (the newest) with its other settings, and 설정 > 교인정리팝업 lists the members of that age.
    /// </summary>
    public class PopupSettingTests
    {
        /// <summary>The program's start: the admin logs in and the main window loads (its settings with it); the boxes
        /// the screens open are answered OK and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            Main main = Harness.Started();
            boxes = Answering(main);
            return main;
        }

        /// <summary>The user selects what the box holds and types the text over it.</summary>
        static void Typed(Control box, string text)
        {
            box.Focus();
            ((TextBoxBase)box).SelectAll();
            foreach (char ch in text)
            {
                Send(box, 0x0100, ch); // WM_KEYDOWN (the digit keys' codes are their characters)
                Send(box, 0x0102, ch); // WM_CHAR
                Send(box, 0x0101, ch); // WM_KEYUP
            }
            Application.DoEvents();
        }

        static void Send(Control box, int msg, int wParam)
        {
            object m = Message.Create(box.Handle, msg, (IntPtr)wParam, (IntPtr)1);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new[] { m });
        }

        /// <summary>In 교인정리팝업설정: the age span typed, and the period where given (else the screen's own: today), then 추가.</summary>
        static void Save(Form settings, string age1, string age2, string fromDay = null, string toDay = null)
        {
            Typed(Ctl<TextBox>(settings, "txtAgeStart"), age1);
            Typed(Ctl<TextBox>(settings, "txtAgeEnd"), age2);
            if (fromDay != null) Typed(Ctl<Control>(settings, "timeBIRTHDAYStart").Controls[0], fromDay);
            if (toDay != null) Typed(Ctl<Control>(settings, "timeBIRTHDAYEnd").Controls[0], toDay);
            Call(settings, settings.GetType(), "btnNew_Click", Ctl<Control>(settings, "btnNew"), EventArgs.Empty);
        }

        /// <summary>Members 96101-96104, aged 70 to 73 (72 and 73 twice: a member of the span stays listed beside one of the same age).</summary>
        static void AddMembers()
        {
            RemoveMembers();
            foreach (var m in new[] { new { Id = 96101, Name = "팝업일", Age = 70 }, new { Id = 96102, Name = "팝업이", Age = 72 },
                                      new { Id = 96103, Name = "팝업삼", Age = 73 }, new { Id = 96104, Name = "팝업사", Age = 74 } })
                Exec("INSERT INTO P (ID, NAME, AGE, STATE, HID, RELAORD) VALUES (@ID, @NAME, @AGE, N'교인', @ID, 0)",
                    new SqlParameter("@ID", m.Id), new SqlParameter("@NAME", m.Name), new SqlParameter("@AGE", m.Age));
        }

        static void RemoveMembers() { Exec("DELETE FROM P WHERE ID BETWEEN 96101 AND 96104"); }

        /// <summary>The rows this test saved (those after the newest row it found).</summary>
        static void RemoveSettings(int after) { Exec("DELETE FROM DISPLAY_PERSON_POPUP WHERE U > @U", new SqlParameter("@U", after)); }

        static int LastSetting() { return Convert.ToInt32(Query("SELECT ISNULL(MAX(U), 0) FROM DISPLAY_PERSON_POPUP").Rows[0][0]); }

        /// <summary>The rows 교인정리팝업 lists.</summary>
        static DataTable Listed(Form popup) { return (DataTable)Ctl<DataGridView>(popup, "grdData").DataSource; }

        /// <summary>The IDs of this test's members among them.</summary>
        static string[] OurIds(DataTable rows)
        {
            return rows.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()).Where(id => id.StartsWith("961")).OrderBy(id => id).ToArray();
        }

        static void Close(Form form)
        {
            Call(form, form.GetType(), "btnClose_Click", form, EventArgs.Empty);
            Application.DoEvents();
        }

        [Fact]
        public void AnAgeSpanSavedInTheSettingsListsItsMembersInThePopupAtTheNextStart()
        {
            int before = LastSetting();
            AddMembers();
            try
            {
                List<string> boxes;
                using (Main main = Started(out boxes))
                {
                    Form settings = Open(main, "설정", "교인정리팝업설정");
                    Save(settings, "72", "73");
                    Assert.Equal(1, ((DataTable)Ctl<DataGridView>(settings, "grdData").DataSource).Select("age1 = '72' AND age2 = '73'").Length);
                    Close(settings);
                    Assert.True(boxes.Count == 0 && main.Messages.Count == 0, string.Join("\n", boxes.Concat(main.Messages)));
                }
                using (Main main = Started(out boxes))
                {
                    Form popup = Open(main, "설정", "교인정리팝업");
                    DataTable rows = Listed(popup);
                    Assert.True(boxes.Count == 0 && main.Messages.Count == 0, string.Join("\n", boxes.Concat(main.Messages)));
                    Assert.Equal(new[] { "96102", "96103" }, OurIds(rows));
                    Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.InRange(Convert.ToInt32(r["AGE"]), 72, 73));
                    Close(popup);
                }
            }
            finally
            {
                RemoveSettings(before);
                RemoveMembers();
            }
        }

        [Fact]
        public void TheNewestSpanInForceTodayIsTakenNotANewerOneWhosePeriodHasEndedOrNotBegun()
        {
            int before = LastSetting();
            AddMembers();
            try
            {
                DateTime today = DateTime.Parse(DimodeDate.GetServerYearMonthDay10());
                List<string> boxes;
                using (Main main = Started(out boxes))
                {
                    Form settings = Open(main, "설정", "교인정리팝업설정");
                    Save(settings, "72", "73", today.AddDays(-7).ToString("yyyyMMdd"), today.AddDays(7).ToString("yyyyMMdd"));
                    System.Threading.Thread.Sleep(1100); // the next row is saved a second later (inserttime)
                    Save(settings, "70", "70", today.AddDays(-7).ToString("yyyyMMdd"), today.AddDays(7).ToString("yyyyMMdd"));
                    Save(settings, "72", "74", today.AddDays(-7).ToString("yyyyMMdd"), today.AddDays(-1).ToString("yyyyMMdd"));
                    Save(settings, "73", "74", today.AddDays(1).ToString("yyyyMMdd"), today.AddDays(7).ToString("yyyyMMdd"));
                    Close(settings);
                    Assert.True(boxes.Count == 0 && main.Messages.Count == 0, string.Join("\n", boxes.Concat(main.Messages)));
                }
                using (Main main = Started(out boxes))
                {
                    Form popup = Open(main, "설정", "교인정리팝업");
                    Assert.Equal(new[] { "96101" }, OurIds(Listed(popup)));
                    Close(popup);
                    Assert.True(boxes.Count == 0 && main.Messages.Count == 0, string.Join("\n", boxes.Concat(main.Messages)));
                }
            }
            finally
            {
                RemoveSettings(before);
                RemoveMembers();
            }
        }

        [Fact]
        public void WithNoSpanInForceThePopupSaysSoAndTheProgramGoesOn()
        {
            // the rows in force today (another test's) are set aside and put back as they were
            string today = DimodeDate.GetServerYearMonthDay10();
            DataTable inForce = Query("SELECT [ID],[NAME],[age1],[age2],[FROMDAY],[TODAY],[inserttime] FROM DISPLAY_PERSON_POPUP WHERE [FROMDAY] <= @T AND [TODAY] >= @T", new SqlParameter("@T", today));
            Exec("DELETE FROM DISPLAY_PERSON_POPUP WHERE [FROMDAY] <= @T AND [TODAY] >= @T", new SqlParameter("@T", today));
            try
            {
                List<string> boxes;
                using (Main main = Started(out boxes))
                {
                    Form popup = Open(main, "설정", "교인정리팝업");
                    Application.DoEvents();
                    Assert.Contains(boxes.Concat(main.Messages), b => b.Contains("Input string was not in a correct format") || b.Contains("입력 문자열의 형식이 잘못되었습니다"));
                    Assert.Null(Ctl<DataGridView>(popup, "grdData").DataSource);
                    Close(popup);
                    Assert.False(main.IsDisposed);
                }
            }
            finally
            {
                foreach (DataRow r in inForce.Rows)
                    Exec("INSERT INTO DISPLAY_PERSON_POPUP ([ID],[NAME],[age1],[age2],[FROMDAY],[TODAY],[inserttime]) VALUES (@ID, @NAME, @A1, @A2, @F, @T, @I)",
                        new SqlParameter("@ID", r["ID"]), new SqlParameter("@NAME", r["NAME"]), new SqlParameter("@A1", r["age1"]), new SqlParameter("@A2", r["age2"]),
                        new SqlParameter("@F", r["FROMDAY"]), new SqlParameter("@T", r["TODAY"]), new SqlParameter("@I", r["inserttime"]));
            }
        }
    }
}
