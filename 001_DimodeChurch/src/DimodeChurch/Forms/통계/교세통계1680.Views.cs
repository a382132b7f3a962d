/*
 * Adds a private seven-member enum to the partial form class.
 */
using System.Windows.Forms;

namespace DimodeChurch.Forms.통계
{
    public partial class 교세통계1680 : Form
    {
        private enum eUC
        {
            /// <summary>
            /// Being first, SiteMap equals zero and is the enum's default value.
            /// </summary>
            SiteMap,
            전체,
            교인구분별,
            교구별,
            개인별,
            교역자별,
            정착률
        }
    }
}
