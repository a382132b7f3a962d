using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.인쇄
{
    public partial class 교적부인쇄
    {
        // Layouts of two churches (순창 photo list, 북수원 list) that this copy's designer doesn't place:
        // they stay unchecked, so their branches never run here.
        private DimodeRadioButton radioPicType7_sunchang = new DimodeRadioButton();
        private DimodeRadioButton radioList51_buksuwon = new DimodeRadioButton();

        // 순창's visit filter combo, also not placed; InitDataVisit only reads its (empty) text.
        private DimodeComboBox _cmbEXSunchangShow = new DimodeComboBox();

        /// <summary>PID of the logged-in user: visit queries show secret visits only to their writers.</summary>
        private string a => IxveNix.Win.Constants.Login.USERPID;
    }
}
