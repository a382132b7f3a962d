using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using Xunit;

namespace IxveNixWin.Tests
{
    /// <summary>The shared library's other calendars (week picker, month calendar, a DimodeDateTimePicker's drop-down) draw their days.</summary>
    public class DateBoxTests
    {
        /// <summary>Dark (text) pixels inside the calendar's day rows, below the title and the day names.</summary>
        static int DayTextPixels(MonthCalendar calendar)
        {
            using (Bitmap bmp = new Bitmap(calendar.Width, calendar.Height))
            {
                calendar.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                // The day rows start four font heights down, past the title and the day names, and
                // the scan covers four font heights of them. A pixel counts as text when every
                // channel is under 80.
                int top = calendar.Font.Height * 4, dark = 0;
                for (int y = top; y < top + calendar.Font.Height * 4; y++)
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.R < 80 && c.G < 80 && c.B < 80) dark++;
                    }
                return dark;
            }
        }

        /// <summary>A left click at a point of the control, through the program's message queue as Mono's X driver sends it.</summary>
        static void Click(Control c, Point at)
        {
            // XplatUI and Msg are not public in the Windows Forms assembly, so they are found by
            // name through reflection.
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msgType = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo post = xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
            foreach (int msg in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
            {
                // wParam 1 marks the left button held on the down message. lParam packs y in the
                // high 16 bits and x in the low: (10, 5) gives 0x5000A.
                post.Invoke(null, new object[] { c.Handle, Enum.ToObject(msgType, msg), (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((at.Y << 16) | at.X) });
                // Each message is handled before the next is posted, so down and up arrive in
                // order.
                Application.DoEvents();
            }
        }

        [Fact]
        public void WeekPickerMonthCalendarAndDateTimePickerDropDownDrawTheirDays()
        {
            using (Form form = new Form())
            {
                DimodeWeekPicker week = new DimodeWeekPicker();
                DimodeMonthCalendar month = new DimodeMonthCalendar { Top = 210 };
                DimodeDateTimePicker box = new DimodeDateTimePicker { Left = 240 };
                form.Controls.AddRange(new Control[] { week, month, box });
                form.Show();
                // The form shows and paints before any bitmap is drawn. Otherwise the calendars
                // may have no days drawn yet.
                Application.DoEvents();
                Assert.True(DayTextPixels(week.SubMonth) > 100, "week picker");
                Assert.True(DayTextPixels(month) > 100, "month calendar");

                Click(box, new Point(box.Width - 8, box.Height / 2)); // the drop-down button
                // The drop-down calendar has no public accessor, so Mono's private month_calendar
                // field is read.
                MonthCalendar dropDown = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                Assert.True(dropDown.Visible);
                Assert.True(DayTextPixels(dropDown) > 100, "date box drop-down");
            }
        }
    }
}
