/*
 * Adds a nested private enum to the partial form class, naming three status messages: send, delete
 * and delete all.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;


using Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class 번호넣어서문자보내기 : DimodeChurch.Forms.DimodeBaseSDI
    {
        enum EStatusMsg
        {
            /// <summary>
            /// Values are set explicitly, 0 to 2, so each member's integer stays fixed if members
            /// are reordered.
            /// </summary>
            Send = 0,
            Delete = 1,
            DeleteAll = 2
        }

    }
}
