/*
 * Adds one static boolean field to the partial 개인신상2 form class.
 */
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Static, so every instance reads and writes one value, which starts false.
        /// </summary>
        public static bool _blBeforeFamily = false;
    }
}
