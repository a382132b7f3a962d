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
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>The login window with its messages silenced.</summary>
    class Login : 로그인
    {
        public override void InformationMessage(string msg) { }
        public override void InformationMessageNew(string msg) { }
    }

    /// <summary>The main window, its messages and errors recorded.</summary>
    class Main : MDIForm
    {
        public readonly List<string> Messages = new List<string>();
        public override void InformationMessage(string msg) { Messages.Add(msg); }
        public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + ex); }
    }

    /// <summary>What the test classes share: reaching the screens' members, the database, and the program's start.</summary>
    static class Harness
    {
        public static object Call(object target, Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>A method of the form or of one of its base classes.</summary>
        public static object Call(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(form, args);
            }
            throw new MissingMethodException(method);
        }

        public static object Field(object target, Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static T Field<T>(object target, Type type, string name) { return (T)Field(target, type, name); }

        /// <summary>A field of the form or of one of its base classes (the screens written in code give their controls no names).</summary>
        public static object Field(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        public static T Field<T>(object form, string name) { return (T)Field(form, name); }

        public static T Ctl<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        public static void Exec(string sql, params SqlParameter[] prms) { DataAccess.Execute(sql, prms, CommandType.Text, ""); }

        public static DataTable Query(string sql, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            return ds.Tables[0];
        }

        /// <summary>The admin logs in.</summary>
        public static void LogIn()
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Call(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
        }

        /// <summary>The admin logs in and the main window is loaded and shown, as at the program's start.</summary>
        public static T Started<T>() where T : MDIForm, new()
        {
            LogIn();
            T main = new T();
            Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            main.Show();
            return main;
        }

        public static Main Started() { return Started<Main>(); }

        /// <summary>While the main window lives, the modal boxes the screens open (those <paramref name="which"/>
        /// takes, all where null) are answered OK; the list returned keeps their text.</summary>
        public static List<string> Answering(Main main, Func<Form, bool> which = null)
        {
            List<string> seen = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.Modal && open.DialogResult == DialogResult.None && (which == null || which(open))) { seen.Add(AllText(open)); open.DialogResult = DialogResult.OK; }
            };
            t.Start();
            main.Disposed += (s, e) => t.Dispose();
            return seen;
        }

        public static string AllText(Control c)
        {
            string text = c.Text;
            foreach (Control child in c.Controls) text += " " + AllText(child);
            return text;
        }

        public static void NoErrors(Main main, List<string> boxes)
        {
            List<string> all = main.Messages.Concat(boxes).ToList();
            Assert.True(all.Count == 0, string.Join("\n", all));
        }

        /// <summary>Clicks the main menu's item of the program under its category, as the user picks it, and returns the screen it opened.</summary>
        public static Form Open(Main main, string category, string program)
        {
            main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().Where(m => m.Name == category)
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == program).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == program);
        }

        /// <summary>While the returned timer lives, the file dialog (Mono's own window) is answered with the file, as a user
        /// types it and clicks Open, each time it is found shown: a click that comes before the window is ready is made again.
        /// Mono's dialog draws the listed folder's pictures small on a thread of its own, which holds a lock while the window
        /// redraws each one; Open waits for that lock (a click made then never returns), and a redraw that comes after the
        /// window has closed ends the program. So that drawing is stopped once the folder is listed, and Open is clicked on a
        /// later tick, holding the lock.</summary>
        public static Timer AnsweringFileDialog(FileDialog dialog, string file)
        {
            Timer timer = new Timer { Interval = 200 };
            object stopped = null;
            timer.Tick += (s, e) =>
            {
                Form shown = (Form)Field(dialog, typeof(FileDialog), "form");
                if (shown == null || !shown.Visible) return;
                object thumbnails = Field(Field(dialog, typeof(FileDialog), "mwfFileView"), "thumbCreator");
                if (thumbnails == null) return;
                if (thumbnails != stopped)
                {
                    thumbnails.GetType().GetField("stopped", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thumbnails, true);
                    stopped = thumbnails;
                    return;
                }
                object drawing = Field(thumbnails, "lockobject");
                if (!System.Threading.Monitor.TryEnter(drawing)) return;
                try
                {
                    ((ComboBox)Field(dialog, typeof(FileDialog), "fileNameComboBox")).Text = file;
                    ((Button)Field(dialog, typeof(FileDialog), "openSaveButton")).PerformClick();
                }
                finally { System.Threading.Monitor.Exit(drawing); }
            };
            timer.Start();
            return timer;
        }

        public static Form Opened(string name)
        {
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => f.Name == name);
        }
    }
}
