using System;
using System.Windows.Forms;

namespace DimodeDbpath
{
    static class Program
    {
        /// <summary>
        /// 데이터베이스 경로 설정 프로그램: FormDbpath 를 연다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormDbpath());
        }
    }
}
