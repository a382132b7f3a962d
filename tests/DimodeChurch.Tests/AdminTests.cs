/*
 * Drives the church program's administration and settings screens from xUnit against the database
 * that DataAccess connects to. Each screen is subclassed so that its message boxes and error
 * displays are recorded in the shared Messages list, and its confirmations are answered at once.
 * Tests seed and clean rows with plain SQL through Exec and Scalar, reach private controls and
 * handlers by reflection through Field and Run, fire the handlers in the order a user would click,
 * then read the database or the screen back. Modal dialogs that a handler opens are answered by
 * WinForms timers that poll Application.OpenForms on the UI thread. Static settings such as
 * Constants.StDf, and whatever LogIn leaves behind, carry over between calls, so several tests set
 * them first and put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.관리자;
using DimodeChurch.Forms.사용자;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Administration, settings and common dialogs (관리자, 설정, 사용자, 공통): users, groups, menus and
    /// rights, passwords and the next login, the work-history log, backups, report templates, the
    /// settings screens and the dialogs other screens open, each through the screen's own handlers;
    /// message boxes are recorded instead of shown.
    /// </summary>
    public class AdminTests
    {
        /// <summary>
        /// Static because the nested form subclasses below hold no reference to a test instance,
        /// and every overriding message method writes here. DisplayError overrides add the prefix
        /// "error: ", which is what the closing DoesNotContain(..., StartsWith("error")) checks in
        /// most tests look for.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// xUnit creates a new instance of the class for each [Fact], so this constructor empties
        /// the shared list before every test. Without it, an earlier test's messages could satisfy
        /// a later Contains check.
        /// </summary>
        public AdminTests() { Messages.Clear(); }

        /// <summary>
        /// Login screen with both message kinds recorded, so a failed login inside LogIn ends
        /// without a window waiting for a click.
        /// </summary>
        class Login : 로그인
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }
        /// <summary>
        /// ConfirmMessage answers OK at once, so a delete that the screen asks about goes ahead as
        /// far as the screen's own checks allow. Errors are recorded by exception message only; the
        /// file and method arguments are dropped.
        /// </summary>
        class Groups : 그룹관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        /// <summary>
        /// The base constructor that takes a flag is called with true. Apart from that, messages
        /// and errors are recorded as in the other subclasses.
        /// </summary>
        class GroupMenus : 그룹별메뉴관리
        {
            public GroupMenus() : base(true) { }
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        /// <summary>
        /// Report template screen. The refusal of a file that is already stored reaches the list
        /// through InformationMessage.
        /// </summary>
        class Reports : 레포트관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        /// <summary>
        /// The same-name chooser. FindPidByNameLike is called on it directly, and its messages land
        /// in the list instead of a box.
        /// </summary>
        class SameName : 동명이인선택
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class ReportOutput : 새레포트출력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        /// <summary>
        /// Subclass of the bulk ID change screen, used to see which message it shows and whether it
        /// closes when the group has no permission row.
        /// </summary>
        class IdChanger : DimodeChurch.Forms.설정.교번변경분당중앙
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class Settings : DimodeChurch.Forms.설정.환경설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        /// <summary>
        /// Main window with messages recorded. Tests build it to load the menu, run the daily
        /// backup, host 검색결과 or own other screens that read from it.
        /// </summary>
        class Main : DimodeChurch.Forms.MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        /// <summary>
        /// ConfirmMessage answers OK, so additions and changes of a user go through without a
        /// question.
        /// </summary>
        class Users : 사용자관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class CopyRights : 권한복제
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class OwnPassword : 개인암호변경
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class Items : DimodeChurch.Forms.설정.항목정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class History : 작업히스토리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }
        class Backup : 데이터백업
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class AreaNames : DimodeChurch.Forms.설정.구역명칭정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class UserGroups : 사용자별그룹설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class Menus : 메뉴관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        /// <summary>
        /// Main window whose confirmation answer the test sets: first Cancel, to see that nothing
        /// is written, then OK. OK is the answer until it is changed.
        /// </summary>
        class BatchMain : Main
        {
            public DialogResult Answer = DialogResult.OK;
            public override DialogResult ConfirmMessage(string msg) { return Answer; }
        }

        class AreaCodes : DimodeChurch.Forms.설정.구역코드정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class Zips : 우편번호설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class SundayGroups : DimodeChurch.Forms.설정.주일출석정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class Addresses : DimodeChurch.Forms.설정.주소변환
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class DbControl : DimodeChurch.Forms.설정.디비컨트롤
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        /// <summary>
        /// ConfirmMessage answers OK, so a question the screen asks while importing doesn't stop
        /// the run. The year chooser is answered separately, by a timer in the test.
        /// </summary>
        class Societies : DimodeChurch.Forms.설정.전도회정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        class SmartYoram : DimodeChurch.Forms.설정.스마트요람권한설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        /// <summary>
        /// OK answers any confirmation the department screen asks before it writes GROUP1 rows.
        /// </summary>
        class RangeDepts : DimodeChurch.Forms.설정.RANGE부서정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        /// <summary>
        /// Same as the range department screen: confirmations answered OK, messages and errors
        /// recorded.
        /// </summary>
        class SchoolDepts : DimodeChurch.Forms.설정.교회학교부서정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        /// <summary>
        /// A part of the rights-by-position screen. It is a control rather than a form, so the test
        /// adds it to a 직책별권한정의 host before use.
        /// </summary>
        class AreaRights : DimodeChurch.Forms.관리자.직책별권한.구역
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string f, string m, Exception ex) { Messages.Add("error: " + ex.Message); }
        }

        /// <summary>
        /// Runs one SQL text with the given parameters through DataAccess.Execute as
        /// CommandType.Text. The text may hold several statements separated by semicolons, and the
        /// trailing empty string is handed on as it is.
        /// </summary>
        static void Exec(string sql, params SqlParameter[] prms) { DataAccess.Execute(sql, prms, CommandType.Text, ""); }

        /// <summary>
        /// Fetches the first column of the first row, or null when the query returns no row. A NULL
        /// column comes back as DBNull.Value rather than null; Convert.ToString turns that into an
        /// empty string, and Assert.Null does not accept it.
        /// </summary>
        static object Scalar(string sql, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            return ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Calls a handler or other method by name on the form. The declaring type is passed in
        /// rather than taken from form.GetType(), because the form is usually a nested subclass,
        /// and reflection through a derived type does not return the base's private methods. A
        /// wrong name gives a NullReferenceException, an overloaded one an AmbiguousMatchException,
        /// and an exception thrown by the handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Run(object form, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>
        /// Reads a control or other field by name in the same way. T may be a base type of the
        /// field's declared type, such as Control for a TextBox; a type that doesn't fit throws
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object form, Type type, string name)
        {
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Answers the install-password dialog that a settings screen opens at load, as its user would.</summary>
        static void AnswerInstallPassword()
        {
            // The password the dialog expects is read from DEFNAME before the screen opens, so the
            // answer matches whatever the database holds.
            string password = Convert.ToString(Scalar("SELECT SPECPASS FROM DEFNAME"));
            // A WinForms timer ticks on the UI thread from whatever message loop is running,
            // including the modal loop of the password dialog. Callers must therefore call this
            // before form.Show, which doesn't return while the dialog is up. Until the dialog
            // appears, each 100 ms tick finds nothing and returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is DimodeChurch.Forms.설정.설치암호)
                    {
                        // Stopped before answering, so a later tick can't reach this dialog again.
                        timer.Stop();
                        // Found by control name anywhere inside the dialog; indexing [0] throws if
                        // the dialog has no such control.
                        f.Controls.Find("SPECPASS", true)[0].Text = password;
                        // The OK handler is invoked directly, with the dialog as sender, as a
                        // click on its button would invoke it. The dialog's own handler then
                        // decides whether it closes.
                        Run(f, typeof(DimodeChurch.Forms.설정.설치암호), "확인_Click", f, EventArgs.Empty);
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Logs in through the real login screen rather than by setting static values, so whatever
        /// a login sets up is set up as at program start. Later screens, such as the main menu
        /// built in the menu test, then run as this user. Returns true only when Login_Click left
        /// the form's DialogResult at OK.
        /// </summary>
        static bool LogIn(string id, string password)
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = id;
                login.Controls.Find("txtPW", true)[0].Text = password;
                Run(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
                return login.DialogResult == DialogResult.OK;
            }
        }

        /// <summary>
        /// Creates a user afresh. Rows that an earlier run left under the same ID are deleted
        /// first, so a test can call this again on the same database.
        /// </summary>
        static void AddUser(string id, string password)
        {
            Exec("DELETE FROM WD WHERE USERID = @ID; DELETE FROM MENUGROUPUSER WHERE USERID = @ID", new SqlParameter("@ID", id));
            // The password is hashed on the server with SHA1 over its VARCHAR form, and the
            // parameter is sent as VarChar, so a later LogIn with the same text succeeds. The
            // user's name is its ID, and the flag columns take fixed literal values.
            Exec("INSERT INTO WD (USERID, USERNAME, WDENC, MEM, IS_ADMIN, IS_PWD) VALUES (@ID, @ID, HASHBYTES('SHA1', CAST(@PW AS VARCHAR(512))), '*', '1', '0')",
                new SqlParameter("@ID", id), new SqlParameter("@PW", SqlDbType.VarChar) { Value = password });
            // Group 1 of subsystem 1 is the group named 관리자, as the group test asserts, so the new
            // user starts with that group's menus and rights.
            Exec("INSERT INTO MENUGROUPUSER (SUBSYSTEMNO, GROUPNO, USERID) VALUES (1, 1, @ID)", new SqlParameter("@ID", id));
        }

        /// <summary>
        /// Looks a group up by name in subsystem 1 and returns -1 when it is absent. Tests compare
        /// the result with 1, the admin group's number, to tell a newly added group from a missing
        /// one.
        /// </summary>
        static int GroupNo(string name)
        {
            object o = Scalar("SELECT GROUPNO FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNAME = @N", new SqlParameter("@N", name));
            return o == null ? -1 : Convert.ToInt32(o);
        }

        /// <summary>
        /// Makes the first row whose cell in the named column reads value the grid's current cell,
        /// scanning from the top, so that handlers acting on CurrentRow or CurrentCell see it. A
        /// row whose cell value is null, such as a blank new-entry row, throws
        /// NullReferenceException if it is reached before a match. No match at all throws, with the
        /// value in the message.
        /// </summary>
        static void Select(DataGridView grid, string column, string value)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (r.Cells[column].Value.ToString() == value) { grid.CurrentCell = r.Cells[column]; return; }
            throw new Exception(value + " not in the grid");
        }

        [Fact]
        public void GroupsAreAddedAndRenamedAndAGroupWithUsersIsKept()
        {
            // Names left by an earlier run are removed, so the additions don't meet an existing
            // name.
            Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME IN (N'청년부교사', N'새가족부', N'새가족팀')");
            using (Groups form = new Groups())
            {
                // FillGroups is public and is called directly to load the group grid before the
                // form is shown.
                form.FillGroups();
                TextBox name = Field<TextBox>(form, typeof(그룹관리), "txtGroupName");
                DataGridView grid = Field<DataGridView>(form, typeof(그룹관리), "dvGroup");
                form.Show();
                foreach (string g in new[] { "청년부교사", "새가족부" })
                {
                    name.Text = g;
                    form.btnAdd_Click(form, EventArgs.Empty);
                    // Each added group's number must be above 1, the admin group's number; that
                    // proves a row exists under that name.
                    Assert.True(GroupNo(g) > 1);
                }
                // The rename acts on the chosen grid row, so the row is picked before the new name
                // is typed.
                Select(grid, "GROUPNAME", "새가족부");
                name.Text = "새가족팀";
                form.btnModify_Click(form, EventArgs.Empty);
                // Renamed in place: the old name has no number any more, and the new one has.
                Assert.Equal(-1, GroupNo("새가족부"));
                Assert.True(GroupNo("새가족팀") > 1);

                // the admin group still has its user: not removed
                Select(grid, "GROUPNO", "1");
                // ConfirmMessage answers OK here, so the refusal can only come from the screen's
                // own check that users still belong to the group.
                form.btnDelete_Click(form, EventArgs.Empty);
                Assert.Contains("사용자가 속한 그룹은 삭제할 수 없습니다.", Messages);
                // The admin group keeps number 1, which AddUser and other tests rely on.
                Assert.Equal(1, GroupNo("관리자"));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void UsersAreAddedWithTheirGroupChangedAndTheNewUserLogsIn()
        {
            // Two members that the new users link to are recreated. Any user row pointing at them
            // by PASTORID, or by user ID, is removed together with its group row.
            foreach (int id in new[] { 98101, 98102 })
            {
                Exec("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE) VALUES (@ID, @N, N'교인')",
                    new SqlParameter("@ID", id), new SqlParameter("@N", "사용자" + id));
                Exec("DELETE FROM WD WHERE PASTORID = @ID OR USERID = @U; DELETE FROM MENUGROUPUSER WHERE USERID = @U",
                    new SqlParameter("@ID", id), new SqlParameter("@U", "usr" + id));
            }
            Type t = typeof(사용자관리);
            // The MDIForm is only constructed, never shown.
            using (DimodeChurch.Forms.MDIForm main = new DimodeChurch.Forms.MDIForm())
            using (Users form = new Users())
            {
                form.Owner = main; // 사용자관리 reads the main window's year
                // Combo and grid are filled by calling their private loaders directly instead of
                // showing the form.
                Run(form, t, "FillComboBox");
                Run(form, t, "FillGridViewInfo");
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                // Fills the entry fields for one user after btnClear_Click has emptied them, so
                // nothing from the previous user stays behind. The password goes into both boxes,
                // and the group is chosen by its visible text, 관리자.
                Action<string, int, string> fill = (id, pid, pw) =>
                {
                    Run(form, t, "btnClear_Click", form, EventArgs.Empty);
                    Field<Control>(form, t, "txtUserID").Text = id;
                    Field<Control>(form, t, "txtUSERNAME").Text = "사용자" + pid;
                    Field<Control>(form, t, "txtUSERPID").Text = pid.ToString();
                    Field<Control>(form, t, "txtPassword").Text = pw;
                    Field<Control>(form, t, "txtPasswordRe").Text = pw;
                    Field<CheckBox>(form, t, "chkMEM").Checked = true;
                    group.SelectedIndex = group.FindStringExact("관리자");
                };
                // a weak password is refused and nobody is added
                fill("usr98101", 98101, "abcd");
                Run(form, t, "btnNew_Click", Field<Control>(form, t, "btnNew"), EventArgs.Empty);
                // The refusal message begins with the screen's weak-password text, and afterwards
                // there is no WD row with that ID.
                Assert.Contains(Messages, m => m.StartsWith("쉬운 비밀번호입니다."));
                Assert.Null(Scalar("SELECT USERNO FROM WD WHERE USERID = 'usr98101'"));

                foreach (int pid in new[] { 98101, 98102 })
                {
                    // A longer password mixing letters, a symbol and digits passes the check, and
                    // each added user lands in group 1.
                    fill("usr" + pid, pid, "Grace#7731");
                    Run(form, t, "btnNew_Click", Field<Control>(form, t, "btnNew"), EventArgs.Empty);
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT GROUPNO FROM MENUGROUPUSER WHERE SUBSYSTEMNO = 1 AND USERID = @U", new SqlParameter("@U", "usr" + pid))));
                }
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));

                // the second user gets a new password and another group
                Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME = N'교사'; INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) SELECT 1, MAX(GROUPNO) + 1, N'교사', '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1");
                // The combo is refilled so that the new group is offered.
                Run(form, t, "FillComboBox");
                DataGridView grid = Field<DataGridView>(form, t, "DvUserInfo");
                Select(grid, "UserID", "usr98102");
                // The cell click loads the chosen user into the entry fields. Only the password
                // and the group are then changed before btnModify_Click.
                Run(form, t, "DvUserInfo_CellClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentRow.Index));
                Field<Control>(form, t, "txtPassword").Text = "Faith#5520";
                Field<Control>(form, t, "txtPasswordRe").Text = "Faith#5520";
                group.SelectedIndex = group.FindStringExact("교사");
                Run(form, t, "btnModify_Click", Field<Control>(form, t, "btnModify"), EventArgs.Empty);
                // The membership row now points at the new group's number.
                Assert.Equal(GroupNo("교사"), Convert.ToInt32(Scalar("SELECT GROUPNO FROM MENUGROUPUSER WHERE SUBSYSTEMNO = 1 AND USERID = 'usr98102'")));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            // Both logins run after the screen is disposed and use the passwords it last saved;
            // the second user's first password is not tried.
            Assert.True(LogIn("usr98101", "Grace#7731"));
            Assert.True(LogIn("usr98102", "Faith#5520"));
        }

        [Fact]
        public void ALoginLeavesNoPasswordInTheWorkHistory()
        {
            // The user is created directly in the database, so the only step that could put the
            // password into WRITEHISTORY is the login itself.
            AddUser("log98", "Hymn#6604");
            Assert.True(LogIn("log98", "Hymn#6604"));
            // A LIKE search for the password text anywhere in CONTENT must find nothing. '#' has
            // no special meaning in a T-SQL LIKE pattern.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM WRITEHISTORY WHERE CONTENT LIKE N'%Hymn#6604%'")));
        }

        [Fact]
        public void ANewOrChangedUserPasswordIsKeptOutOfTheWorkHistory()
        {
            // The member row and any user left by an earlier run are set up as in the user test,
            // so the ID can be added anew.
            Exec("DELETE FROM P WHERE ID = 98103; INSERT INTO P (ID, NAME, STATE) VALUES (98103, N'사용자98103', N'교인')");
            Exec("DELETE FROM WD WHERE PASTORID = 98103 OR USERID = 'usr98103'; DELETE FROM MENUGROUPUSER WHERE USERID = 'usr98103'");
            Type t = typeof(사용자관리);
            using (DimodeChurch.Forms.MDIForm main = new DimodeChurch.Forms.MDIForm())
            using (Users form = new Users())
            {
                form.Owner = main;
                Run(form, t, "FillComboBox");
                Run(form, t, "FillGridViewInfo");
                Run(form, t, "btnClear_Click", form, EventArgs.Empty);
                Field<Control>(form, t, "txtUserID").Text = "usr98103";
                Field<Control>(form, t, "txtUSERNAME").Text = "사용자98103";
                Field<Control>(form, t, "txtUSERPID").Text = "98103";
                Field<Control>(form, t, "txtPassword").Text = "Olive#3391";
                Field<Control>(form, t, "txtPasswordRe").Text = "Olive#3391";
                Field<CheckBox>(form, t, "chkMEM").Checked = true;
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                group.SelectedIndex = group.FindStringExact("관리자");
                Run(form, t, "btnNew_Click", Field<Control>(form, t, "btnNew"), EventArgs.Empty);
                // The login with the first password proves the user was saved before the same row
                // is reselected and changed.
                Assert.True(LogIn("usr98103", "Olive#3391"));

                DataGridView grid = Field<DataGridView>(form, t, "DvUserInfo");
                Select(grid, "UserID", "usr98103");
                Run(form, t, "DvUserInfo_CellClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentRow.Index));
                Field<Control>(form, t, "txtPassword").Text = "Aspen#8264";
                Field<Control>(form, t, "txtPasswordRe").Text = "Aspen#8264";
                Run(form, t, "btnModify_Click", Field<Control>(form, t, "btnModify"), EventArgs.Empty);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            Assert.True(LogIn("usr98103", "Aspen#8264"));
            // Neither the password used when adding nor the one used when changing shows up in the
            // work history.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM WRITEHISTORY WHERE CONTENT LIKE N'%Olive#3391%' OR CONTENT LIKE N'%Aspen#8264%'")));
        }

        [Fact]
        public void ProgramsGrantedToAGroupShowInTheMainMenuAtItsUsersNextLogin()
        {
            // The group is rebuilt with the next free number, its category and program rights are
            // emptied, and a fresh user is moved into it. The menu that user sees then comes only
            // from what this test grants.
            Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME = N'메뉴시험'");
            Exec("INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) SELECT 1, MAX(GROUPNO) + 1, N'메뉴시험', '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1");
            SqlParameter g = new SqlParameter("@G", GroupNo("메뉴시험"));
            Exec("DELETE FROM GROUPMENUCATEGORY WHERE SUBSYSTEMNO = 1 AND GROUPNO = @G", g);
            // A SqlParameter that stays in one command's collection can't be added to another, so
            // each statement gets its own parameter with the same value.
            Exec("DELETE FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO = @G", new SqlParameter("@G", g.Value));
            AddUser("mnu98", "Menu#8842");
            Exec("UPDATE MENUGROUPUSER SET GROUPNO = @G WHERE USERID = 'mnu98'", new SqlParameter("@G", g.Value));
            Type t = typeof(그룹별메뉴관리);
            using (GroupMenus form = new GroupMenus())
            {
                form.Show();
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                // With no group chosen, applying is refused with a message.
                group.SelectedIndex = -1;
                Run(form, t, "btnApplyLv1_Click", form, EventArgs.Empty);
                Assert.Contains("그룹을 선택해주세요.", Messages);

                group.SelectedIndex = group.FindStringExact("메뉴시험");
                DataGridView categories = Field<DataGridView>(form, t, "dataGridViewLv1");
                // The 관리자 category is made the only selected row before btnUseLv1_Click grants it
                // to the chosen group. Its programs are then listed in the second grid.
                Select(categories, "CATEGORYNAME", "관리자");
                categories.ClearSelection();
                categories.CurrentRow.Selected = true;
                Run(form, t, "btnUseLv1_Click", form, EventArgs.Empty);

                DataGridView programs = Field<DataGridView>(form, t, "dataGridViewLv2");
                programs.ClearSelection();
                // Two programs are selected by name; the count check makes sure both were found
                // before they are granted.
                foreach (DataGridViewRow r in programs.Rows)
                    if (r.Cells["PROGRAMNAME"].Value.ToString() == "작업히스토리" || r.Cells["PROGRAMNAME"].Value.ToString() == "그룹별메뉴관리")
                        r.Selected = true;
                Assert.Equal(2, programs.SelectedRows.Count);
                // chkUSE is ticked before btnUseLv2_Click writes the selected programs for the
                // group.
                Field<CheckBox>(form, t, "chkUSE").Checked = true;
                Run(form, t, "btnUseLv2_Click", form, EventArgs.Empty);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            // The new rights take effect at the next login, so the user logs in after the screen
            // is closed.
            Assert.True(LogIn("mnu98", "Menu#8842"));
            using (Main main = new Main())
            {
                // MDIForm_Load builds the main menu for the logged-in user's group. It is run
                // directly, without showing the window.
                Run(main, typeof(DimodeChurch.Forms.MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                List<string> menus = new List<string>();
                ToolStripMenuItem admin = null;
                foreach (ToolStripItem item in main.dimodeMainMenu.Items)
                {
                    if (item is ToolStripMenuItem) menus.Add(item.Text);
                    if (item.Text == "관리자") admin = (ToolStripMenuItem)item;
                }
                // 교적, a category the group was never granted, has no top-level menu.
                Assert.DoesNotContain("교적", menus);
                List<string> items = new List<string>();
                foreach (ToolStripItem item in admin.DropDownItems) items.Add(item.Text);
                items.Sort();
                // Sorting makes the check independent of menu order: exactly the two granted
                // programs appear under 관리자.
                Assert.Equal(new[] { "그룹별메뉴관리", "작업히스토리" }, items);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void ReportTemplatesAreUploadedAndAnExistingOneIsSentToModify()
        {
            // Template files are written to a temp folder under fixed names, and any stored rows
            // of those names are deleted, so the first save of each is a new upload.
            string folder = Path.Combine(Path.GetTempPath(), "admin-report-test");
            Directory.CreateDirectory(folder);
            string[] names = { "관리시험명부.frx", "관리시험주소록.frx" };
            foreach (string n in names)
            {
                File.WriteAllText(Path.Combine(folder, n), "<Report name=\"" + n + "\"/>");
                Exec("DELETE FROM RIMAGE WHERE RFILENAME = @F", new SqlParameter("@F", n));
            }
            Type t = typeof(레포트관리);
            using (Reports form = new Reports())
            {
                // This screen asks for the install password when it loads, so the answer is armed
                // before Show.
                AnswerInstallPassword();
                form.Show();
                DimodeComboBox gubun = Field<DimodeComboBox>(form, t, "comboGUBUN");
                gubun.SelectedIndex = gubun.FindStringExact("교적");
                // A negative index would mean the category text is missing from the combo, and the
                // saves below would run without a category.
                Assert.True(gubun.SelectedIndex >= 0);
                DataGridView files = Field<DataGridView>(form, t, "fileInfoDataGridView");
                Action<string> pick = n =>
                {
                    // as 파일선택 adds the chosen file, then a click on its row fills the fields
                    FileInfo f = new FileInfo(Path.Combine(folder, n));
                    // Columns are name, full path, write date and write time, in the grid's order.
                    // The row just added, the last one, is made current before its cell click.
                    files.Rows.Add(f.Name, f.FullName, f.LastWriteTime.ToString("yyyy-MM-dd"), f.LastWriteTime.ToString("HH:mm:ss"));
                    files.CurrentCell = files.Rows[files.Rows.Count - 1].Cells[0];
                    Run(form, t, "fileInfoDataGridView_CellClick", files, new DataGridViewCellEventArgs(0, files.CurrentRow.Index));
                    Run(form, t, "btnSave_Click", form, EventArgs.Empty);
                };
                foreach (string n in names)
                {
                    pick(n);
                    // The stored image must hold exactly the file's bytes, under the 교적 category.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(folder, n)),
                        (byte[])Scalar("SELECT RIMAGE FROM RIMAGE WHERE GUBUN = N'교적' AND RFILENAME = @F", new SqlParameter("@F", n)));
                }
                // Picking a file that is already stored is refused with a message pointing to the
                // modify button, and no second row is written.
                pick(names[0]);
                Assert.Contains("존재하는 파일입니다. 수정 버튼을 사용해서 저장하세요.", Messages);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM RIMAGE WHERE RFILENAME = @F", new SqlParameter("@F", names[0]))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void TheSameNameChooserHandsBackTheChosenPersonOrNobody()
        {
            // Two people share a name and differ only by their NAMEDISTINCT mark; a third has a
            // name of their own.
            Exec("DELETE FROM P WHERE ID IN (98201, 98202, 98203)");
            Exec("INSERT INTO P (ID, NAME, NAMEDISTINCT, STATE) VALUES (98201, N'동명선택시험', 'A', N'교인'); INSERT INTO P (ID, NAME, NAMEDISTINCT, STATE) VALUES (98202, N'동명선택시험', 'B', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (98203, N'단독선택시험', N'교인')");
            // The encryption option and the key from the constants are passed through unchanged.
            string enc = IxveNix.Win.Constants.StDf.USEENCYPTOPT, key = IxveNix.Win.Constants.EVNKEY;
            using (SameName form = new SameName())
            {
                // one person of the name: no window, that person
                System.Collections.DictionaryEntry one = form.FindPidByNameLike(enc, key, "단독선택시험", "");
                // The entry carries the ID as Key and the bare name, without any mark, as Value.
                Assert.Equal("98203", one.Key);
                Assert.Equal("단독선택시험", one.Value);
            }
            using (SameName form = new SameName())
            {
                // two people: the window lists both and Enter on the second hands it back with its mark
                int listed = 0;
                // Shown fires once the chooser window is up, inside the FindPidByNameLike call
                // below. The handler counts the listed rows and makes its choice there.
                form.Shown += (s, e) =>
                {
                    DataGridView grid = Field<DataGridView>(form, typeof(동명이인선택), "P");
                    listed = grid.Rows.Count;
                    try { Select(grid, "NAMEDISTINCT", "B"); }
                    catch (Exception) { form.DialogResult = DialogResult.Cancel; return; } // never leave the window up
                    // Enter on the grid picks its current row and hands it back as the call's
                    // result.
                    Run(form, typeof(동명이인선택), "P_KeyDown", grid, new KeyEventArgs(Keys.Return));
                };
                // With two matches, the call opens the chooser and returns only after the Shown
                // handler has answered it.
                System.Collections.DictionaryEntry two = form.FindPidByNameLike(enc, key, "동명선택시험", "", true);
                Assert.Equal(2, listed);
                Assert.Equal("98202", two.Key);
                // For a chosen duplicate, the Value is the name followed by its mark.
                Assert.Equal("동명선택시험B", two.Value);
            }
            using (SameName form = new SameName())
                Assert.Null(form.FindPidByNameLike(enc, key, "없는이름시험", "").Key);
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            Exec("DELETE FROM P WHERE ID IN (98201, 98202, 98203)"); // other screens' same-name lists
        }

        [Fact]
        public void ReportOutputFetchesTheStoredTemplateAndHandsItTheListAndTitle()
        {
            // The folder ends in a separator because the report's file name, and the checks below,
            // are built by plain concatenation of folder and file name.
            string folder = Path.Combine(Path.GetTempPath(), "admin-report-out") + Path.DirectorySeparatorChar;
            // A folder left by an earlier run is removed, so the template file can only come from
            // this run.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            byte[] template = System.Text.Encoding.UTF8.GetBytes("<Report/>");
            Exec("DELETE FROM RIMAGE WHERE RFILENAME = 'SearchList_Portrait1.frx'");
            // The template is stored in RIMAGE under the 교적 category, with the file name the
            // screen will be given.
            Exec("INSERT INTO RIMAGE (RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN) VALUES ('SearchList_Portrait1.frx', 'SearchList_Portrait1.frx', @R, '', '2026-01-02', '10:00:00', N'교적')",
                new SqlParameter("@R", SqlDbType.Image) { Value = template });
            string saved = Constants.LISTREPORTSTORAGE;
            Constants.LISTREPORTSTORAGE = folder; // the install's report folder
            try
            {
                DataTable list = new DataTable();
                list.Columns.Add("NAME");
                list.Rows.Add("가나다");
                list.Rows.Add("라마바");
                // One name stored above, and one stored nowhere.
                foreach (string name in new[] { "SearchList_Portrait1.frx", "없는양식.frx" })
                    using (ReportOutput form = new ReportOutput())
                    {
                        form._reportName = name;
                        form._title = "명단";
                        form._dataTable = list;
                        form.Show();
                        FastReport.Report shown = Field<FastReport.Preview.PreviewControl>(form, typeof(새레포트출력), "preview1").Report;
                        if (name == "없는양식.frx") { Assert.Null(shown); continue; } // a name the screen doesn't know shows nothing
                        // The stored bytes were written out to the report folder under the
                        // report's name before the preview loaded them.
                        Assert.Equal(template, File.ReadAllBytes(folder + name));
                        Assert.Equal(folder + name, shown.FileName);
                        // The list given to the screen is registered as the report's data source
                        // under that name, as the same DataTable instance rather than a copy.
                        Assert.Same(list, shown.GetDataSource("SAMPLE_P_SEARCHLIST").Data);
                        Assert.Equal("명단", shown.Parameters["TITLE"]);
                        // The preview holds a prepared report, not only a loaded one.
                        Assert.True(shown.IsPrepared);
                    }
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            finally { Constants.LISTREPORTSTORAGE = saved; }
        }

        [Fact]
        public void EnvironmentSettingsRecountTheAgesButLeaveTheDeceasedAlone()
        {
            Exec("DELETE FROM P WHERE ID IN (98301, 98302, 98303)");
            // Two living members, born on the first and on the last day of a year with AGE 0, put
            // the recount on each side of the birthday. A third member, with state 소천 and AGE 70,
            // is the one the test expects to be left alone.
            Exec("INSERT INTO P (ID, NAME, BIRTH, AGE, STATE) VALUES (98301, N'나이가', '2000-01-01', 0, N'교인'); INSERT INTO P (ID, NAME, BIRTH, AGE, STATE) VALUES (98302, N'나이나', '1990-12-31', 0, N'교인'); INSERT INTO P (ID, NAME, BIRTH, AGE, STATE) VALUES (98303, N'나이다', '1950-01-01', 70, N'소천')");
            Type t = typeof(DimodeChurch.Forms.설정.환경설정);
            using (Settings form = new Settings())
            {
                AnswerInstallPassword();
                form.Show();
                Field<RadioButton>(form, t, "radioAgeType1").Checked = true; // 현재날짜 기준 나이
                Run(form, t, "btnChangeAge_Click", form, EventArgs.Empty);
                // Completion is reported in the status strip label, not in a message box.
                Assert.Equal("자료 처리가 완료되었습니다.", Field<ToolStripItem>(form, t, "lblStatus").Text);
            }
            DateTime today = DateTime.Today;
            Func<int, int> age = id => Convert.ToInt32(Scalar("SELECT AGE FROM P WHERE ID = @ID", new SqlParameter("@ID", id)));
            // A member born on the first day of a year has had the birthday on every day of the
            // current year, so the age is the plain difference of years.
            Assert.Equal(today.Year - 2000, age(98301));
            // A member born on the last day of year B reaches the new age only on that day. On
            // every other day the age is current year − B − 1, one less than the plain difference.
            Assert.Equal(today.Year - 1990 - (today.Month == 12 && today.Day == 31 ? 0 : 1), age(98302));
            // When USEDIEAGEYN is Y, the test makes no claim on the deceased member's age; the
            // check runs only otherwise.
            if (!IxveNix.Win.Constants.StDf.USEDIEAGEYN.Equals("Y")) Assert.Equal(70, age(98303));
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
        }

        [Fact]
        public void RightsAreCopiedToAnotherGroupButNotOntoItself()
        {
            Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME = N'복제대상'");
            // The target group is new and has no rights rows yet.
            Exec("INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) SELECT 1, MAX(GROUPNO) + 1, N'복제대상', '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1");
            int target = GroupNo("복제대상");
            using (CopyRights form = new CopyRights())
            {
                // The Load handler is run directly to fill both combos; the form is never shown.
                Run(form, typeof(권한복제), "권한복제_Load", form, EventArgs.Empty);
                DimodeComboBox source = Field<DimodeComboBox>(form, typeof(권한복제), "comboGROUPNAME");
                DimodeComboBox to = Field<DimodeComboBox>(form, typeof(권한복제), "comboTargetGroup");
                source.SelectedIndex = source.FindStringExact("관리자");
                // Setting the target to the source's index picks the same group, as long as both
                // combos list the groups in the same order; the refusal message confirms that it
                // did.
                to.SelectedIndex = source.SelectedIndex;
                Run(form, typeof(권한복제), "btnCopyRight_Click", form, EventArgs.Empty);
                Assert.Contains("동일 그룹으로 권한 복사를 할 수 없습니다.", Messages);

                to.SelectedIndex = to.FindStringExact("복제대상");
                Run(form, typeof(권한복제), "btnCopyRight_Click", form, EventArgs.Empty);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                // After the copy, the target holds as many program rows as the admin group, and
                // its PERMCODE equals the admin group's.
                Assert.Equal(Scalar("SELECT COUNT(*) FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1"),
                    Scalar("SELECT COUNT(*) FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO = @G", new SqlParameter("@G", target)));
                Assert.Equal(Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1"),
                    Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNO = @G", new SqlParameter("@G", target)));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void ACopyThatFailsPartwayLeavesTheTargetGroupsRights()
        {
            // Two new groups: a source and a target.
            Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME IN (N'순서없는원본', N'복제보존')");
            Exec("INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) SELECT 1, MAX(GROUPNO) + 1, N'순서없는원본', '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1");
            Exec("INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) SELECT 1, MAX(GROUPNO) + 1, N'복제보존', '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1");
            SqlParameter[] g = { new SqlParameter("@S", GroupNo("순서없는원본")), new SqlParameter("@T", GroupNo("복제보존")) };
            // the target holds the admin group's rights; the source's categories have no order set
            Exec("DELETE FROM GROUPMENUCATEGORY WHERE SUBSYSTEMNO = 1 AND GROUPNO IN (@S, @T); DELETE FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO IN (@S, @T); "
                + "INSERT INTO GROUPMENUCATEGORY (SUBSYSTEMNO, GROUPNO, CATEGORYNO, CATEGORYID, CATEGORYNAME, CATEGORYNAMESPACE, [USE], CS, ORDERNUM) SELECT 1, @T, CATEGORYNO, CATEGORYID, CATEGORYNAME, CATEGORYNAMESPACE, [USE], CS, ORDERNUM FROM GROUPMENUCATEGORY WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1; "
                + "INSERT INTO GROUPMENUCATEGORY (SUBSYSTEMNO, GROUPNO, CATEGORYNO, CATEGORYID, CATEGORYNAME, CATEGORYNAMESPACE, [USE], CS, ORDERNUM) SELECT 1, @S, CATEGORYNO, CATEGORYID, CATEGORYNAME, CATEGORYNAMESPACE, [USE], CS, NULL FROM GROUPMENUCATEGORY WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1; "
                + "INSERT INTO GROUPMENUPROGRAM (SUBSYSTEMNO, GROUPNO, PROGRAMNO, CATEGORYNO, PROGRAMID, PROGRAMNAME, PROGRAMFORMNAME, OPENTYPE, ORDERNUM, [USE], CS) SELECT 1, @T, PROGRAMNO, CATEGORYNO, PROGRAMID, PROGRAMNAME, PROGRAMFORMNAME, OPENTYPE, ORDERNUM, [USE], CS FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1", g);
            // The admin group's counts are what the target was given. They are therefore what the
            // target must still hold once the failed copy is over.
            object categories = Scalar("SELECT COUNT(*) FROM GROUPMENUCATEGORY WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1");
            object programs = Scalar("SELECT COUNT(*) FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1");
            using (CopyRights form = new CopyRights())
            {
                Run(form, typeof(권한복제), "권한복제_Load", form, EventArgs.Empty);
                DimodeComboBox source = Field<DimodeComboBox>(form, typeof(권한복제), "comboGROUPNAME");
                DimodeComboBox to = Field<DimodeComboBox>(form, typeof(권한복제), "comboTargetGroup");
                source.SelectedIndex = source.FindStringExact("순서없는원본");
                to.SelectedIndex = to.FindStringExact("복제보존");
                Run(form, typeof(권한복제), "btnCopyRight_Click", form, EventArgs.Empty);
                // The copy from a source whose categories have no ORDERNUM must end in an error,
                // with no completion message.
                Assert.Contains(Messages, m => m.StartsWith("error"));
                Assert.DoesNotContain("자료 처리가 완료 되었습니다.", Messages);
            }
            // The target's categories and programs number as before the copy, so nothing the copy
            // did before failing remains.
            Assert.Equal(categories, Scalar("SELECT COUNT(*) FROM GROUPMENUCATEGORY WHERE SUBSYSTEMNO = 1 AND GROUPNO = @T", new SqlParameter("@T", g[1].Value)));
            Assert.Equal(programs, Scalar("SELECT COUNT(*) FROM GROUPMENUPROGRAM WHERE SUBSYSTEMNO = 1 AND GROUPNO = @T", new SqlParameter("@T", g[1].Value)));
        }

        [Fact]
        public void AUserChangesTheirOwnPasswordAWeakOneIsRefusedAndTheNewOneLogsIn()
        {
            AddUser("adm98", "Start#4821");
            // The screen changes the password of the user who is logged in, so the login comes
            // first.
            Assert.True(LogIn("adm98", "Start#4821"));
            using (OwnPassword form = new OwnPassword())
            {
                Field<Control>(form, typeof(개인암호변경), "txtCurrentPW").Text = "Start#4821";
                // A weak new password, typed twice, is refused with the screen's weak-password
                // message.
                Field<Control>(form, typeof(개인암호변경), "txtNewPW").Text = "aaaa";
                Field<Control>(form, typeof(개인암호변경), "txtNewPWConfirm").Text = "aaaa";
                Button ok = Field<Button>(form, typeof(개인암호변경), "btnModify");
                // The button is passed as sender, as a click would pass it.
                Run(form, typeof(개인암호변경), "btnModify_Click", ok, EventArgs.Empty);
                Assert.Contains(Messages, m => m.StartsWith("쉬운 비밀번호입니다."));

                Field<Control>(form, typeof(개인암호변경), "txtNewPW").Text = "Psalm#2319x";
                Field<Control>(form, typeof(개인암호변경), "txtNewPWConfirm").Text = "Psalm#2319x";
                Run(form, typeof(개인암호변경), "btnModify_Click", ok, EventArgs.Empty);
                Assert.Contains("암호가 변경되었습니다.", Messages);
            }
            // Afterwards the old password fails and the new one logs in.
            Assert.False(LogIn("adm98", "Start#4821"));
            Assert.True(LogIn("adm98", "Psalm#2319x"));
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
        }

        [Fact]
        public void AChangedPasswordIsKeptOutOfTheWorkHistory()
        {
            AddUser("pwh98", "Start#4821");
            Assert.True(LogIn("pwh98", "Start#4821"));
            using (OwnPassword form = new OwnPassword())
            {
                Field<Control>(form, typeof(개인암호변경), "txtCurrentPW").Text = "Start#4821";
                Field<Control>(form, typeof(개인암호변경), "txtNewPW").Text = "Birch#5217x";
                Field<Control>(form, typeof(개인암호변경), "txtNewPWConfirm").Text = "Birch#5217x";
                Run(form, typeof(개인암호변경), "btnModify_Click", Field<Button>(form, typeof(개인암호변경), "btnModify"), EventArgs.Empty);
                Assert.Contains("암호가 변경되었습니다.", Messages);
            }
            Assert.True(LogIn("pwh98", "Birch#5217x"));
            // The new password text appears nowhere in WRITEHISTORY CONTENT.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM WRITEHISTORY WHERE CONTENT LIKE N'%Birch#5217x%'")));
        }

        [Fact]
        public void ItemDefinitionsAddPositionsAndRefuseATakenName()
        {
            // Both position names are removed, so they are added as new.
            Exec("DELETE FROM JD WHERE NAME IN (N'선교부장', N'찬양팀장')");
            Type t = typeof(DimodeChurch.Forms.설정.항목정의);
            using (Items form = new Items())
            {
                Run(form, t, "FillCategoryList");
                DataGridView categories = Field<DataGridView>(form, t, "DvDefCategory");
                // Choosing the JD category binds its items to the level-one list that the
                // additions go into.
                Select(categories, "CategoryID", "JD");
                Messages.Clear(); // binding the list first showed another category's items
                Control name = Field<Control>(form, t, "txtLv1Name");
                foreach (string n in new[] { "선교부장", "찬양팀장" })
                {
                    // Clearing before each addition makes the typed name go in as a new item.
                    Run(form, t, "btnLv1Clear_Click", form, EventArgs.Empty);
                    name.Text = n;
                    Run(form, t, "btnLv1New_Click", form, EventArgs.Empty);
                    // A new item is stored at DEPTH 1 and marked in use with [USE] '*'.
                    Assert.Equal("*", Scalar("SELECT [USE] FROM JD WHERE NAME = @N AND DEPTH = 1", new SqlParameter("@N", n)));
                }
                Run(form, t, "btnLv1Clear_Click", form, EventArgs.Empty);
                name.Text = "선교부장";
                Run(form, t, "btnLv1New_Click", form, EventArgs.Empty);
                // Adding a name that is already present is refused, and still only one row has it.
                Assert.Contains("중복된 이름이 있습니다.", Messages);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM JD WHERE NAME = N'선교부장'")));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void TheWorkHistoryShowsWhatUsersDidAndAsksForAPeriod()
        {
            // The server's date is used for both seeded rows and for both ends of the search
            // period.
            string day = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
            Exec("DELETE FROM WRITEHISTORY WHERE GUBUN = N'관리자시험'");
            // Two rows by two users, in a category no other history uses; that category is cleared
            // first, so reruns count only these two.
            foreach (string who in new[] { "기록가", "기록나" })
                Exec("INSERT INTO WRITEHISTORY (ID, MYUSERNAME, SDATE, STIME, CONTENT, GUBUN, GUBUN1) VALUES ('adm', @W, @D, '10:00:00', N'UPDATE P', N'관리자시험', N'수정')",
                    new SqlParameter("@W", who), new SqlParameter("@D", day));
            using (History form = new History())
            {
                DimodeDateTimePicker start = Field<DimodeDateTimePicker>(form, typeof(작업히스토리), "timeStart");
                DimodeDateTimePicker end = Field<DimodeDateTimePicker>(form, typeof(작업히스토리), "timeEnd");
                // Text is set on the controls directly: all pastors, and the test's category.
                Field<Control>(form, typeof(작업히스토리), "comboPastor").Text = "전체";
                Field<Control>(form, typeof(작업히스토리), "cboGubun").Text = "관리자시험";
                start.Value = day;
                end.Value = day;
                Run(form, typeof(작업히스토리), "btnSearch_Click", form, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, typeof(작업히스토리), "DvWriteHistory");
                // The grid's DataTable holds exactly the two seeded rows for that day and
                // category.
                Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);

                // An empty start date stops the search with a message asking for a period.
                start.Value = string.Empty;
                Run(form, typeof(작업히스토리), "btnSearch_Click", form, EventArgs.Empty);
                Assert.Contains("기간을 설정해주세요.", Messages);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void DataBackupWritesTheBackupFileThroughTheServer()
        {
            string folder = Path.Combine(Path.GetTempPath(), "admin-backup-test");
            // The seven weekday backup settings are read first and written back in finally.
            DataSet saved = new DataSet();
            DataAccess.GetDataSet(ref saved, "SELECT BACK1, BACK2, BACK3, BACK4, BACK5, BACK6, BACK7 FROM DEFNAME", CommandType.Text, "");
            try
            {
                // The folder is removed, so the files read below can only be this run's.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
                using (Backup form = new Backup())
                {
                    foreach (string file in new[] { "A.BAK", "B.BAK" })
                    {
                        Field<Control>(form, typeof(데이터백업), "txtDataBaseName").Text = "dimodemain_image";
                        Field<Control>(form, typeof(데이터백업), "txtBackupFolder").Text = folder;
                        Field<Control>(form, typeof(데이터백업), "txtBackupFileName").Text = file;
                        // Each backup is written through the server into the folder under the
                        // typed file name. The check reads the file back as text and looks for
                        // CREATE TABLE.
                        Run(form, typeof(데이터백업), "btnBackup_Click", form, EventArgs.Empty);
                        Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                        Assert.Contains("CREATE TABLE", File.ReadAllText(Path.Combine(folder, file)));
                    }
                    // the weekday backup: the days are kept in DEFNAME and read back into StDf
                    Field<CheckBox>(form, typeof(데이터백업), "chkBack1").Checked = true;
                    Field<CheckBox>(form, typeof(데이터백업), "chkBack2").Checked = false;
                    // Saving the weekday choices stores Y for a ticked box and N for an unticked
                    // one, and the static settings then hold those values.
                    Run(form, typeof(데이터백업), "btnBackDay_Click", form, EventArgs.Empty);
                    Assert.Equal("Y", Constants.StDf.BACK1);
                    Assert.Equal("N", Constants.StDf.BACK2);
                }
                // the main window's backup on a chosen weekday: once a day, into the backup folder
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                // The main window's backup is driven by the date, folder and database name in the
                // static settings, so they are set directly.
                Constants.StDf.ServerYearMonth10 = today;
                Constants.StDf.BACKUPFOLDER = folder;
                Constants.StDf.BACKUPDBNAME = "dimodemain_image";
                // All seven weekday flags are set to Y through reflection on the static fields by
                // name, so today is a backup day whichever weekday it is.
                foreach (string day in new[] { "BACK1", "BACK2", "BACK3", "BACK4", "BACK5", "BACK6", "BACK7" })
                    typeof(IxveNix.Win.Constants.StDf).GetField(day).SetValue(null, "Y");
                // Any record of a backup made today is removed, since the backup runs once a day.
                Exec("DELETE FROM BACK_HIS WHERE BACKUPDAY = @D", new SqlParameter("@D", today));
                using (Main main = new Main())
                    Run(main, typeof(DimodeChurch.Forms.MDIForm), "BackUpDb");
                // The file name is the database name in upper case, an underscore, the date and
                // .BAK.
                Assert.Contains("CREATE TABLE", File.ReadAllText(Path.Combine(folder, "DIMODEMAIN_IMAGE_" + today + ".BAK")));
                // Exactly one history row for today is left.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM BACK_HIS WHERE BACKUPDAY = @D", new SqlParameter("@D", today))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            finally
            {
                // the other tests' main windows must not back up: the days are put back as they were
                DataRow r = saved.Tables[0].Rows[0];
                // Every weekday column is written back from the saved row, DBNull included, so a
                // NULL that was there stays NULL.
                Exec("UPDATE DEFNAME SET BACK1 = @B1, BACK2 = @B2, BACK3 = @B3, BACK4 = @B4, BACK5 = @B5, BACK6 = @B6, BACK7 = @B7",
                    new SqlParameter("@B1", r[0]), new SqlParameter("@B2", r[1]), new SqlParameter("@B3", r[2]), new SqlParameter("@B4", r[3]),
                    new SqlParameter("@B5", r[4]), new SqlParameter("@B6", r[5]), new SqlParameter("@B7", r[6]));
                // The static settings are reloaded from DEFNAME, so the flags set by reflection
                // above don't reach later tests.
                Constants.StDf.FillDefname();
            }
        }

        [Fact]
        public void TheAgeCalculatorGivesTheBirthDateRange()
        {
            DateTime s, e;
            // Ages 30 to 31, counted in whole years since birth on the given day, give birth dates
            // from the day after the date 32 years earlier up to the date 30 years earlier. Anyone
            // born in that span is 30 or 31 on that day.
            만나이계산기_BirthRange(30, 31, new DateTime(2026, 3, 1), false, out s, out e);
            Assert.Equal(new DateTime(1994, 3, 2), s);
            Assert.Equal(new DateTime(1996, 3, 1), e);
            // With the last flag true, the age is the difference of calendar years plus one, and
            // the bounds may come in reversed order. Ages 31 and 30 then span the whole calendar
            // years 30 and 29 years before the day's year, returned in ascending order.
            만나이계산기_BirthRange(31, 30, new DateTime(2026, 3, 1), true, out s, out e);
            Assert.Equal(new DateTime(1996, 1, 1), s);
            Assert.Equal(new DateTime(1997, 12, 31), e);
        }

        [Fact]
        public void AreaNamesAreSavedForTheWholeChurchAndAWrongDepthIsRefused()
        {
            Type t = typeof(DimodeChurch.Forms.설정.구역명칭정의);
            Constants.StDf.FillStephenDefine(DateTime.Today.Year.ToString()); // as at login
            // The whole RDNAMEDEF table is kept, and every column of its first row is written back
            // in finally.
            DataSet before = new DataSet();
            DataAccess.GetDataSet(ref before, "SELECT * FROM RDNAMEDEF", CommandType.Text, "");
            try
            {
                using (AreaNames form = new AreaNames())
                {
                    AnswerInstallPassword();
                    form.Show();
                    Control depth = Field<Control>(form, t, "txtTrangeDepth"), save = Field<Control>(form, t, "btnSave");
                    string was = depth.Text;
                    // A depth of 5 is refused with the screen's depth message. The previous value
                    // is put back before the real saves.
                    depth.Text = "5";
                    Run(form, t, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Contains("교구 설정 단계 지정이 잘 못 되었습니다. ", Messages);
                    depth.Text = was;
                    // the numbers a church keeps here (the seed leaves them unset)
                    foreach (string b in new[] { "txtTSCHOOLCODEFROM", "txtTSCHOOLCODETO", "txtTYOUTHCODEFROM", "txtTYOUTHCODETO", "txtTSCHOOLBUDEPTH", "txtTSCHOOLBANDEPTH", "txtTENONE", "txtTENONE1", "txtTHANKYOU", "txtMISSION", "txtCON", "txtTHOUSANDBURNT" })
                        if (Field<Control>(form, t, b).Text == "") Field<Control>(form, t, b).Text = "0";
                    // Two second-level names are saved in turn, each read back from the table.
                    foreach (string n in new[] { "셀", "목장" })
                    {
                        Field<Control>(form, t, "txtTRANGE2NAME").Text = n;
                        Run(form, t, "btnSave_Click", save, EventArgs.Empty);
                        Assert.Equal(n, Scalar("SELECT TRANGE2NAME FROM RDNAMEDEF"));
                    }
                    // After a save, the screen asks the user to log in again.
                    Assert.Contains("변경사항이 적용되었으니 다시 로그인 부탁 드립니다.", Messages);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
                // the other names went back as they were
                DataSet after = new DataSet();
                DataAccess.GetDataSet(ref after, "SELECT * FROM RDNAMEDEF", CommandType.Text, "");
                // Only TRANGE2NAME was meant to change; these other columns must read the same, as
                // text, before and after.
                foreach (string c in new[] { "TRANGENAME", "TRANGE1NAME", "RANGEDEPTH", "TRANGECODEFROM", "TRANGECODETO", "TSCHOOLNAME", "TYOUTHNAME", "CMEMBERSQL" })
                    Assert.Equal(Convert.ToString(before.Tables[0].Rows[0][c]), Convert.ToString(after.Tables[0].Rows[0][c]));
            }
            finally
            {
                List<string> set = new List<string>();
                List<SqlParameter> values = new List<SqlParameter>();
                foreach (DataColumn c in before.Tables[0].Columns)
                {
                    // Parameters are named from the list's count before each Add, so the first
                    // column gets @P0, the second @P1 and so on, and each name always pairs with
                    // its own value. Column names are bracketed so that every name is read as a
                    // column.
                    set.Add("[" + c.ColumnName + "] = @P" + values.Count);
                    values.Add(new SqlParameter("@P" + values.Count, before.Tables[0].Rows[0][c]));
                }
                // The UPDATE has no WHERE clause, so every row of the table takes the first row's
                // saved values.
                Exec("UPDATE RDNAMEDEF SET " + string.Join(", ", set), values.ToArray());
                // The static definitions are reloaded from the restored table.
                Constants.StDf.FillStephenDefine(DateTime.Today.Year.ToString());
            }
        }

        [Fact]
        public void UsersAreMovedIntoAGroupTogetherAndTakenOutOfIt()
        {
            AddUser("grp981", "Group#1981");
            AddUser("grp982", "Group#1982");
            // A new, empty group is made with the next free number; both users start in group 1.
            Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME = N'구역장모임'; INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) SELECT 1, MAX(GROUPNO) + 1, N'구역장모임', '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1");
            Type t = typeof(사용자별그룹설정);
            // Returns null when the user has no membership row in subsystem 1.
            Func<string, object> groupOf = id => Scalar("SELECT GROUPNO FROM MENUGROUPUSER WHERE SUBSYSTEMNO = 1 AND USERID = @U", new SqlParameter("@U", id));
            using (UserGroups form = new UserGroups())
            {
                AnswerInstallPassword();
                form.Show();
                DataGridView grid = Field<DataGridView>(form, t, "DvUserInfo");
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                Control add = Field<Control>(form, t, "btnNew");
                grid.ClearSelection();
                // Every listed user whose ID begins with grp98 is selected; the count check
                // requires exactly two such rows.
                foreach (DataGridViewRow r in grid.Rows)
                    if (r.Cells["USERID"].Value.ToString().StartsWith("grp98")) r.Selected = true;
                Assert.Equal(2, grid.SelectedRows.Count);
                group.SelectedIndex = -1;
                // With no group chosen, the move is refused, and the users keep group 1.
                Run(form, t, "btnNew_Click", add, EventArgs.Empty);
                Assert.Contains("그룹을 선택해주세요.", Messages);
                Assert.Equal(1, Convert.ToInt32(groupOf("grp981")));

                group.SelectedIndex = group.FindStringExact("구역장모임");
                // The move applies to all selected rows at once.
                Run(form, t, "btnNew_Click", add, EventArgs.Empty);
                Assert.Equal(GroupNo("구역장모임"), Convert.ToInt32(groupOf("grp981")));
                Assert.Equal(GroupNo("구역장모임"), Convert.ToInt32(groupOf("grp982")));

                // Now only grp982 is selected, with the group it is in chosen. btnDelete_Click
                // removes its membership row and leaves grp981's.
                grid.ClearSelection();
                Select(grid, "USERID", "grp982");
                grid.CurrentRow.Selected = true;
                group.SelectedIndex = group.FindStringExact("구역장모임");
                Run(form, t, "btnDelete_Click", Field<Control>(form, t, "btnDelete"), EventArgs.Empty);
                Assert.Null(groupOf("grp982"));
                Assert.NotNull(groupOf("grp981"));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void AUserWithoutAGroupIsListedAndPutIntoOne()
        {
            AddUser("grp983", "Group#1983");
            // The membership row is removed, so the user exists with no group at all.
            Exec("DELETE FROM MENUGROUPUSER WHERE USERID = 'grp983'");
            Type t = typeof(사용자별그룹설정);
            using (UserGroups form = new UserGroups())
            {
                AnswerInstallPassword();
                form.Show();
                DataGridView grid = Field<DataGridView>(form, t, "DvUserInfo");
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                grid.ClearSelection();
                // A user with no group still appears in the grid, which Select proves by finding
                // it.
                Select(grid, "USERID", "grp983");
                grid.CurrentRow.Selected = true;
                group.SelectedIndex = group.FindStringExact("관리자");
                Run(form, t, "btnNew_Click", Field<Control>(form, t, "btnNew"), EventArgs.Empty);
                // After btnNew_Click, the user has a row for group 1.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT GROUPNO FROM MENUGROUPUSER WHERE SUBSYSTEMNO = 1 AND USERID = 'grp983'")));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void MenuCategoriesGetTheirProgramsAndACategoryInUseIsKept()
        {
            // Programs are deleted before their category, since they join to it by CATEGORYNO. The
            // same text runs before the test and again in finally.
            const string clean = "DELETE FROM MENUPROGRAM WHERE CATEGORYNO IN (SELECT CATEGORYNO FROM MENUCATEGORY WHERE CATEGORYNAME = N'메뉴시험분류'); DELETE FROM MENUCATEGORY WHERE CATEGORYNAME = N'메뉴시험분류'";
            Exec(clean);
            Type t = typeof(메뉴관리);
            try
            {
                using (Menus form = new Menus())
                {
                    AnswerInstallPassword();
                    form.Show();
                    DataGridView categories = Field<DataGridView>(form, t, "DvLv1");
                    Run(form, t, "btnClearLv1_Click", form, EventArgs.Empty);
                    Field<Control>(form, t, "txtNameLv1").Text = "메뉴시험분류";
                    Field<Control>(form, t, "txtCategoryNameSpace").Text = "관리자";
                    // The new category becomes the current row of the category grid, and the
                    // program additions below go under it.
                    Run(form, t, "btnNewLv1_Click", Field<Control>(form, t, "btnNewLv1"), EventArgs.Empty);
                    Assert.Equal("메뉴시험분류", categories.CurrentRow.Cells["CATEGORYNAME"].Value.ToString());
                    foreach (string p in new[] { "그룹관리", "도로명코드설정" })
                    {
                        // d_Click is run before each program is typed. Each program is then added
                        // with its display name as form name and with the 모달리스 open type.
                        Run(form, t, "d_Click", form, EventArgs.Empty);
                        Field<Control>(form, t, "txtNameLv2").Text = p;
                        Field<Control>(form, t, "txtProgramFormName").Text = p;
                        Field<ComboBox>(form, t, "comboOpenType").SelectedItem = "모달리스";
                        Run(form, t, "btnNewLv2_Click", Field<Control>(form, t, "btnNewLv2"), EventArgs.Empty);
                    }
                    // Both programs are stored under the new category, with that open type.
                    Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MENUPROGRAM P INNER JOIN MENUCATEGORY C ON C.CATEGORYNO = P.CATEGORYNO WHERE C.CATEGORYNAME = N'메뉴시험분류' AND P.OPENTYPE = N'모달리스'")));
                    // Deleting a category that still has programs is refused, and its row stays.
                    Run(form, t, "btnDeleteLv1_Click", Field<Control>(form, t, "btnDeleteLv1"), EventArgs.Empty);
                    Assert.Contains("하위 항목이 존재합니다.", Messages);
                    Assert.NotNull(Scalar("SELECT CATEGORYNO FROM MENUCATEGORY WHERE CATEGORYNAME = N'메뉴시험분류'"));
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally { Exec(clean); }
        }

        [Fact]
        public void TheMainWindowsBatchApplyFillsTheSpousesTitlesAndTheRelationOrderOnlyWhenConfirmed()
        {
            Exec("DELETE FROM P WHERE ID IN (98401, 98402)");
            // Two spouses point at each other by PARTNERID. Each has a title in CVNAME and no
            // PARTNERCV, and their relations are 세대주 and 배우자.
            Exec("INSERT INTO P (ID, NAME, STATE, CVNAME, CVNAME1, PARTNERID, RELATIVE) VALUES (98401, N'일괄가', N'교인', N'집사', N'', 98402, N'세대주'); INSERT INTO P (ID, NAME, STATE, CVNAME, CVNAME1, PARTNERID, RELATIVE) VALUES (98402, N'일괄나', N'교인', N'권사', N'', 98401, N'배우자')");
            // The column expression is pasted into the SQL text; only the test's own literals go
            // there.
            Func<int, string, string> get = (id, c) => Convert.ToString(Scalar("SELECT " + c + " FROM P WHERE ID = @ID", new SqlParameter("@ID", id)));
            using (BatchMain main = new BatchMain())
            {
                // Cancel at the confirmation must leave PARTNERCV empty or NULL, which ISNULL
                // reads as ''.
                main.Answer = DialogResult.Cancel;
                Run(main, typeof(DimodeChurch.Forms.MDIForm), "toolStripButton1_Click", main, EventArgs.Empty);
                Assert.Equal("", get(98401, "ISNULL(PARTNERCV, '')"));
                main.Answer = DialogResult.OK;
                Run(main, typeof(DimodeChurch.Forms.MDIForm), "toolStripButton1_Click", main, EventArgs.Empty);
            }
            Assert.Contains("자료 처리가 완료되었습니다.", Messages);
            // Each spouse gets the other's title: 권사 for the household head, 집사 for the spouse.
            Assert.Equal("권사", get(98401, "PARTNERCV"));
            Assert.Equal("집사", get(98402, "PARTNERCV"));
            // The spouse's RELAORD is the ORD of 배우자 at the first level of RELATIVE.
            Assert.Equal(Convert.ToString(Scalar("SELECT ORD FROM RELATIVE WHERE NAME = N'배우자' AND DEPTH = 1")), get(98402, "RELAORD"));
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
        }

        [Fact]
        public void AreaCodesAreSavedAsATreeAndARowNamingTwoLevelsIsRefused()
        {
            int year = DateTime.Today.Year - 15; // a year no other test keeps codes in
            // Codes are kept per year. Both GROUP1 and its backup table are cleaned for that year
            // before the test and in finally.
            const string clean = "DELETE FROM GROUP1 WHERE [YEAR] = @Y; DELETE FROM GROUP1_BACKUP WHERE [YEAR] = @Y";
            Exec(clean, new SqlParameter("@Y", year));
            Type t = typeof(DimodeChurch.Forms.설정.구역코드정의);
            try
            {
                using (AreaCodes form = new AreaCodes())
                {
                    AnswerInstallPassword();
                    form.Show();
                    // Choosing the year loads its codes; there are none yet.
                    Field<DimodeComboBox>(form, t, "cboYears").SelectedItem = year;
                    DataGridView grid = Field<DataGridView>(form, t, "DvGroupDef");
                    Assert.Equal(1, grid.Rows.Count); // only the row for a new entry
                    // In the grid's column order, each row gives a first-level name, a
                    // second-level name, two empty cells and a code. The third row names both
                    // levels.
                    grid.Rows.Add("가교구", "", "", "", "100000");
                    grid.Rows.Add("", "가구역", "", "", "100100");
                    grid.Rows.Add("나교구", "나구역", "", "", "200000");
                    Control save = Field<Control>(form, t, "btnSave");
                    Run(form, t, "btnSave_Click", save, EventArgs.Empty);
                    // The refusal names the row, counting from 1. Nothing is saved for the year,
                    // not even the two valid rows before it.
                    Assert.Contains("3번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", Messages);
                    Assert.Null(Scalar("SELECT ID FROM GROUP1 WHERE [YEAR] = @Y", new SqlParameter("@Y", year)));

                    // Emptying the second cell of that row leaves one name on each line, and the
                    // save goes through.
                    grid.Rows[2].Cells["SECTION2"].Value = "";
                    Run(form, t, "btnSave_Click", save, EventArgs.Empty);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "SELECT SECTION, DEPTH, SEC1, HASCHILD FROM GROUP1 WHERE [YEAR] = @Y ORDER BY ID", new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "");
                Assert.Equal(3, ds.Tables[0].Rows.Count);
                Func<int, string> row = i => string.Join(",", Array.ConvertAll(ds.Tables[0].Rows[i].ItemArray, Convert.ToString));
                // The saved tree: 가교구 at depth 1 with HASCHILD 1, because 가구역 follows under it.
                // 가구역 at depth 2 carries its parent's code 100000 in SEC1, not its own 100100. 나교구
                // has no child, so HASCHILD 0.
                Assert.Equal("가교구,1,100000,1", row(0));
                Assert.Equal("가구역,2,100000,0", row(1));
                Assert.Equal("나교구,1,200000,0", row(2));
            }
            finally { Exec(clean, new SqlParameter("@Y", year)); }
        }

        [Fact]
        public void SundayAttendanceGroupsAreSavedUnderTheirParents()
        {
            Type t = typeof(DimodeChurch.Forms.설정.주일출석정의);
            try
            {
                using (SundayGroups form = new SundayGroups())
                {
                    AnswerInstallPassword();
                    form.Show();
                    DataGridView grid = Field<DataGridView>(form, t, "DvEduDef");
                    // A first-level row, and on the next line a second-level row under it.
                    grid.Rows.Add("저장출석부", "", "", "");
                    grid.Rows.Add("", "저장하위부", "", "");
                    Run(form, t, "btnSave_Click", Field<Control>(form, t, "btnSave"), EventArgs.Empty);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
                // The first level is saved at depth 1 with a child; the second at depth 2 without
                // one, naming its parent in SECTION1.
                Assert.Equal("1,1", Convert.ToString(Scalar("SELECT CONCAT(DEPTH, ',', HASCHILD) FROM ATTSTATMENU WHERE SECTION = N'저장출석부'")));
                Assert.Equal("2,0,저장출석부", Convert.ToString(Scalar("SELECT CONCAT(DEPTH, ',', HASCHILD, ',', SECTION1) FROM ATTSTATMENU WHERE SECTION = N'저장하위부'")));
            }
            finally { Exec("DELETE FROM ATTSTATMENU WHERE SECTION1 = N'저장출석부'"); }
        }

        [Fact]
        public void SundayAttendanceGroupsAreKeptWhenALineNamesTwoLevels()
        {
            Type t = typeof(DimodeChurch.Forms.설정.주일출석정의);
            // The table's row count before the attempt; a refused save must leave it unchanged.
            object before = Scalar("SELECT COUNT(*) FROM ATTSTATMENU");
            using (SundayGroups form = new SundayGroups())
            {
                AnswerInstallPassword();
                form.Show();
                DataGridView grid = Field<DataGridView>(form, t, "DvEduDef");
                // Inserted as the first row, so the refusal names row 1.
                grid.Rows.Insert(0, "가출석부", "나출석부", "", "");
                Run(form, t, "btnSave_Click", Field<Control>(form, t, "btnSave"), EventArgs.Empty);
                Assert.Contains("1번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", Messages);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            Assert.Equal(before, Scalar("SELECT COUNT(*) FROM ATTSTATMENU"));
        }

        [Fact]
        public void SundayAttendanceGroupDeletedBySaveIsKeptInTheBackup()
        {
            Type t = typeof(DimodeChurch.Forms.설정.주일출석정의);
            // A first-level group is seeded directly, with its own name in SECTION1.
            Exec("INSERT INTO ATTSTATMENU (SECTION, SECTION1, SECTION2, SECTION3, DEPTH, HASCHILD) VALUES (N'백업출석부', N'백업출석부', '', '', 1, 0)");
            try
            {
                using (SundayGroups form = new SundayGroups())
                {
                    AnswerInstallPassword();
                    form.Show();
                    DataGridView grid = Field<DataGridView>(form, t, "DvEduDef");
                    // The loop stops right after RemoveAt, since the row collection it is
                    // enumerating has just changed.
                    foreach (DataGridViewRow r in grid.Rows)
                        if ("백업출석부".Equals(r.Cells["SECTION1"].Value)) { grid.Rows.RemoveAt(r.Index); break; }
                    Run(form, t, "btnSave_Click", Field<Control>(form, t, "btnSave"), EventArgs.Empty);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
                // Saving without the row deletes it from the table.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATTSTATMENU WHERE SECTION = N'백업출석부'")));
                // the deleted group is in the user's newest backup of the attendance groups
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATTSTATMENU_BACKUP WHERE SECTION = N'백업출석부' AND DEPTH = 1 AND USERNAME = @U" +
                    " AND BACKUPNO = (SELECT MAX(BACKUPNO) FROM ATTSTATMENU_BACKUP WHERE USERNAME = @U)", new SqlParameter("@U", IxveNix.Win.Constants.Login.USERNAME ?? ""))));
            }
            finally { Exec("DELETE FROM ATTSTATMENU WHERE SECTION1 = N'백업출석부'"); }
        }

        [Fact]
        public void TheBulkIdChangeScreenClosesForAGroupWithoutItsPermissionRow()
        {
            // The environment value and the login's group number are static; both are kept here
            // and restored in finally.
            string env = IxveNix.Win.Constants.StDf.C_ENV, group = IxveNix.Win.Constants.Login.GROUPNO;
            // The screen runs with this environment value and with a group number that has no
            // permission row.
            IxveNix.Win.Constants.StDf.C_ENV = "alritia";
            IxveNix.Win.Constants.Login.GROUPNO = "987654";
            try
            {
                // Not in a using block: the screen may close and dispose itself, and it is closed
                // below only when it hasn't.
                IdChanger form = new IdChanger();
                form.Show();
                // DoEvents handles the window messages waiting in the queue, so whatever the
                // screen queued while loading has run before the checks.
                Application.DoEvents();
                // Exactly one message is recorded: the no-permission notice.
                Assert.Equal(new[] { "사용권한이 없어 이용하실 수 없습니다. 스데반정보에 문의하십시오." }, Messages.ToArray());
                Assert.True(form.IsDisposed || !form.Visible);
                if (!form.IsDisposed) form.Close();
            }
            finally
            {
                IxveNix.Win.Constants.StDf.C_ENV = env;
                IxveNix.Win.Constants.Login.GROUPNO = group;
            }
        }

        [Fact]
        public void TheHelpWindowOpensOnceFromItsScreenAndClosesWithIt()
        {
            Type t = typeof(개인암호변경);
            OwnPassword form = new OwnPassword();
            form.Show();
            // The first click opens the help window and keeps it in _frmYou.
            Run(form, t, "lblYou_Click", form, EventArgs.Empty);
            Form first = Field<Form>(form, t, "_frmYou");
            Assert.True(first.Visible);
            Run(form, t, "lblYou_Click", form, EventArgs.Empty);
            Form second = Field<Form>(form, t, "_frmYou");
            // A second click replaces it: the first window is disposed and a new one shown, so two
            // are not open at once.
            Assert.True(first.IsDisposed);
            Assert.True(second.Visible);
            form.Close();
            // Closing the screen disposes the help window it opened.
            Assert.True(second.IsDisposed);
        }

        [Fact]
        public void TheLoginBannersDetailOpensInTheImageViewerAndAClickOnThePictureClosesIt()
        {
            System.Drawing.Size shown = System.Drawing.Size.Empty;
            // The click opens the image viewer modally. This timer, started before the click,
            // reads the picture's size and then clicks the picture to close the viewer.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is 이미지뷰어)
                    {
                        timer.Stop();
                        shown = Field<PictureBox>(f, typeof(이미지뷰어), "pictureBox1").Size;
                        Run(f, typeof(이미지뷰어), "pictureBox1_Click", f, EventArgs.Empty);
                        return;
                    }
            };
            using (Login login = new Login())
            {
                typeof(로그인).GetField("BannerImageIdx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(login, 4); // the third banner
                timer.Start();
                Run(login, typeof(로그인), "lblBannerDetailView_Click", login, EventArgs.Empty);
            }
            // The resource class is looked up by name through reflection, since generated resource
            // classes are not public by default. Its Banner3Detail image is the one the viewer is
            // expected to show.
            object detail = typeof(로그인).Assembly.GetType("DimodeChurch.Properties.Resources").GetProperty("Banner3Detail", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            // The picture box took the detail image's size.
            Assert.Equal(((System.Drawing.Image)detail).Size, shown);
            // No image viewer remains open once the click on its picture has closed it.
            foreach (Form f in Application.OpenForms) Assert.False(f is 이미지뷰어);
        }

        [Fact]
        public void ZipCodesAreAddedAndFoundByTheirTownAndATakenCodeIsRefused()
        {
            Exec("DELETE FROM ZIP WHERE DONG LIKE N'%시험동'");
            Type t = typeof(우편번호설정);
            using (Zips form = new Zips())
            {
                form.Show();
                // Clears the fields, fills in one code with the same province and city, and adds
                // it.
                Action<string, string> add = (zip, dong) =>
                {
                    Run(form, t, "CLEAR_Click", form, EventArgs.Empty);
                    Field<Control>(form, t, "ZIPCODE").Text = zip;
                    Field<Control>(form, t, "SIDO").Text = "경기도";
                    Field<Control>(form, t, "GUGUN").Text = "안양시";
                    Field<Control>(form, t, "DONG").Text = dong;
                    Run(form, t, "추가_Click", form, EventArgs.Empty);
                };
                Field<Control>(form, t, "DONG").Text = "시험동";
                Run(form, t, "검색_Click", form, EventArgs.Empty); // the list the additions join (none yet)
                add("99901", "가시험동");
                add("99902", "나시험동");
                DataGridView grid = Field<DataGridView>(form, t, "ZIP");
                // The list from the earlier search takes in both additions, and ZIP holds two
                // rows.
                Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ZIP WHERE DONG LIKE N'%시험동' AND SIDO = N'경기도'")));

                // With a different row current, adding a code that is already stored is refused,
                // and no second row appears.
                Select(grid, "우편번호", "99902");
                add("99901", "다시험동");
                Assert.Contains("중복된 우편 번호가 존재합니다.", Messages);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ZIP WHERE ZIPCODE = '99901'")));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void AZipCodeAddedAgainFromItsOwnRowIsRefused()
        {
            Exec("DELETE FROM ZIP WHERE ZIPCODE = '99911'");
            Type t = typeof(우편번호설정);
            using (Zips form = new Zips())
            {
                form.Show();
                Field<Control>(form, t, "ZIPCODE").Text = "99911";
                Field<Control>(form, t, "SIDO").Text = "경기도";
                Field<Control>(form, t, "GUGUN").Text = "군포시";
                Field<Control>(form, t, "DONG").Text = "재시험동";
                Run(form, t, "검색_Click", form, EventArgs.Empty);
                Run(form, t, "추가_Click", form, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, t, "ZIP");
                Select(grid, "우편번호", "99911");
                // Double-clicking the code's own row loads it back into the fields; adding again
                // from there is refused too.
                Run(form, t, "ZIP_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentRow.Index));
                Run(form, t, "추가_Click", form, EventArgs.Empty);
                Assert.Contains("중복된 우편 번호가 존재합니다.", Messages);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ZIP WHERE ZIPCODE = '99911'")));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void AddressConversionListsEachOldAddressOnceAndExportsOnlyAfterASearch()
        {
            Exec("DELETE FROM P WHERE ID IN (98501, 98502, 98503)");
            // Two people share one old address; a third has another.
            Exec("INSERT INTO P (ID, NAME, STATE, SIDO, GUGUN, DONG) VALUES (98501, N'주소가', N'교인', N'경기도', N'안양시 만안구', N'석수이동'); INSERT INTO P (ID, NAME, STATE, SIDO, GUGUN, DONG) VALUES (98502, N'주소나', N'교인', N'경기도', N'안양시 만안구', N'석수이동'); INSERT INTO P (ID, NAME, STATE, SIDO, GUGUN, DONG) VALUES (98503, N'주소다', N'교인', N'경기도', N'군포시', N'산본일동')");
            Type t = typeof(DimodeChurch.Forms.설정.주소변환);
            using (Addresses form = new Addresses())
            {
                form.Show();
                // Exporting before any search is refused.
                Run(form, t, "btnExport_Click", form, EventArgs.Empty);
                Assert.Contains("검색을 먼저 해주십시오", Messages);

                Field<RadioButton>(form, t, "rdoSIDO_GUGUN_DONG_BUNJI").Checked = true;
                Run(form, t, "btnSearch_Click", form, EventArgs.Empty);
                List<string> listed = new List<string>();
                foreach (DataRow r in ((DataTable)Field<DataGridView>(form, t, "grdData").DataSource).Rows)
                    listed.Add(r["이전_전체주소"].ToString());
                // Each old full address appears exactly once, however many people share it.
                Assert.Single(listed, a => a == "경기도 안양시 만안구 석수이동");
                Assert.Single(listed, a => a == "경기도 군포시 산본일동");
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        [Fact]
        public void DbControlWritesEachHouseholdsNamesInFamilyOrderOnEveryMember()
        {
            Exec("DELETE FROM P WHERE ID IN (98601, 98602)");
            // One household, HID 98601, with two members: RELAORD 2 for 가족나 and 1 for 가족가.
            Exec("INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (98601, N'가족나', N'교인', 98601, 2); INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (98602, N'가족가', N'교인', 98601, 1)");
            Type t = typeof(DimodeChurch.Forms.설정.디비컨트롤);
            using (Main main = new Main())
            using (DbControl form = new DbControl())
            {
                form.Owner = main; // 디비컨트롤 works for the main window
                AnswerInstallPassword();
                form.Show();
                Run(form, t, "btnFamilyType1_Click", form, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Messages);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            // Both members get RAN1 with the names in RELAORD order, 1 then 2, giving 가족가,가족나,
            // though the IDs run the other way.
            foreach (int id in new[] { 98601, 98602 })
                Assert.Equal("가족가,가족나", Scalar("SELECT RAN1 FROM P WHERE ID = @ID", new SqlParameter("@ID", id)));
        }

        [Fact]
        public void TheYearChooserPicksTheYearWhoseSocietiesAreImportedAndCancelImportsNothing()
        {
            int year = DateTime.Today.Year - 9; // in the chooser's list, and a year no other test keeps codes in
            // Codes of the year, and society rows imported by an earlier run, are cleaned before
            // the test and in finally.
            const string clean = "DELETE FROM GROUP1 WHERE [YEAR] = @Y; DELETE FROM G_DEF WHERE G1 LIKE N'%선교시험'";
            Exec(clean, new SqlParameter("@Y", year));
            // Two second-level codes, under 남선교회 and 여선교회, which the import brings over.
            Exec("INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH) VALUES (500100, @Y, N'남선교회', N'1남선교시험', 2); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH) VALUES (500200, @Y, N'여선교회', N'1여선교시험', 2)", new SqlParameter("@Y", year));
            Func<int> imported = () => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM G_DEF WHERE G1 LIKE N'%선교시험'"));
            Constants.StDf.FillStephenDefine(year.ToString()); // the society code band, as at login
            try
            {
                using (Societies form = new Societies())
                {
                    AnswerInstallPassword();
                    form.Show();
                    foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.OK })
                    {
                        // Each pass arms its own timer. The timer waits for the year chooser,
                        // picks the test year, and ends the chooser with that pass's answer.
                        Timer timer = new Timer { Interval = 100 };
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms)
                                if (f is 연도선택)
                                {
                                    timer.Stop();
                                    Field<ComboBox>(f, typeof(연도선택), "cboYear").SelectedItem = year.ToString();
                                    f.DialogResult = answer;
                                    return;
                                }
                        };
                        timer.Start();
                        Run(form, typeof(DimodeChurch.Forms.설정.전도회정의), "btnSearch_Click", form, EventArgs.Empty);
                        // Cancel imports nothing; OK brings in both codes.
                        Assert.Equal(answer == DialogResult.OK ? 2 : 0, imported());
                    }
                    // An imported society keeps its parent's name in G.
                    Assert.Equal("남선교회", Scalar("SELECT G FROM G_DEF WHERE G1 = N'1남선교시험'"));
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally { Exec(clean, new SqlParameter("@Y", year)); }
        }

        [Fact]
        public void SmartYoramSettingsAreSavedForTheAppAndReadBackOnTheNextOpening()
        {
            Type t = typeof(DimodeChurch.Forms.설정.스마트요람권한설정);
            // Two settings are saved one after the other, in separate openings of the screen, and
            // each is checked in YORAMDEF right after saving.
            foreach (string[] v in new[] { new[] { "등록교인", "C" }, new[] { "재적교인", "CV" } })
                using (SmartYoram form = new SmartYoram())
                {
                    form.Show();
                    Field<Control>(form, t, "txtTStateName_Y").Text = v[0];
                    // The check box and sort option follow the second value: ticked with C on the
                    // first pass, unticked with CV on the second.
                    Field<CheckBox>(form, t, "chkCoreChk_Y").Checked = v[1] == "C";
                    Field<RadioButton>(form, t, "rdoSORTFORM1_" + v[1]).Checked = true;
                    Run(form, t, "btnSave_Click", form, EventArgs.Empty);
                    Run(form, t, "btnClose_Click", form, EventArgs.Empty);
                    // CORECHK reads 1 when ticked and 0 when not, and SORTFORM1 holds the chosen
                    // option's code.
                    Assert.Equal(v[0] + "," + (v[1] == "C" ? 1 : 0) + "," + v[1], Convert.ToString(Scalar("SELECT CONCAT(TSTATENAME, ',', CORECHK, ',', SORTFORM1) FROM YORAMDEF")));
                }
            using (SmartYoram form = new SmartYoram())
            {
                form.Show();
                // A new opening shows the last saved values.
                Assert.Equal("재적교인", Field<Control>(form, t, "txtTStateName_Y").Text);
                Assert.True(Field<RadioButton>(form, t, "rdoSORTFORM1_CV").Checked);
            }
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
        }

        [Fact]
        public void RightsByPositionAreAddedPerGradeAndTitleAndAMissingGradeIsRefused()
        {
            // Rows for both titles are removed, so each is added anew.
            Exec("DELETE FROM PROOFSET_RANGE WHERE SRVNAME IN (N'구역장', N'권찰')");
            Type t = typeof(DimodeChurch.Forms.관리자.직책별권한.구역);
            // each saved row is confirmed in a message window, closed here as its user would
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is IxveNix.Win.DCMessageBox.InfoMessage) { f.Close(); return; }
            };
            using (Form host = new 직책별권한정의())
            {
                // The rights part is a control hosted inside the definition form, and it is
                // prepared with ReadyFunction after the host is shown.
                AreaRights part = new AreaRights();
                host.Controls.Add(part);
                host.Show();
                part.ReadyFunction();
                DimodeComboBox grade = Field<DimodeComboBox>(part, t, "cboProof"), title = Field<DimodeComboBox>(part, t, "cboSRVNAME");
                title.SelectedIndex = title.FindStringExact("구역장");
                // Without a grade, the addition is refused through DisplayError, hence the error
                // prefix. The list is then cleared, so the later no-error check covers only the
                // real additions.
                Run(part, t, "btnAdd_Click", part, EventArgs.Empty);
                Assert.Contains("error: 등급구분을 설정해주세요.", Messages);
                Messages.Clear();

                // The timer runs only during the additions, closing each confirmation window as it
                // appears.
                timer.Start();
                foreach (string[] r in new[] { new[] { "A", "구역장" }, new[] { "B", "권찰" } })
                {
                    grade.SelectedItem = r[0];
                    title.SelectedIndex = title.FindStringExact(r[1]);
                    // The mobile attendance box is ticked for grade A only.
                    Field<CheckBox>(part, t, "chkMOBILE_RANGE_ATT").Checked = r[0] == "A";
                    Run(part, t, "btnAdd_Click", part, EventArgs.Empty);
                }
                timer.Stop();
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                // The part's grid lists both new rows.
                Assert.Equal(2, ((DataTable)Field<DataGridView>(part, t, "grdReport").DataSource).Select("SRVNAME IN ('구역장', '권찰')").Length);
            }
            // CONCAT reads NULL as empty, so B's unticked box shows as nothing after the comma
            // whether it is stored as NULL or as an empty string, while A's reads 1.
            Assert.Equal("A,1", Convert.ToString(Scalar("SELECT CONCAT(PROOF, ',', MOBILE_RANGE_ATT) FROM PROOFSET_RANGE WHERE SRVNAME = N'구역장'")));
            Assert.Equal("B,", Convert.ToString(Scalar("SELECT CONCAT(PROOF, ',', MOBILE_RANGE_ATT) FROM PROOFSET_RANGE WHERE SRVNAME = N'권찰'")));
        }

        /// <summary>
        /// Wraps the age calculator's static BirthRange, so each check in the age test reads as one
        /// call.
        /// </summary>
        static void 만나이계산기_BirthRange(int from, int to, DateTime day, bool korean, out DateTime s, out DateTime e)
        {
            DimodeChurch.Forms.검색.만나이계산기.BirthRange(from, to, day, korean, out s, out e);
        }
            /// <summary>
            /// Codes grow downward within the parent's band. Second-level names under 가교구
            /// (10000000) take 10100000 and 10200000, and a third-level name under 나구역 takes
            /// 10201000. A fourth level is refused.
            /// </summary>
            [Fact]
        public void DepartmentNamesAreAddedUnderTheirParentsDownToTheThirdLevelOnly()
        {
            int year = DateTime.Today.Year + 8; // a year no other test keeps codes in
            Type t = typeof(DimodeChurch.Forms.설정.RANGE부서정의);
            // the first level, as 구역코드정의 writes it
            OnRangeDepartments(year, "(10000000, @Y, N'가교구', N'가교구', '', '', 1, 0, 10000000, 0, 0)", form =>
            {
                ListBox level1 = Field<ListBox>(form, t, "listCGName"), level2 = Field<ListBox>(form, t, "listCGName1"), level3 = Field<ListBox>(form, t, "listCGName2");
                Control name = Field<Control>(form, t, "txtNewSection"), add = Field<Control>(form, t, "btnAddRow");
                // The first-level name is chosen, so the additions go one level below it.
                level1.SelectedIndex = 0;
                foreach (string n in new[] { "가구역", "나구역" })
                {
                    name.Text = n;
                    Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                }
                Assert.Equal(2, level2.Items.Count);
                // With 나구역 chosen, the next name goes to the third level.
                level2.SelectedIndex = 1;
                name.Text = "나속";
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                Assert.Equal(1, level3.Items.Count);
                level3.SelectedIndex = 0;
                name.Text = "넷째";
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                // The third level is the deepest; adding under a chosen third-level name is
                // refused with a message.
                Assert.Contains("죄송합니다. 현재 교구부서는 3단계 까지만 가능합니다.", Messages);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }, () =>
            {
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "SELECT ID, DEPTH, SECTION1, SECTION2, SECTION3, HASCHILD FROM GROUP1 WHERE [YEAR] = @Y ORDER BY ID", new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "");
                Func<int, string> row = i => string.Join(",", Array.ConvertAll(ds.Tables[0].Rows[i].ItemArray, Convert.ToString));
                Assert.Equal(4, ds.Tables[0].Rows.Count);
                // The parent rows now have HASCHILD 1; 가구역, which has no child, keeps 0.
                Assert.Equal("10000000,1,가교구,,,1", row(0));
                Assert.Equal("10100000,2,가교구,가구역,,0", row(1));
                Assert.Equal("10200000,2,가교구,나구역,,1", row(2));
                Assert.Equal("10201000,3,가교구,나구역,나속,0", row(3));
            });
        }

        [Fact]
        public void DepartmentNamesAddedAfterADeleteOrUnderAnotherFirstLevelGetFreeCodesUnderTheirParent()
        {
            int year = DateTime.Today.Year + 7; // a year no other test keeps codes in
            Type t = typeof(DimodeChurch.Forms.설정.RANGE부서정의);
            OnRangeDepartments(year, "(10000000, @Y, N'가교구', N'가교구', '', '', 1, 0, 10000000, 0, 0), (20000000, @Y, N'나교구', N'나교구', '', '', 1, 0, 20000000, 0, 0)", form =>
            {
                ListBox level1 = Field<ListBox>(form, t, "listCGName"), level2 = Field<ListBox>(form, t, "listCGName1");
                Control name = Field<Control>(form, t, "txtNewSection"), add = Field<Control>(form, t, "btnAddRow"), delete = Field<Control>(form, t, "btnDeleteRow");
                level1.SelectedIndex = 0;
                // Three second-level names take 10100000, 10200000 and 10300000; the second is
                // then deleted.
                foreach (string n in new[] { "가구역", "나구역", "다구역" })
                {
                    name.Text = n;
                    Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                }
                level2.SelectedIndex = 1;
                Run(form, t, "btnDeleteRow_Click", delete, EventArgs.Empty);
                name.Text = "라구역";
                // The new name takes 10400000, one step above the highest code left, not the freed
                // 10200000.
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                // a second-level name still picked when the other first-level name is chosen
                level2.SelectedIndex = 0;
                level1.SelectedIndex = 1;
                name.Text = "마구역";
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                // Under 나교구 the first child takes 20100000, even with a second-level name of 가교구
                // still picked, and 나교구's HASCHILD turns to 1.
                Assert.Equal(new object[] { 20100000L, 1 }, new object[] { Convert.ToInt64(Scalar("SELECT ID FROM GROUP1 WHERE [YEAR] = @Y AND SECTION2 = N'마구역'", new SqlParameter("@Y", year))),
                    Convert.ToInt32(Scalar("SELECT HASCHILD FROM GROUP1 WHERE [YEAR] = @Y AND ID = 20000000", new SqlParameter("@Y", year))) });
                // its only child deleted, 나교구 has no child again
                level2.SelectedIndex = 0;
                Run(form, t, "btnDeleteRow_Click", delete, EventArgs.Empty);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }, () =>
            {
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "SELECT ID, DEPTH, SECTION1, SECTION2, HASCHILD FROM GROUP1 WHERE [YEAR] = @Y ORDER BY ID", new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "");
                Func<int, string> row = i => string.Join(",", Array.ConvertAll(ds.Tables[0].Rows[i].ItemArray, Convert.ToString));
                string[] rows = new string[ds.Tables[0].Rows.Count];
                for (int i = 0; i < rows.Length; i++) rows[i] = row(i);
                // The deleted 나구역 and 마구역 are gone, and 나교구 is back to HASCHILD 0.
                Assert.Equal(new[] { "10000000,1,가교구,,1", "10100000,2,가교구,가구역,0", "10300000,2,가교구,다구역,0", "10400000,2,가교구,라구역,0", "20000000,1,나교구,,0" }, rows);
            });
        }

        /// <summary>Opens RANGE부서정의 as admin on <paramref name="year"/> with only the GROUP1 rows <paramref name="values"/>
        /// (with @Y for the year) in it, hands the screen to <paramref name="onScreen"/>, then once it is closed runs
        /// <paramref name="afterward"/>; the year's rows are removed before and after.</summary>
        static void OnRangeDepartments(int year, string values, Action<RangeDepts> onScreen, Action afterward)
        {
            // This year's rows are cleared first, so only the given ones are in GROUP1; the same
            // statement runs again in finally.
            const string clean = "DELETE FROM GROUP1 WHERE [YEAR] = @Y";
            Exec(clean, new SqlParameter("@Y", year));
            Exec("INSERT INTO GROUP1 (ID, [YEAR], SECTION, SECTION1, SECTION2, SECTION3, DEPTH, HASCHILD, SEC1, SEC2, SEC3) VALUES " + values, new SqlParameter("@Y", year));
            // The screen runs as the admin user, logged in afresh each time.
            Assert.True(LogIn("admin", "Church#2468"));
            // Static definitions for the current year are loaded, as at login.
            Constants.StDf.FillStephenDefine(DateTime.Today.Year.ToString());
            Type t = typeof(DimodeChurch.Forms.설정.RANGE부서정의);
            // The main window is never shown; it owns the screen with its year box set, and it is
            // disposed in finally.
            Main main = new Main();
            // cboYear is a field, which lets it be passed by ref to FillYears; the server's year
            // is then picked as an int.
            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref main.cboYear);
            main.cboYear.SelectedItem = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear());
            try
            {
                using (RangeDepts form = new RangeDepts())
                {
                    form.Show(main);
                    // The test year is chosen in the screen's year list, which loads the seeded
                    // rows.
                    Field<ListBox>(form, t, "listBoxYear").SelectedItem = year;
                    onScreen(form);
                }
                // Runs after the screen is disposed, so it reads only what the screen saved.
                afterward();
            }
            finally { Exec(clean, new SqlParameter("@Y", year)); main.Dispose(); }
        }
            /// <summary>
            /// School departments take codes in steps of 10000000 at the first level and 100000 at
            /// the second. After 유치부 (1000000000) comes 유년부 at 1010000000, and its classes take
            /// 1010100000 and 1010200000, with SEC1 holding the department's code.
            /// </summary>
            [Fact]
        public void SchoolDepartmentsAreAddedEachUnderItsOwnCodeAndABlankNameIsRefused()
        {
            Type t = typeof(DimodeChurch.Forms.설정.교회학교부서정의);
            // a first department with a class, as this screen writes them
            OnSchoolDepartments("(1000000000, @Y, N'유치부', N'유치부', '', '', 1, 1, 1000000000, 0, 0), (1000100000, @Y, N'유치1반', N'유치부', N'유치1반', '', 2, 0, 1000000000, 1000100000, 0)", form =>
            {
                ListBox level1 = Field<ListBox>(form, t, "listCGName");
                Control name = Field<Control>(form, t, "txtNewSection"), add = Field<Control>(form, t, "btnAddRow");
                // Adding with an empty name is refused.
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                Assert.Contains("등록할 명칭을 입력해주세요.", Messages);
                name.Text = "유년부";
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                // The new department joins the first-level list, which now has two names.
                Assert.Equal(2, level1.Items.Count);
                level1.SelectedIndex = 1;
                foreach (string n in new[] { "유년1반", "유년2반" })
                {
                    name.Text = n;
                    Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                }
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }, year =>
            {
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "SELECT ID, DEPTH, SECTION1, SECTION2, HASCHILD, SEC1 FROM GROUP1 WHERE [YEAR] = @Y AND ID BETWEEN 1000000000 AND 1999999999 ORDER BY ID", new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "");
                Func<int, string> row = i => string.Join(",", Array.ConvertAll(ds.Tables[0].Rows[i].ItemArray, Convert.ToString));
                Assert.Equal(5, ds.Tables[0].Rows.Count);
                // Row 0, the seeded 유치부, is not checked; rows 1 to 4 are.
                Assert.Equal("1000100000,2,유치부,유치1반,0,1000000000", row(1));
                Assert.Equal("1010000000,1,유년부,,1,1010000000", row(2));
                Assert.Equal("1010100000,2,유년부,유년1반,0,1010000000", row(3));
                Assert.Equal("1010200000,2,유년부,유년2반,0,1010000000", row(4));
            });
        }

        [Fact]
        public void SchoolClassesAddedAfterADeleteOrAfterAnotherDepartmentIsChosenGetFreeCodesUnderTheirParent()
        {
            Type t = typeof(DimodeChurch.Forms.설정.교회학교부서정의);
            OnSchoolDepartments("(1000000000, @Y, N'유치부', N'유치부', '', '', 1, 0, 1000000000, 0, 0), (1010000000, @Y, N'유년부', N'유년부', '', '', 1, 0, 1010000000, 0, 0)", form =>
            {
                ListBox level1 = Field<ListBox>(form, t, "listCGName"), level2 = Field<ListBox>(form, t, "listCGName1");
                Control name = Field<Control>(form, t, "txtNewSection"), add = Field<Control>(form, t, "btnAddRow"), delete = Field<Control>(form, t, "btnDeleteRow");
                level1.SelectedIndex = 0;
                // Three classes under 유치부 take 1000100000, 1000200000 and 1000300000; the second
                // is then deleted through the grid.
                foreach (string n in new[] { "유치1반", "유치2반", "유치3반" })
                {
                    name.Text = n;
                    Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                }
                Select(Field<DataGridView>(form, t, "DvGroupDef"), "SECTION", "유치2반");
                Run(form, t, "btnDeleteRow_Click", delete, EventArgs.Empty);
                name.Text = "유치4반";
                // 유치4반 takes 1000400000, above the highest code left.
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                // a class still picked when the other department is chosen
                level2.SelectedIndex = 0;
                level1.SelectedIndex = 1;
                name.Text = "유년1반";
                // Under 유년부 the first class takes 1010100000, though a class of 유치부 is still
                // picked, and 유년부's HASCHILD becomes 1.
                Run(form, t, "btnAddRow_Click", add, EventArgs.Empty);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }, year =>
            {
                DataSet ds = new DataSet();
                // Ordered by ID, then SECTION2, so the expected list has one fixed order.
                DataAccess.GetDataSet(ref ds, "SELECT ID, DEPTH, SECTION1, SECTION2, HASCHILD FROM GROUP1 WHERE [YEAR] = @Y AND ID BETWEEN 1000000000 AND 1999999999 ORDER BY ID, SECTION2", new SqlParameter[] { new SqlParameter("@Y", year) }, CommandType.Text, "");
                Func<int, string> row = i => string.Join(",", Array.ConvertAll(ds.Tables[0].Rows[i].ItemArray, Convert.ToString));
                string[] rows = new string[ds.Tables[0].Rows.Count];
                for (int i = 0; i < rows.Length; i++) rows[i] = row(i);
                Assert.Equal(new[] { "1000000000,1,유치부,,1", "1000100000,2,유치부,유치1반,0", "1000300000,2,유치부,유치3반,0", "1000400000,2,유치부,유치4반,0",
                    "1010000000,1,유년부,,1", "1010100000,2,유년부,유년1반,0" }, rows);
            });
        }

        /// <summary>Opens 교회학교부서정의 on next year, the last year the screen offers, with the school's code range set as
        /// 구역명칭정의 writes it and only the GROUP1 rows <paramref name="values"/> (with @Y for the year) in that range;
        /// hands the screen to <paramref name="onScreen"/>, then once it is closed the year to <paramref name="afterward"/>.
        /// The year's school rows are removed before and after, and the range is put back.</summary>
        static void OnSchoolDepartments(string values, Action<SchoolDepts> onScreen, Action<int> afterward)
        {
            int year = DateTime.Today.Year + 1;
            // Only the school code band is cleared, so the year's other codes stay.
            const string clean = "DELETE FROM GROUP1 WHERE [YEAR] = @Y AND ID BETWEEN 1000000000 AND 1999999999";
            Exec(clean, new SqlParameter("@Y", year));
            // The current band is saved and replaced by one from 1000000000 to 1999999999. It is
            // written back in finally, as NULL when Scalar found no row.
            object from = Scalar("SELECT TSCHOOLCODEFROM FROM RDNAMEDEF"), to = Scalar("SELECT TSCHOOLCODETO FROM RDNAMEDEF");
            Exec("UPDATE RDNAMEDEF SET TSCHOOLCODEFROM = '1000000000', TSCHOOLCODETO = '1999999999'");
            Exec("INSERT INTO GROUP1 (ID, [YEAR], SECTION, SECTION1, SECTION2, SECTION3, DEPTH, HASCHILD, SEC1, SEC2, SEC3) VALUES " + values, new SqlParameter("@Y", year));
            // Static definitions are reloaded, so the screen sees the new band.
            Constants.StDf.FillStephenDefine(DateTime.Today.Year.ToString());
            Type t = typeof(DimodeChurch.Forms.설정.교회학교부서정의);
            Main main = new Main();
            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref main.cboYear);
            main.cboYear.SelectedItem = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear());
            try
            {
                using (SchoolDepts form = new SchoolDepts())
                {
                    form.Show(main);
                    Field<ListBox>(form, t, "listBoxYear").SelectedItem = year;
                    onScreen(form);
                }
                // The year is handed on, so the checks query the same rows.
                afterward(year);
            }
            finally
            {
                Exec(clean, new SqlParameter("@Y", year));
                Exec("UPDATE RDNAMEDEF SET TSCHOOLCODEFROM = @F, TSCHOOLCODETO = @T", new SqlParameter("@F", from ?? DBNull.Value), new SqlParameter("@T", to ?? DBNull.Value));
                // Static definitions are reloaded again, from the restored band.
                Constants.StDf.FillStephenDefine(DateTime.Today.Year.ToString());
                main.Dispose();
            }
        }

        [Fact]
        public void TheAdminGroupListsEveryRightTickedAndAToggledRightWritesOnlyItsOwnCharacter()
        {
            // 193 ones, one character per listed right. The admin group holds this after
            // btnApplyPermcode_Click, and a 0 in place of a 1 withdraws that right.
            string all = new string('1', 193);
            Assert.True(LogIn("admin", "Church#2468"));
            Type t = typeof(그룹별메뉴관리);
            // 검색결과 as the main window opens it: its 인쇄 (엑셀로 출력합니다.) follows the group's PERMCODE
            Func<bool> excelOffered = () =>
            {
                // Builds a fresh main window each time, loads the menu and opens 검색결과. Whether
                // that screen's 인쇄 item is enabled tells whether the current PERMCODE grants the
                // Excel right.
                using (Main main = new Main())
                {
                    Run(main, typeof(DimodeChurch.Forms.MDIForm), "MDIForm_Load", main, EventArgs.Empty);
                    main.Show();
                    main.ShowResForm("검색결과");
                    // _htDockingFormsNew holds the docked screens by name, and the field is read
                    // through the actual type of the screen found there.
                    object res = main._htDockingFormsNew["검색결과"];
                    return Field<ToolStripItem>(res, res.GetType(), "인쇄").Enabled;
                }
            };
            try
            {
                using (GroupMenus form = new GroupMenus())
                {
                    form.Show();
                    DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                    group.SelectedIndex = group.FindStringExact("관리자");
                    DataGridView rights = Field<DataGridView>(form, t, "dimodeDataGridViewPermCode");
                    // The admin group lists all 193 rights, each marked '*'.
                    Assert.Equal(193, rights.Rows.Count);
                    foreach (DataGridViewRow r in rights.Rows) Assert.Equal("*", r.Cells["USE"].Value.ToString());

                    // Applying writes the PERMCODE from the list: all ones.
                    Run(form, t, "btnApplyPermcode_Click", form, EventArgs.Empty);
                    Assert.Equal(all, Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1"));
                    Assert.True(excelOffered());

                    // the Excel export right, named as 검색결과 checks it (character 139), is ticked off
                    Select(rights, "GUBUN4", "엑셀로 출력");
                    // Row index 139 maps to character index 139 of PERMCODE, both counted from 0.
                    Assert.Equal(139, rights.CurrentRow.Index);
                    rights.ClearSelection();
                    rights.CurrentRow.Selected = true;
                    Run(form, t, "btnUsePermcode_Click", form, EventArgs.Empty);
                    // Only that character changes: Substring(0, 139) keeps characters 0 to 138,
                    // then comes '0', then Substring(140) keeps characters 140 to 192, so the code
                    // stays 193 long.
                    Assert.Equal(all.Substring(0, 139) + "0" + all.Substring(140), Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1"));
                    Assert.False(excelOffered());

                    // Toggling the same right again puts the 1 back.
                    Run(form, t, "btnUsePermcode_Click", form, EventArgs.Empty);
                    Assert.Equal(all, Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1"));
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally
            {
                // Group 1's PERMCODE is set back to all ones, whatever happened above.
                Exec("UPDATE MENUGROUPINFO SET PERMCODE = @P WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1", new SqlParameter("@P", all));
            }
        }

        [Fact]
        public void ApplyingAGroupsRightsLeavesItsRowsOfOtherSubsystems()
        {
            Assert.True(LogIn("admin", "Church#2468"));
            Type t = typeof(그룹별메뉴관리);
            // A row for group 1 in subsystem 2, with its own PERMCODE, is seeded; applying in
            // subsystem 1 must leave it as it was.
            Exec("DELETE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 2 AND GROUPNO = 1; INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) VALUES (2, 1, N'관리자', '0101')");
            try
            {
                using (GroupMenus form = new GroupMenus())
                {
                    form.Show();
                    DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboGROUPNAME");
                    group.SelectedIndex = group.FindStringExact("관리자");
                    Run(form, t, "btnApplyPermcode_Click", form, EventArgs.Empty);
                    Assert.Equal(new string('1', 193), Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 1 AND GROUPNO = 1"));
                    // The subsystem-2 row keeps its value and was not deleted.
                    Assert.Equal("0101", Scalar("SELECT PERMCODE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 2 AND GROUPNO = 1"));
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally
            {
                // The seeded row is removed afterwards.
                Exec("DELETE FROM MENUGROUPINFO WHERE SUBSYSTEMNO = 2 AND GROUPNO = 1");
            }
        }
    }
}
