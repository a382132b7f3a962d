/*
 * Drives the program's registration and personal-record screens directly, without clicking through
 * the main menu. A test makes a screen through one of the small subclasses below, which record its
 * information messages, answer its confirmations and rethrow any error it would display. It then
 * calls the screen's Load and click handlers by reflection, after filling its controls as a user
 * would. The member the screen works on is written to table P and related tables under fixed test
 * IDs, deleted first so that a rerun starts from the same rows. The member reaches the screen
 * through a logged-in main window (Started, Current, ShowCard) or through an MDIForm made without
 * its constructor (Card, Main). Results are checked on the recorded messages and the screen's
 * grids, and by counting database rows with Count.
 */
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
        /// <summary>
        /// Subclasses the screen so a test sees what it would otherwise show in a box. Information
        /// messages are collected in order, so a test can compare the whole list, e.g. a single
        /// refusal text, or pick one by index. DisplayError rethrows the exception with its
        /// original stack trace, so an error the screen would report in a dialog makes the test
        /// fail at the handler call instead of waiting on a box.
        /// </summary>
        class Memo : 메모
        {
            /// <summary>
            /// Filled by InformationMessage in call order and never cleared here, so index 0 is the
            /// first message of the test and index 1 the next.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            /// <summary>
            /// ExceptionDispatchInfo keeps the stack of the original throw, so the failure points
            /// into the screen's code and not into this override.
            /// </summary>
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Also answers every confirmation with OK, so a save that asks first goes ahead without a
        /// box.
        /// </summary>
        class Grade : 신급
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Used on its own and beside Kind, in a test where both screens share one main window.
        /// </summary>
        class Vaccine : 백신
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Confirms with OK, so the modification goes through once the leader's name and ID agree.
        /// </summary>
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

        /// <summary>
        /// Used both directly and as one of the two types of the sub-area theory test, through
        /// Activator.CreateInstance.
        /// </summary>
        class NewFamily : 새가족등록
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// The second new-family form: it has the same fields and handler names as NewFamily, so
        /// the tests drive both in the same way.
        /// </summary>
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

        /// <summary>
        /// Answers OK to the split's confirmation; the messages still collect the refusal and the
        /// result text.
        /// </summary>
        class Split : 세대분가
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Answers OK like Split; its messages are checked for the different-area refusal before
        /// the successful merge.
        /// </summary>
        class Merge : 세대합가
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Used in two tests: alone for the member-kind history, and beside Vaccine for the
        /// selected-row check.
        /// </summary>
        class Kind : 교인구분
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Prospect : 태신자
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Youth : 청년부
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class School : 주일학교
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class ExtendedFamily : 대가족변경New
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Confirms with OK so both family members are moved when the family option is ticked.
        /// </summary>
        class Cell : 목장
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Unlike the other subclasses, the confirmation is recorded as a message and answered with
        /// Answer. The default is Cancel, so a question asked before a move counts as one message
        /// and leaves the move undone.
        /// </summary>
        class SubCell : 부목장
        {
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Cancel unless a test sets it; the sub-cell test keeps the default, so the question
            /// asked when no cell is chosen is declined.
            /// </summary>
            public DialogResult Answer = DialogResult.Cancel;
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return Answer; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Relation : 관계
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class OfferingMove : 헌금이동
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Prayer : 기도환자
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Activity : 개인활동입력
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// Only errors are rethrown; the course test checks the grid and the database, not
        /// messages, so none are recorded.
        /// </summary>
        class Course : 개인교육이수자입력
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// The family-tree test only reads the generated text boxes, so only error rethrowing is
        /// needed.
        /// </summary>
        class FamilyTree : 가계도
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Address : 주소
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Visit : 심방
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class SaintGrade : 성도등급
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class CertifiedGrade : 새문안신급
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Relief : 구제장학내역검색
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class FamilyUnit : 가족단위검색
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class Crop : 사진자르기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        class FamilyFaces : 가족사진개인
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// The answer to the overwrite question can be switched between calls: OK lets the
        /// replacement happen, Cancel keeps the stored photo. Each question is recorded so the test
        /// can check that it was asked.
        /// </summary>
        class GroupPhoto : 가족사진단체
        {
            /// <summary>
            /// OK unless set; the group-photo test sets Cancel for one attempt and OK again for the
            /// next.
            /// </summary>
            public DialogResult Answer = DialogResult.OK;
            public readonly List<string> Messages = new List<string>();
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return Answer; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>
        /// The main window as the tests use it: its own information messages are dropped, and its
        /// errors are rethrown like the screens'.
        /// </summary>
        class Window : MDIForm
        {
            /// <summary>
            /// Empty, so messages from the main window's load or searches neither open a box nor
            /// are checked.
            /// </summary>
            public override void InformationMessage(string msg) { }
            public override void DisplayError(string formName, string userMessage, Exception ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw(); }
        }

        /// <summary>The admin logs in and the main window is loaded, as at the program's start.</summary>
        static Window Started()
        {
            // The login form is only needed for its click handler and is disposed before the main
            // window is made, so the main window works from what the login leaves outside that
            // form.
            using (Login login = new Login())
            {
                // The fields are found by name anywhere under the form (Find with
                // searchAllChildren true); a renamed field makes the [0] index throw before the
                // login runs.
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                // Login_Click is called with the form as sender, as if the user clicked the
                // button.
                Call(login, "Login_Click", login, EventArgs.Empty);
            }
            // A Window, so the main window's message and error overrides above apply from the
            // start of its load.
            Window main = new Window();
            // The window is never shown: only its load handler runs, called by reflection with the
            // window as sender.
            Call(main, "MDIForm_Load", main, EventArgs.Empty);
            return main;
        }

        /// <summary>The member card (개인신상2) of the main window showing this member.</summary>
        static void ShowCard(MDIForm main, string id, string hid, string name)
        {
            // the user's choice of card (개인신상2), kept in the user's registry that other runs share
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상2");
            // The load may already have docked a card under this key. The as-cast gives null for a
            // missing entry or one of another type, and then a new card is made.
            DimodeChurch.Forms.보기.개인신상2 card = main._htDockingFormsNew["개인신상2"] as DimodeChurch.Forms.보기.개인신상2 ?? new DimodeChurch.Forms.보기.개인신상2();
            // Written back so that a screen looking the card up under this key finds this instance
            // with the member filled in.
            main._htDockingFormsNew["개인신상2"] = card;
            // The card's ID, household ID and name boxes are set as text; screens that read the
            // current member from the card get these values.
            card.Controls.Find("txtPID", true)[0].Text = id;
            card.Controls.Find("txtHID", true)[0].Text = hid;
            card.Controls.Find("txtName", true)[0].Text = name;
        }

        /// <summary>The main window with this member on its card and as its current row.</summary>
        static void Current(MDIForm main, string id, string hid, string name)
        {
            // A DataGridViewCellCollection belongs to a row of a grid, so a throwaway grid is
            // built to get one.
            DataGridView grid = new DataGridView();
            // The columns are named, so a screen reading cells by name ("ID", "HID", "NAME") finds
            // them; a column not listed here would make that read fail.
            foreach (string c in new[] { "ID", "HID", "NAME" }) grid.Columns.Add(c, c);
            grid.Rows.Add(id, hid, name);
            // Puts the row in the main window's current-row field, where screens opened from it
            // read the member.
            main.CurrentCellsNew = grid.Rows[0].Cells;
            // The card is filled too, so screens that read the member from the card and those that
            // read the current row see the same member.
            ShowCard(main, id, hid, name);
        }

        /// <summary>
        /// Sets the first field named CurrentCells found walking up from the form's runtime type.
        /// If no type has such a field, the loop ends and nothing is set, with no error.
        /// </summary>
        static void SetCells(object form, DataGridViewCellCollection cells)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
                if (t.GetField("CurrentCells", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) is FieldInfo f) { f.SetValue(form, cells); return; }
        }

        /// <summary>
        /// Chooses an item by its exact text. FindStringExact returns -1 when the text is not in
        /// the list, and that index clears the selection, so a misspelt item shows up as the
        /// screen's "choose …" refusal instead of an exception.
        /// </summary>
        static void Pick(object form, string combo, string item)
        {
            DimodeComboBox box = (DimodeComboBox)Field(form, combo);
            box.SelectedIndex = box.FindStringExact(item);
        }

        /// <summary>The card's current row: a member with this id and name.</summary>
        static DataGridViewCellCollection Card(int id, string name)
        {
            // The member row is deleted and inserted again, so each run starts with a single plain
            // row for this ID with its household ID equal to its own.
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, HID, NAME, STATE) VALUES (@ID, @ID, @NAME, '등록')",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name) }, CommandType.Text, "");
            // The returned cells carry only ID and NAME columns; a screen that reads another
            // column by name from them would fail.
            DataGridView grid = new DataGridView();
            grid.Columns.Add("ID", "ID");
            grid.Columns.Add("NAME", "NAME");
            grid.Rows.Add(id.ToString(), name);
            return grid.Rows[0].Cells;
        }

        /// <summary>The main window only as the holder of the card's row (no window is made).</summary>
        static MDIForm Main(DataGridViewCellCollection cells)
        {
            // GetUninitializedObject makes the main window without running any constructor: no
            // controls, no handle, no load. Only the current-row field is set afterwards, which is
            // enough for screens that read the member from there.
            MDIForm mdi = (MDIForm)FormatterServices.GetUninitializedObject(typeof(MDIForm));
            // A form whose constructor never ran should not be finalized, so the finalizer is
            // switched off for this object.
            GC.SuppressFinalize(mdi);
            // The row handed over here is the only state this window has.
            mdi.CurrentCellsNew = cells;
            return mdi;
        }

        /// <summary>
        /// Reads a field by name, public or not, from the form or any of its base types.
        /// </summary>
        static object Field(object form, string name)
        {
            // GetField on the derived type does not return private fields declared in a base
            // class, so each type up the chain is asked in turn.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(form);
            }
            // Reached only when no type in the chain declares the field, so a renamed control
            // fails here with its name.
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Calls an instance method by name on the form or a base type, with the given arguments,
        /// as the framework would call an event handler.
        /// </summary>
        static void Call(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                // GetMethod looks up by name only, so a type with more than one overload of that
                // name throws AmbiguousMatchException here.
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // An exception thrown inside the handler (including one rethrown by a DisplayError
                // override) reaches the test wrapped in TargetInvocationException, and it still
                // fails the test.
                if (m != null) { m.Invoke(form, args); return; }
            }
            // Reached only when no type in the chain has a method of that name.
            throw new MissingMethodException(method);
        }

        static int Count(string sql, int id)
        {
            return Convert.ToInt32(DataAccess.ExecuteScalar(sql, new SqlParameter[] { new SqlParameter("@ID", id) }, CommandType.Text, ""));
        }

        /// <summary>
        /// Uses the lighter set-up: no login and no main window, only an uninitialized MDIForm
        /// carrying the member's row, which the memo screen reads.
        /// </summary>
        [Fact]
        public void MemoIsKeptForTheMemberAndAnEmptyMemoIsRefused()
        {
            using (Memo form = new Memo())
            {
                // Card writes member 92001 to P and returns its row; Main wraps that row as the
                // current row of a window that was never made.
                form._mdiForm = Main(Card(92001, "메모가"));
                // Memos left by earlier runs are removed, so the counts below start at zero.
                DataAccess.Execute("DELETE FROM CELLSPECIAL WHERE ID = 92001");
                // Load runs before any input, as when the screen opens.
                Call(form, "메모_Load", form, EventArgs.Empty);
                ((DimodeTextBox)Field(form, "txtPastor")).Text = "담임";
                // The same button is passed as sender to both save calls below.
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };

                // The memo box is still empty at this point.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // The refusal is the only message, and nothing is written for the member.
                Assert.Equal(new[] { "메모를 써주세요." }, form.Messages.ToArray());
                Assert.Equal(0, Count("SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID", 92001));

                ((DimodeRichTextBox)Field(form, "memoSpecial")).Text = "첫 방문";
                // With text in the memo box the same click saves one row holding that text.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // N'' keeps the Korean text as Unicode in the comparison.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID AND SPECIAL = N'첫 방문'", 92001));
            }
        }

        [Fact]
        public void FaithGradesAreKeptWithTheirDaysAndTheNewestIsOnTheMemberAndNoGradeIsRefused()
        {
            // The same lighter set-up as the memo test: the member's row through an uninitialized
            // main window.
            using (Grade form = new Grade())
            {
                form._mdiForm = Main(Card(92060, "신급가"));
                // Entries left by earlier runs are removed so the two saves below give a count of
                // two.
                DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92060");
                // The load handler of this screen is named 교인구분_Load; the name is used as the
                // screen declares it.
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeBAPTDAY");
                ((DimodeComboBox)Field(form, "comboBAPTNAME")).SelectedIndex = -1;
                // With no grade chosen (index -1) the save is refused with one message.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "등록 구분을 선택해주세요." }, form.Messages.ToArray());

                // Two entries are saved: the earlier day first, then the later one.
                Pick(form, "comboBAPTNAME", "학습");
                day.timeDateValue = "2019-05-05";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "comboBAPTNAME", "세례");
                day.timeDateValue = "2021-04-04";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Both entries are kept in BAPT with DELETE_FLAG 'S'.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND DELETE_FLAG = 'S'", 92060));
                // The member row carries the grade and day of the later entry (2021-04-04), not of
                // the one saved last or first by any other order.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND GRADE = N'세례' AND BAPTDAY = '2021-04-04'", 92060));
            }
        }
        [Fact]
        public void FaithGradeModifiedToANewerDayStaysSelected()
        {
            // The member is written here because this test passes the member through a real main
            // window (Current), not through Card.
            DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92062; DELETE FROM P WHERE ID = 92062; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92062, 92062, N'신급나', N'등록')");
            using (Window main = Started())
            using (Grade form = new Grade { _mdiForm = main })
            {
                // Current gives the main window this member as its current row and on its card
                // before the screen loads.
                Current(main, "92062", "92062", "신급나");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeBAPTDAY");
                // Two entries are saved, 2019 학습 and then 2021 세례.
                Pick(form, "comboBAPTNAME", "학습");
                day.timeDateValue = "2019-05-05";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "comboBAPTNAME", "세례");
                day.timeDateValue = "2021-04-04";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // the older 학습 entry (row 1) gets a day after the 세례 entry's: it moves to row 0 and stays the one selected
                DataGridView grid = (DataGridView)Field(form, "DvHistoryBapt");
                // Selecting a cell of row 1 makes the 학습 entry the one the modification applies
                // to.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Pick(form, "comboBAPTNAME", "학습");
                // The new day, 2023-01-01, is later than the 세례 entry's 2021-04-04, so after the
                // save the 학습 entry sorts to row 0.
                day.timeDateValue = "2023-01-01";
                // A separate button with the caption 수정 is the sender of the modify handler.
                Call(form, "btnModify_Click", new DimodeFlatButton { Text = "수정" }, EventArgs.Empty);
                // The stored entry now has the new day.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND BAPTNAME = N'학습' AND BAPTDAY = '2023-01-01'", 92062));
                // After the grid is reloaded, the selection still follows the modified entry even
                // though its row changed from 1 to 0.
                Assert.Equal("학습", grid.CurrentRow.Cells["BAPTNAME"].Value.ToString());
            }
        }
        [Fact]
        public void VaccinationsAreKeptWithTheirDaysAndTheNewestIsOnTheMemberAndNoVaccineIsRefused()
        {
            // The member row comes from Card, but the main window is a real one below, with the
            // same member shown on its card.
            DataGridViewCellCollection cells = Card(92061, "백신가");
            DataAccess.Execute("DELETE FROM VACCINATION WHERE ID = 92061");
            using (Window main = Started())
            using (Vaccine form = new Vaccine())
            {
                ShowCard(main, "92061", "92061", "백신가");
                form._mdiForm = main;
                // The vaccine screen also gets the row through its own CurrentCells field, where
                // SetCells finds one.
                SetCells(form, cells);
                Call(form, "백신_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // No vaccine is chosen yet, so the save is refused with one message.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "백신종류를 선택해주세요." }, form.Messages.ToArray());

                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeVaccine");
                // Two doses of the same vaccine are saved, 1차 on 2021-06-01 and 2차 on 2021-08-01.
                Pick(form, "cboVaccineName", "화이자");
                Pick(form, "cboVaccineNumber", "1차");
                day.timeDateValue = "2021-06-01";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "cboVaccineNumber", "2차");
                day.timeDateValue = "2021-08-01";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Both doses are kept in VACCINATION.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM VACCINATION WHERE ID = @ID AND VACCINENAME = N'화이자'", 92061));
                // The member row holds the later dose and its day.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND VACCINENUMBER = N'2차' AND VACCINEDATE = '2021-08-01'", 92061));
            }
        }
        [Fact]
        public void MemberKindAndVaccinationJustAddedAreTheSelectedRows()
        {
            // Member 92062 is also used by other tests in this class; the history of this test's
            // two screens is cleared first.
            DataGridViewCellCollection cells = Card(92062, "선택가");
            DataAccess.Execute("DELETE FROM VACCINATION WHERE ID = 92062; DELETE FROM STATEH WHERE ID = 92062");
            // The main window's row has STATE and STATE1 columns as well, which the member-kind
            // screen is given through CurrentCellsNew.
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "NAME", "STATE", "STATE1" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92062", "92062", "선택가", "등록", "");
            using (Window main = Started())
            using (Vaccine form = new Vaccine())
            using (Kind kind = new Kind())
            {
                // Two screens work on one main window: the member-kind screen reads this row,
                // while the vaccine screen gets Card's row through SetCells.
                main.CurrentCellsNew = grid.Rows[0].Cells;
                ShowCard(main, "92062", "92062", "선택가");
                form._mdiForm = kind._mdiForm = main;
                SetCells(form, cells);
                Call(form, "백신_Load", form, EventArgs.Empty);
                Call(kind, "교인구분_Load", kind, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // The two screens save alternately, one entry per day on each, so that the second
                // save on each screen is the later day.
                foreach (string day in new[] { "2021-06-01", "2021-08-01" })
                {
                    Pick(form, "cboVaccineName", "화이자");
                    Pick(kind, "cboState", "새가족");
                    ((DimodeTimePicker)Field(form, "timeVaccine")).timeDateValue = day;
                    Call(form, "btnNew_Click", button, EventArgs.Empty);
                    ((DimodeTimePicker)Field(kind, "timeSTATEDAY")).timeDateValue = day;
                    Call(kind, "btnNew_Click", button, EventArgs.Empty);
                }
                // After the second save the vaccine grid's current row is the entry just added,
                // 2021-08-01.
                Assert.Equal("2021-08-01", ((DataGridView)Field(form, "DvHistoryVaccine")).CurrentRow.Cells["VaccineDate"].Value.ToString());
                // The member-kind grid's current row is also the entry just added.
                Assert.Equal("2021-08-01", ((DataGridView)Field(kind, "DvHistoryState")).CurrentRow.Cells["STATEDAY"].Value.ToString());
            }
        }
        [Fact]
        public void LeaderFoundByNameIsKeptOnTheMemberWithTheDayAndAWrongLeaderIdIsRefused()
        {
            // Six hex characters of a new GUID make the leader's name unique in P, so the name
            // lookup below finds this leader and no one else.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The leader is member 92063, named with the tag.
            DataAccess.Execute("DELETE FROM P WHERE ID = 92063; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92063, 92063, N'인도" + tag + "', N'등록')");
            // The member whose leader is set is 92062.
            DataGridViewCellCollection cells = Card(92062, "인도받은이");
            using (Leader form = new Leader())
            {
                // The row reaches the screen twice: through the uninitialized main window and
                // through the screen's own CurrentCells.
                form._mdiForm = Main(cells);
                SetCells(form, cells);
                Call(form, "인도자수정_Load", form, EventArgs.Empty);
                DimodeTextBox leader = (DimodeTextBox)Field(form, "txtLeader"), leaderId = (DimodeTextBox)Field(form, "txtLEADERID");
                DimodeFlatButton button = new DimodeFlatButton { Text = "수정" };
                ((CheckBox)Field(form, "chkNoRegday")).Checked = ((CheckBox)Field(form, "chkNoId")).Checked = false;
                leader.Text = "인도" + tag;
                // The ID typed is the member's own, not the leader's, so name and ID do not belong
                // together.
                leaderId.Text = "92062";
                // The mismatch is refused with one message.
                Call(form, "btnModify_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "현재 입력된 인도자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!" }, form.Messages.ToArray());

                // Leaving the name box looks the name up and fills in the leader's ID, 92063.
                Call(form, "txtLEADER_Leave", leader, EventArgs.Empty);
                Assert.Equal("92063", leaderId.Text);
                ((DimodeDateTimePicker)Field(form, "timeRegDay")).Value = "2022-02-20";
                // With name and ID matching and a registration day set, the same click saves.
                Call(form, "btnModify_Click", button, EventArgs.Empty);
                // Index 1 is the message after the earlier refusal.
                Assert.Equal("수정하였습니다.", form.Messages[1]);
                // The member row holds the leader's ID, name and the registration day.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND LEADERID = 92063 AND LEADER = N'인도" + tag + "' AND REGDAY = '2022-02-20'", 92062));
            }
        }
        [Fact]
        public void NewestOfficeGoesToTheMemberAndNoOfficeIsRefused()
        {
            using (Office form = new Office())
            {
                // Offices left by earlier runs are removed so the count below is two.
                DataAccess.Execute("DELETE FROM C WHERE ID = 92002");
                // Asked to open with no row, the screen returns Cancel at once, without waiting
                // for the user.
                Assert.Equal(DialogResult.Cancel, form.ShowDialog((DataGridViewCellCollection)null));
                // The row is then set on the field declared by 직분 itself, and the load is run by
                // hand as when it opens with a member.
                typeof(직분).GetField("CurrentCells", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Card(92002, "직분가"));
                Call(form, "직분_Load", form, EventArgs.Empty);
                DimodeComboBox office = (DimodeComboBox)Field(form, "cboCvname");
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeCVDAY");

                office.SelectedIndex = -1;
                // The save handler is given a null sender; with no office chosen it is refused
                // with one message.
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "직분을 선택해주세요." }, form.Messages.ToArray());

                // 집사 is saved with the earlier day, 장로 with the later one.
                office.SelectedIndex = office.FindStringExact("집사");
                day.timeDateValue = "2020-03-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                office.SelectedIndex = office.FindStringExact("장로");
                day.timeDateValue = "2024-03-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);

                // Both offices are kept in C.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM C WHERE ID = @ID", 92002));
                // The member row holds the office and day of the later entry.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND CVNAME = N'장로' AND CVDAY = '2024-03-01'", 92002));
            }
        }

        [Fact]
        public void CareIsRecordedAndEmptyContentIsRefused()
        {
            using (Care form = new Care())
            {
                form._mdiForm = Main(Card(92003, "돌봄가"));
                // Care entries left by earlier runs are removed so the count below starts from
                // zero.
                DataAccess.Execute("DELETE FROM DOLBOM WHERE ID = 92003");
                Call(form, "돌봄_Load", form, EventArgs.Empty);

                // The content box is still empty, so the save is refused.
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "돌봄 내용을 입력해주세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtContent")).Text = "병원 방문";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                // The saved row holds the content typed.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM DOLBOM WHERE ID = @ID AND CONTENT = N'병원 방문'", 92003));
            }
        }

        [Fact]
        public void NewFamilyOfTwoIsRegisteredAndFoundByNumberAndNoSexIsRefused()
        {
            // The tag ends both names, so the rows of this run can be found by a LIKE on the
            // suffix.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Window main = Started())
            using (NewFamily form = new NewFamily())
            {
                // With the main window as owner, Show runs the form's Load as when it is opened
                // from the program.
                form.Owner = main;
                form.Show();
                DimodeFlatButton family = (DimodeFlatButton)Field(form, "btnFamilySaveAndContinue");
                ((DimodeTextBox)Field(form, "txtName")).Text = "가장" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "comboRELTIVE", "세대주");
                // The householder has a name, state and relation but no sex, so the save is
                // refused.
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                Assert.Equal(new[] { "성별을 선택하세요." }, form.Messages.ToArray());

                Pick(form, "cboSex", "남");
                // Now the householder is saved and the form stays open for the next member of the
                // family.
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                // the next member of the family starts with the householder filled in
                Assert.Equal("가장" + tag, ((DimodeTextBox)Field(form, "txtCore")).Text);
                ((DimodeTextBox)Field(form, "txtName")).Text = "아내" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "배우자");
                // The spouse is saved with the plain save-and-continue button.
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                // Only the earlier refusal is in the list, so both saves went through without a
                // message.
                Assert.Single(form.Messages);

                // The two rows of this run, ordered by ID; the householder, saved first, is row 0
                // in this test.
                DataTable rows = DataAccess.GetDataSet("SELECT ID, HID, RELATIVE FROM P WHERE NAME LIKE '%" + tag + "' ORDER BY ID").Tables[0];
                Assert.Equal(2, rows.Rows.Count);
                // The spouse's household ID is the householder's ID, so both belong to one
                // household.
                Assert.Equal(rows.Rows[0]["ID"].ToString(), rows.Rows[1]["HID"].ToString());
                Assert.Equal("배우자", rows.Rows[1]["RELATIVE"].ToString());

                // each is found by number from the main window's search box (이름검색's 번호 choice)
                foreach (DataRow row in rows.Rows)
                {
                    ((ToolStripTextBox)Field(main, "txtName")).Text = row["ID"].ToString();
                    // The main window's number search is run for each new ID typed into its name
                    // box.
                    Call(main, "ctmstsSearch_Number_Click", main, EventArgs.Empty);
                    // Each search finds exactly one person.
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
                // The button is passed as sender, typed as object since only the handler reads it.
                object family = Field(form, "btnFamilySaveAndContinue");
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "남");
                Pick(form, "comboRELTIVE", "세대주");
                // A householder with no name is refused.
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                Assert.Equal(new[] { "이름을 입력하세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtName")).Text = "부" + tag;
                // With a name the householder is saved, and the next member starts with the
                // householder's name in txtCore.
                Call(form, "btnFamilySaveAndContinue_Click", family, EventArgs.Empty);
                Assert.Equal("부" + tag, ((DimodeTextBox)Field(form, "txtCore")).Text);
                ((DimodeTextBox)Field(form, "txtName")).Text = "모" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "배우자");
                // The spouse's save raises no further message.
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                Assert.Single(form.Messages);

                DataTable rows = DataAccess.GetDataSet("SELECT ID, HID, RELATIVE FROM P WHERE NAME LIKE '%" + tag + "' ORDER BY ID").Tables[0];
                Assert.Equal(2, rows.Rows.Count);
                // The spouse belongs to the householder's household, as on the first form.
                Assert.Equal(rows.Rows[0]["ID"].ToString(), rows.Rows[1]["HID"].ToString());
                Assert.Equal("배우자", rows.Rows[1]["RELATIVE"].ToString());
            }
        }
        /// <summary>
        /// Run once for each new-family form, since both keep the area and sub-area groups.
        /// </summary>
        [Theory]
        [InlineData(typeof(NewFamily))]
        [InlineData(typeof(NewFamily3))]
        public void NewFamilyKeepsTheSubAreaGroupOfTheSubAreaChosen(Type type)
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Window main = Started())
            using (Form form = (Form)Activator.CreateInstance(type))
            {
                // Two top-level groups for the main window's selected year: 9201601 is chosen as
                // the area and 9201602 as the sub-area.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH) VALUES (@A, @Y, @N1, 1), (@B, @Y, @N2, 1)", new SqlParameter[] {
                    new SqlParameter("@A", 9201601), new SqlParameter("@B", 9201602), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "본교구" + tag), new SqlParameter("@N2", "부교구" + tag) }, CommandType.Text, "");
                form.Owner = main;
                form.Show();
                ((DimodeTextBox)Field(form, "txtName")).Text = "부교구가" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "남");
                Pick(form, "comboRELTIVE", "세대주");
                // The two combos offer the groups by name; the tag keeps the names unique.
                Pick(form, "cboRange", "본교구" + tag);
                Pick(form, "cboSrange", "부교구" + tag);
                Call(form, "btnFamilySaveAndContinue_Click", Field(form, "btnFamilySaveAndContinue"), EventArgs.Empty);
                // The new member's ID is read back by the unique name.
                int id = Convert.ToInt32(DataAccess.ExecuteScalar("SELECT ID FROM P WHERE NAME = N'부교구가" + tag + "'", CommandType.Text, ""));
                // The area group is kept in G with PRGGBN '1'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND PRGGBN = '1' AND GID = 9201601", id));
                // The sub-area group is kept with PRGGBN '2' and the ID of the group chosen in
                // cboSrange.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND PRGGBN = '2' AND GID = 9201602", id));
            }
        }
        [Fact]
        public void AHandGivenNumberOfTheWrongLengthIsRefusedOnTheSecondForm()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The program-wide setting is read first so it can be put back for the tests that
            // follow.
            string autoNum = IxveNix.Win.Constants.StDf.AUTONUM;
            using (Window main = Started())
            using (NewFamily3 form = new NewFamily3())
            {
                try
                {
                    // Set inside try, so the finally restores it even when Show or the save
                    // throws.
                    IxveNix.Win.Constants.StDf.AUTONUM = "N";
                    form.Owner = main;
                    form.Show();
                    ((DimodeTextBox)Field(form, "txtName")).Text = "부" + tag;
                    ((DimodeTextBox)Field(form, "txtPID")).Text = "20241";
                    Pick(form, "comboSTATE", "새가족");
                    Pick(form, "cboSex", "남");
                    Pick(form, "comboRELTIVE", "세대주");
                    Call(form, "btnFamilySaveAndContinue_Click", Field(form, "btnFamilySaveAndContinue"), EventArgs.Empty);
                    // The number typed is refused with one message that shows the expected form.
                    Assert.Equal(new[] { "[년도+0001]과 같이 부여해 주세요." }, form.Messages.ToArray());
                    // Nothing is written under the tag.
                    Assert.Equal(0, DataAccess.GetDataSet("SELECT ID FROM P WHERE NAME LIKE '%" + tag + "'").Tables[0].Rows.Count);
                }
                finally { IxveNix.Win.Constants.StDf.AUTONUM = autoNum; }
            }
        }
        [Fact]
        public void NewFamiliesStepsAreTickedAndSavedAndAnEmptyListIsRefused()
        {
            // Two members of one household with the same registration day, 2001-02-03.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (92040, 92041); INSERT INTO P (ID, HID, NAME, STATE, REGDAY) VALUES (92040, 92040, N'새가', N'새가족', '2001-02-03'), (92041, 92040, N'새나', N'새가족', '2001-02-03')");
            using (Window main = Started())
            using (NewFamilies form = new NewFamilies())
            {
                form.Owner = main;
                form.Show();
                DimodeTimePicker start = (DimodeTimePicker)Field(form, "timeRegDayStart"), end = (DimodeTimePicker)Field(form, "timeRegDayEnd");
                // The first search covers only 2001-02-02, the day before, so it lists neither
                // member.
                start.timeDateValue = end.timeDateValue = "2001-02-02";
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                // With an empty list the save is refused with one message.
                Call(form, "btnSaveAndClose_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "저장할 내용이 없습니다." }, form.Messages.ToArray());

                // The second search covers 2001-02-03 and lists both.
                start.timeDateValue = end.timeDateValue = "2001-02-03";
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = (DataGridView)Field(form, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                // A tick in column CheckBox1 on the first row and in column CheckBox21 on the
                // second.
                grid.Rows[0].Cells["CheckBox1"].Value = true;
                grid.Rows[1].Cells["CheckBox21"].Value = true;
                Call(form, "btnSaveAndClose_Click", null, EventArgs.Empty);
                // Index 1 is the result that follows the earlier refusal.
                Assert.Equal("자료 처리를 완료하였습니다.", form.Messages[1]);
                // The first member's NEWCHECK is 100 characters long and starts with 1, the tick
                // of column 1.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND NEWCHECK LIKE '1%' AND LEN(NEWCHECK) = 100", 92040));
                // For the second member, characters 21 and 22 read 10: the tick of column 21 and
                // no tick in the next.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND SUBSTRING(NEWCHECK, 21, 2) = '10'", 92041));
            }
        }
        [Fact]
        public void MemberIsAddedToTheChosenFamilyAndNoNameIsRefused()
        {
            // A household of one: householder 92010 with CORE set to the householder's name.
            DataAccess.Execute("DELETE FROM P WHERE ID = 92010 OR HID = 92010; INSERT INTO P (ID, HID, NAME, CORE, STATE, RELATIVE) VALUES (92010, 92010, N'세대가', N'세대가', N'등록', N'세대주')");
            DataGridView grid = new DataGridView();
            // The row has the CORE column, which the screen reads from the selected row.
            foreach (string c in new[] { "ID", "HID", "CORE", "NAME" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92010", "92010", "세대가", "세대가");
            using (Window main = Started())
            using (FamilyMember form = new FamilyMember())
            {
                main.CurrentCellsNew = grid.Rows[0].Cells;
                form._mdiForm = main;
                // Show runs Load, which takes the household from the main window's current row.
                form.Show();
                // The household ID box is filled from that row.
                Assert.Equal("92010", ((DimodeTextBox)Field(form, "txtHID")).Text);
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "자녀");
                object save = Field(form, "btnSaveAndContinue");
                // State, sex and relation are chosen, but no name, so the save is refused.
                Call(form, "btnSaveAndContinue_Click", save, EventArgs.Empty);
                Assert.Equal(new[] { "이름을 입력하세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtName")).Text = "자녀가";
                // With a name the member is saved to the household.
                Call(form, "btnSaveAndContinue_Click", save, EventArgs.Empty);
                Assert.Single(form.Messages);
                // Two rows now share household 92010 and its CORE: the householder and the new
                // member.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P WHERE HID = @ID AND CORE = N'세대가'", 92010));
                // The new member has the name and relation chosen.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE HID = @ID AND NAME = N'자녀가' AND RELATIVE = N'자녀'", 92010));
            }
        }
        [Fact]
        public void FamilyRegistrationOpenedWithNoRowSelectedStartsOnItsDefaults()
        {
            using (Window main = Started())
            using (FamilyMember form = new FamilyMember())
            {
                // No row is selected in the main window.
                main.CurrentCellsNew = null;
                form._mdiForm = main;
                form.Show();
                // The household ID box is left empty.
                Assert.Equal("", ((DimodeTextBox)Field(form, "txtHID")).Text);
                // The state combo starts on its default text S.
                Assert.Equal("S", ((DimodeComboBox)Field(form, "comboSTATE")).Text);
                // The clear button's caption is built from the church's area-name setting.
                Assert.Equal(IxveNix.Win.Constants.StDf.TRANGE2NAME + " 지움(&R)", ((Control)Field(form, "btnClearRange")).Text);
                // the clear buttons of a full-gospel church read the selected row too
                string full = IxveNix.Win.Constants.StDf.FULLGOSPELYN;
                // Switched to Y for the two clear calls and put back in the finally.
                IxveNix.Win.Constants.StDf.FULLGOSPELYN = "Y";
                try
                {
                    // With no row selected both clear handlers run; the test passes if neither
                    // throws, since a reported error is rethrown.
                    Call(form, "btnClearSearch_Click", null, EventArgs.Empty);
                    Call(form, "btnClear_Click", null, EventArgs.Empty);
                }
                finally { IxveNix.Win.Constants.StDf.FULLGOSPELYN = full; }
            }
        }
        [Fact]
        public void MemberAddedToAFamilyKeepsTheSubAreaGroupOfTheSubAreaChosen()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // A household of one, householder 92015.
            DataAccess.Execute("DELETE FROM P WHERE ID = 92015 OR HID = 92015; INSERT INTO P (ID, HID, NAME, CORE, STATE, RELATIVE) VALUES (92015, 92015, N'부교구가', N'부교구가', N'등록', N'세대주')");
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "CORE", "NAME" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92015", "92015", "부교구가", "부교구가");
            using (Window main = Started())
            using (FamilyMember form = new FamilyMember())
            {
                // Two top-level groups for the year: 9201501 as area, 9201502 as sub-area.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH) VALUES (@A, @Y, @N1, 1), (@B, @Y, @N2, 1)", new SqlParameter[] {
                    new SqlParameter("@A", 9201501), new SqlParameter("@B", 9201502), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "본교구" + tag), new SqlParameter("@N2", "부교구" + tag) }, CommandType.Text, "");
                main.CurrentCellsNew = grid.Rows[0].Cells;
                form._mdiForm = main;
                form.Show();
                ((DimodeTextBox)Field(form, "txtName")).Text = "부교구나" + tag;
                Pick(form, "comboSTATE", "새가족");
                Pick(form, "cboSex", "여");
                Pick(form, "comboRELTIVE", "자녀");
                Pick(form, "cboRange", "본교구" + tag);
                Pick(form, "cboSrange", "부교구" + tag);
                // The new member is added to the household with both groups chosen.
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                int id = Convert.ToInt32(DataAccess.ExecuteScalar("SELECT ID FROM P WHERE NAME = N'부교구나" + tag + "'", CommandType.Text, ""));
                // The area group is kept with PRGGBN '1', the sub-area group with PRGGBN '2'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND PRGGBN = '1' AND GID = 9201501", id));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND PRGGBN = '2' AND GID = 9201502", id));
            }
        }
        [Fact]
        public void HouseholderPassesToTheSpouseAndSelectAllWithoutNewHeadIsRefused()
        {
            // Husband 92020 is householder (RELAORD 1), wife 92021 his spouse (RELAORD 3).
            DataAccess.Execute("DELETE FROM P WHERE HID = 92020; INSERT INTO P (ID, HID, NAME, CORE, STATE, RELATIVE, RELAORD) VALUES (92020, 92020, N'남편가', N'남편가', N'등록', N'세대주', 1), (92021, 92020, N'아내가', N'남편가', N'등록', N'배우자', 3)");
            using (Window main = Started())
            using (HeadChange form = new HeadChange())
            {
                // The card shows the wife, while the household is the husband's.
                ShowCard(main, "92021", "92020", "아내가");
                form._mdiForm = main;
                form.Show();
                // The form lists the household with the householder first and the wife second.
                Assert.Equal("92020", ((DimodeLabel)Field(form, "lblid1")).Text);
                Assert.Equal("92021", ((DimodeLabel)Field(form, "lblid2")).Text);

                ((DimodeCheckBox)Field(form, "chkAll")).Checked = true;
                ((DimodeTextBox)Field(form, "txtNewid")).Text = "";
                // Select-all with no new householder ID is refused with one message.
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "변경할 세대주 정보가 정확하지 않습니다." }, form.Messages.ToArray());
                ((DimodeCheckBox)Field(form, "chkAll")).Checked = false;

                // Both listed rows are ticked and given the wife's ID as household ID and her name
                // as CORE.
                for (int i = 1; i <= 2; i++)
                {
                    ((DimodeTextBox)Field(form, "txtHid" + i)).Text = "92021";
                    ((DimodeTextBox)Field(form, "txtCore" + i)).Text = "아내가";
                    ((DimodeCheckBox)Field(form, "chk" + i)).Checked = true;
                }
                // The husband becomes the spouse and the wife the householder.
                Pick(form, "cboRelative1", "배우자");
                Pick(form, "cboRelative2", "세대주");
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Index 1 is the result after the earlier refusal.
                Assert.Equal("완료하였습니다.", form.Messages[1]);
                // Both rows now belong to household 92021 with the wife's name as CORE.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P WHERE HID = @ID AND CORE = N'아내가'", 92021));
                // The wife's relation is householder.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND RELATIVE = N'세대주'", 92021));
            }
        }

        [Fact]
        public void MemberMovesToAnotherHouseholdAndAHouseholdJoinsOneAndEachMistakeIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Household 92050 (parent and child) in 1교구, household 92052 in 2교구 named with the
            // tag, and householder 92053, also in 2교구. History rows of all four are cleared first.
            DataAccess.Execute("DELETE FROM P WHERE ID BETWEEN 92050 AND 92053; DELETE FROM P_STATE_HIS WHERE 변동성도번호 BETWEEN 92050 AND 92053; "
                + "INSERT INTO P (ID, HID, NAME, CORE, STATE, STATE1, RELATIVE, RANGE) VALUES (92050, 92050, N'부모가', N'부모가', N'등록', 'A', N'세대주', N'1교구'), "
                + "(92051, 92050, N'자녀가', N'부모가', N'등록', 'A', N'자녀', N'1교구'), (92052, 92052, N'새집" + tag + "', N'새집" + tag + "', N'등록', 'A', N'세대주', N'2교구'), "
                + "(92053, 92053, N'합가가', N'합가가', N'등록', 'B', N'세대주', N'2교구')");
            using (Window main = Started())
            {
                // The child is the current member for the split.
                Current(main, "92051", "92050", "자녀가");
                // The split and merge screens are shown on the same main window one after the
                // other.
                Split split = new Split { _mdiForm = main };
                split.Show();
                // No new householder has been searched yet, so the move is refused.
                Call(split, "btnUpdate_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "변경 입적할 1.세대주선택을 해 주세요. " }, split.Messages.ToArray());
                ((DimodeTextBox)Field(split, "txtAfterCore")).Text = "새집" + tag;
                // Searching the new householder's name fills its household ID, 92052.
                Call(split, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal("92052", ((DimodeTextBox)Field(split, "txtAfterHid")).Text);
                Pick(split, "cboAfterRelative", "자녀");
                // The child moves with relation 자녀.
                Call(split, "btnUpdate_Click", null, EventArgs.Empty);
                Assert.Equal("분가 처리를 하였습니다. ", split.Messages[1]);
                // The child now belongs to 92052, and its area is the new household's 2교구, not
                // 1교구.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND HID = 92052 AND RANGE = N'2교구' AND RELATIVE = N'자녀'", 92051));
                // Two history rows dated today are kept for the child; the date is today's on the
                // test machine.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P_STATE_HIS WHERE 변동성도번호 = @ID AND 성도변동일 = '" + DateTime.Now.ToString("yyyy-MM-dd") + "'", 92051));

                // Householder 92053 becomes the current member for the merge.
                Current(main, "92053", "92053", "합가가");
                Merge merge = new Merge { _mdiForm = main };
                merge.Show();
                ((DimodeTextBox)Field(merge, "txtAfterCore")).Text = "부모가";
                // The first target is the 1교구 household, while 92053 is in 2교구.
                Call(merge, "btnSearch_Click", null, EventArgs.Empty);
                Pick(merge, "cboAfterRelative", "자녀");
                Call(merge, "btnUpdate_Click", null, EventArgs.Empty);
                // A merge across areas is refused with one message.
                Assert.Equal(new[] { "교구가 다르면 합가가 되지 않습니다. 먼저 전입전출을 하시기 바랍니다." }, merge.Messages.ToArray());
                ((DimodeTextBox)Field(merge, "txtAfterCore")).Text = "새집" + tag;
                // The second target is 92052, in the same area as 92053.
                Call(merge, "btnSearch_Click", null, EventArgs.Empty);
                // Here the screen's own button is the sender.
                Call(merge, "btnUpdate_Click", Field(merge, "btnUpdate"), EventArgs.Empty);
                Assert.Equal("합가처리를 하였습니다. ", merge.Messages[1]);
                // 92053 now belongs to household 92052 with relation 자녀.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND HID = 92052 AND RELATIVE = N'자녀'", 92053));
                // The history row has change kind '3' and the new household ID.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P_STATE_HIS WHERE 변동성도번호 = @ID AND 세대변동구분 = '3' AND HID = 92052", 92053));
            }
        }
        [Fact]
        public void MemberKindsAreKeptWithTheirDaysAndADeathGoesToTheMemberWithItsDayAndNoKindIsRefused()
        {
            // A registered member with an empty STATE1.
            DataAccess.Execute("DELETE FROM STATEH WHERE ID = 92070; DELETE FROM P WHERE ID = 92070; INSERT INTO P (ID, HID, NAME, STATE, STATE1) VALUES (92070, 92070, N'구분가', N'등록', '')");
            DataGridView grid = new DataGridView();
            // The main window's row needs the STATE and STATE1 columns the member-kind screen
            // reads.
            foreach (string c in new[] { "ID", "HID", "NAME", "STATE", "STATE1" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92070", "92070", "구분가", "등록", "");
            using (Window main = Started())
            using (Kind form = new Kind())
            {
                main.CurrentCellsNew = grid.Rows[0].Cells;
                ShowCard(main, "92070", "92070", "구분가");
                form._mdiForm = main;
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeSTATEDAY");
                // No kind is chosen, so the save is refused.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "교인 구분을 선택해주세요." }, form.Messages.ToArray());

                // 새가족 is saved on 2020-01-05, then 별세 on 2024-02-01.
                Pick(form, "cboState", "새가족");
                day.timeDateValue = "2020-01-05";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "cboState", "별세");
                day.timeDateValue = "2024-02-01";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Both kinds are kept in STATEH.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM STATEH WHERE ID = @ID", 92070));
                // The member row holds the later kind, its day and the same day in SLEEP.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND STATE = N'별세' AND STATEDAY = '2024-02-01' AND SLEEP = '2024-02-01'", 92070));
            }
        }
        [Fact]
        public void ProspectsOfAMemberGetNewNumbersWithTheMemberAsLeaderAndNoNameIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The member is given through the screen's own _id and _name fields; no main window is
            // made.
            using (Prospect form = new Prospect { _id = "92071", _name = "전도가" })
            {
                Call(form, "태신자_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // No name is typed, so the save is refused.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "태신자를 입력해 주세요." }, form.Messages.ToArray());

                ((CheckBox)Field(form, "chkLeaderInfo")).Checked = true;
                // Two prospects are saved with the leader box ticked.
                foreach (string name in new[] { "첫" + tag, "둘" + tag })
                {
                    ((DimodeTextBox)Field(form, "txtNEWMAN")).Text = name;
                    Call(form, "btnNew_Click", button, EventArgs.Empty);
                }
                // Only the refusal is in the messages.
                Assert.Single(form.Messages);
                // The new members are those whose leader is 92071, named with the tag and with a
                // VIP row in STATEH.
                DataTable rows = DataAccess.GetDataSet("SELECT P.ID, P.LEADER, P.STATE FROM P INNER JOIN STATEH S ON S.ID = P.ID AND S.STATE = 'VIP' WHERE P.LEADERID = 92071 AND P.NAME LIKE '%" + tag + "' ORDER BY P.ID").Tables[0];
                Assert.Equal(2, rows.Rows.Count);
                // Two separate members with different new IDs.
                Assert.NotEqual(rows.Rows[0]["ID"], rows.Rows[1]["ID"]);
                // The leader name is the member's name given in _name.
                Assert.Equal("전도가", rows.Rows[1]["LEADER"]);
            }
        }
        [Fact]
        public void YouthPlacementsAreKeptByYearAndTheNewestIsOnTheMemberAndNoGroupIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Placements left by earlier runs are removed below so the count is two.
            DataGridViewCellCollection cells = Card(92073, "청년가");
            DataAccess.Execute("DELETE FROM YOUTHCA WHERE ID = 92073");
            using (Window main = Started())
            using (Youth form = new Youth { _mdiForm = main })
            {
                // youth departments are GROUP1 rows whose code lies in the church's youth code range (RDNAMEDEF.TYOUTHCODEFROM..TO)
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH) VALUES (@A, @Y, @N1, 1), (@B, @Y, @N2, 1)", new SqlParameter[] {
                    new SqlParameter("@A", 1920730001), new SqlParameter("@B", 1920730002), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "청년1" + tag), new SqlParameter("@N2", "청년2" + tag) }, CommandType.Text, "");
                // The screen gets the row from Card, while the main window gives the year.
                SetCells(form, cells);
                Call(form, "청년부_Load", form, EventArgs.Empty);
                // No department is chosen, so the save is refused.
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "선택된 내용이 없습니다." }, form.Messages.ToArray());

                // Two departments are saved in turn.
                Pick(form, "cboYouth", "청년1" + tag);
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Pick(form, "cboYouth", "청년2" + tag);
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                // Both placements are kept in YOUTHCA.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM YOUTHCA WHERE ID = @ID", 92073));
                // The member row holds the later department and, in YOUTHSTATE, the year selected
                // in the main window.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND YOUTH = N'청년2" + tag + "' AND YOUTHSTATE = '" + main.cboYear.Text + "'", 92073));
                // The groups are removed after the checks; a failing assertion leaves them, and
                // they are deleted again at the start of the next run.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (1920730001, 1920730002)");
            }
        }
        [Fact]
        public void SundaySchoolPlacementsLeaveOnlyTheNewestActiveAndOnTheMemberAndNoGroupIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Member 92074; the placements of earlier runs are removed below.
            DataGridViewCellCollection cells = Card(92074, "학생가");
            DataAccess.Execute("DELETE FROM STCA WHERE ID = 92074");
            using (Window main = Started())
            using (School form = new School { _mdiForm = main })
            {
                // Two top-level groups for the main window's year, chosen one after the other
                // below.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH) VALUES (@A, @Y, @N1, 1), (@B, @Y, @N2, 1)", new SqlParameter[] {
                    new SqlParameter("@A", 9207401), new SqlParameter("@B", 9207402), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "유년" + tag), new SqlParameter("@N2", "초등" + tag) }, CommandType.Text, "");
                main.CurrentCellsNew = cells;
                SetCells(form, cells);
                Call(form, "주일학교_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // No group is chosen, so the save is refused.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "선택된 내용이 없습니다." }, form.Messages.ToArray());

                Pick(form, "cboGname", "유년" + tag);
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "cboGname", "초등" + tag);
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Both placements are kept in STCA.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM STCA WHERE ID = @ID", 92074));
                // The later placement is the one with AUTH_FLAG '1'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM STCA WHERE ID = @ID AND AUTH_FLAG = '1' AND GNAME = N'초등" + tag + "'", 92074));
                // The member row holds the later group and the year in GNAMESTATE.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND GNAME = N'초등" + tag + "' AND GNAMESTATE = '" + main.cboYear.Text + "'", 92074));
            }
        }
        [Fact]
        public void ExtendedFamilyMembersMoveToTheHeadFoundByNameAndNoneTickedIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // 92080 heads the extended family (RID is its own ID) and 92081 belongs to it as 자녀.
            // 92082, named with the tag, heads an extended family of its own.
            DataAccess.Execute("DELETE FROM P WHERE ID BETWEEN 92080 AND 92082; INSERT INTO P (ID, HID, NAME, STATE, RID, RCORE, RREL, RRELORD) VALUES "
                + "(92080, 92080, N'큰집가', N'등록', 92080, N'큰집가', N'본인', '1'), (92081, 92081, N'작은가', N'등록', 92080, N'큰집가', N'자녀', '4'), "
                + "(92082, 92082, N'새큰" + tag + "', N'등록', 92082, N'새큰" + tag + "', N'본인', '1')");
            using (Window main = Started())
            using (ExtendedFamily form = new ExtendedFamily())
            {
                // The card shows 92081, and its extended-family ID box is set to 92080 below.
                ShowCard(main, "92081", "92081", "작은가");
                ((Control)main._htDockingFormsNew["개인신상2"]).Controls.Find("txtRID", true)[0].Text = "92080";
                form._mdiForm = main;
                // The load handler of this screen is named 세대주변경_Load.
                Call(form, "세대주변경_Load", form, EventArgs.Empty);
                // The extended family is listed with its head first.
                Assert.Equal("92080", ((DimodeLabel)Field(form, "lblid1")).Text);
                Assert.Equal("92081", ((DimodeLabel)Field(form, "lblid2")).Text);
                // Nothing is ticked, so the save is refused.
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "세대주 정보를 변경할 사람을 선택해 주셔야 합니다." }, form.Messages.ToArray());

                DimodeTextBox head = (DimodeTextBox)Field(form, "txtNewName");
                // The name box is emptied before the new name is typed.
                head.Text = "";
                head.Text = "새큰" + tag;
                // Leaving the box looks the name up and fills the new head's ID, 92082.
                Call(form, "txtNewName_Leave", head, EventArgs.Empty);
                Assert.Equal("92082", ((DimodeTextBox)Field(form, "txtNewid")).Text);
                ((CheckBox)Field(form, "chk1")).Checked = ((CheckBox)Field(form, "chk2")).Checked = true;
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Index 1 is the result after the earlier refusal.
                Assert.Equal("완료하였습니다.", form.Messages[1]);
                // Both ticked members now have 92082 as extended-family ID and its name as RCORE.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P WHERE ID IN (92080, @ID) AND RID = 92082 AND RCORE = N'새큰" + tag + "'", 92081));
                // The member keeps its relation.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND RREL = N'자녀'", 92081));
            }
        }
        [Fact]
        public void ExtendedFamilyListsTheMemberAloneWhenThereIsNoHead()
        {
            // A member with no extended family set.
            DataAccess.Execute("DELETE FROM P WHERE ID = 92083; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92083, 92083, N'홀로가', N'등록')");
            using (Window main = Started())
            using (ExtendedFamily form = new ExtendedFamily())
            {
                ShowCard(main, "92083", "92083", "홀로가");
                form._mdiForm = main;
                Call(form, "세대주변경_Load", form, EventArgs.Empty);
                // The member itself is listed in the first place.
                Assert.Equal("92083", ((DimodeLabel)Field(form, "lblid1")).Text);
            }
        }
        [Fact]
        public void FamilyMovesToTheChosenCellWithTheDayAndNoDayIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Two members of household 92090 in the old area 옛교구; their group rows are removed
            // first.
            DataAccess.Execute("DELETE FROM G WHERE ID IN (92090, 92091); DELETE FROM P WHERE ID IN (92090, 92091); INSERT INTO P (ID, HID, NAME, STATE, RANGE) VALUES "
                + "(92090, 92090, N'목장가', N'등록', N'옛교구'), (92091, 92090, N'목장나', N'등록', N'옛교구')");
            DataGridView grid = new DataGridView();
            // The row carries the area columns the screen reads.
            foreach (string c in new[] { "ID", "HID", "NAME", "RANGE", "RANGE1", "RANGE2", "RANGE3" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92090", "92090", "목장가", "옛교구", "", "", "");
            using (Window main = Started())
            using (Cell form = new Cell { _mdiForm = main })
            {
                // A top-level area 9209001 and, under it (SEC1 is the parent's ID), the depth-2
                // cell 9209002.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, SEC1) VALUES (@A, @Y, @N1, NULL, 1, NULL), (@B, @Y, @N1, @N2, 2, @A)", new SqlParameter[] {
                    new SqlParameter("@A", 9209001), new SqlParameter("@B", 9209002), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "교구" + tag), new SqlParameter("@N2", "목장" + tag) }, CommandType.Text, "");
                main.CurrentCellsNew = grid.Rows[0].Cells;
                ShowCard(main, "92090", "92090", "목장가");
                SetCells(form, grid.Rows[0].Cells);
                Call(form, "목장_Load", form, EventArgs.Empty);
                ((CheckBox)Field(form, "chkFamilyModify")).Checked = ((CheckBox)Field(form, "chkUpdateP")).Checked = true;
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeRANGE2CONVDAY");
                // The move day is emptied, so the save is refused.
                day.timeDateValue = "";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "이동일을 입력하세요." }, form.Messages.ToArray());

                Pick(form, "cboRange", "교구" + tag);
                Pick(form, "cboRange1", "목장" + tag);
                // The move day falls in the main window's year, e.g. 2024-03-01 when 2024 is
                // selected.
                day.timeDateValue = main.cboYear.Text + "-03-01";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Both family members get a G row for the depth-2 cell, with the old area and the
                // move day.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM G WHERE ID IN (92090, @ID) AND PRGGBN = '1' AND GID = 9209002 AND OLD_RANGE = N'옛교구' AND MOVEDDAY = '" + main.cboYear.Text + "-03-01'", 92091));
                // Both member rows hold the new area, cell name and the cell's code.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM P WHERE ID IN (92090, @ID) AND RANGE = N'교구" + tag + "' AND RANGE1 = N'목장" + tag + "' AND RANGE2CODE = '9209002'", 92091));
            }
        }
        [Fact]
        public void SubCellMovesAreKeptAndTheNewestIsOnTheMemberAndNoCellIsAskedFirst()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // One member in the old sub-area 옛부교구; earlier group rows are removed.
            DataAccess.Execute("DELETE FROM G WHERE ID = 92092; DELETE FROM P WHERE ID = 92092; INSERT INTO P (ID, HID, NAME, STATE, SRANGE) VALUES (92092, 92092, N'부목가', N'등록', N'옛부교구')");
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "NAME", "SRANGE", "SRANGE1", "SRANGE2", "SRANGE3" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92092", "92092", "부목가", "옛부교구", "", "", "");
            using (Window main = Started())
            using (SubCell form = new SubCell { _mdiForm = main })
            {
                // A sub-area 9209201 and the depth-2 cell 9209202 under it.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, SEC1) VALUES (@A, @Y, @N1, NULL, 1, NULL), (@B, @Y, @N1, @N2, 2, @A)", new SqlParameter[] {
                    new SqlParameter("@A", 9209201), new SqlParameter("@B", 9209202), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "부교구" + tag), new SqlParameter("@N2", "부목장" + tag) }, CommandType.Text, "");
                main.CurrentCellsNew = grid.Rows[0].Cells;
                SetCells(form, grid.Rows[0].Cells);
                Call(form, "목장_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeRANGE2CONVDAY");
                // With nothing chosen the screen asks first; Answer is Cancel, so the question is
                // the only message and no move is made.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Single(form.Messages);
                // No G row was written.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM G WHERE ID = @ID", 92092));

                // The first move chooses only the sub-area, on 01-10 of the year.
                Pick(form, "cboRange", "부교구" + tag);
                day.timeDateValue = main.cboYear.Text + "-01-10";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // The second adds the cell, on 02-10.
                Pick(form, "cboRange1", "부목장" + tag);
                day.timeDateValue = main.cboYear.Text + "-02-10";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Both moves are kept with PRGGBN '2' and the old sub-area.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND PRGGBN = '2' AND OLD_RANGE = N'옛부교구'", 92092));
                // The member row holds the second move's sub-area, cell and code.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND SRANGE = N'부교구" + tag + "' AND SRANGE1 = N'부목장" + tag + "' AND SRANGE2CODE = '9209202'", 92092));
            }
        }
        [Fact]
        public void RelationsFoundByNameAreKeptBothWaysAndNoOtherMemberIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // 92100 is the member; 92101 and 92102, named with the tag, are the members related to
            // it.
            DataAccess.Execute("DELETE FROM RELATION WHERE ID BETWEEN 92100 AND 92102 OR RID BETWEEN 92100 AND 92102; DELETE FROM P WHERE ID BETWEEN 92100 AND 92102; "
                + "INSERT INTO P (ID, HID, NAME, STATE) VALUES (92100, 92100, N'관계가', N'등록'), (92101, 92101, N'관나" + tag + "', N'등록'), (92102, 92102, N'관다" + tag + "', N'등록')");
            using (Window main = Started())
            using (Relation form = new Relation { _mdiForm = main })
            {
                Current(main, "92100", "92100", "관계가");
                Call(form, "관계_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // No other member is found yet, so the save is refused.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "현재교인과, 관계를 맺을 교인이 있어야 합니다." }, form.Messages.ToArray());

                DimodeTextBox other = (DimodeTextBox)Field(form, "txtRNAME");
                // Each entry is the other member's name, the relation from the current member's
                // side and the reverse relation.
                foreach (string[] r in new[] { new[] { "관나", "배우자", "배우자" }, new[] { "관다", "자녀", "부모" } })
                {
                    other.Text = r[0] + tag;
                    // Leaving the name box looks the other member up by name.
                    Call(form, "txtRNAME_Leave", other, EventArgs.Empty);
                    Pick(form, "comboRelativeOri", r[1]);
                    Pick(form, "comboRelativeRev", r[2]);
                    Call(form, "btnNew_Click", button, EventArgs.Empty);
                }
                // Two saves list four rows: each relation kept both ways.
                Assert.Equal(4, ((DataGridView)Field(form, "DvHistoryRelation")).Rows.Count);
                // From 92100 to 92102 the relation is 자녀.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM RELATION WHERE ID = @ID AND RID = 92102 AND RELATIVE = N'자녀'", 92100));
                // The reverse row, from 92102 to 92100, holds 부모.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM RELATION WHERE ID = 92102 AND RID = @ID AND RELATIVE = N'부모'", 92100));
            }
        }
        [Fact]
        public void OfferingsMoveToTheMemberFoundByNameAfterABackupAndNoTargetIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Member 92110 has two offerings, 10000 and 20000; the target 92111 is named with the
            // tag.
            DataAccess.Execute("DELETE FROM IODETAIL1D WHERE IOPERSID IN (92110, 92111); DELETE FROM COLLECT_BACKUP WHERE IOPERSID = 92110; DELETE FROM P WHERE ID IN (92110, 92111); "
                + "INSERT INTO P (ID, HID, NAME, STATE) VALUES (92110, 92110, N'헌금가', N'등록'), (92111, 92111, N'헌나" + tag + "', N'등록'); "
                + "INSERT INTO IODETAIL1D (IO, IODATE, IOPERSID, IOPERSHID, IOPERS, MONEY) VALUES (1, '2024-01-07', 92110, 92110, N'헌금가', 10000), (1, '2024-01-14', 92110, 92110, N'헌금가', 20000)");
            using (Window main = Started())
            using (OfferingMove form = new OfferingMove { _mdiForm = main })
            {
                Current(main, "92110", "92110", "헌금가");
                Call(form, "헌금이동_Load", form, EventArgs.Empty);
                // No target has been searched, so the move is refused.
                Call(form, "btnMove_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "이동할 교인id 검색후 이동버튼을 눌러주세요." }, form.Messages.ToArray());

                DimodeTextBox to = (DimodeTextBox)Field(form, "txtNameTo");
                to.Text = "헌나" + tag;
                // Leaving the box finds 92111.
                Call(form, "txtNameTo_Leave", to, EventArgs.Empty);
                Call(form, "btnMove_Click", null, EventArgs.Empty);
                // After the move the screen sets OK as its dialog result.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Both offerings now belong to 92111 and its household.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM IODETAIL1D WHERE IOPERSID = @ID AND IOPERSHID = 92111 AND MONEY IN (10000, 20000)", 92111));
                // Both are first copied to COLLECT_BACKUP under the old member's ID.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM COLLECT_BACKUP WHERE IOPERSID = @ID AND COLLECT_GUBUN = 'IODETAIL1D'", 92110));
            }
        }
        [Fact]
        public void OfferingsAreNotMovedToAnEarlierFoundMemberWhenTheNewNameFindsNoOne()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Member 92112 has one offering; 92113 is named with the tag.
            DataAccess.Execute("DELETE FROM IODETAIL1D WHERE IOPERSID IN (92112, 92113); DELETE FROM COLLECT_BACKUP WHERE IOPERSID = 92112; DELETE FROM P WHERE ID IN (92112, 92113); "
                + "INSERT INTO P (ID, HID, NAME, STATE) VALUES (92112, 92112, N'헌금라', N'등록'), (92113, 92113, N'헌마" + tag + "', N'등록'); "
                + "INSERT INTO IODETAIL1D (IO, IODATE, IOPERSID, IOPERSHID, IOPERS, MONEY) VALUES (1, '2024-01-07', 92112, 92112, N'헌금라', 10000)");
            using (Window main = Started())
            using (OfferingMove form = new OfferingMove { _mdiForm = main })
            {
                Current(main, "92112", "92112", "헌금라");
                Call(form, "헌금이동_Load", form, EventArgs.Empty);
                DimodeTextBox to = (DimodeTextBox)Field(form, "txtNameTo");
                to.Text = "헌마" + tag;
                // The first name finds 92113.
                Call(form, "txtNameTo_Leave", to, EventArgs.Empty);
                to.Text = "없는" + tag;
                // The second name finds no one.
                Call(form, "txtNameTo_Leave", to, EventArgs.Empty);
                Call(form, "btnMove_Click", null, EventArgs.Empty);
                // The move is refused as when nothing was found, even though an earlier name found
                // 92113.
                Assert.Equal(new[] { "이동할 교인id 검색후 이동버튼을 눌러주세요." }, form.Messages.ToArray());
                // The offering stays with 92112.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM IODETAIL1D WHERE IOPERSID = @ID", 92112));
                // And none reaches 92113.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM IODETAIL1D WHERE IOPERSID = @ID", 92113));
            }
        }
        [Fact]
        public void PrayerTopicsAreKeptForTheMemberByTheUserAndNoTopicIsRefused()
        {
            DataAccess.Execute("DELETE FROM CELLPRAY WHERE ID = 92120");
            using (Window main = Started())
            using (Prayer form = new Prayer { _mdiForm = main })
            {
                // Current gives the main window this member; no P row is written for it here.
                Current(main, "92120", "92120", "기도가");
                Call(form, "기도환자_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // No title is written, so the save is refused.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "기도제목을 써주세요." }, form.Messages.ToArray());

                Pick(form, "comboPrayPart", "건강");
                // Two titles are saved under the same part.
                foreach (string title in new[] { "수술 회복", "가족 건강" })
                {
                    ((Control)Field(form, "memoPrayingTitle")).Text = title;
                    Call(form, "btnNew_Click", button, EventArgs.Empty);
                }
                // Both are listed.
                Assert.Equal(2, ((DataGridView)Field(form, "DvHistoryPray")).Rows.Count);
                // The saved row holds the title, the part, the logged-in user's name as Pastor and
                // DELETE_FLAG 'S'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CELLPRAY WHERE ID = @ID AND PrayingTitle = N'수술 회복' AND PrayPart = N'건강' AND Pastor = N'김은혜' AND DELETE_FLAG = 'S'", 92120));
            }
        }
        [Fact]
        public void ActivitiesChosenFromTheYearsGroupsAreKeptWithThePositionAndNoPositionIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Group rows of this member left by earlier runs are removed.
            DataAccess.Execute("DELETE FROM G WHERE ID = 92130");
            using (Window main = Started())
            using (Activity form = new Activity { Owner = main })
            {
                // Two top-level groups for the main window's year, chosen in turn below.
                DataAccess.Execute("DELETE FROM GROUP1 WHERE ID IN (@A, @B); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH) VALUES (@A, @Y, @N1, 1), (@B, @Y, @N2, 1)", new SqlParameter[] {
                    new SqlParameter("@A", 9213001), new SqlParameter("@B", 9213002), new SqlParameter("@Y", Convert.ToInt32(main.cboYear.Text)),
                    new SqlParameter("@N1", "성가대" + tag), new SqlParameter("@N2", "주차" + tag) }, CommandType.Text, "");
                Current(main, "92130", "92130", "활동가");
                // An exception cannot leave the modal loop from an Idle handler in a useful way,
                // so it is kept here and rethrown after ShowDialog returns.
                Exception failure = null;
                // Declared first so the lambda can remove itself from Application.Idle.
                EventHandler act = null;
                act = (s, e) =>
                {
                    // Idle can fire before the dialog is visible; returning keeps the handler for
                    // a later Idle.
                    if (!form.Visible) return;
                    // Removed before the steps, so the steps run once even though more Idle events
                    // follow.
                    Application.Idle -= act;
                    try
                    {
                        // No position is chosen, so the save is refused.
                        Call(form, "btnNew_Click", null, EventArgs.Empty);
                        Assert.Equal(new[] { "직책란이 비어 있습니다." }, form.Messages.ToArray());
                        ListBox groups = (ListBox)Field(form, "listCGName");
                        foreach (string g in new[] { "성가대" + tag, "주차" + tag })
                        {
                            // Each group is selected by its exact name in the list and saved with
                            // the position 부장.
                            groups.SelectedIndex = groups.FindStringExact(g);
                            Pick(form, "comboJD", "부장");
                            Call(form, "btnNew_Click", null, EventArgs.Empty);
                        }
                    }
                    catch (Exception ex) { failure = ex; }
                    // Closing ends ShowDialog, after the steps or after a failure.
                    form.Close();
                };
                Application.Idle += act;
                // Blocks in the dialog's message loop while the Idle handler runs the steps.
                form.ShowDialog(false);
                // A failure from inside the dialog is rethrown here with its original stack.
                if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
                // Only the refusal is in the messages.
                Assert.Single(form.Messages);
                // The first group is kept with its ID, name and the position.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND GID = '9213001' AND CGNAME1 = N'성가대" + tag + "' AND SRVNAME = N'부장'", 92130));
                // The second group is kept with the main window's year.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND GID = '9213002' AND YEAR = '" + main.cboYear.Text + "'", 92130));
            }
        }
        [Fact]
        public void CoursesCompletedAreKeptForTheMemberWithTheirCodes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Two courses with codes 9216001 and 9216002, named with the tag; completions of
            // earlier runs are removed.
            DataAccess.Execute("DELETE FROM E WHERE ID = 92160; DELETE FROM EDUCATION WHERE EDUCODE IN ('9216001', '9216002'); INSERT INTO EDUCATION (EDUCODE, NAME, DEPTH) VALUES "
                + "('9216001', N'제자" + tag + "', 1), ('9216002', N'새가족반" + tag + "', 1)");
            using (Window main = Started())
            using (Course form = new Course { Owner = main })
            {
                Current(main, "92160", "92160", "교육가");
                // As in the activity test, the steps run from Idle inside the modal dialog, and a
                // failure is kept and rethrown after it closes.
                Exception failure = null;
                EventHandler act = null;
                act = (s, e) =>
                {
                    if (!form.Visible) return;
                    Application.Idle -= act;
                    try
                    {
                        // A plain button captioned 등록 is the sender of the save.
                        Button save = new Button { Text = "등록" };
                        ListBox courses = (ListBox)Field(form, "listEDName");
                        foreach (string c in new[] { "제자" + tag, "새가족반" + tag })
                        {
                            // Each course is selected by its exact name and saved.
                            courses.SelectedIndex = courses.FindStringExact(c);
                            Call(form, "btnNew_Click", save, EventArgs.Empty);
                        }
                        // Checked inside the dialog, while the grid is still there.
                        Assert.Equal(2, ((DataGridView)Field(form, "DvHistoryEdu")).Rows.Count);
                    }
                    catch (Exception ex) { failure = ex; }
                    form.Close();
                };
                Application.Idle += act;
                form.ShowDialog(false);
                if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
                // The second course is kept with its name, its code and DELETE_FLAG 'S'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM E WHERE ID = @ID AND EDNAME = N'새가족반" + tag + "' AND ECODE = '9216002' AND DELETE_FLAG = 'S'", 92160));
            }
        }
        [Fact]
        public void FamilyTreeShowsTheCoupleInOneGenerationAndTheChildInTheNext()
        {
            // Householder, spouse and child in household 92170.
            DataAccess.Execute("DELETE FROM P WHERE HID = 92170; INSERT INTO P (ID, HID, NAME, STATE, RELATIVE) VALUES "
                + "(92170, 92170, N'가계부', N'등록', N'세대주'), (92171, 92170, N'가계모', N'등록', N'배우자'), (92172, 92170, N'가계자', N'등록', N'자녀')");
            using (Window main = Started())
            using (FamilyTree form = new FamilyTree { _mdiForm = main })
            {
                Current(main, "92170", "92170", "가계부");
                // Show runs the load, which fills the tree from the current member's household.
                form.Show();
                // The field is an array of text boxes, one for each place in the tree.
                DimodeTextBox[] first = (DimodeTextBox[])Field(form, "dimodeTextBox1");
                // The couple are in places 8 and 9, the child in place 12; StartsWith allows more
                // text after the name.
                Assert.StartsWith("가계부", first[8].Text);
                Assert.StartsWith("가계모", first[9].Text);
                Assert.StartsWith("가계자", first[12].Text);
            }
        }
        [Fact]
        public void NewAddressFoundByRoadNameIsKeptInTheHistoryAndOnTheMember()
        {
            DataAccess.Execute("DELETE FROM ADDR WHERE ID = 92030; DELETE FROM P WHERE ID = 92030; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92030, 92030, N'이사가', N'등록')");
            DataGridView grid = new DataGridView();
            // The row carries the columns the address screen reads.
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
                // The road search opens a second dialog modally; this Idle handler runs inside its
                // message loop and chooses its first row.
                choose = (s, e) =>
                {
                    // The dialog is found among the open forms by type, once it is visible.
                    foreach (Form open in Application.OpenForms)
                        if (open is IxveNix.Win.CommonBoxs.새주소찾기 && open.Visible)
                        {
                            // Removed before the double click, so the row is chosen once.
                            Application.Idle -= choose;
                            // A double click on cell (0, 0) chooses the first road listed.
                            Call(open, "DvSearch_CellDoubleClick", open, new DataGridViewCellEventArgs(0, 0));
                            return;
                        }
                };
                Application.Idle += choose;
                // Leaving the road box starts the search and returns once the dialog is closed by
                // the choice.
                Call(form, "txtDONG_Leave", form, EventArgs.Empty);
                // Removed again in case the dialog never opened and the handler never ran.
                Application.Idle -= choose;
                // The zip code and lot number come from the chosen road.
                Assert.Equal("04524", ((DimodeTextBox)Field(form, "txtZIPCode")).Text);
                Assert.StartsWith("110 (", ((DimodeTextBox)Field(form, "txtBUNJI")).Text);

                ((DimodeTimePicker)Field(form, "timeCONVDAY")).timeDateValue = "2024-05-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                // The new address is kept in ADDR with its move day.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM ADDR WHERE ID = @ID AND ZIPCODE = '04524' AND DONG = N'세종대로' AND CONVDAY = '2024-05-01'", 92030));
                // And copied to the member row.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND ZIPCODE = '04524' AND DONG = N'세종대로'", 92030));
            }
        }
        [Fact]
        public void VisitsByAVisitorFoundByNameAreKeptForTheMemberAndNoVisitorIsRefused()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Member 92180 and visitor 92181, whose name carries the tag.
            DataAccess.Execute("DELETE FROM V WHERE ID = 92180; DELETE FROM P WHERE ID IN (92180, 92181); INSERT INTO P (ID, HID, NAME, STATE) VALUES "
                + "(92180, 92180, N'심방가', N'등록'), (92181, 92181, N'목사" + tag + "', N'등록')");
            using (Window main = Started())
            using (Visit form = new Visit { _mdiForm = main })
            {
                Current(main, "92180", "92180", "심방가");
                Call(form, "심방검색_Load", form, EventArgs.Empty);
                // Messages the load may have raised are dropped, so the list holds only what the
                // saves below say.
                form.Messages.Clear();
                // the visitor starts as the user's own pastor (the seeded admin's); with it emptied, saving is refused
                ((DimodeTextBox)Field(form, "txtP1")).Text = "";
                ((DimodeTextBox)Field(form, "txtP1ID")).Text = "";
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // With the visitor and the visitor's ID emptied the save is refused with one
                // message naming the required fields.
                Call(form, "btnVisitNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "필수 입력 요소를 입력하세요 : 심방자 , 심방자 ID, 이름, 이름ID, 내역" }, form.Messages.ToArray());

                DimodeTextBox visitor = (DimodeTextBox)Field(form, "txtP1");
                visitor.Text = "목사" + tag;
                // Leaving the visitor box finds the visitor's ID, 92181.
                Call(form, "txtP1_Leave", visitor, EventArgs.Empty);
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeDAY");
                // Two visits are saved on different days with different contents.
                foreach (string d in new[] { "2024-03-03", "2024-04-07" })
                {
                    day.timeDateValue = d;
                    ((DimodeRichTextBox)Field(form, "memoCONT")).Text = "기도 " + d;
                    Call(form, "btnVisitNew_Click", button, EventArgs.Empty);
                }
                // Both are listed.
                Assert.Equal(2, ((DataGridView)Field(form, "DvHistoryVisit")).Rows.Count);
                // The later visit is kept with the household, day, visitor's ID and DELETE_FLAG
                // 'S'.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM V WHERE ID = @ID AND HID = 92180 AND DAY = '2024-04-07' AND P1ID = 92181 AND DELETE_FLAG = 'S'", 92180));
            }
        }
        [Fact]
        public void SaintGradeChangesAreKeptWithTheirDaysAndTheHouseholdGradeGoesToTheFamilyAndNoGradeIsRefused()
        {
            // Householder 92190 and spouse 92191 in one household; earlier history rows are
            // removed.
            DataAccess.Execute("DELETE FROM P_STATE_HIS WHERE 변동성도번호 = '92190'; DELETE FROM P WHERE HID = 92190; INSERT INTO P (ID, HID, NAME, STATE, RELATIVE) VALUES "
                + "(92190, 92190, N'등급가', N'등록', N'세대주'), (92191, 92190, N'등급처', N'등록', N'배우자')");
            using (Window main = Started())
            using (SaintGrade form = new SaintGrade { _mdiForm = main })
            {
                Current(main, "92190", "92190", "등급가");
                Call(form, "성도등급_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                DimodeComboBox grade = (DimodeComboBox)Field(form, "cboState");
                // No grade is chosen, so the save is refused.
                grade.SelectedIndex = -1;
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "추가할 성도등급을 선택해주세요." }, form.Messages.ToArray());

                // 새가족 is saved on 2024-01-07, then 등록 on 2024-06-02.
                foreach (string[] g in new[] { new[] { "새가족", "2024-01-07" }, new[] { "등록", "2024-06-02" } })
                {
                    Pick(form, "cboState", g[0]);
                    ((DimodeTimePicker)Field(form, "timeSTATEDAY")).timeDateValue = g[1];
                    Call(form, "btnNew_Click", button, EventArgs.Empty);
                }
                // Both changes are listed.
                Assert.Equal(2, ((DataGridView)Field(form, "DvHistoryState")).Rows.Count);
                // The later change is kept in P_STATE_HIS with the household ID.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P_STATE_HIS WHERE 변동성도번호 = @ID AND 성도변동일 = '2024-06-02' AND HUSAINT = N'등록' AND hid = '92190'", 92190));
                // The householder's row holds 등록, and the spouse's STATE1 equals the
                // householder's, a null counting as empty on both sides.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P A JOIN P B ON B.HID = A.HID AND B.ID = 92191 WHERE A.ID = @ID AND A.STATE = N'등록' AND ISNULL(B.STATE1, '') = ISNULL(A.STATE1, '')", 92190));
            }
        }
        [Fact]
        public void FaithGradeIsKeptWithItsCertificateFileGivenByPath()
        {
            // A 4×4 PNG is written to the temp folder as the certificate.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "증명92195.png");
            using (System.Drawing.Bitmap png = new System.Drawing.Bitmap(4, 4)) png.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92195; DELETE FROM P WHERE ID = 92195; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92195, 92195, N'증명가', N'등록')");
            using (Window main = Started())
            using (CertifiedGrade form = new CertifiedGrade { _mdiForm = main })
            {
                Current(main, "92195", "92195", "증명가");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // the path the file dialog of btnPictureSave leaves for the save to read
                ((Control)Field(form, "txtNewFile1")).Text = file;
                Pick(form, "comboBAPTNAME", "세례");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2023-05-28";
                // The grade is saved together with the certificate file.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // The saved picture is shown for the entry.
                Assert.NotNull(((PictureBox)Field(form, "picPartner")).Image);
                // The stored name is the file name without its folder, and the extension is stored
                // without its dot.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND BAPTNAME = N'세례' AND BAPT_RFILENAME1 = N'증명92195.png' AND BAPT_REXTENTION1 = 'png' AND BAPT_RIMAGE1 IS NOT NULL", 92195));
                // The member row holds the grade and its day.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND GRADE = N'세례' AND BAPTDAY = '2023-05-28'", 92195));
            }
        }
        [Fact]
        public void FaithGradePrintOfAnEntryWithoutCertificateFileCarriesNoOtherEntrysImage()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "증명92196.png");
            using (System.Drawing.Bitmap png = new System.Drawing.Bitmap(4, 4)) png.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92196; DELETE FROM P WHERE ID = 92196; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92196, 92196, N'증명나', N'등록')");
            using (Window main = Started())
            using (CertifiedGrade form = new CertifiedGrade { _mdiForm = main })
            {
                Current(main, "92196", "92196", "증명나");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // 인쇄 of the chosen entry shows the certificate report; the image it is given is read, then it is closed
                Func<object> printed = () =>
                {
                    // The image given to the report, read while the report is open.
                    object image = null;
                    // A Windows Forms timer ticks on the UI thread, and so it also ticks inside
                    // the report's modal loop started by the print handler.
                    Timer t = new Timer { Interval = 200 };
                    t.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                            if (open is 새레포트출력 && open.Visible)
                            {
                                // Stopped at the first visible report, so the image is read once.
                                t.Stop();
                                // PIMAGE of the report's first row: the certificate image, or
                                // DBNull when the entry has none.
                                image = ((DataTable)Field(open, "_dataTable")).Rows[0]["PIMAGE"];
                                // Closing the report lets the print handler return.
                                open.Close();
                                return;
                            }
                    };
                    t.Start();
                    // Blocks until the report is closed by the timer.
                    try { Call(form, "btnGradePrint_Click", null, EventArgs.Empty); }
                    finally { t.Dispose(); }
                    return image;
                };
                ((Control)Field(form, "txtNewFile1")).Text = file;
                Pick(form, "comboBAPTNAME", "세례");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2023-05-28";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // The entry saved with a file prints with its image as bytes.
                Assert.IsType<byte[]>(printed());
                ((Control)Field(form, "txtNewFile1")).Text = "";
                // A second entry is saved with the file box emptied.
                Pick(form, "comboBAPTNAME", "입교");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2024-04-07";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // Printing now gives DBNull, not the image of the earlier entry.
                Assert.Equal(DBNull.Value, printed());
            }
        }
        [Fact]
        public void FaithGradeAddedBesideAnOlderEntryIsTheOneSelected()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "증명92198.png");
            using (System.Drawing.Bitmap png = new System.Drawing.Bitmap(4, 4)) png.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92198; DELETE FROM P WHERE ID = 92198; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92198, 92198, N'증명라', N'등록')");
            using (Window main = Started())
            using (CertifiedGrade form = new CertifiedGrade { _mdiForm = main })
            {
                Current(main, "92198", "92198", "증명라");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                ((Control)Field(form, "txtNewFile1")).Text = file;
                Pick(form, "comboBAPTNAME", "세례");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2020-03-01";
                // The 2020 세례 entry is saved with a file.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                ((Control)Field(form, "txtNewFile1")).Text = "";
                Pick(form, "comboBAPTNAME", "입교");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2024-04-07";
                // The 2024 입교 entry is saved without one.
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // newest first: the new 입교 entry is row 0 and is the one selected, with its own (no) picture
                DataGridView grid = (DataGridView)Field(form, "DvHistoryBapt");
                // The entry just added is the one selected.
                Assert.Equal("입교", grid.CurrentRow.Cells["BAPTNAME"].Value.ToString());
                // The picture box is cleared, since the selected entry has no file.
                Assert.Null(((PictureBox)Field(form, "picPartner")).Image);
            }
        }
        [Fact]
        public void FaithGradeWithCertificateModifiedToANewerDayStaysSelected()
        {
            DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92199; DELETE FROM P WHERE ID = 92199; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92199, 92199, N'증명마', N'등록')");
            using (Window main = Started())
            using (CertifiedGrade form = new CertifiedGrade { _mdiForm = main })
            {
                Current(main, "92199", "92199", "증명마");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                // 세례 on 2019-05-05, then 입교 on 2021-04-04, both without a file.
                Pick(form, "comboBAPTNAME", "세례");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2019-05-05";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Pick(form, "comboBAPTNAME", "입교");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2021-04-04";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // the older 세례 entry (row 1) gets a day after the 입교 entry's: it moves to row 0 and stays the one selected
                DataGridView grid = (DataGridView)Field(form, "DvHistoryBapt");
                // Row 1 is the older 세례 entry.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Pick(form, "comboBAPTNAME", "세례");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2023-01-01";
                Call(form, "btnModify_Click", new DimodeFlatButton { Text = "수정" }, EventArgs.Empty);
                // The stored entry has the new day.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND BAPTNAME = N'세례' AND BAPTDAY = '2023-01-01'", 92199));
                // The selection still follows the modified entry after the grid is reloaded.
                Assert.Equal("세례", grid.CurrentRow.Cells["BAPTNAME"].Value.ToString());
            }
        }
        [Fact]
        public void FaithGradeFileDeleteKeepsTheEntryWhoseFileWasDeletedSelected()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "증명92197.png");
            using (System.Drawing.Bitmap png = new System.Drawing.Bitmap(4, 4)) png.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            DataAccess.Execute("DELETE FROM BAPT WHERE ID = 92197; DELETE FROM P WHERE ID = 92197; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92197, 92197, N'증명다', N'등록')");
            using (Window main = Started())
            using (CertifiedGrade form = new CertifiedGrade { _mdiForm = main })
            {
                Current(main, "92197", "92197", "증명다");
                Call(form, "교인구분_Load", form, EventArgs.Empty);
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };
                ((Control)Field(form, "txtNewFile1")).Text = file;
                Pick(form, "comboBAPTNAME", "세례");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2023-05-28";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                ((Control)Field(form, "txtNewFile1")).Text = file;
                Pick(form, "comboBAPTNAME", "입교");
                ((DimodeTimePicker)Field(form, "timeBAPTDAY")).timeDateValue = "2024-04-07";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                // newest first: the 입교 entry is row 0, the 세례 entry row 1; the file of row 1 is deleted
                DataGridView grid = (DataGridView)Field(form, "DvHistoryBapt");
                // Row 1 is the older 세례 entry.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                // The file of the selected entry is deleted.
                Call(form, "btnFileDel_Click", null, EventArgs.Empty);
                // Only the 세례 entry loses its image.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND BAPTNAME = N'세례' AND BAPT_RIMAGE1 IS NULL", 92197));
                // The 입교 entry keeps its image.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BAPT WHERE ID = @ID AND BAPTNAME = N'입교' AND BAPT_RIMAGE1 IS NOT NULL", 92197));
                // The selection stays on the entry whose file was deleted.
                Assert.Equal("세례", grid.CurrentRow.Cells["BAPTNAME"].Value.ToString());
                // And its picture box is empty.
                Assert.Null(((PictureBox)Field(form, "picPartner")).Image);
            }
        }
        [Fact]
        public void ReliefOfTheYearIsListedForTheMemberAndForTheWholeFamily()
        {
            // The current year, used in the relief days below.
            string y = DateTime.Today.Year.ToString();
            // This year, 100000 for the householder and 50000 for the spouse. A 2000 row of 7 for
            // the householder falls outside the year.
            DataAccess.Execute("DELETE FROM RELIEF WHERE ID IN (92200, 92201); DELETE FROM P WHERE HID = 92200; INSERT INTO P (ID, HID, NAME, STATE, RELATIVE) VALUES "
                + "(92200, 92200, N'구제가', N'등록', N'세대주'), (92201, 92200, N'구제처', N'등록', N'배우자'); INSERT INTO RELIEF (ID, NAME, MeetingDay, MONEY, PrayPart, DELETE_FLAG) VALUES "
                + "(92200, N'구제가', '" + y + "-01-02', 100000, N'구제', 'S'), (92201, N'구제처', '" + y + "-01-03', 50000, N'장학', 'S'), (92200, N'구제가', '2000-01-02', 7, N'구제', 'S')");
            using (Window main = Started())
            using (Relief form = new Relief { _mdiForm = main })
            {
                Current(main, "92200", "92200", "구제가");
                // The load handler of this screen is named 가족단위검색_Load.
                Call(form, "가족단위검색_Load", form, EventArgs.Empty);
                // Only this year's row of the member is listed.
                Assert.Equal(1, ((DataGridView)Field(form, "personDataGridView")).Rows.Count);
                // The member's total is 100,000.
                Assert.Equal("100,000", ((Control)Field(form, "txtPersonTotal")).Text);
                // The family list has this year's two rows.
                Assert.Equal(2, ((DataGridView)Field(form, "familyDataGridView")).Rows.Count);
                // 100000 + 50000 = 150,000, formatted with a thousands separator.
                Assert.Equal("150,000", ((Control)Field(form, "txtFamilyTotal")).Text);
            }
        }
        [Fact]
        public void FamilyUnitSearchListsTheOfferingsOfTheWholeFamilyOrOnlyOfTheCouple()
        {
            // January 2 of the current year as a yyyyMMdd number, e.g. 2024 × 10000 + 102 =
            // 20240102.
            int d = DateTime.Today.Year * 10000 + 102;
            // Offerings on that day: 30000 from the member, 20000 from the spouse, 1000 from the
            // child.
            DataAccess.Execute("DELETE FROM IODETAIL1D WHERE IOPERSID BETWEEN 92210 AND 92212; DELETE FROM P WHERE HID = 92210; INSERT INTO P (ID, HID, NAME, STATE, RELATIVE) VALUES "
                + "(92210, 92210, N'단위가', N'등록', N'본인'), (92211, 92210, N'단위처', N'등록', N'배우자'), (92212, 92210, N'단위자', N'등록', N'자녀'); "
                + "INSERT INTO IODETAIL1D (CODE, IODATE1, IO, IOPERSID, IOPERSHID, IOPERS, MONEY) VALUES "
                + "(1, " + d + ", 1, 92210, 92210, N'단위가', 30000), (1, " + d + ", 1, 92211, 92210, N'단위처', 20000), (1, " + d + ", 1, 92212, 92210, N'단위자', 1000)");
            using (Window main = Started())
            using (FamilyUnit form = new FamilyUnit { _mdiForm = main })
            {
                Current(main, "92210", "92210", "단위가");
                Call(form, "가족단위검색_Load", form, EventArgs.Empty);
                // The member's own total.
                Assert.Equal("30,000", ((Control)Field(form, "txtPersonTotal")).Text);
                // The family list has all three offerings.
                Assert.Equal(3, ((DataGridView)Field(form, "familyDataGridView")).Rows.Count);
                // 30000 + 20000 + 1000 = 51,000.
                Assert.Equal("51,000", ((Control)Field(form, "txtFamilyTotal")).Text);

                ((CheckBox)Field(form, "chkPartner")).Checked = true;
                // With the couple box ticked the search is run again.
                Call(form, "btnRangeSearch_Click", null, EventArgs.Empty);
                // Only the member and the spouse count: 30000 + 20000 = 50,000.
                Assert.Equal("50,000", ((Control)Field(form, "txtFamilyTotal")).Text);
            }
        }
        [Fact]
        public void CroppedPhotoFromAFileGivenByPathIsKeptAsTheMembersPhotoAndAnUpwardDragCropsNothing()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "사진92220.png");
            // A 210×280 PNG to crop.
            using (System.Drawing.Bitmap png = new System.Drawing.Bitmap(210, 280)) png.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            DataAccess.Execute("DELETE FROM PIMAGE WHERE ID = 92220; DELETE FROM P WHERE ID = 92220; INSERT INTO P (ID, HID, NAME, STATE) VALUES (92220, 92220, N'사진가', N'등록')");
            using (Window main = Started())
            using (Crop form = new Crop { _mdiForm = main })
            {
                ShowCard(main, "92220", "92220", "사진가");
                // what btnSave_Click keeps from its file dialog: the name, the file, the picture
                ((OpenFileDialog)Field(form, "openFileDialog")).FileName = file;
                // The screen's own private field, declared on 사진자르기, is set through its type,
                // since Field only reads.
                typeof(사진자르기).GetField("fileInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new System.IO.FileInfo(file));
                PictureBox original = (PictureBox)Field(form, "picOriginal"), cropped = (PictureBox)Field(form, "picCropped");
                // The picture is loaded into the original box, as after the file dialog.
                original.Load(file);
                // Each drag is start x, start y, end x, end y: first up and to the left, then down
                // and to the right.
                foreach (int[] drag in new[] { new[] { 60, 80, 10, 10 }, new[] { 10, 20, 60, 90 } })
                {
                    // Mouse down, one move and mouse up are given to the handlers in that order.
                    Call(form, "picPartner_MouseDown", original, new MouseEventArgs(MouseButtons.Left, 1, drag[0], drag[1], 0));
                    Call(form, "picPartner_MouseMove", original, new MouseEventArgs(MouseButtons.Left, 0, drag[2], drag[3], 0));
                    Call(form, "picPartner_MouseUp", original, new MouseEventArgs(MouseButtons.Left, 1, drag[2], drag[3], 0));
                    // After the first drag, from (60, 80) to (10, 10), nothing is cropped.
                    if (drag[0] == 60) Assert.Null(cropped.Image);
                }
                // The second drag, from (10, 20) to (60, 90), gives 60 − 10 = 50 by 90 − 20 = 70.
                Assert.Equal(new System.Drawing.Size(50, 70), cropped.Image.Size);

                // Saves the cropped picture as the member's photo.
                Call(form, "dimodeFlatButton2_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "사진 등록을 완료하였습니다." }, form.Messages.ToArray());
                // It is kept in PIMAGE as the member's own photo, in png.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM PIMAGE WHERE ID = @ID AND NAME = N'사진가' AND EXTENTION = 'png' AND PICGUBUN = N'개인' AND PIMAGE IS NOT NULL", 92220));
            }
        }
        [Fact]
        public void FamilyPhotosShowEachMemberWithTheRelationAndTheGroupPhoto()
        {
            byte[] png;
            // A 3×4 PNG as bytes, stored below as the householder's face and as the family photo.
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(3, 4)) { b.Save(m, System.Drawing.Imaging.ImageFormat.Png); png = m.ToArray(); }
            // Only the householder has a face image; the child has none.
            DataAccess.Execute("DELETE FROM PIMAGE WHERE ID IN (92230, 92231); DELETE FROM FIMAGE WHERE HID = 92230; DELETE FROM P WHERE HID = 92230; "
                + "INSERT INTO P (ID, HID, NAME, STATE, RELATIVE, RELAORD) VALUES (92230, 92230, N'얼굴가', N'등록', N'세대주', 1), (92231, 92230, N'얼굴자', N'등록', N'자녀', 2); "
                + "INSERT INTO PIMAGE (ID, NAME, PIMAGE, EXTENTION, PICGUBUN) VALUES (92230, N'얼굴가', @IMG, 'png', N'개인'); INSERT INTO FIMAGE (HID, NAME, FIMAGE, EXTENTION) VALUES (92230, N'얼굴가', @IMG, 'png')",
                new SqlParameter[] { new SqlParameter("@IMG", SqlDbType.Image) { Value = png } }, CommandType.Text, "");
            DataGridView grid = new DataGridView();
            foreach (string c in new[] { "ID", "HID", "NAME", "CORE" }) grid.Columns.Add(c, c);
            grid.Rows.Add("92230", "92230", "얼굴가", "얼굴가");
            using (Window main = Started())
            using (FamilyFaces form = new FamilyFaces { Owner = main, hid = "92230" })
            {
                main.CurrentCellsNew = grid.Rows[0].Cells;
                // The family-photo mode of the main window read by the screen.
                main._famType = "1";
                // The household is given through the screen's hid field, and the load lists its
                // members.
                Call(form, "가족사진개인_Load", form, EventArgs.Empty);
                // Each name is shown with its relation in brackets.
                Assert.Equal("얼굴가[세대주]", ((Control)Field(form, "txtName1")).Text);
                Assert.Equal("얼굴자[자녀]", ((Control)Field(form, "txtName2")).Text);
                // The householder's face is the stored 3×4 picture.
                Assert.Equal(new System.Drawing.Size(3, 4), ((PictureBox)Field(form, "picFace1")).Image.Size);
                // The child has no stored face, so the box stays empty.
                Assert.Null(((PictureBox)Field(form, "picFace2")).Image);
                // The family photo is shown.
                Assert.NotNull(((PictureBox)Field(form, "picFamily")).Image);
            }
        }
        /// <summary>Clicks 사진불러오기&amp;저장 and, in the file dialog it opens, types the file's path and clicks Open, as a user does.</summary>
        static void ChooseFile(Form form, string file)
        {
            // The shared helper answers the file dialog with the path while the click runs;
            // disposing it ends the answering.
            using (Harness.AnsweringFileDialog((OpenFileDialog)Field(form, "openFileDialog"), file))
                Call(form, "btnPictureSave_Click", Field(form, "btnPictureSave"), EventArgs.Empty);
        }
        [Fact]
        public void FamilyGroupPhotoChosenInTheFileDialogIsStoredAndReplacedOnlyWhenConfirmed()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "단체사진92240");
            // The folder is both where files are chosen and where replaced photos are written.
            System.IO.Directory.CreateDirectory(dir);
            // The second photo is a bmp, so its stored extension tells it apart from the first.
            string first = System.IO.Path.Combine(dir, "first.png"), second = System.IO.Path.Combine(dir, "second.bmp");
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(5, 6)) b.Save(first, System.Drawing.Imaging.ImageFormat.Png);
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(7, 8)) b.Save(second, System.Drawing.Imaging.ImageFormat.Bmp);
            // Both paths are set here and not restored afterwards.
            Constants.PICTURELOADPATH = dir;
            Constants.PICTURESTORAGE = dir + System.IO.Path.DirectorySeparatorChar;
            // A one-member household with no family photo yet.
            DataAccess.Execute("DELETE FROM FIMAGE WHERE HID = 92240; DELETE FROM P WHERE HID = 92240; INSERT INTO P (ID, HID, NAME, STATE, RELATIVE) VALUES (92240, 92240, N'단체가', N'등록', N'세대주')");
            using (Window main = Started())
            using (GroupPhoto form = new GroupPhoto { Owner = main })
            {
                Current(main, "92240", "92240", "단체가");
                Call(form, "가족사진단체_Load", form, EventArgs.Empty);
                PictureBox picture = (PictureBox)Field(form, "picFamily");
                // No photo is stored yet, so the first file is saved without a question.
                ChooseFile(form, first);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM FIMAGE WHERE HID = @ID AND NAME = N'단체가' AND EXTENTION = 'png' AND FIMAGE IS NOT NULL", 92240));
                Assert.Equal(new System.Drawing.Size(5, 6), picture.Image.Size);
                // No question was asked.
                Assert.Empty(form.Messages);

                // a photo is there: the user is asked first, and a cancel keeps the old one
                form.Answer = DialogResult.Cancel;
                // Now a photo is stored, the user is asked, and Cancel keeps the png.
                ChooseFile(form, second);
                // The question is the only message.
                Assert.Equal(new[] { "원래 사진이 있습니다. 덮어 씌우시겠습니까?" }, form.Messages.ToArray());
                Assert.Equal(1, Count("SELECT COUNT(*) FROM FIMAGE WHERE HID = @ID AND EXTENTION = 'png'", 92240));

                form.Answer = DialogResult.OK;
                // With OK the bmp replaces it.
                ChooseFile(form, second);
                // The stored row now has the bmp extension.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM FIMAGE WHERE HID = @ID AND EXTENTION = 'bmp'", 92240));
                // The picture box shows the new 7×8 picture.
                Assert.Equal(new System.Drawing.Size(7, 8), picture.Image.Size);
                // the replaced photo is kept as a file
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(dir, "92240단체가F.png")));
            }
        }
        [Fact]
        public void CorrectedSaintGradeKeepsTheOldEntryInTheLogAndNoChosenEntryIsRefused()
        {
            DataAccess.Execute("DELETE FROM P_STATE_HIS WHERE 변동성도번호 = '92196'; DELETE FROM P_STATE_HIS_MODIFY WHERE 변동성도번호 = '92196'; DELETE FROM P WHERE ID = 92196; "
                + "INSERT INTO P (ID, HID, NAME, STATE, RELATIVE) VALUES (92196, 92196, N'정정가', N'등록', N'세대주')");
            using (Window main = Started())
            using (SaintGrade form = new SaintGrade { _mdiForm = main })
            {
                Current(main, "92196", "92196", "정정가");
                Call(form, "성도등급_Load", form, EventArgs.Empty);
                // The same button, captioned 수정, is the sender of both the add and the modify.
                DimodeFlatButton button = new DimodeFlatButton { Text = "수정" };
                Pick(form, "cboState", "새가족");
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                DataGridView history = (DataGridView)Field(form, "DvHistoryState");
                // No row is selected.
                history.CurrentCell = null;
                Call(form, "btnModify_Click", button, EventArgs.Empty);
                // The modification is refused with one message.
                Assert.Equal(new[] { "수정할 데이터를 선택해주세요." }, form.Messages.ToArray());

                // The entry just added is selected and changed to 이명.
                history.CurrentCell = history.Rows[0].Cells[0];
                Pick(form, "cboState", "이명");
                Call(form, "btnModify_Click", button, EventArgs.Empty);
                // The history holds the new grade.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P_STATE_HIS WHERE 변동성도번호 = @ID AND HUSAINT = N'이명'", 92196));
                // The old grade is kept in the modify log with the logged-in user's name.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P_STATE_HIS_MODIFY WHERE 변동성도번호 = @ID AND HUSAINT = N'새가족' AND MODIFY_NAME = N'김은혜'", 92196));
                // The member row holds the corrected grade.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND STATE = N'이명'", 92196));
            }
        }
    }
}
