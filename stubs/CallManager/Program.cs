// Stand-in for 디모데콜매니져.exe, the call-manager program (SK Broadband PAS, LG U+ DCS) that is not shipped here.
// The main program starts it from its own folder (CallManagerService.Run, for click-to-call B and LGDCS) and hands
// it texts as WM_COPYDATA messages to its main window: the person to call (PID) or "[DIMODEHIPASS]<user id>".
// It dials nothing: it says that it was started, and each text it is handed, in its window, on its standard
// output and in 디모데콜매니져.log beside itself. Under mono no window message crosses processes, so
// there only the start arrives.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CallManagerStandIn
{
    public class MainWindow : Form
    {
        const int WM_COPYDATA = 0x4A;

        [StructLayout(LayoutKind.Sequential)]
        struct COPYDATASTRUCT { public IntPtr dwData; public int cbData; public IntPtr lpData; }

        readonly ListBox said = new ListBox { Dock = DockStyle.Fill };

        public MainWindow(string[] args)
        {
            Text = "디모데콜매니져 (stand-in)";
            Width = 420; Height = 160;
            Controls.Add(said);
            Say("started in " + Environment.CurrentDirectory + (args.Length > 0 ? " with " + string.Join(" ", args) : "") + "; no call is made here");
        }

        void Say(string line)
        {
            line = "디모데콜매니져 (stand-in, pid " + System.Diagnostics.Process.GetCurrentProcess().Id + "): " + line;
            said.Items.Add(line);
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "디모데콜매니져.log"), line + Environment.NewLine);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                Say("handed " + Marshal.PtrToStringAuto(cds.lpData));
            }
            base.WndProc(ref m);
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MainWindow(args));
        }
    }
}
