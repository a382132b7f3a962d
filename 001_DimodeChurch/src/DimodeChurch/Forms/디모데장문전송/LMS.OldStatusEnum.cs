/*
 * Adds a private status enum to the partial LMS form class.
 */
using System.Windows.Forms;

using IxveNix;
using AxEvteNor;
using IxveNix.Win;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS : DimodeBaseSDI
    {
        /// <summary>
        /// Ready comes first, so it is the enum's default value.
        /// </summary>
        private enum EStatusMsg { Ready, Send, Delete, DeleteAll }
    }
}
