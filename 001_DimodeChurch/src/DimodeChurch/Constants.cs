namespace DimodeChurch
{
    /// <summary>
    /// The program's Constants: IxveNix.Win.Constants (Login, EVNKEY, StDf, TblNm, LISTREPORTSTORAGE ...)
    /// reached by the bare name from every DimodeChurch namespace, plus the settings of the main
    /// window's menus.
    /// </summary>
    public class Constants : IxveNix.Win.Constants
    {
        public class Menu
        {
            /// <summary>
            /// Namespace the menu screens live under; the category namespace and form name are
            /// appended ("DimodeChurch.Forms." + "공통" + "." + "임시").
            /// </summary>
            public static string BaseFormNameSpace = "DimodeChurch.Forms.";
        }
    }
}
