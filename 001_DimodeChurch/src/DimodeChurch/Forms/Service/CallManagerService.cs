using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DimodeChurch.Forms.Service
{
    /// <summary>
    /// Hands calls on to the separate call-manager program ("디모데콜매니져"): starts it once and
    /// passes it the logged-in user and the person to call as WM_COPYDATA messages.
    /// Singleton.
    /// </summary>
    public class CallManagerService
    {
        public const string ProcessName = "디모데콜매니져";
        private const int WM_COPYDATA = 0x4A;

        private static CallManagerService _instance = null;

        public static CallManagerService Instance
        {
            get
            {
                if (_instance == null) _instance = new CallManagerService();
                return _instance;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// True when a process of that name is running.
        /// </summary>
        public static bool ExistsProcess(string processName)
        {
            return Process.GetProcessesByName(processName).Length > 0;
        }

        /// <summary>
        /// Starts the call manager from the program folder unless it is already running.
        /// </summary>
        public void Run()
        {
            if (ExistsProcess(ProcessName)) return;

            ProcessStartInfo si = new ProcessStartInfo();
            si.FileName = Path.Combine(Application.StartupPath, ProcessName + ".exe");
            si.WorkingDirectory = Application.StartupPath;
            Process.Start(si);
        }

        /// <summary>
        /// Passes the person (PID) whose number the call manager is to dial.
        /// </summary>
        public void SetID(string pid)
        {
            VOIPProcessSendMessage(pid);
        }

        /// <summary>
        /// Sends the text to the call manager's main window. Returns false when it is not running.
        /// </summary>
        public bool VOIPProcessSendMessage(string message)
        {
            foreach (Process p in Process.GetProcessesByName(ProcessName))
            {
                if (p.MainWindowHandle == IntPtr.Zero) continue;

                COPYDATASTRUCT cds = new COPYDATASTRUCT();
                cds.dwData = IntPtr.Zero;
                cds.lpData = message;
                cds.cbData = System.Text.Encoding.Default.GetBytes(message).Length + 1;
                SendMessage(p.MainWindowHandle, WM_COPYDATA, IntPtr.Zero, ref cds);
                return true;
            }
            return false;
        }
    }
}
