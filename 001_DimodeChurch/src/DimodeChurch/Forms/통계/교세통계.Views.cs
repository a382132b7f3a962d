/*
 * Declares, inside the partial 교세통계 form, a private enum listing seven values in a fixed order.
 */
using CodeVendor.Controls;
using DimodeChurch.Properties;
using IxveNix;
using IxveNix.DataAccess;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DimodeChurch.Forms.통계
{
    public partial class 교세통계 : Form
    {

        /// <summary>
        /// Members are numbered from SiteMap at zero to 정착률 at six, so reordering them changes
        /// their integer values.
        /// </summary>
        enum eUC
        {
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
