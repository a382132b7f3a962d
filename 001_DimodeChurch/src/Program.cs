using System;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;

namespace DimodeChurch
{
    static class Program
    {
        /// <summary>
        /// Shows the login as a dialog; only after a successful login (OK) does the main window
        /// run. 사용자전환 restarts the program, which comes back here.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DialogResult result;
            using (로그인 login = new 로그인())
            {
                result = login.ShowDialog();
            }

            if (result == DialogResult.OK)
            {
                Application.Run(new MDIForm());
            }
        }
    }
}
