/*
 * Gives MDIForm one static cell collection, null at start, that every instance and any other code
 * share and may replace.
 */
using System.Windows.Forms;

using static IxveNix.Win.Constants;
using IxveNix.Win.BaseForms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using DimodeChurch.Forms.설정;



namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        public static DataGridViewCellCollection CurrentCells = null;
    }

}
