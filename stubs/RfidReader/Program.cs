// Stand-in for the RFID card reader on a serial port (RFID카드출결): no reader is attached here, so this
// program plays it. It opens a pseudo-terminal, links its slave end as COM<n> in the given folder (Mono's
// SerialPort opens a port name as a file path, relative to the working folder), and for each card id read
// from standard input writes the reader's frame STX id ETX CR LF to the port.
//   mono RfidReader.exe [--dir <folder>] [--port <n>]      then type card ids, one a line
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RfidReader
{
    public static class Program
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int ptsname_r(int fd, byte[] buf, IntPtr len);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        public static int Main(string[] args)
        {
            string dir = Directory.GetCurrentDirectory();
            int port = 1;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--dir") dir = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
            }
            int fd = posix_openpt(O_RDWR | O_NOCTTY);
            if (fd < 0 || grantpt(fd) != 0 || unlockpt(fd) != 0)
                throw new IOException("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            byte[] name = new byte[256];
            if (ptsname_r(fd, name, (IntPtr)name.Length) != 0)
                throw new IOException("ptsname_r: errno " + Marshal.GetLastWin32Error());
            string slave = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
            string link = Path.Combine(dir, "COM" + port);
            if (File.Exists(link) || Directory.Exists(link)) File.Delete(link);
            if (symlink(slave, link) != 0)
                throw new IOException("symlink " + link + ": errno " + Marshal.GetLastWin32Error());
            Console.WriteLine("reader on " + link + " -> " + slave);
            try
            {
                string id;
                while ((id = Console.ReadLine()) != null)
                {
                    id = id.Trim();
                    if (id.Length == 0) continue;
                    byte[] frame = Encoding.ASCII.GetBytes("\x02" + id + "\x03\r\n");
                    write(fd, frame, (IntPtr)frame.Length);
                    Console.WriteLine("sent " + id);
                }
            }
            finally
            {
                File.Delete(link);
            }
            return 0;
        }
    }
}
