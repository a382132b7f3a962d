using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.개인신상;
using DimodeChurch.Forms.개인신상.HistoryInput;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Registration and personal records: the inputs opened from the member card, each through its own
    /// Load and button handlers, with the member the card shows.
    /// </summary>
    public class RegistrationTests
    {
        class Memo : 메모
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Grade : 신급
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Vaccine : 백신
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Leader : 인도자
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Office : 직분
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Care : 돌봄
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class NewFamily : 새가족등록
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class NewFamily3 : 새가족등록3
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class NewFamilies : 새가족관리
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class FamilyMember : 가족등록
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class HeadChange : 세대주변경
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Split : 세대분가
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Merge : 세대합가
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Address : 주소
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Login : 로그인
        {
            public override void InformationMessage(string msg) { }
            public override void InformationMessageNew(string msg) { }
        }

        class Window : MDIForm
        {
            public override void InformationMessage(string msg) { }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>The admin logs in and the main window is loaded, as at the program's start.</summary>
        static Window Started()
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Call(login, "Login_Click", login, EventArgs.Empty);
            }
            Window main = new Window();
            Call(main, "MDIForm_Load", main, EventArgs.Empty);
            return main;
        }

        /// <summary>The member card (개인신상2) of the main window showing this member.</summary>
        static void ShowCard(MDIForm main, string id, string hid, string name)
        {
            // the user's choice of card (개인신상2), kept in the user's registry that other runs share
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상2");
            DimodeChurch.Forms.보기.개인신상2 card = main._htDockingFormsNew["개인신상2"] as DimodeChurch.Forms.보기.개인신상2 ?? new DimodeChurch.Forms.보기.개인신상2();
            main._htDockingFormsNew["개인신상2"] = card;
            card.Controls.Find("txtPID", true)[0].Text = id;
            card.Controls.Find("txtHID", true)[0].Text = hid;
            card.Controls.Find("txtName", true)[0].Text = name;
        }

        /// <summary>The main window with this member on its card and as its current row.</summary>
        static void Current(MDIForm main, string id, string hid, string name)
        {
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "NAME" }) grid.Columns.Add(c, c);
            grid.Rows.Add(id, hid, name);
            main.CurrentCellsNew = grid.Rows[0].Cells;
            ShowCard(main, id, hid, name);
        }

        static void SetCells(object form, DataGridViewCellCollection cells)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
                if (t.GetField("CurrentCells", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) is FieldInfo f) { f.SetValue(form, cells); return; }
        }

        static void Pick(object form, string combo, string item)
        {
            DimodeComboBox box = (DimodeComboBox)Field(form, combo);
            box.SelectedIndex = box.FindStringExact(item);
        }

        /// <summary>The card's current row: a member with this id and name.</summary>
        static DataGridViewCellCollection Card(int id, string name)
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, HID, NAME, STATE) VALUES (@ID, @ID, @NAME, '등록')",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name) }, CommandType.Text, "");
            DataGridView grid = new DataGridView();
            grid.Columns.Add("ID", "ID");
            grid.Columns.Add("NAME", "NAME");
            grid.Rows.Add(id.ToString(), name);
            return grid.Rows[0].Cells;
        }

        /// <summary>The main window only as the holder of the card's row (no window is made).</summary>
        static MDIForm Main(DataGridViewCellCollection cells)
        {
            MDIForm mdi = (MDIForm)FormatterServices.GetUninitializedObject(typeof(MDIForm));
            GC.SuppressFinalize(mdi);
            mdi.CurrentCellsNew = cells;
            return mdi;
        }

        static object Field(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        static void Call(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) { m.Invoke(form, args); return; }
            }
            throw new MissingMethodException(method);
        }

        static int Count(string sql, int id)
        {
            return Convert.ToInt32(DataAccess.ExecuteScalar(sql, new SqlParameter[] { new SqlParameter("@ID", id) }, CommandType.Text, ""));
        }

        [Fact]
        public void MemoIsKeptForTheMemberAndAnEmptyMemoIsRefused()
        {
            using (Memo form = new Memo())
            {
                form._mdiForm = Main(Card(92001, "메모가"));
                DataAccess.Execute("DELETE FROM CELLSPECIAL WHERE ID = 92001");
                Call(form, "메모_Load", form, EventArgs.Empty);
                ((DimodeTextBox)Field(form, "txtPastor")).Text = "담임";
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };

                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "메모를 써주세요." }, form.Messages.ToArray());
                Assert.Equal(0, Count("SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID", 92001));

                ((DimodeRichTextBox)Field(form, "memoSpecial")).Text = "첫 방문";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID AND SPECIAL = N'첫 방문'", 92001));
            }
        }

        [Fact]
        public void FaithGradesAreKeptWithTheirDaysAndTheNewestIsOnTheMemberAndNoGradeIsRefused()
        {
            using (Grade form = new Grade())
            {
                form._mdiForm = Main(Card(92060, "신급가"));
                DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92060");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeBAPTDAY");
                ((DimodeComboBox)Field(form, "comboBAPTNAME")).SelectedIndex = -1;
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "등록 구분을 선택해주세요." }, form.Messages.ToArray());

                Pick(form, "comboBAPTNAME", "학습");
                day.timeDateValue = "2019-05-05";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "comboBAPTNAME", "세례");
                day.timeDateValue = "2021-04-04";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND DELETE_FLAG = 'S'", 92060));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND GRADE = N'세례' AND BAPTDAY = '2021-04-04'", 92060));
            }
        }
        [Fact]
        public void VaccinationsAreKeptWithTheirDaysAndTheNewestIsOnTheMemberAndNoVaccineIsRefused()
        {
            DataGridViewCellCollection cells = Card(92061, "백신가");
            DataAccess.Execute("DELETE FROM VACCINATION WHERE ID = 92061");
            using (Window main = Started())
            using (Vaccine form = new Vaccine())
            {
                ShowCard(main, "92061", "92061", "백신가");
                form._mdiForm = main;
                SetCells(form, cells);
                Call(form, "백신_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "백신종류를 선택해주세요." }, form.Messages.ToArray());

                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeVaccine");
                Pick(form, "cboVaccineName", "화이자");
                Pick(form, "cboVaccineNumber", "1차");
                day.timeDateValue = "2021-06-01";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "cboVaccineNumber", "2차");
                day.timeDateValue = "2021-08-01";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM VACCINATION WHERE ID = @ID AND VACCINENAME = N'화이자'", 92061));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND VACCINENUMBER = N'2차' AND VACCINEDATE = '2021-08-01'", 92061));
            }
        }
        [Fact]
        public void LeaderFoundByNameIsKeptOnTheMemberWithTheDayAndAWrongLeaderIdIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            DataAccess.Execute("DELETE FROM P WHERE ID = 92063; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92063, 92063, N'인도" + tag + "', N'등록')");
            DataGridViewCellCollection cells = Card(92062, "인도받은이");
            using (Leader form = new Leader())
            {
                form._mdiForm = Main(cells);
                SetCells(form, cells);
                Call(form, "인도자수정_Load", form, EventArgs.Empty);
                DimodeTextBox leader = (DimodeTextBox)Field(form, "txtLeader"), leaderId = (DimodeTextBox)Field(form, "txtLEADERID");
                DimodeFlatButton button = new DimodeFlatButton { Text = "수정" };
                ((CheckBox)Field(form, "chkNoRegday")).Checked = ((CheckBox)Field(form, "chkNoId")).Checked = false;
                leader.Text = "인도" + tag;
                leaderId.Text = "92062";
                Call(form, "btnModify_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "현재 입력된 인도자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!" }, form.Messages.ToArray());

                Call(form, "txtLEADER_Leave", leader, EventArgs.Empty);
                Assert.Equal("92063", leaderId.Text);
                ((DimodeDateTimePicker)Field(form, "timeRegDay")).Value = "2022-02-20";
                Call(form, "btnModify_Click", button, EventArgs.Empty);
                Assert.Equal("수정하였습니다.", form.Messages[1]);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND LEADERID = 92063 AND LEADER = N'인도" + tag + "' AND REGDAY = '2022-02-20'", 92062));
            }
        }
        [Fact]
        public void NewestOfficeGoesToTheMemberAndNoOfficeIsRefused()
        {
            using (Office form = new Office())
            {
                DataAccess.Execute("DELETE FROM C WHERE ID = 92002");
                Assert.Equal(DialogResult.Cancel, form.ShowDialog((DataGridViewCellCollection)null));
                typeof(직분).GetField("CurrentCells", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Card(92002, "직분가"));
                Call(form, "직분_Load", form, EventArgs.Empty);
                DimodeComboBox office = (DimodeComboBox)Field(form, "cboCvname");
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeCVDAY");

                office.SelectedIndex = -1;
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "직분을 선택해주세요." }, form.Messages.ToArray());

                office.SelectedIndex = office.FindStringExact("집사");
                day.timeDateValue = "2020-03-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                office.SelectedIndex = office.FindStringExact("장로");
                day.timeDateValue = "2024-03-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);

                Assert.Equal(2, Count("SELECT COUNT(*) FROM C WHERE ID = @ID", 92002));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND CVNAME = N'장로' AND CVDAY = '2024-03-01'", 92002));
            }
        }

        [Fact]
        public void CareIsRecordedAndEmptyContentIsRefused()
        {
            using (Care form = new Care())
            {
                form._mdiForm = Main(Card(92003, "돌봄가"));
                DataAccess.Execute("DELETE FROM DOLBOM WHERE ID = 92003");
                Call(form, "돌봄_Load", form, EventArgs.Empty);

                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "돌봄 내용을 입력해주세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtContent")).Text = "병원 방문";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM DOLBOM WHERE ID = @ID AND CONTENT = N'병원 방문'", 92003));
            }
        }

        [Fact]
        public void NewFamilyOfTwoIsRegisteredAndFoundByNumberAndNoSexIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Window main = Started())
            using (NewFamily form = new NewFamily())
            {
                form.Owner = main;
                form.Show();
                DimodeFlatButton family = (DimodeFlatButton)Field(form, "btnFamilySaveAndContinue");
                ((DimodeTextBox)Field(form, "txtName")).Text = "가장" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "comboRELTIVE", "세대주");
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                Assert.Equal(new[] { "성별을 선택하세요." }, form.Messages.ToArray());

                Pick(form, "cboSex", "남");
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                // the next member of the family starts with the householder filled in
                Assert.Equal("가장" + tag, ((DimodeTextBox)Field(form, "txtCore")).Text);
                ((DimodeTextBox)Field(form, "txtName")).Text = "아내" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "배우자");
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                Assert.Single(form.Messages);

                DataTable rows = DataAccess.GetDataSet("SELECT ID, HID, RELATIVE FROM P WHERE NAME LIKE '%" + tag + "' ORDER BY ID").Tables[0];
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(rows.Rows[0]["ID"].ToString(), rows.Rows[1]["HID"].ToString());
                Assert.Equal("배우자", rows.Rows[1]["RELATIVE"].ToString());

                // each is found by number from the main window's search box (이름검색's 번호 choice)
                foreach (DataRow row in rows.Rows)
                {
                    ((ToolStripTextBox)Field(main, "txtName")).Text = row["ID"].ToString();
                    Call(main, "ctmstsSearch_Number_Click", main, EventArgs.Empty);
                    Assert.Equal(1, ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).GetSearchedPersonCount());
                }
            }
        }
        [Fact]
        public void NewFamilyOfTwoIsRegisteredOnTheSecondFormAndNoNameIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Window main = Started())
            using (NewFamily3 form = new NewFamily3())
            {
                form.Owner = main;
                form.Show();
                object family = Field(form, "btnFamilySaveAndContinue");
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "남");
                Pick(form, "comboRELTIVE", "세대주");
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                Assert.Equal(new[] { "이름을 입력하세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtName")).Text = "부" + tag;
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                Assert.Equal("부" + tag, ((DimodeTextBox)Field(form, "txtCore")).Text);
                ((DimodeTextBox)Field(form, "txtName")).Text = "모" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "배우자");
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                Assert.Single(form.Messages);

                DataTable rows = DataAccess.GetDataSet("SELECT ID, HID, RELATIVE FROM P WHERE NAME LIKE '%" + tag + "' ORDER BY ID").Tables[0];
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(rows.Rows[0]["ID"].ToString(), rows.Rows[1]["HID"].ToString());
                Assert.Equal("배우자", rows.Rows[1]["RELATIVE"].ToString());
            }
        }
        [Fact(Skip = "Mono's image cell cannot paint a member without a photo (InvalidCastException in DataGridViewCell.Paint), so 새가족관리's search stops there")]
        public void NewFamiliesStepsAreTickedAndSavedAndAnEmptyListIsRefused()
        {
            DataAccess.Execute("DELETE FROM P WHERE ID IN (92040, 92041); INSERT INTO P (ID, HID, NAME, STATE, REGDAY) VALUES (92040, 92040, N'새가', N'새가족', '2001-02-03'), (92041, 92040, N'새나', N'새가족', '2001-02-03')");
            using (Window main = Started())
            using (NewFamilies form = new NewFamilies())
            {
                form.Owner = main;
                form.Show();
                DimodeTimePicker start = (DimodeTimePicker)Field(form, "timeRegDayStart"), end = (DimodeTimePicker)Field(form, "timeRegDayEnd");
                start.timeDateValue = end.timeDateValue = "2001-02-02";
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                Call(form, "btnSaveAndClose_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "저장할 내용이 없습니다." }, form.Messages.ToArray());

                start.timeDateValue = end.timeDateValue = "2001-02-03";
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = (DataGridView)Field(form, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                grid.Rows[0].Cells["CheckBox1"].Value = true;
                grid.Rows[1].Cells["CheckBox21"].Value = true;
                Call(form, "btnSaveAndClose_Click", null, EventArgs.Empty);
                Assert.Equal("자료 처리를 완료하였습니다.", form.Messages[1]);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND NEWCHECK LIKE '1%' AND LEN(NEWCHECK) = 100", 92040));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND SUBSTRING(NEWCHECK, 21, 2) = '10'", 92041));
            }
        }
        [Fact]
        public void MemberIsAddedToTheChosenFamilyAndNoNameIsRefused()
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = 92010 OR HID = 92010; INSERT INTO P (ID, HID, NAME, CORE, STATE, RELATIVE) VALUES (92010, 92010, N'세대가', N'세대가', N'등록', N'세대주')");
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "CORE", "NAME" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92010", "92010", "세대가", "세대가");
            using (Window main = Started())
            using (FamilyMember form = new FamilyMember())
            {
                main.CurrentCellsNew = grid.Rows[0].Cells;
                form._mdiForm = main;
                form.Show();
                Assert.Equal("92010", ((DimodeTextBox)Field(form, "txtHID")).Text);
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "자녀");
                object save = Field(form, "btnSaveAndContinue");
                Call(form, "btnSaveAndContinue_Click", save, EventArgs.Empty);
                Assert.Equal(new[] { "이름을 입력하세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtName")).Text = "자녀가";
                Call(form, "btnSaveAndContinue_Click", save, EventArgs.Empty);
                Assert.Single(form.Messages);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P WHERE HID = @ID AND CORE = N'세대가'", 92010));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE HID = @ID AND NAME = N'자녀가' AND RELATIVE = N'자녀'", 92010));
            }
        }
        [Fact]
        public void HouseholderPassesToTheSpouseAndSelectAllWithoutNewHeadIsRefused()
        {
            DataAccess.Execute("DELETE FROM P WHERE HID = 92020; INSERT INTO P (ID, HID, NAME, CORE, STATE, RELATIVE, RELAORD) VALUES (92020, 92020, N'남편가', N'남편가', N'등록', N'세대주', 1), (92021, 92020, N'아내가', N'남편가', N'등록', N'배우자', 3)");
            using (Window main = Started())
            using (HeadChange form = new HeadChange())
            {
                ShowCard(main, "92021", "92020", "아내가");
                form._mdiForm = main;
                form.Show();
                Assert.Equal("92020", ((DimodeLabel)Field(form, "lblid1")).Text);
                Assert.Equal("92021", ((DimodeLabel)Field(form, "lblid2")).Text);

                ((DimodeCheckBox)Field(form, "chkAll")).Checked = true;
                ((DimodeTextBox)Field(form, "txtNewid")).Text = "";
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "변경할 세대주 정보가 정확하지 않습니다." }, form.Messages.ToArray());
                ((DimodeCheckBox)Field(form, "chkAll")).Checked = false;

                for (int i = 1; i <= 2; i++)
                {
                    ((DimodeTextBox)Field(form, "txtHid" + i)).Text = "92021";
                    ((DimodeTextBox)Field(form, "txtCore" + i)).Text = "아내가";
                    ((DimodeCheckBox)Field(form, "chk" + i)).Checked = true;
                }
                Pick(form, "cboRelative1", "배우자");
                Pick(form, "cboRelative2", "세대주");
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("완료하였습니다.", form.Messages[1]);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P WHERE HID = @ID AND CORE = N'아내가'", 92021));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND RELATIVE = N'세대주'", 92021));
            }
        }

        [Fact]
        public void MemberMovesToAnotherHouseholdAndAHouseholdJoinsOneAndEachMistakeIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            DataAccess.Execute("DELETE FROM P WHERE ID BETWEEN 92050 AND 92053; DELETE FROM P_STATE_HIS WHERE 변동성도번호 BETWEEN 92050 AND 92053; "
                + "INSERT INTO P (ID, HID, NAME, CORE, STATE, STATE1, RELATIVE, RANGE) VALUES (92050, 92050, N'부모가', N'부모가', N'등록', 'A', N'세대주', N'1교구'), "
                + "(92051, 92050, N'자녀가', N'부모가', N'등록', 'A', N'자녀', N'1교구'), (92052, 92052, N'새집" + tag + "', N'새집" + tag + "', N'등록', 'A', N'세대주', N'2교구'), "
                + "(92053, 92053, N'합가가', N'합가가', N'등록', 'B', N'세대주', N'2교구')");
            using (Window main = Started())
            {
                Current(main, "92051", "92050", "자녀가");
                Split split = new Split { _mdiForm = main };
                split.Show();
                Call(split, "btnUpdate_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "변경 입적할 1.세대주선택을 해 주세요. " }, split.Messages.ToArray());
                ((DimodeTextBox)Field(split, "txtAfterCore")).Text = "새집" + tag;
                Call(split, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal("92052", ((DimodeTextBox)Field(split, "txtAfterHid")).Text);
                Pick(split, "cboAfterRelative", "자녀");
                Call(split, "btnUpdate_Click", null, EventArgs.Empty);
                Assert.Equal("분가 처리를 하였습니다. ", split.Messages[1]);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND HID = 92052 AND RANGE = N'2교구' AND RELATIVE = N'자녀'", 92051));
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P_STATE_HIS WHERE 변동성도번호 = @ID AND 성도변동일 = '" + DateTime.Now.ToString("yyyy-MM-dd") + "'", 92051));

                Current(main, "92053", "92053", "합가가");
                Merge merge = new Merge { _mdiForm = main };
                merge.Show();
                ((DimodeTextBox)Field(merge, "txtAfterCore")).Text = "부모가";
                Call(merge, "btnSearch_Click", null, EventArgs.Empty);
                Pick(merge, "cboAfterRelative", "자녀");
                Call(merge, "btnUpdate_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "교구가 다르면 합가가 되지 않습니다. 먼저 전입전출을 하시기 바랍니다." }, merge.Messages.ToArray());
                ((DimodeTextBox)Field(merge, "txtAfterCore")).Text = "새집" + tag;
                Call(merge, "btnSearch_Click", null, EventArgs.Empty);
                Call(merge, "btnUpdate_Click", Field(merge, "btnUpdate"), EventArgs.Empty);
                Assert.Equal("합가처리를 하였습니다. ", merge.Messages[1]);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND HID = 92052 AND RELATIVE = N'자녀'", 92053));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P_STATE_HIS WHERE 변동성도번호 = @ID AND 세대변동구분 = '3' AND HID = 92052", 92053));
            }
        }
        [Fact]
        public void NewAddressFoundByRoadNameIsKeptInTheHistoryAndOnTheMember()
        {
            DataAccess.Execute("DELETE FROM ADDR WHERE ID = 92030; DELETE FROM P WHERE ID = 92030; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92030, 92030, N'이사가', N'등록')");
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "NAME", "CVNAME", "RANGE", "RANGE1", "RANGE2", "STATE", "STATE1" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92030", "92030", "이사가", "", "", "", "", "등록", "");
            using (Window main = Started())
            using (Address form = new Address())
            {
                main.CurrentCellsNew = grid.Rows[0].Cells;
                ShowCard(main, "92030", "92030", "이사가");
                form._mdiForm = main;
                form.Show();
                ((RadioButton)Field(form, "radioADDRNew")).Checked = true;
                ((DimodeTextBox)Field(form, "txtDONG")).Text = "세종대로";
                // 새주소찾기 lists the roads of that name; the first is chosen as by a double click
                EventHandler choose = null;
                choose = (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is IxveNix.Win.CommonBoxs.새주소찾기 && open.Visible)
                        {
                            Application.Idle -= choose;
                            Call(open, "DvSearch_CellDoubleClick", open, new DataGridViewCellEventArgs(0, 0));
                            return;
                        }
                };
                Application.Idle += choose;
                Call(form, "txtDONG_Leave", form, EventArgs.Empty);
                Application.Idle -= choose;
                Assert.Equal("04524", ((DimodeTextBox)Field(form, "txtZIPCode")).Text);
                Assert.StartsWith("110 (", ((DimodeTextBox)Field(form, "txtBUNJI")).Text);

                ((DimodeTimePicker)Field(form, "timeCONVDAY")).timeDateValue = "2024-05-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM ADDR WHERE ID = @ID AND ZIPCODE = '04524' AND DONG = N'세종대로' AND CONVDAY = '2024-05-01'", 92030));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND ZIPCODE = '04524' AND DONG = N'세종대로'", 92030));
            }
        }
    }
}
