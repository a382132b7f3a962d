using IxveNix.Win.Controls;
using IxveNix.Win.Structs;

namespace IxveNix.Win.DimodeUtils
{
    public partial class DefineLists
    {
        /// <summary>
        /// 교인 범위 (CMEMBERSQL) names: 관리자명칭정의 turns the chosen name into the condition it saves
        /// (교인 / 새가족 / 교인+새가족).
        /// </summary>
        public static void FillCmemberSqlCode(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            foreach (string name in new string[] { "교인", "새가족", "교인+새가족" })
                Combo.Items.Add(new DictionaryEntryPair(name, name));
        }

        /// <summary>결혼관계 (RELINLAW 1단계) into a checked combo, in order.</summary>
        public static void FillNewRelinLawList(ref DimodeCheckedComboBox Combo)
        {
            FillPairs(Combo.Items, DefineLv1(Constants.TblNm.RELINLAW), false);
        }
    }
}
