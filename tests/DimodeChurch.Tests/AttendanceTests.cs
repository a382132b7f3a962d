using System;
using System.Collections;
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
using DimodeChurch.Forms.출결.cyromex;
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

        public AttendanceTests() { Messages.Clear(); }

        /// <summary>An error the form shows, recorded, and its trace written to the run's output.</summary>
        static void Error(Exception ex) { Messages.Add("error: " + ex.Message); Console.WriteLine(ex); }

        class Login : 로그인
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }
        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Sunday : 출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Wednesday : 수요예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Friday : 금요예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Cell : 목장예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Youth : 청년출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Barcode : 바코드출석저장
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class BarcodeSearch : 바코드출석검색
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Card : RFID카드출결
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class Whole : 전체출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Groups : 출결그룹관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class GroupMembers : 출결그룹관리대상자입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class PerPerson : 개인별출석현황
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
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
            // the main window as the screens use it: its Load reads the church's names, settings and
            // item lists and creates its state filters
            Main main = new Main();
            Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            main.comboPTableSelect_SelectedIndexChanged(main, EventArgs.Empty); // the members' table P
            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref main.cboYear);
            main.cboYear.SelectedIndex = main.cboYear.Items.IndexOf(DateTime.Now.Year.ToString()) >= 0 ? main.cboYear.Items.IndexOf(DateTime.Now.Year.ToString()) : main.cboYear.Items.IndexOf(DateTime.Now.Year);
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
                form.FillAttendInfo(); // no area chosen: every member
                DataGridView grid = Find<DimodeDataGridView>(form, "DvAttend");
                string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98001, 98002 })
                {
                    DataGridViewRow row = RowOf(grid, id);
                    grid.CurrentCell = row.Cells["C1"];
                    Run(form, typeof(출결), "CallAttend", grid.Columns["C1"].Index, grid);
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", SessionYear())));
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
                Assert.Null(Scalar("SELECT U FROM ATT WHERE ID = 98002 AND " + week + " = 'O'"));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The other weekly registers work as 출결 does, each on its own table: two members
        /// marked present in this week's column through the form's CallAttend, and read back.</summary>
        [Theory]
        [InlineData(typeof(Wednesday), typeof(수요예배출결), "ATT_WEN")]
        [InlineData(typeof(Friday), typeof(금요예배출결), "ATT_F")]
        [InlineData(typeof(Cell), typeof(목장예배출결), "ATT_S")]
        [InlineData(typeof(Youth), typeof(청년출결), "ATT")]
        public void OtherServicesMarkTwoMembersInTheirOwnRegister(Type recorded, Type form, string table)
        {
            AddMember(98031, "예배가");
            AddMember(98032, "예배나");
            Exec("DELETE FROM " + table + " WHERE ID IN (98031, 98032); DELETE FROM YOUTHCA WHERE ID IN (98031, 98032)");
            // the youth register lists the year's youth department (YOUTHCA)
            Exec("INSERT INTO YOUTHCA (ID, [YEAR], YOUTH, AUTH_FLAG) VALUES (98031, @Y, N'청년1부', '1'); INSERT INTO YOUTHCA (ID, [YEAR], YOUTH, AUTH_FLAG) VALUES (98032, @Y, N'청년1부', '1')",
                new SqlParameter("@Y", DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).Year.ToString()));
            using (Main main = LogIn())
            using (Form f = (Form)Activator.CreateInstance(recorded))
            {
                f.Owner = main;
                f.Show();
                Run(f, form, "FillAttendInfo");
                DataGridView grid = Find<DimodeDataGridView>(f, "DvAttend");
                string week = "W" + int.Parse(Find<DimodeTextBox>(f, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98031, 98032 })
                {
                    grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                    Run(f, form, "CallAttend", grid.Columns["C1"].Index, grid);
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM " + table + " WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", SessionYear())));
                }
                Run(f, form, "FillAttendInfo");
                Assert.Equal("O", RowOf(grid, 98032).Cells["C1"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The year this week's Sunday counts in (the week calendar TBLDATENEW).</summary>
        static int SessionYear()
        {
            DateTime sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            return Convert.ToInt32(Scalar("SELECT [YEAR] FROM TBLDATENEW WHERE DATE1 = @D", new SqlParameter("@D", sunday.ToString("yyyy-MM-dd"))));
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
            using (Main main = LogIn())
            using (Barcode form = new Barcode())
            {
                form.Owner = main;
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
        public void BarcodeCheckInsAreFoundByServiceAndDayAndABadTimeRangeIsReported()
        {
            AddMember(98041, "검색가");
            AddMember(98042, "검색나");
            string table = "ATT_COMMON_" + DateTime.Today.Year, today = DateTime.Today.ToString("yyyy-MM-dd");
            Exec("DELETE FROM " + table + " WHERE id IN (98041, 98042, 98043)");
            // two scans of this morning's Sunday service, one of another service
            foreach (object[] r in new[] { new object[] { 98041, "주일예배" }, new object[] { 98042, "주일예배" }, new object[] { 98043, "수요예배" } })
                Exec("INSERT INTO " + table + " (id, attDate, attCheck, attGubun, attGubun1, attPlaceGubun, attPlaceGubun1) VALUES (@ID, @D, 'O', @G, '', '', '')",
                    new SqlParameter("@ID", r[0]), new SqlParameter("@D", today), new SqlParameter("@G", r[1]));
            using (Main main = LogIn())
            using (BarcodeSearch form = new BarcodeSearch())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(바코드출석검색);
                DimodeComboBox year = Field<DimodeComboBox>(form, t, "cboYear"), kind = Field<DimodeComboBox>(form, t, "cbobacCodeAttGbn1");
                year.SelectedIndex = year.FindStringExact(DateTime.Today.Year.ToString());
                Field<DimodeDateTimePicker>(form, t, "timeStart").Value = today;
                Field<DimodeDateTimePicker>(form, t, "timeEnd").Value = today;
                kind.SelectedIndex = kind.FindStringExact("주일예배");
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvHistoryVisit");
                List<string> ids = new List<string>();
                foreach (DataGridViewRow r in grid.Rows) ids.Add(r.Cells["id"].Value.ToString());
                Assert.Contains("98041", ids);
                Assert.Contains("98042", ids);
                Assert.DoesNotContain("98043", ids);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));

                // a time range whose hour is no number: the form's error box (base.DisplayError, answered by
                // the test framework), and the list stays as it was
                Field<CheckBox>(form, t, "chkTime").Checked = true;
                Field<ComboBox>(form, t, "comboReservationHour").Text = "아홉";
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(ids.Count, grid.Rows.Count);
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
                    if (reader != null)
                    {
                        Assert.True(Field<System.IO.Ports.SerialPort>(form, typeof(RFID카드출결), "SP").IsOpen);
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

        [Fact]
        public void WholeChurchCountsTheSearchedMembersPerService()
        {
            Exec("DELETE FROM P WHERE ID IN (98051, 98052); INSERT INTO P (ID, NAME, STATE, RANGE) VALUES (98051, N'전체가', N'교인', N'전체출결교구'), (98052, N'전체나', N'교인', N'전체출결교구')");
            Exec("DELETE FROM ATT WHERE ID IN (98051, 98052); DELETE FROM ATT_WEN WHERE ID IN (98051, 98052)");
            using (Main main = LogIn())
            {
                main.Show();
                main.ShowResForm("검색결과"); // the members of one area searched in the main window
                ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new ArrayList { new DictionaryEntry("RANGE", "전체출결교구") }, new ArrayList { new DictionaryEntry("ID", "ASC") });
                using (Whole form = new Whole())
                {
                    form.Owner = main;
                    form.Show();
                    string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                    SqlParameter y() => new SqlParameter("@Y", SessionYear().ToString());
                    Exec("INSERT INTO ATT (ID, [YEAR], " + week + ") VALUES (98051, @Y, 'O'), (98052, @Y, 'O')", y());
                    Exec("INSERT INTO ATT_WEN (ID, [YEAR], " + week + ") VALUES (98051, @Y, 'O')", y());
                    Run(form, typeof(전체출결), "GetAttCount");
                    Assert.Equal("2", Find<Control>(form, "txtATTNAME").Text);
                    Assert.Equal("1", Find<Control>(form, "txtATTWENNAME").Text);
                    Assert.Equal("3", Find<Control>(form, "txtTotal").Text);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
        }

        [Fact]
        public void AnAttendanceGroupIsDefinedOnceAndGetsTwoMembers()
        {
            AddMember(98061, "그룹가");
            AddMember(98062, "그룹나");
            Exec("DELETE FROM MULTI_SEEK_NAME WHERE ID IN (98061, 98062); DELETE FROM MULTI_SEEK_DEF WHERE NAME = N'출결시험그룹'");
            using (Main main = LogIn())
            {
                using (Groups form = new Groups())
                {
                    form.Owner = main;
                    form.Show();
                    Find<Control>(form, "txtLv1Name").Text = "출결시험그룹";
                    Run(form, typeof(출결그룹관리), "btnLv1New_Click", Find<Control>(form, "btnLv1New"), EventArgs.Empty);
                    // the same name again is refused
                    Find<Control>(form, "txtLv1Name").Text = "출결시험그룹";
                    Run(form, typeof(출결그룹관리), "btnLv1New_Click", Find<Control>(form, "btnLv1New"), EventArgs.Empty);
                    Assert.Contains("[출결시험그룹]는 이미 등록된 명칭입니다.!", Messages);
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MULTI_SEEK_DEF WHERE NAME = N'출결시험그룹' AND useattspecial = 1")));
                }
                using (GroupMembers form = new GroupMembers())
                {
                    form.Owner = main;
                    form.Show();
                    DimodeComboBox group = Find<DimodeComboBox>(form, "comboMultiSeekDef");
                    group.SelectedIndex = group.FindStringExact("출결시험그룹");
                    foreach (object[] m in new[] { new object[] { 98061, "그룹가" }, new object[] { 98062, "그룹나" } })
                    {
                        Find<Control>(form, "txtPNAME").Text = (string)m[1];
                        Find<Control>(form, "txtPID").Text = m[0].ToString();
                        Run(form, typeof(출결그룹관리대상자입력), "btnNewPerson_Click", Find<Control>(form, "btnNewPerson"), EventArgs.Empty);
                    }
                    Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MULTI_SEEK_NAME n JOIN MULTI_SEEK_DEF d ON d.U = n.DEFID WHERE d.NAME = N'출결시험그룹'")));
                    Assert.Equal(2, Find<DimodeDataGridView>(form, "DvMultiSeekName").Rows.Count);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
        }

        [Fact]
        public void PerPersonReportCountsEachMembersSundaysThisYear()
        {
            Exec("DELETE FROM P WHERE ID IN (98081, 98082); INSERT INTO P (ID, NAME, STATE, CVNAME, RANGE) VALUES (98081, N'현황가', N'교인', N'장로', N'강남'), (98082, N'현황나', N'교인', N'', N'서초')");
            Exec("DELETE FROM ATT WHERE ID IN (98081, 98082)");
            using (Main main = LogIn())
            using (PerPerson form = new PerPerson())
            {
                // the report lists the church's two districts (강남, 서초: "all" is checked)
                form.Owner = main;
                form.Show();
                string year = Find<DimodeDateTimePicker>(form, "timeWeek").Value.ToString().Substring(0, 4);
                Exec("INSERT INTO ATT (ID, [YEAR], W01) VALUES (98081, @Y, 'O'), (98082, @Y, 'X')", new SqlParameter("@Y", year));
                Run(form, typeof(개인별출석현황), "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = Find<DimodeDataGridView>(form, "DvHistoryGroup");
                Assert.Equal("1", RowOf(grid, 98081).Cells["ATTTOTAL"].Value.ToString());
                Assert.Equal("0", RowOf(grid, 98082).Cells["ATTTOTAL"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void TheSundaySheetPrintsTheRegistersMembers()
        {
            AddMember(98071, "인쇄가");
            AddMember(98072, "인쇄나");
            using (Main main = LogIn())
            using (Sunday form = new Sunday())
            {
                form.Owner = main;
                form.Show();
                form.FillAttendInfo();
                // the print dialog (modal): its preview is asked for, then it is closed
                Timer t = new Timer { Interval = 100 };
                t.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is 출결인쇄 p && p.Modal && p.Visible)
                        {
                            t.Stop();
                            Run(p, typeof(출결인쇄), "btnPreview_Click", null, EventArgs.Empty);
                            p.DialogResult = DialogResult.Cancel;
                            return;
                        }
                };
                t.Start();
                Run(form, typeof(출결), "btnPrint_Click", null, EventArgs.Empty);
                t.Dispose();
                새레포트출력 report = null;
                foreach (Form f in Application.OpenForms) if (f is 새레포트출력 r) report = r;
                Assert.NotNull(report);
                Assert.Equal("3ppreab_bdc.frx", report._reportName);
                List<string> names = new List<string>();
                foreach (DataRow r in report._dataTable.Rows) names.Add(r["NAME"].ToString());
                Assert.Contains("인쇄가", names);
                Assert.Contains("인쇄나", names);
                report.Close();
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The reader stand-in (stubs/RfidReader) as COM1 in the working folder, when its
        /// libserialshim.so is preloaded into this process (LD_PRELOAD; RfidReader.exe is built beside
        /// it); else null.</summary>
        static Process StartReader()
        {
            string shim = Array.Find((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Split(':', ' '), l => l.EndsWith("libserialshim.so"));
            if (shim == null) return null;
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(shim), "RfidReader.exe") + "\" --dir \"" + Environment.CurrentDirectory + "\" --port 1")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine(); // "reader on ..."
            return p;
        }
    }
}
