/*
 * Builds the long-message form by laying out its designer controls, then storing two backup file
 * paths under the application's 설정 folder.
 */
using System.Management;
using System.Windows.Forms;
using IxveNix.Win.Controls;


namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS : DimodeBaseSDI
    {
        #region 생성자

        public LMS()
        {
            InitializeComponent();

            // Both paths are built from the application's startup path, so they depend on where
            // the executable is installed.
            Bku_SmsMsg = Application.StartupPath + "\\설정\\SmsMsg.bak";

            Bku_PersonInfo = Application.StartupPath + "\\설정\\Person.bak";
        }
        #endregion
    }
}
