using System.Data.SqlClient;
using IxveNix.Win.Controls;

namespace IxveNix.Win.DimodeUtils
{
    public partial class DefineLists
    {
        /// <summary>
        /// 항존직 후보 명칭(Hangjonjikdef) of one year, as 항존직후보대상자명칭정의 saves them:
        /// key U, shown NAME, in name order.
        /// </summary>
        public static void FillHangjonjikdef(ref DimodeComboBox Combo, string year)
        {
            FillPairs(Combo.Items, GetTable("SELECT U, NAME FROM Hangjonjikdef WHERE HYEAR = @HYEAR ORDER BY NAME",
                new SqlParameter[] { new SqlParameter("@HYEAR", year ?? string.Empty) }), false);
        }
    }
}
