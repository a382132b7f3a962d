/*
 * Rebuilds derived and lookup columns across the member tables by building SQL UPDATE, INSERT and
 * stored-procedure calls and sending them through DataAccess, from static methods that callers run
 * without opening the form. Configuration values in Constants.StDf pick the branch. USEENCYPTOPT
 * chooses encrypted or plain phone and address columns, while AGETYPE and USEDIEAGEYN choose the
 * age formula and whether rows with the listed state values are skipped. Several methods clear a
 * column first and then refill it through a join, so rows without a match keep the cleared value.
 * SetBDCrvord reads RELAORD, so SetRelativeOrd must run before it for those values to be current.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

using System.Windows.Forms.DataVisualization.Charting;
using IxveNix.Win.Controls;
using System.Data.SqlClient;

using CodeVendor.Controls;

using ThoughtWorks.QRCode;
using System.Drawing.Imaging;
using IxveNix.Win;



namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// A form subclass that adds no controls; the routines that matter are static and return
    /// nothing. The empty finally blocks let every exception pass to the caller, so a failure
    /// partway through leaves the statements already executed in place.
    /// </summary>
    public class 일괄코드적용 : DimodeBaseSDI
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds only the designer layout; none of the static routines below depend on an
        /// instance.
        /// </summary>
        public 일괄코드적용()
        {
           

            InitializeComponent();
        }
        /// <summary>
        /// Sets RELAORD on both P and PDELETE to the ord of the RELATIVE row whose NAME equals the
        /// row's RELATIVE text. ExecuteMultiple receives four statements in list order: both resets
        /// first, then both joins, so a row whose RELATIVE text has no match keeps 999999 rather
        /// than an older ord. Example: a RELATIVE text whose lookup row has ord 2 yields RELAORD 2,
        /// and a text found nowhere in RELATIVE yields 999999.
        /// </summary>
        public static void SetRelativeOrd()
        {
            try
            {
                // Holds the statements in insertion order, which is the order they are handed to
                // ExecuteMultiple.
                ArrayList sqlArray = new ArrayList();
                string sqlQRY = string.Empty;
                int chkResult = 0;

                // Resets every row, not only matched ones; without this a row whose RELATIVE text
                // was renamed or removed from the lookup would keep its previous ord.
                sqlQRY = " UPDATE P SET RELAORD = 999999";
                sqlArray.Add(sqlQRY);
                sqlQRY = " UPDATE PDELETE SET RELAORD = 999999";
                sqlArray.Add(sqlQRY);

                // The WHERE drops lookup rows with an empty or null NAME, so a member whose
                // RELATIVE text is blank cannot pick up that row's ord and stays at 999999.
                sqlQRY = " UPDATE P SET P.RELAORD = [RELATIVE].[ord] from P "
                         + " INNER JOIN [RELATIVE] ON [RELATIVE].[NAME] = P.RELATIVE WHERE isnull(RELATIVE.NAME, '') <> '' ";
                sqlArray.Add(sqlQRY);
                sqlQRY = " UPDATE PDELETE SET PDELETE.RELAORD = [RELATIVE].[ord] from PDELETE "
                         + " INNER JOIN [RELATIVE] "
                         + " ON [RELATIVE].[NAME] = PDELETE.RELATIVE WHERE isnull(RELATIVE.NAME, '') <> '' ";
                sqlArray.Add(sqlQRY);

                chkResult = DataAccess.ExecuteMultiple(sqlArray, "일괄코드적용", "적용");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same pattern as SetRelativeOrd, but it joins on the RREL column and writes RRELORD.
        /// RELATIVE is the shared lookup, so an ord edited there reaches both columns only after
        /// both routines run.
        /// </summary>
        public static void SetRrelOrd()
        {
            try
            {
                ArrayList sqlArray = new ArrayList();
                string sqlQRY = string.Empty;
                int chkResult = 0;

                sqlQRY = " UPDATE P SET RRELORD = 999999";
                sqlArray.Add(sqlQRY);
                sqlQRY = " UPDATE PDELETE SET RRELORD = 999999";
                sqlArray.Add(sqlQRY);

                // Unmatched or blank RREL values keep the 999999 written by the two resets above.
                sqlQRY = " UPDATE P SET P.RRELORD = [RELATIVE].[ord] from P "
                         + " INNER JOIN [RELATIVE] ON [RELATIVE].[NAME] = P.RREL WHERE isnull(RELATIVE.NAME, '') <> '' ";
                sqlArray.Add(sqlQRY);
                sqlQRY = " UPDATE PDELETE SET PDELETE.RRELORD = [RELATIVE].[ord] from PDELETE "
                         + " INNER JOIN [RELATIVE] "
                         + " ON [RELATIVE].[NAME] = PDELETE.RREL WHERE isnull(RELATIVE.NAME, '') <> '' ";
                sqlArray.Add(sqlQRY);

                chkResult = DataAccess.ExecuteMultiple(sqlArray, "일괄코드적용", "적용");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies each member's partner CVNAME and CVNAME1 into PARTNERCV and PARTNERCV1 through
        /// two separate Execute calls: a clear of all rows, then a fill through a self-join on
        /// PARTNERID.
        /// </summary>
        public static void SetPartnercv()
        {
            try
            {
                StringBuilder sbQRY1 = new StringBuilder();
                //init
                sbQRY1.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P
                    + "  SET " + IxveNix.Win.Constants.TblNm.P + ".PARTNERCV = ''  ");
                sbQRY1.AppendLine("," + IxveNix.Win.Constants.TblNm.P + ".PARTNERCV1 = ''  ");
                // Runs on its own before the fill, so a member whose partner link was removed, or
                // points to a missing ID, ends with empty strings rather than stale titles.
                int iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "배우자직분일괄반영");

                // A fresh builder for each statement; appending to the old one would resend the
                // clear together with the fill.
                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P
                    + "  SET " + IxveNix.Win.Constants.TblNm.P + ".PARTNERCV = VTMP.CVNAME  ");
                sbQRY1.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".PARTNERCV1 = VTMP.CVNAME1");

                sbQRY1.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                sbQRY1.AppendLine(" (");
                // The derived table holds only rows that themselves have a PARTNERID above zero,
                // so a value is copied only when the partner row links to someone. Example: row 5
                // with PARTNERID 8 gets row 8's CVNAME when row 8 has PARTNERID 5 or any other
                // positive id, but stays empty when row 8 has PARTNERID 0.
                sbQRY1.AppendLine("  SELECT ID, CVNAME , CVNAME1 FROM " + IxveNix.Win.Constants.TblNm.P);
                sbQRY1.AppendLine("  WHERE PARTNERID > 0  ");

                sbQRY1.AppendLine(" ) VTMP ");
                // Matches the member's PARTNERID against the partner row's ID; a PARTNERID of 0 or
                // null matches nothing.
                sbQRY1.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".PARTNERID = VTMP.ID ");


                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "배우자직분일괄반영");

            }
            finally
            {

            }
        }

        /// <summary>
        /// Recomputes the leader columns on every P row from the rows named by LEADERID, LEADER1ID
        /// and LEADER2ID. USEENCYPTOPT picks the encrypted columns (empty or ALL) or the plain
        /// columns (PART); any other value leaves everything unchanged. Each branch issues four
        /// statements in turn: a clear, a fill from LEADERID, then the phones of the second and
        /// third leaders only.
        /// </summary>
        public static void Leaderinfo()
        {
            try
            {
                StringBuilder sbQRY = new StringBuilder();
                int iResultValue = 0;

                // Empty string and ALL share the encrypted-column path; Equals here is an exact,
                // case-sensitive match.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    //init
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = ''  ");
                    // ENC phone columns are reset to null and text columns to empty strings; a row
                    // whose leader is not found keeps these reset values after the fills below.
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONEENC = null  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE1ENC = null  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE2ENC = null  ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = VTMP.RANGE  ");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = VTMP.RANGE1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = VTMP.RANGE2");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = VTMP.CVNAME");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = VTMP.CVNAME1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONEENC = VTMP.HANDPHONEENC");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    // The self-join source is every row with a positive ID; range, title and the
                    // encrypted phone are taken from the first leader only.
                    sbQRY.AppendLine("  SELECT ID, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1, HANDPHONEENC FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADERID = VTMP.ID ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");


                    // The second leader contributes only its HANDPHONEENC, written to
                    // LEADERHANDPHONE1ENC; its range and title are not copied.
                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET ");
                    sbQRY.AppendLine(" " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE1ENC = VTMP.HANDPHONEENC");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    sbQRY.AppendLine("  SELECT ID," + " HANDPHONEENC FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADER1ID = VTMP.ID ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                    // The third leader, found through LEADER2ID, fills LEADERHANDPHONE2ENC the
                    // same way. These fills run after the single clear and each writes a different
                    // column, so their order among themselves does not change the result.
                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET ");
                    sbQRY.AppendLine(" " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE2ENC = VTMP.HANDPHONEENC");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");

                    sbQRY.AppendLine("  SELECT ID, HANDPHONEENC FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADER2ID = VTMP.ID ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    //init
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE2 = ''  ");

                    // In this mode the plain phone columns are cleared and written. The ENC phone
                    // columns are not touched.
                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = VTMP.RANGE  ");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = VTMP.RANGE1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = VTMP.RANGE2");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = VTMP.CVNAME");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = VTMP.CVNAME1");
                    // Only the first leader's plain HANDPHONE is copied here; LEADERHANDPHONE1 and
                    // LEADERHANDPHONE2 are filled by the next two statements.
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE = VTMP.HANDPHONE");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    sbQRY.AppendLine("  SELECT ID, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1, HANDPHONE FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADERID = VTMP.ID ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");


                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
                    // A member whose LEADER1ID matches no positive ID keeps the empty string
                    // written by the clear step.
                    sbQRY.AppendLine(" SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE1 = VTMP.HANDPHONE");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    sbQRY.AppendLine("  SELECT ID, HANDPHONE FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADER1ID = VTMP.ID ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
                    // Same fill for LEADER2ID into LEADERHANDPHONE2.
                    sbQRY.AppendLine(" SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE2 = VTMP.HANDPHONE");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    sbQRY.AppendLine("  SELECT ID, HANDPHONE FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADER2ID = VTMP.ID ");

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Recomputes AGE on PTABLE. AGETYPE picks the formula: 1 counts completed years using the
        /// database clock and the birth month and day, 2 is the current year minus the birth year,
        /// and 3 adds one to that. USEDIEAGEYN set to Y updates every qualifying row; any other
        /// value skips rows whose STATE or STATE1 holds one of the three listed values, leaving
        /// their stored AGE as it is. An AGETYPE other than 1, 2 or 3 changes nothing.
        /// </summary>
        public static void SetAge()
        {
            try
            {
                StringBuilder sbQRY = new StringBuilder();
                int iResultValue = 0;

                if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("1"))
                {
                    if (IxveNix.Win.Constants.StDf.USEDIEAGEYN.Equals("Y"))
                    {
                        //양력
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        // Birth is read as text: its first four characters are the year. The
                        // current year comes from getdate() in style 120 (yyyy-mm-dd) with the
                        // dashes removed, so characters 1 to 4 are the year. Example: current year
                        // 2030 and Birth 1990-07-20 give 40.
                        sbQRY.AppendLine(" set age = convert(int,substring(replace(convert(nvarchar(10),getdate(),120),'-',''),1,4)) - convert(int,substring(Birth, 1,4)) ");
                        // Only 10-character or 4-character values that are numeric once dashes are
                        // removed qualify, so 1990-07-20 becomes 19900720 and passes. Every other
                        // row keeps its AGE.
                        sbQRY.AppendLine(" where (Len(birth) = 10 or len(birth) = 4)  and  (isnumeric(REPLACE(birth, '-', '')) = 1) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");

                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" set age = age -1  ");
                        // Subtracts one when this year's birthday has not come yet, by comparing
                        // month-day strings: characters 5 to 8 of today's yyyymmdd against Birth's
                        // mm-dd with the dash removed. In the example, 0315 < 0720, so 40 becomes
                        // 39. A 4-character Birth yields an empty string on the right, the test is
                        // false, and no year is taken off. The age > 0 test keeps a zero age from
                        // going negative.
                        sbQRY.AppendLine(" where (age > 0) and substring(replace(convert(nvarchar(10),getdate(),120),'-',''),5,4) < Replace(substring(Birth, 6, 5), '-', '') ");
                        sbQRY.AppendLine(" and (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        // Runs last so that it overrides the value computed above for a 0000 year,
                        // which would otherwise be close to the whole current year.
                        sbQRY.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                    }
                    else
                    {
                        //양력
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" set age = convert(int,substring(replace(convert(nvarchar(10),getdate(),120),'-',''),1,4)) - convert(int,substring(Birth, 1,4)) ");
                        sbQRY.AppendLine(" where (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        // Repeats the three steps of the Y branch with one more filter. isnull
                        // maps a null STATE or STATE1 to an empty string, so rows with null states
                        // are still updated, and only rows holding a listed value in either column
                        // are skipped.
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");

                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" set age = age -1  ");
                        sbQRY.AppendLine(" where (age > 0) and substring(replace(convert(nvarchar(10),getdate(),120),'-',''),5,4) < Replace(substring(Birth, 6, 5), '-', '') ");
                        sbQRY.AppendLine(" and (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        // The listed-state rows are skipped here as well, so a 0000 birth on such
                        // a row keeps whatever AGE it already had.
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                    }
                }
                else if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("2"))
                {
                    if (IxveNix.Win.Constants.StDf.USEDIEAGEYN.Equals("Y"))
                    {
                        //양력
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        // The year comes from DimodeDate.GetServerYear and is placed in the
                        // statement as a quoted literal cast to int. No month-day correction
                        // follows, so Birth 1990-01-01 and Birth 1990-12-31 both get 40 when that
                        // year is 2030.
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");

                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        // On a 10-character value, substring(birth, 6, 9) returns the last five
                        // characters. This statement therefore matches births ending in 00-00 and
                        // writes the same year difference that the first statement already gave to
                        // any of them that passed its numeric filter.
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        // As in AGETYPE 1, the 0000 reset runs last and overrides both statements
                        // above.
                        sbQRY.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                    }
                    else
                    {
                        //양력
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        // Same listed-state filter as in AGETYPE 1; a skipped row keeps the AGE
                        // from an earlier run.
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");

                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                    }
                }
                else if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("3"))
                {
                    if (IxveNix.Win.Constants.StDf.USEDIEAGEYN.Equals("Y"))
                    {
                        //양력
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        // Counts the birth year as age 1, so 2030 with Birth 1990 gives 41. The
                        // 00-00 statement adds one in the same way, and the 0000 reset still ends
                        // at 0, not 1.
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");

                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                    }
                    else
                    {
                        //양력
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        // Same three steps, with the rows holding a listed state excluded from
                        // each.
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");

                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = CAST ( '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear() + "' as int ) ");
                        sbQRY.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbQRY.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                        sbQRY = new StringBuilder();
                        sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                        sbQRY.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        sbQRY.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");

                        iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "금년나이변경");
                    }
                }
            }
            finally
            {

            }
        }
        /// <summary>
        /// Single-row variant of Leaderinfo. The WHERE on P.ID limits both statements to the member
        /// whose ID equals id. Only the first-leader columns (range, title and one phone) are
        /// cleared and refilled, so LEADERHANDPHONE1 and 2 and their ENC forms on that row keep
        /// whatever the bulk routine last wrote. id is appended as its default decimal text, so
        /// 1024 becomes ID = 1024.
        /// </summary>
        public static void Leaderinfo(decimal id)
        {
            try
            {
                StringBuilder sbQRY = new StringBuilder();
                int iResultValue = 0;

                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    //init
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONEENC = null  ");
                    // This WHERE keeps the clear to one row; the fill below restores only this
                    // member, so any other member would be left blank.
                    sbQRY.AppendLine(" WHERE " + IxveNix.Win.Constants.TblNm.P + ".ID = " + id);


                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = VTMP.RANGE  ");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = VTMP.RANGE1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = VTMP.RANGE2");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = VTMP.CVNAME");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = VTMP.CVNAME1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONEENC = VTMP.HANDPHONEENC");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    sbQRY.AppendLine("  SELECT ID, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1, HANDPHONEENC FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADERID = VTMP.ID ");
                    // The outer WHERE picks the target row after the join. If this member has no
                    // LEADERID, or the leader row is missing, it keeps the values cleared above.
                    sbQRY.AppendLine(" WHERE " + IxveNix.Win.Constants.TblNm.P + ".ID =  " + id);

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    //init
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = ''  ");
                    sbQRY.AppendLine(" , " + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE = ''  ");
                    // Plain-column clear for PART, again limited to one row. Only LEADERHANDPHONE
                    // is reset, matching the single phone column refilled below.
                    sbQRY.AppendLine(" WHERE " + IxveNix.Win.Constants.TblNm.P + ".ID = " + id);

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");

                    sbQRY = new StringBuilder();
                    sbQRY.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P + "  SET " + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE = VTMP.RANGE  ");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE1 = VTMP.RANGE1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERRANGE2 = VTMP.RANGE2");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME = VTMP.CVNAME");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERCVNAME1 = VTMP.CVNAME1");
                    sbQRY.AppendLine(" ," + IxveNix.Win.Constants.TblNm.P + ".LEADERHANDPHONE = VTMP.HANDPHONE");

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P + " INNER JOIN  ");

                    sbQRY.AppendLine(" (");
                    sbQRY.AppendLine("  SELECT ID, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1, HANDPHONE FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQRY.AppendLine("  WHERE ID > 0  ");

                    sbQRY.AppendLine(" ) VTMP ");

                    sbQRY.AppendLine(" ON " + IxveNix.Win.Constants.TblNm.P + ".LEADERID = VTMP.ID ");
                    sbQRY.AppendLine(" WHERE " + IxveNix.Win.Constants.TblNm.P + ".ID =  " + id);

                    iResultValue = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "인도자정보일괄반영");
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Makes each member without a HID (null or 0) its own household head by copying its ID;
        /// rows that already have a nonzero HID are left alone. Example: ID 57 with HID null ends
        /// with HID 57, so the HID grouping in SetBDCrvord then places it in a group of its own.
        /// </summary>
        public static void SetHidUpdate()
        {
            try
            {
                StringBuilder sbQRY1 = new StringBuilder();
                //init
                sbQRY1.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P
                    + "  SET HID = ID WHERE ISNULL( HID, 0 ) =  0  ");
                int iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "세대주ID변경");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears hid and rid on every row of table v, then calls usp_v_hid_update and
        /// usp_v_hid_update1 in that order. Because the clear runs first, any row the procedures do
        /// not set ends null instead of keeping an earlier value.
        /// </summary>
        public static void SetVHidUpdate()
        {
            try
            {
                //심방수정
                StringBuilder sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" update v set hid = null , rid = null  ");
                int iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "심방HID변경");

                SqlParameter[] parameters = new SqlParameter[0];
                // Both procedure calls pass the same zero-length parameter array; the second one
                // starts only after the first returns.
                iResultValue = IxveNix.Win.DataAccess.Execute("usp_v_hid_update", parameters, CommandType.StoredProcedure, string.Empty);
                iResultValue = IxveNix.Win.DataAccess.Execute("usp_v_hid_update1", parameters, CommandType.StoredProcedure, string.Empty);

            }
            finally
            {

            }
        }
        
        public static void SetEduCationUpdateWk()
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[0];
                // Runs usp_ededay_update with no parameters, so every row it changes is decided
                // inside the procedure.
                int iResultValue = IxveNix.Win.DataAccess.Execute("usp_ededay_update", parameters, CommandType.StoredProcedure, string.Empty);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Replaces null with an empty string in the text columns of P, PDELETE and G, using one
        /// Execute per column and table, so that a later test such as RANGE2 = '' also matches rows
        /// that used to be null. Only null values are touched. Each statement is separate, so if
        /// one fails the earlier ones have already run.
        /// </summary>
        public static void SetEtcNull()
        {
            try
            {
                StringBuilder sbQRY1 = new StringBuilder();
                //init
                sbQRY1.AppendLine(" UPDATE P SET RANGE2 = '' WHERE RANGE2 is null  ");
                int iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");
                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE PDELETE SET RANGE2 = '' WHERE RANGE2 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE P SET RANGE1 = '' WHERE RANGE1 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");
                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE PDELETE SET RANGE1 = '' WHERE RANGE1 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE P SET STATE = '' WHERE STATE is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");
                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE PDELETE SET STATE = '' WHERE STATE is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE P SET STATE1 = '' WHERE STATE1 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");
                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE PDELETE SET STATE1 = '' WHERE STATE1 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");


                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE P SET STATE3 = '' WHERE STATE3 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");
                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE PDELETE SET STATE3 = '' WHERE STATE3 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");


                sbQRY1 = new StringBuilder();
                // G gets the same treatment for CGNAME1 to CGNAME5 and SRVNAME, with no PDELETE
                // counterpart.
                sbQRY1.AppendLine(" UPDATE G SET CGNAME1 = '' WHERE CGNAME1 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE G SET CGNAME2 = '' WHERE CGNAME2 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE G SET CGNAME3 = '' WHERE CGNAME3 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE G SET CGNAME4 = '' WHERE CGNAME4 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE G SET CGNAME5 = '' WHERE CGNAME5 is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

                sbQRY1 = new StringBuilder();
                sbQRY1.AppendLine(" UPDATE G SET SRVNAME = '' WHERE SRVNAME is null  ");
                iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "null처리");

            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills CORE with the member's NAME wherever CORE is null or empty. A nonempty CORE is
        /// kept even if NAME changes later. It passes the same action label as SetHidUpdate.
        /// </summary>
        public static void SetCoreUpdate()
        {
            try
            {
                StringBuilder sbQRY1 = new StringBuilder();
                //init
                sbQRY1.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P
                    + "  SET CORE = NAME WHERE ISNULL(CORE, '') = ''  ");
                int iResultValue = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "세대주ID변경");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Recomputes the group codes of the range and srange hierarchies from their names through
        /// dbo.ftnGetGcodeByGnames, passing the year. The code columns use one, three or four name
        /// levels. P gets all six columns, while PDELETE gets only range2code and srange2code.
        /// </summary>
        public static void SetRangesCode(string year)
        {
            try
            {
                string strReCodeCount = IxveNix.Win.Constants.StDf.RANGEDEPTH;
                string sqlQRY = string.Empty;
                int chkResult = 0;
                // A null year becomes an empty string, and each apostrophe is doubled so the value
                // stays a single SQL string literal. For example, a'b is sent as a''b and reaches
                // the function as a'b.
                string yearValue = (year ?? string.Empty).Replace("'", "''");

                //init
                StringBuilder sbQRY1 = new StringBuilder();
                // RANGE2CODE is blanked in its own statement before the recompute. Since the
                // recompute writes that column on every row, the blank remains only if the
                // statement below does not run.
                sbQRY1.AppendLine(" UPDATE P SET RANGE2CODE = '' ");
                chkResult = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "교구관련적용");

                StringBuilder sbQRY = new StringBuilder();
                sbQRY.AppendLine(" UPDATE P  ");
                sbQRY.AppendLine(" SET ");
                // Missing levels are passed as empty strings, so the function always receives four
                // names plus the year.
                sbQRY.AppendLine(" rangecode=  [dbo].[ftnGetGcodeByGnames](range,'','','','" + yearValue + "'), ");
                sbQRY.AppendLine(" range2code= [dbo].[ftnGetGcodeByGnames](range, range1, range2,'','" + yearValue + "'), ");
                sbQRY.AppendLine(" range3code= [dbo].[ftnGetGcodeByGnames](range, range1, range2, range3,'" + yearValue + "'), ");
                sbQRY.AppendLine(" srangecode=[dbo].[ftnGetGcodeByGnames](srange,'','','','" + yearValue + "'), ");
                sbQRY.AppendLine(" srange2code=[dbo].[ftnGetGcodeByGnames](srange, srange1, srange2,'','" + yearValue + "'), ");
                sbQRY.AppendLine(" srange3code=[dbo].[ftnGetGcodeByGnames](srange, srange1, srange2, srange3,'" + yearValue + "') ");
                chkResult = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "교구관련적용");
                sbQRY = new StringBuilder();
                sbQRY.AppendLine(" UPDATE PDELETE  ");
                sbQRY.AppendLine(" SET range2code=[dbo].[ftnGetGcodeByGnames](range,range1,range2,'','" + yearValue + "'), ");
                sbQRY.AppendLine(" srange2code=[dbo].[ftnGetGcodeByGnames](srange,srange1,srange2,'','" + yearValue + "') ");
                chkResult = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "교구관련적용");

            }
            finally
            {

            }
        }

        /// <summary>
        /// First-level variant of SetRangesCode: it sets only RANGECODE and SRANGECODE from the top
        /// name alone, on both P and PDELETE.
        /// </summary>
        public static void SetRangeCode(string year)
        {
            try
            {
                string strReCodeCount = IxveNix.Win.Constants.StDf.RANGEDEPTH;
                string sqlQRY = string.Empty;
                int chkResult = 0;
                string yearValue = (year ?? string.Empty).Replace("'", "''");

                //init
                StringBuilder sbQRY1 = new StringBuilder();
                // Only RANGECODE on P is blanked first; SRANGECODE and the PDELETE columns are
                // overwritten directly by the statements below.
                sbQRY1.AppendLine(" UPDATE P SET RANGECODE = '' ");
                chkResult = DataAccess.Execute(sbQRY1.ToString(), "일괄코드적용", "교구관련적용");

                StringBuilder sbQRY = new StringBuilder();
                sbQRY.AppendLine(" UPDATE P  ");
                sbQRY.AppendLine(" SET RANGECODE=[dbo].[ftnGetGcodeByGnames](range,'','','','" + yearValue + "'), ");
                sbQRY.AppendLine(" SRANGECODE=[dbo].[ftnGetGcodeByGnames](srange,'','','','" + yearValue + "') ");
                chkResult = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "교구관련적용");

                sbQRY = new StringBuilder();
                sbQRY.AppendLine(" UPDATE PDELETE  ");
                sbQRY.AppendLine(" SET RANGECODE=[dbo].[ftnGetGcodeByGnames](range,'','','','" + yearValue + "'), ");
                sbQRY.AppendLine(" SRANGECODE=[dbo].[ftnGetGcodeByGnames](srange,'','','','" + yearValue + "') ");
                chkResult = DataAccess.Execute(sbQRY.ToString(), "일괄코드적용", "교구관련적용");

            }
            finally
            {

            }
        }

        #region telratra

        /// <summary>
        /// 일괄자료
        /// </summary>
        public static void SetBDCrvord()
        {
            // Builds RVORD on P from three statements sent as one batch and run in order. Rows
            // with an RVNAME take the ORD of the RVD row with that name. Rows without one first
            // take their HID, and are then set to the smallest RVORD in their HID group plus their
            // own RELAORD.
            try
            {
                string strReCodeCount = IxveNix.Win.Constants.StDf.RANGEDEPTH;
                string sqlQRY = string.Empty;
                int chkResult = 0;

                StringBuilder sbQRY1 = new StringBuilder();

                sbQRY1 = new StringBuilder();
                // LEN ignores trailing spaces, so an RVNAME made only of spaces fails this test.
                // The two statements below catch it, because their comparison with an empty string
                // also ignores trailing spaces.
                sbQRY1.AppendLine("UPDATE P SET RVORD = RVD.ORD FROM P JOIN RVD ON P.RVNAME = RVD.NAME WHERE LEN(RVNAME) >= 1");
                sbQRY1.AppendLine("UPDATE P SET RVORD = HID WHERE RVNAME IS NULL OR RVNAME = ''");
                // MIN is taken over the whole HID group after the first two steps, so it may be an
                // RVD ORD from a member with an RVNAME or a HID written one step earlier. Example:
                // HID 120 with no named member and RELAORD 2 gives 122. If one member's RVNAME has
                // ORD 10, it gives 12. A RELAORD still at 999999 gives 1000119.
                sbQRY1.AppendLine("UPDATE P SET RVORD = PP.RVORD + RELAORD FROM P JOIN (SELECT MIN(RVORD) RVORD, HID FROM P GROUP BY HID) PP ON P.HID = PP.HID WHERE RVNAME IS NULL OR RVNAME = ''");

                chkResult = DataAccess.Execute(sbQRY1.ToString(), "telratra 출결인쇄 정렬순서 설정", "없음");

            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the household head's address parts and phone, read from the PTABLE row whose ID
        /// equals hid, onto the other rows of that household, then inserts that address under id
        /// into the ADDR table. It does nothing when hid is not positive or when no row has that
        /// ID. USEENCYPTOPT chooses between reading through ftnGetDecryptNData and passing
        /// ftnGetEncryptNData call text, or using the plain columns.
        /// </summary>
        public static void SetAdjustCoreInfo(decimal hid, decimal id)
        {
            try
            {
                if (hid > 0)
                {

                    StringBuilder sbQRY = new StringBuilder();

                    if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        // Decrypted values are aliased back to BUNJI, ADDR and TEL, so the reading
                        // code below uses one set of column names for both settings.
                        sbQRY.AppendLine(" select NAME, CVNAME, ZIPCODE, SIDO, GUGUN, DONG, ");
                        sbQRY.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI,");
                        sbQRY.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRENC) ADDR,");
                        sbQRY.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    }
                    else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sbQRY.AppendLine(" select NAME, CVNAME, ZIPCODE, SIDO, GUGUN, DONG, BUNJI, ADDR, TEL");
                    }

                    sbQRY.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                    sbQRY.AppendLine(" WHERE ID = " + hid);
                    DataSet ds = DataAccess.GetDataSet(sbQRY.ToString());


                    // When no row has ID hid, nothing is updated or inserted.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The combined address is rebuilt from SIDO, GUGUN, DONG and BUNJI joined
                        // by single spaces, not read from the ADDR column. For example, the parts
                        // A, B, C and 12 give A B C 12.
                        string sAddrw = DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["SIDO"]) + " " + DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["GUGUN"])
                            + " " + DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["DONG"]) + " " + DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["BUNJI"]);
                        string sTelw = DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["TEL"]);
                        string sBunjiw = DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["BUNJI"]);

                        ArrayList parms = new ArrayList();

                        parms.Add(new DictionaryEntry("ZIPCODE", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["ZIPCODE"])));
                        parms.Add(new DictionaryEntry("SIDO", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["SIDO"])));
                        parms.Add(new DictionaryEntry("GUGUN", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["GUGUN"])));
                        parms.Add(new DictionaryEntry("DONG", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["DONG"])));

                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            // Apostrophes are stripped from the plain text before it goes inside
                            // the quoted argument, so the call text keeps a single string literal;
                            // O'Hill is stored as OHill.
                            parms.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + sTelw.Replace("'", "") + "')"));
                            parms.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + sBunjiw.Replace("'", "") + "')"));
                            parms.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + sAddrw.Replace("'", "") + "')"));
                        }
                        else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            parms.Add(new DictionaryEntry("TEL", sTelw));
                            parms.Add(new DictionaryEntry("BUNJI", sBunjiw));
                            parms.Add(new DictionaryEntry("ADDR", sAddrw));
                        }


                        ArrayList whereParms = new ArrayList();
                        // The update targets rows whose HID equals hid. The next entry has an
                        // empty key and carries raw condition text instead of a column value.
                        whereParms.Add(new DictionaryEntry("HID", hid));
                        // 자기제외
                        whereParms.Add(new DictionaryEntry("", "ID <> " + hid));
                        string sqlQRY = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, parms, whereParms);
                        int iResultValue = DataAccess.Execute(sqlQRY, "일괄코드적용", "저장");


                        //변경주소 등록
                        parms = new ArrayList();

                        // The ADDR row is keyed by id, not hid. Of the address text, only BUNJI is
                        // carried over; TEL and the combined ADDR are not part of this insert.
                        parms.Add(new DictionaryEntry("ID", id));

                        parms.Add(new DictionaryEntry("NAME", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["NAME"])));
                        parms.Add(new DictionaryEntry("CVNAME", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["CVNAME"])));
                        parms.Add(new DictionaryEntry("ZIPCODE", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["ZIPCODE"])));
                        parms.Add(new DictionaryEntry("SIDO", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["SIDO"])));
                        parms.Add(new DictionaryEntry("GUGUN", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["GUGUN"])));
                        parms.Add(new DictionaryEntry("DONG", DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["DONG"])));

                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            parms.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + sBunjiw.Replace("'", "") + "')"));
                        }
                        else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            parms.Add(new DictionaryEntry("BUNJI", sBunjiw));
                        }
                        // CONVDAY holds whatever DimodeDate.GetServerYearMonthDay10 returns when
                        // the insert is built.
                        parms.Add(new DictionaryEntry("CONVDAY", DimodeDate.GetServerYearMonthDay10()));

                        // An insert, not an update, so each call adds another ADDR row for id.
                        sqlQRY = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, parms);
                        iResultValue = DataAccess.Execute(sqlQRY, "일괄코드적용", "저장");
                    }
                }
            }
            finally
            {

            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then always passes
        /// on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout only: an empty 313 by 235 client area whose name and title equal the
        /// class name, with no controls added.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // 일괄코드적용
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 235);
            this.Name = "일괄코드적용";
            this.Text = "일괄코드적용";
            this.ResumeLayout(false);

        }
    }
}
