using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.바코드;
using DimodeChurch.Forms.출결;
using DimodeChurch.Forms.RFID카드;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The attendance area: the Sunday register (출결) from the main window, barcode check-in
    /// (바코드출석저장) and card check-in (RFID카드출결), each through the form's own handlers.
    /// </summary>
    public class AttendanceTests
    {
        static readonly List<string> Messages = new List<string>();

        class Login : 로그인
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }
        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class Sunday : 출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class Barcode : 바코드출석저장
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class Card : RFID카드출결
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        static void Exec(string sql, params SqlParameter[] prms) { DataAccess.Execute(sql, prms, CommandType.Text, ""); }

        static object Scalar(string sql, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            return ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0][0];
        }

        static void Run(Form form, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        static T Field<T>(object form, Type type, string name)
        {
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void AddMember(int id, string name)
        {
            Exec("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE) VALUES (@ID, @NAME, N'교인')",
                new SqlParameter("@ID", id), new SqlParameter("@NAME", name));
        }

        static Main LogIn()
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Run(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
            Main main = new Main();
            Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            return main;
        }

        [Fact]
        public void SundayAttendanceOfTwoMembersIsSavedAndShownAgain()
        {
            AddMember(98001, "출석가");
            AddMember(98002, "출석나");
            Exec("DELETE FROM ATT WHERE ID IN (98001, 98002)");
            using (Main main = LogIn())
            using (Sunday form = new Sunday())
            {
                form.Owner = main;
                form.Show();
                DataGridView grid = Find<DimodeDataGridView>(form, "DvAttend");
                string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98001, 98002 })
                {
                    DataGridViewRow row = RowOf(grid, id);
                    grid.CurrentCell = row.Cells["C1"];
                    Run(form, typeof(출결), "CallAttend", grid.Columns["C1"].Index, grid);
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = @ID", new SqlParameter("@ID", id)));
                }
                // read back: the register shows both as present
                form.FillAttendInfo();
                Assert.Equal("O", RowOf(grid, 98001).Cells["C1"].Value.ToString());
                Assert.Equal("O", RowOf(grid, 98002).Cells["C1"].Value.ToString());

                // a click on the name column (not this week's mark) changes nothing
                Exec("DELETE FROM ATT WHERE ID = 98002");
                form.FillAttendInfo();
                grid.CurrentCell = RowOf(grid, 98002).Cells["NAME"];
                Run(form, typeof(출결), "CallAttend", grid.Columns["NAME"].Index, grid);
                Assert.Null(Scalar("SELECT U FROM ATT WHERE ID = 98002"));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        static DataGridViewRow RowOf(DataGridView grid, int id)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (r.Cells["ID"].Value != null && r.Cells["ID"].Value.ToString() == id.ToString()) return r;
            throw new Exception("member " + id + " not in the register");
        }

        [Fact]
        public void ScannedBarcodesSaveEachMembersCheckInAndANonNumberIsRefused()
        {
            AddMember(98011, "바코드가");
            AddMember(98012, "바코드나");
            using (Barcode form = new Barcode())
            {
                form.Show();
                DimodeComboBox kind = Field<DimodeComboBox>(form, typeof(바코드출석저장), "cbobacCodeAttGbn1");
                kind.SelectedIndex = kind.FindStringExact("주일예배");
                string table = "ATT_COMMON_" + DateTime.Now.Year; // 주일예배 is saved under the day scanned
                Exec("DELETE FROM " + table + " WHERE id IN (98011, 98012)");
                DimodeTextBox txtID = Field<DimodeTextBox>(form, typeof(바코드출석저장), "txtID");
                foreach (int id in new[] { 98011, 98012 })
                {
                    txtID.Text = id.ToString(); // the scanner types the code, then Enter
                    Run(form, typeof(바코드출석저장), "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table + " WHERE id = @ID AND attGubun = N'주일예배'",
                        new SqlParameter("@ID", id))));
                }
                // a code that is no number is refused and saves nothing
                txtID.Text = "98A11";
                Run(form, typeof(바코드출석저장), "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                Assert.Equal("올바른 QRCODE(바코드)가", Field<Control>(form, typeof(바코드출석저장), "lblName").Text);
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table + " WHERE id IN (98011, 98012)")));
            }
        }

        [Fact]
        public void CardCheckInMarksTheWeekInTheSchoolRegister()
        {
            string year = DateTime.Now.Year.ToString();
            Exec("DELETE FROM AC_USERLISTMEMBER WHERE UCODE IN ('98021', '98022'); DELETE FROM STCA WHERE ID IN (98021, 98022)");
            Exec("INSERT INTO AC_USERLISTMEMBER (UCODE, UNAME, UCARDIDPASS, UCARDIDPASS1) VALUES ('98021', N'카드가', 'RF98021', 'C98021')");
            Exec("INSERT INTO AC_USERLISTMEMBER (UCODE, UNAME, UCARDIDPASS, UCARDIDPASS1) VALUES ('98022', N'카드나', 'RF98022', 'C98022')");
            Exec("INSERT INTO STCA (ID, NAME, [YEAR]) VALUES (98021, N'카드가', @Y)", new SqlParameter("@Y", year));
            Process reader = StartReader();
            try
            {
                using (Card form = new Card())
                {
                    form.Show();
                    DimodeTextBox card = Find<DimodeTextBox>(form, "txtCardNum");
                    string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                    card.Text = "C98021";
                    Run(form, typeof(RFID카드출결), "txtCardNum_KeyDown", card, new KeyEventArgs(Keys.Return));
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM STCA WHERE ID = 98021"));
                    Assert.Contains("98021", Find<DimodeTextBox>(form, "txtInfo").Text);

                    // a card of someone with no school record: told so, nothing written
                    card.Text = "C98022";
                    Run(form, typeof(RFID카드출결), "txtCardNum_KeyDown", card, new KeyEventArgs(Keys.Return));
                    Assert.Equal("부서에 등록되어있지 않은 사람입니다.", card.Text);
                    Assert.Null(Scalar("SELECT U FROM STCA WHERE ID = 98022"));

                    // the reader on the serial port (stubs/RfidReader): Mono raises no DataReceived,
                    // so the form's handler is called once the reader has sent the card
                    if (reader != null && Field<System.IO.Ports.SerialPort>(form, typeof(RFID카드출결), "SP").IsOpen)
                    {
                        Exec("UPDATE STCA SET " + week + " = NULL WHERE ID = 98021");
                        reader.StandardInput.WriteLine("RF98021");
                        reader.StandardOutput.ReadLine(); // "sent RF98021"
                        Run(form, typeof(RFID카드출결), "SP_DataReceived", null, null);
                        Assert.Equal("O", Scalar("SELECT " + week + " FROM STCA WHERE ID = 98021"));
                    }
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally
            {
                if (reader != null) { reader.StandardInput.Close(); reader.WaitForExit(3000); }
            }
        }

        /// <summary>The reader stand-in as COM1 in the working folder, when it is built and its
        /// libserialshim.so is preloaded into this process (LD_PRELOAD); else null.</summary>
        static Process StartReader()
        {
            string preload = Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "";
            if (!preload.Contains("libserialshim")) return null;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "stubs/RfidReader/bin/RfidReader.exe"))) dir = Path.GetDirectoryName(dir);
            if (dir == null) return null;
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "stubs/RfidReader/bin/RfidReader.exe") + "\" --dir \"" + Environment.CurrentDirectory + "\" --port 1")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine(); // "reader on ..."
            return p;
        }
    }
}
