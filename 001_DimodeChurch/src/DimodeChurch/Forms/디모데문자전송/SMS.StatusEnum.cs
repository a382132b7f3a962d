/*
 * Adds a private four-value enumeration to the partial SMS form class.
 */
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Common;
namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class SMS : DimodeBaseSDI
    {
         # region 이넘
        /// <summary>
        /// Being private and nested, it can be named only from code inside SMS.
        /// </summary>
        private enum EStatusMsg
        {
            Ready,
            Send,
            Delete,
            DeleteAll
        }
        #endregion
    }
}
