// Stand-in for 디모데교적자동업데이트.exe, the automatic updater that is not shipped here. DimodeDbpath starts it
// from its own folder when it closes (FormDbpath, after deleting the old 디모데교적관리.exe and read.xml), with no
// arguments. It fetches nothing: it says that it was started, on its standard output and in
// 디모데교적자동업데이트.log beside itself, and ends.
using System;
using System.IO;

namespace UpdaterStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string line = "디모데교적자동업데이트 (stand-in): started in " + Environment.CurrentDirectory
                + (args.Length > 0 ? " with " + string.Join(" ", args) : "") + "; no update is fetched here";
            Console.WriteLine(line);
            // the code starts it as <folder>\디모데교적자동업데이트.exe: here '\' is no separator, so it is read as '/'
            string here = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0].Replace('\\', '/'));
            File.AppendAllText(Path.Combine(here, "디모데교적자동업데이트.log"), line + Environment.NewLine);
            return 0;
        }
    }
}
