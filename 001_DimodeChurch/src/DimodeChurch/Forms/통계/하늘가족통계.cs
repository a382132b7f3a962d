/*
 * Builds a per-member statistics grid for one year from SQL text assembled out of the filter text
 * boxes, the year combo, the date pickers and the selected finance tables. FillsgmcchReport first
 * reads the leaf income codes for that year and expands them into per-code money columns. It then
 * runs the main member query and adds, client-side, a 항목합계 total, ten activity columns and
 * per-year education columns before binding and ordering the grid. The two table-name fields, set
 * by cboIODETAILS, and the date pickers, kept in step by the year and month handlers, are shared
 * state read at search time. Load must run InitCombobox before a search so the combos hold values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using IxveNix.Common;
using IxveNix.Win;

using System.Text;
using System.Collections.Generic;

namespace DimodeChurch.Forms.통계 {
    public partial class 하늘가족통계 : DimodeBaseSDI {
        // 재정 2차 구분항목 조회
        string CASHGUBUNEACH = "IODETAIL1D";
        // 재정 1차 구분항목 조회
        string CASHGUBUNBASIC = "INOUT1";

        /// <summary>
        /// InitializeComponent has to run first, since every handler and the query builder read
        /// controls it creates.
        /// </summary>
        public 하늘가족통계() {
            InitializeComponent();
        }
        #region [하늘가족통계_Load]
        /// <summary>
        /// Runs InitCombobox, then turns on ContextUse_Excel, which the designer leaves false on
        /// the grid.
        /// </summary>
        private void 하늘가족통계_Load(object sender, EventArgs e) {
            // 재정방식 콤보박스 채우기
            InitCombobox();

            this.DvStatistic.ContextUse_Excel = true;
        }
        #endregion
        #region [InitCombobox]
        private void InitCombobox() {

            // Any exception from the fills is shown through DisplayError and leaves the combos as
            // far as they got.
            try {
                // 재정방식 입력에 따른 재정 쿼리 실행
                CashCode.FillCashList(ref cboIODETAILS);

                // 년도 콤보박스 채우기
                comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                // The year handler is taken off while FillYears runs, so filling the list does not
                // recompute the date range from a half-built list; it is put back before the month
                // combo is set.
                DefineLists.FillYears(ref comboYear);
                comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                // 월병기 콤보박스 채우기
                DefineLists.FillBungi(ref comboMonth);
                // Selecting 전체 fires comboMonth_SelectedIndexChanged, which sets the date pickers
                // if a year is already selected by then.
                comboMonth.SelectedItem = "전체";

            } catch (Exception ex) {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region [FillsgmcchReport]
        /// <summary>
        /// Each stage reads the previous stage's DataTable, so order matters: cash codes must be
        /// loaded before the main query is formatted, and columns must exist on dtFIOData before
        /// rows are filled or display indexes are set. A failure before the binding leaves the grid
        /// showing its previous data.
        /// </summary>
        private void FillsgmcchReport() {
            try {
                var sbFStatistics = new StringBuilder();

                // The statement is a composite format string: {0} takes the per-code sum columns,
                // {1} the outer per-code totals, {2} the year, {3} the first-level finance table
                // and {4} the second-level one, all filled by the String.Format call further down.
                sbFStatistics.AppendLine("SELECT A.ID");
                sbFStatistics.AppendLine("    ,A.NAME AS '성명',");
                sbFStatistics.AppendLine("    A.NAMEDISTINCT AS '구분',");
                sbFStatistics.AppendLine("	A.RANGE AS '부서1단계',");
                sbFStatistics.AppendLine("	A.RANGE1 AS '부서2단계',");
                sbFStatistics.AppendLine("	A.RANGE2 AS '부서3단계',");
                sbFStatistics.AppendLine("	ISNULL(CVNAME ,'') AS '직분',");
                sbFStatistics.AppendLine("	ISNULL(CVNAME1 ,'') AS '세부직분',");
                sbFStatistics.AppendLine("	ISNULL(BIRTH  ,'') AS '생년월일',");
                sbFStatistics.AppendLine("	ISNULL(AGE	  ,'') AS '나이',");
                sbFStatistics.AppendLine("	ISNULL(SEX	  ,'') AS '성별',");
                sbFStatistics.AppendLine("	ISNULL(BAPTDAY,'') AS '세례일자',");
                sbFStatistics.AppendLine("	ISNULL(CVDAY  ,'') AS '직분일자',");
                sbFStatistics.AppendLine("	ISNULL(REGDAY ,'') AS '등록일자',");
                sbFStatistics.AppendLine("	ISNULL([PARTNER] ,'') AS '배우자',");
                sbFStatistics.AppendLine("	ISNULL([PARTNERID] , 0) AS '배우자ID'");
                // {1} follows the 배우자ID column directly, so every generated total line must begin
                // with a comma, which both total formats do.
                sbFStatistics.AppendLine("{1}");
                sbFStatistics.AppendLine(",A.주일출석횟수");
                sbFStatistics.AppendLine(",A.목장출석횟수");
                sbFStatistics.AppendLine("FROM (");
                sbFStatistics.AppendLine("	SELECT P.ID, NAME, NAMEDISTINCT");
                // Spouse name and ID come from P with the member-status filter applied again, so a
                // spouse who fails that filter gives NULL here, which the outer select turns into
                // '' and 0.
                sbFStatistics.AppendLine("    , (SELECT TOP 1 NAME FROM P PP WHERE PP.ID = ISNULL(P.PARTNERID, 0) AND " + txtWherer_STATE.Text + ") PARTNER");
                sbFStatistics.AppendLine("	, (SELECT TOP 1 ID FROM P PP WHERE PP.ID = ISNULL(P.PARTNERID, 0) AND " + txtWherer_STATE.Text + "  ) PARTNERID");
                sbFStatistics.AppendLine("	,	CVNAME , CVNAME1 , BIRTH, AGE, SEX   ");
                // Members whose grade is 원입 get an empty baptism date; every other grade keeps
                // baptday, with NULL turned into ''.
                sbFStatistics.AppendLine("	,	CASE WHEN isnull(grade, '') = '원입' THEN '' ");
                sbFStatistics.AppendLine("		ELSE isnull(baptday, '')  ");
                sbFStatistics.AppendLine("		END BAPTDAY   ");
                sbFStatistics.AppendLine("	,	CVDAY  , REGDAY, 주일출석횟수, 목장출석횟수, range,range1,RANGE2");
                sbFStatistics.AppendLine("    FROM P");
                sbFStatistics.AppendLine("    LEFT JOIN (");
                sbFStatistics.AppendLine("		 SELECT ID,");
                // Counts the week cells W01 to W53 marked 'O' across a person's ATT rows for the
                // year; 40 such cells give 주일출석횟수 = 40. The LEFT JOIN leaves the count NULL for
                // people with no ATT rows.
                sbFStatistics.AppendLine("		 (SUM(CASE WHEN [W01] = 'O' 	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W02] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W03] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W04] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W05] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W06] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W07] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W08] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W09] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W10] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W11] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W12] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W13] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W14] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W15] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W16] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W17] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W18] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W19] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W20] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W21] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W22] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W23] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W24] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W25] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W26] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W27] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W28] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W29] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W30] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W31] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W32] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W33] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W34] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W35] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W36] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W37] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W38] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W39] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W40] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W41] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W42] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W43] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W44] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W45] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W46] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W47] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W48] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W49] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W50] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W51] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W52] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W53] = 'O'	THEN 1 ELSE 0 END)) 주일출석횟수 ");
                // {2} is replaced by comboYear.Text without quotes, so the year text must be
                // numeric.
                sbFStatistics.AppendLine("		 FROM ATT WHERE [YEAR] = {2}");
                sbFStatistics.AppendLine("		 GROUP BY ID ");
                sbFStatistics.AppendLine("	) C ON P.ID = C.ID");
                sbFStatistics.AppendLine("    LEFT JOIN (");
                sbFStatistics.AppendLine("		 SELECT ID,");
                // Same week count against ATT_S, giving 목장출석횟수.
                sbFStatistics.AppendLine("		 (SUM(CASE WHEN [W01] = 'O' 	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W02] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W03] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W04] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W05] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W06] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W07] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W08] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W09] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W10] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W11] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W12] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W13] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W14] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W15] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W16] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W17] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W18] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W19] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W20] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W21] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W22] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W23] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W24] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W25] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W26] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W27] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W28] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W29] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W30] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W31] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W32] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W33] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W34] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W35] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W36] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W37] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W38] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W39] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W40] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W41] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W42] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W43] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W44] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W45] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W46] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W47] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W48] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W49] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W50] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W51] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W52] = 'O'	THEN 1 ELSE 0 END) +");
                sbFStatistics.AppendLine("		 SUM(CASE WHEN [W53] = 'O'	THEN 1 ELSE 0 END)) 목장출석횟수 ");
                sbFStatistics.AppendLine("		 FROM ATT_S WHERE [YEAR] = {2}");
                sbFStatistics.AppendLine("		 GROUP BY ID ");
                sbFStatistics.AppendLine("	) D ON P.ID = D.ID");
                sbFStatistics.AppendLine("	WHERE");
                // Each filter box must hold a complete SQL condition, because the text is pasted
                // in raw and joined with AND to its neighbours.
                sbFStatistics.AppendLine(txtWherer_STATE.Text + " AND ");
                sbFStatistics.AppendLine(txtWhere_CVNAME.Text + " AND " + txtWhere_CVNAME1.Text);
                sbFStatistics.AppendLine(") A ");
                sbFStatistics.AppendLine("LEFT JOIN  (");
                sbFStatistics.AppendLine("	SELECT A.[YEAR], C.ID, C.NAME");
                sbFStatistics.AppendLine("	{0}");
                sbFStatistics.AppendLine("	FROM {3} A");
                // The picker values are yyyy-MM-dd strings; stripping the dashes gives eight
                // digits compared with IODATE1, and BETWEEN includes both ends.
                sbFStatistics.AppendLine("	 JOIN {4} B ON A.[UNIQUE] = B.CODE AND B.[IO] = 1 AND ( B.[IODATE1] BETWEEN " + timeIODateStart.Value.Replace("-", "") + " AND " + timeIODateEnd.Value.Replace("-", "") + ")");
                sbFStatistics.AppendLine("	 JOIN  (");
                sbFStatistics.AppendLine("	  SELECT ID, NAME FROM P ");
                sbFStatistics.AppendLine("	 ) C ON B.IOPERSID = C.ID");
                // Only leaf codes (HASCHILD = 0) on the io = 1 side in the chosen year are summed,
                // one row per giver; the same block is repeated below for the spouse side.
                sbFStatistics.AppendLine("	WHERE A.[YEAR] = {2} AND A.[IO] = 1 AND HASCHILD = 0");
                sbFStatistics.AppendLine("	GROUP BY A.[YEAR] , C.NAME , C.ID ");
                sbFStatistics.AppendLine("	HAVING ISNULL(C.ID,0) != 0 ");
                sbFStatistics.AppendLine(") B ON A.ID = B.ID");
                sbFStatistics.AppendLine("LEFT JOIN ");
                sbFStatistics.AppendLine("(");
                sbFStatistics.AppendLine("	SELECT A.[YEAR], C.ID, C.NAME");
                sbFStatistics.AppendLine("	{0}");
                sbFStatistics.AppendLine("	FROM {3} A");
                sbFStatistics.AppendLine("	 JOIN {4} B ON A.[UNIQUE] = B.CODE AND B.[IO] = 1 AND ( B.[IODATE1] BETWEEN " + timeIODateStart.Value.Replace("-", "") + " AND " + timeIODateEnd.Value.Replace("-", "") + ")");
                sbFStatistics.AppendLine("	 JOIN ");
                sbFStatistics.AppendLine("	 (");
                sbFStatistics.AppendLine("	  SELECT ID, NAME FROM P ");
                sbFStatistics.AppendLine("	 ) C ON B.IOPERSID = C.ID");
                sbFStatistics.AppendLine("	WHERE A.[YEAR] = {2} AND A.[IO] = 1 AND HASCHILD = 0");
                sbFStatistics.AppendLine("	GROUP BY A.[YEAR] , C.NAME , C.ID ");
                sbFStatistics.AppendLine("	HAVING ISNULL(C.ID,0) != 0 ");
                // Joining the second copy on PARTNERID adds the spouse's giving to the member's;
                // with no spouse PARTNERID is NULL and C contributes nothing.
                sbFStatistics.AppendLine(") C ON A.PARTNERID = C.ID");
                // When P holds one row per ID, A, B and C each give at most one row per member, so
                // the SUMs in {1} just add B and C: 300 from the member and 200 from the spouse
                // under a code show as 500.
                sbFStatistics.AppendLine("GROUP BY A.ID, A.NAME, A.NAMEDISTINCT, A.[PARTNER] ,A.PARTNERID,");
                sbFStatistics.AppendLine("	CVNAME , CVNAME1 , BIRTH  ,	AGE, SEX, BAPTDAY, CVDAY, REGDAY  ,A.주일출석횟수 ,A.목장출석횟수,A.RANGE,A.RANGE1,A.RANGE2");
                // Rows sort by the ORD of the depth-1 VD entry named like the member's CVNAME,
                // with 9999 for no entry so those members come last, then by CVNAME1.
                sbFStatistics.AppendLine("ORDER BY ISNULL((SELECT ORD FROM VD WHERE DEPTH = 1 AND NAME = A.CVNAME),9999),A.CVNAME1");

                var sbFDesc = new StringBuilder();
                var sbFTotal = new StringBuilder();

                // For a code such as 1010 this yields ,isnull(sum(case when B.[CODE] = 1010 then
                // B.[MONEY] end),0) as [1010], so each result column is named by its bare code;
                // the count format gives [1010C].
                String sbOutputFormat = ",isnull(sum(case when B.[CODE] = {0} then B.[MONEY] end),0) as [{0}]";
                String sbIOCountFormat = ",isnull(sum(case when B.[CODE] = {0} then 1 else 0 end),0) as [{0}C]";

                // The outer totals read same-named columns from the member side B and spouse side
                // C, treating a missing join as 0.
                String sbOutputTotalFormat = ",SUM(ISNULL(C.[{0}],0)   + ISNULL(B.[{0}],0))  AS [{0}]";
                String sbIOCountTotalFormat = ",SUM(ISNULL(C.[{0}C],0)   + ISNULL(B.[{0}C],0))  AS [{0}C]";


                var sbCashCodeList = new StringBuilder();
                sbCashCodeList.AppendLine(" SELECT [SECTION],CODE ");
                sbCashCodeList.AppendLine(" FROM " + this.CASHGUBUNBASIC);
                // Lists the leaf io = 1 codes below 9999900 for the chosen year from the
                // first-level table, in code order; this list drives column generation, the 항목합계
                // sum and the header text.
                sbCashCodeList.AppendLine(" WHERE [YEAR] = '" + comboYear.Text + "' AND [io] = 1 AND HASCHILD = 0 AND CODE < 9999900");
                // A non-empty txtCode narrows the report to one code; text that is not a number,
                // including text of only spaces, makes Convert.ToInt64 throw, and the outer catch
                // reports it.
                if (!txtCode.Text.Equals("")) sbCashCodeList.AppendLine(" AND CODE = " + Convert.ToInt64(txtCode.Text.Trim()));
                sbCashCodeList.AppendLine(" ORDER BY CODE ");

                DataSet dsCashCodeList = IxveNix.Win.DataAccess.GetDataSet(sbCashCodeList.ToString());

                // Each code adds one sum column and one total column; only the code equal to
                // StDf.TENONE also gets a C column, which counts matching detail rows instead of
                // summing money.
                foreach (DataRow drCashCodeList in dsCashCodeList.Tables[0].Rows) {
                    sbFTotal.AppendLine(String.Format(sbOutputTotalFormat, drCashCodeList["CODE"].ToString()));
                    sbFDesc.AppendLine(String.Format(sbOutputFormat, drCashCodeList["CODE"].ToString()));
                    if (drCashCodeList["CODE"].ToString().Equals(StDf.TENONE)) {
                        sbFTotal.AppendLine(String.Format(sbIOCountTotalFormat, drCashCodeList["CODE"].ToString()));
                        sbFDesc.AppendLine(String.Format(sbIOCountFormat, drCashCodeList["CODE"].ToString()));
                    }
                }// End of foreach (DataRow drCashCodeList in dsCashCodeList.Tables[0].Rows)

                string strSql = sbFStatistics.ToString();
                // CASHGUBUNBASIC fills both the code-list FROM and {3}, so the codes and the
                // summed rows always come from the same table.
                string strMergeSql = String.Format(strSql, sbFDesc.ToString(), sbFTotal.ToString(), comboYear.Text, this.CASHGUBUNBASIC, this.CASHGUBUNEACH);

                DataSet dsFMerge = IxveNix.Win.DataAccess.GetDataSet(strMergeSql);
                DataTable dtFIOData = dsFMerge.Tables[0];
                // 항목합계 is added after the query returns, so it is not part of the SQL result.
                dtFIOData.Columns.Add(new DataColumn("항목합계", typeof(int)));

                // For each member, adds the value of every code column in the list and stores the
                // total; the C count columns are not in the list and are left out. Decimal and
                // double values are truncated before adding, so 1500.75 and 200.5 give 1700, and a
                // column of any other type adds nothing.
                foreach (DataRow drFIOData in dtFIOData.Rows) {
                    int iSum = 0;
                    foreach (DataRow drCashCodeList in dsCashCodeList.Tables[0].Rows) {
                        string strColumn = drCashCodeList["CODE"].ToString();
                        string strIOData = Code.GetZero(drFIOData[strColumn]).ToString();
                        Type typeColumn = dtFIOData.Columns[strColumn].DataType;
                        if (typeColumn.Equals(typeof(decimal))) {
                            decimal iAddData = decimal.Parse(strIOData);
                            iSum += (int)iAddData;

                        } else if (typeColumn.Equals(typeof(int))) {
                            // int 형이면 쌩으로 더함
                            int iAddData = int.Parse(strIOData);
                            iSum += iAddData;
                        } else if (typeColumn.Equals(typeof(Double))) {
                            Double iAddData = Double.Parse(strIOData);
                            iSum += (int)iAddData;
                        }
                    }// End of foreach (DataRow drCashCodeList in dsCashCodeList.Tables[0].Rows)
                    drFIOData["항목합계"] = iSum;
                }// End of foreach


                var sbActivityQuery = new StringBuilder();
                sbActivityQuery.AppendLine("SELECT ID, A.YEAR,");
                // SECTIONS joins the group names down to the row's DEPTH and appends SRVNAME in
                // parentheses, so depth 2 gives CGNAME1 > CGNAME2 (SRVNAME); a DEPTH outside 1 to
                // 4 leaves SECTIONS NULL since the CASE has no ELSE.
                sbActivityQuery.AppendLine("CASE DEPTH WHEN 1 THEN CGNAME1 + ' (' + SRVNAME + ')'");
                sbActivityQuery.AppendLine("		   WHEN 2 THEN CGNAME1 + ' > ' + CGNAME2 + ' (' + SRVNAME + ')'");
                sbActivityQuery.AppendLine("		   WHEN 3 THEN CGNAME1 + ' > ' + CGNAME2 + ' > ' + CGNAME3 + ' (' + SRVNAME + ')'");
                sbActivityQuery.AppendLine("		   WHEN 4 THEN CGNAME1 + ' > ' + CGNAME2 + ' > ' + CGNAME3 + ' > ' + CGNAME4 + ' (' + SRVNAME + ')'");
                sbActivityQuery.AppendLine("		   END SECTIONS  ");
                sbActivityQuery.AppendLine("		   ");
                sbActivityQuery.AppendLine("FROM ");
                sbActivityQuery.AppendLine("(");
                sbActivityQuery.AppendLine("SELECT ID, YEAR, CGNAME1, CGNAME2, CGNAME3, CGNAME4, SRVNAME ");
                sbActivityQuery.AppendLine("FROM G");
                // {0} becomes the selected year, and the same P filters limit the IDs to the
                // members of the main result.
                sbActivityQuery.AppendLine("WHERE YEAR IN ({0})");                
                sbActivityQuery.AppendLine("AND ID IN (SELECT ID FROM P	WHERE ");
                sbActivityQuery.AppendLine(txtWherer_STATE.Text + " AND ");
                sbActivityQuery.AppendLine(txtWhere_CVNAME.Text + " AND ");
                sbActivityQuery.AppendLine(txtWhere_CVNAME1.Text + ")");
                sbActivityQuery.AppendLine(") A ");
                sbActivityQuery.AppendLine("JOIN (");
                sbActivityQuery.AppendLine("SELECT SECTION1, SECTION2,SECTION3,SECTION4,YEAR , DEPTH ");
                sbActivityQuery.AppendLine("FROM GROUP1 ");
                sbActivityQuery.AppendLine("WHERE YEAR IN ({0}) ");
                // Only GROUP1 rows whose ID lies between the first TRANGECODEFROM and first
                // TETCCODETO in RDNAMEDEF are joined; the inner join drops activities with no
                // matching group or an empty SRVNAME.
                sbActivityQuery.AppendLine("AND ID BETWEEN (SELECT TOP 1 TRANGECODEFROM FROM RDNAMEDEF) AND (SELECT TOP 1 TETCCODETO FROM RDNAMEDEF) ");
                sbActivityQuery.AppendLine(") B ON A.CGNAME1 = B.SECTION1 AND A.CGNAME2 = B.SECTION2 AND A.CGNAME3 = B.SECTION3 AND A.CGNAME4 = B.SECTION4 AND A.YEAR = B.YEAR AND ISNULL(SRVNAME, '') <> '' ");
                sbActivityQuery.AppendLine("ORDER BY ID, A.YEAR ");
                int iActCount = Convert.ToInt32(comboYear.Text) - 1;
                string strActivity = String.Format(sbActivityQuery.ToString(), this.comboYear.Text);                

                DataTable dtActData = DataAccess.GetDataSet(strActivity).Tables[0];
                // All ten columns 활동{year}_0 to 활동{year}_9 are created whether or not anyone has
                // activities, because the display-order loop at the end looks up all ten by name.
                for (int i = 0; i < 10; i++) {
                    // 데이터 컬럼 미리 생성
                    DataColumn dc = dtFIOData.Columns.Add(String.Format("활동{0}_{1}", comboYear.Text, i));
                }
                foreach (DataRow drFIOData in dtFIOData.Rows) {
                    string strID = drFIOData["ID"].ToString();
                    // Select filters the activity table in memory for this member and year.
                    string strWhere = String.Format("ID = {0} AND YEAR = {1}", strID, comboYear.Text);
                    DataRow[] drRows = dtActData.Select(strWhere);
                    if (drRows.Length == 0)
                        continue;

                    // Fills columns in the order Select returns rows and stops at ten: a member
                    // with 12 activity rows fills _0 to _9 and the last two are dropped; a member
                    // with none keeps all ten empty.
                    for (int i = 0, j = 10; i < drRows.Length; i++) {
                        if (i == j)
                            break;
                        string strColumn = String.Format("활동{0}_{1}", comboYear.Text, i);
                        drFIOData[strColumn] = drRows[i]["SECTIONS"];
                    }
                }


                // The batch returns three result sets read below as Tables[0], [1] and [2]: every
                // course row with its four-character start year, the largest per-person course
                // count for each year, and each person's count per year. All three keep years 1999
                // to 2099 as text and require a non-blank CVNAME.
                var sbEducQuery = new StringBuilder();
                sbEducQuery.AppendLine("SELECT EDNAME , ID,  LEFT(EDSDAY,4) YEAR ");
                sbEducQuery.AppendLine("	FROM E ");
                sbEducQuery.AppendLine("	WHERE LEFT(EDSDAY,4)  BETWEEN '1999' AND '2099'");
                sbEducQuery.AppendLine("	AND ID IN (SELECT ID FROM P	WHERE ");
                sbEducQuery.AppendLine(txtWherer_STATE.Text + " AND ");
                sbEducQuery.AppendLine(txtWhere_CVNAME.Text + " AND ");
                sbEducQuery.AppendLine(txtWhere_CVNAME1.Text + " AND  RTRIM(LTRIM(ISNULL(CVNAME,''))) != '')");

                sbEducQuery.AppendLine("SELECT YEAR,MAX(CNT) CNT ");
                sbEducQuery.AppendLine("FROM (");
                sbEducQuery.AppendLine(" SELECT  LEFT(EDSDAY,4) YEAR, ID, COUNT(*) CNT ");
                sbEducQuery.AppendLine("	FROM E ");
                sbEducQuery.AppendLine("	WHERE LEFT(EDSDAY,4)  BETWEEN '1999' AND '2099'");
                sbEducQuery.AppendLine("	AND ID IN (SELECT ID FROM P	WHERE ");                
                sbEducQuery.AppendLine(txtWherer_STATE.Text + " AND ");
                sbEducQuery.AppendLine(txtWhere_CVNAME.Text + " AND ");
                sbEducQuery.AppendLine(txtWhere_CVNAME1.Text + " AND  RTRIM(LTRIM(ISNULL(CVNAME,''))) != '')");
                sbEducQuery.AppendLine("GROUP BY LEFT(EDSDAY,4),ID ");
                sbEducQuery.AppendLine(") B ");
                sbEducQuery.AppendLine("GROUP BY YEAR ");
                sbEducQuery.AppendLine("ORDER BY YEAR DESC");
                sbEducQuery.AppendLine(" SELECT  LEFT(EDSDAY,4) YEAR, ID, COUNT(*) CNT ");
                sbEducQuery.AppendLine("	FROM E ");
                sbEducQuery.AppendLine("	WHERE LEFT(EDSDAY,4)  BETWEEN '1999' AND '2099'");
                sbEducQuery.AppendLine("	AND ID IN (SELECT ID FROM P	WHERE ");
                sbEducQuery.AppendLine(txtWherer_STATE.Text + " AND ");
                sbEducQuery.AppendLine(txtWhere_CVNAME.Text + " AND ");
                sbEducQuery.AppendLine(txtWhere_CVNAME1.Text + " AND  RTRIM(LTRIM(ISNULL(CVNAME,''))) != '')");
                sbEducQuery.AppendLine("GROUP BY LEFT(EDSDAY,4),ID ");


                string strEduc = String.Format(sbEducQuery.ToString(), this.comboYear.Text);
                DataSet dsEduc = DataAccess.GetDataSet(strEduc);
                DataTable dtEdcuData = dsEduc.Tables[0];
                DataTable dtEducMaxCount = dsEduc.Tables[1];
                DataTable dtEducYearCount = dsEduc.Tables[2];
                
                

                foreach (DataRow dr in dtEducMaxCount.Rows) {
                    // Creates 교육{year}_0 through 교육{year}_N, where N is that year's largest
                    // per-person count, so a year whose busiest member took 3 courses gets _0 to
                    // _3.
                    for (int i = 0; i <= Convert.ToInt32(dr[1].ToString()); i++) {
                        DataColumn dc = dtFIOData.Columns.Add(String.Format("교육{0}_{1}", dr["YEAR"].ToString(), i));
                    }
                }



                // For each member, walks the years with courses and writes that year's course
                // names into 교육{year}_0, _1 and so on, in the order Select returns them; the
                // columns made above always cover that many.
                foreach (DataRow drFIOData in dtFIOData.Rows) {
                    string strID = drFIOData["ID"].ToString();
                    string strWhere = String.Format("ID = {0}", strID);
                    DataRow[] drEducRows = dtEducYearCount.Select(strWhere);
                    if (drEducRows.Length == 0)
                        continue;

                    foreach (DataRow drEducCounts in drEducRows) {
                        string strWhereYear = String.Format("ID = {0} AND YEAR = {1}", strID, drEducCounts["YEAR"]);
                        DataRow[] drRows = dtEdcuData.Select(strWhereYear);
                        for (int i = 0; i < drRows.Length; i++) {
                            string strColumn = String.Format("교육{0}_{1}", drRows[i]["YEAR"].ToString(), i);
                            drFIOData[strColumn] = drRows[i]["EDNAME"];
                        }
                    }
                }

                // Binding generates one grid column per DataTable column with the same Name, which
                // the header and DisplayIndex lookups below rely on.
                DvStatistic.DataSource = dtFIOData;

                List<String> sortColumnNames = new List<String>();

                // A code column gets its code's SECTION as header and a thousands format; the
                // TENONE count column gets SECTION plus 횟수. Both add an entry to sortColumnNames,
                // the count column adding the bare TENONE code.
                foreach (DataGridViewColumn drFacColumn in DvStatistic.Columns) {

                    foreach (DataRow drCashCodeList in dsCashCodeList.Tables[0].Rows) {
                        if (drCashCodeList["CODE"].ToString().Equals(drFacColumn.Name)) {
                            drFacColumn.DefaultCellStyle.Format = "###,###,###.##";
                            drFacColumn.HeaderText = drCashCodeList["SECTION"].ToString();
                            sortColumnNames.Add(drCashCodeList["CODE"].ToString());
                            break;
                        } else if (drFacColumn.Name.Equals(StDf.TENONE + "C")
                            && drCashCodeList["CODE"].ToString().Equals(StDf.TENONE)) {
                            drFacColumn.DefaultCellStyle.Format = "###,###,###.##";
                            drFacColumn.HeaderText = drCashCodeList["SECTION"].ToString() + "횟수";
                            sortColumnNames.Add(drCashCodeList["CODE"].ToString());
                            break;
                        }
                    }
                }// End of foreach

                // 항목합계 is an int column, so 1234567 shows as 1,234,567.
                this.DvStatistic.Columns["항목합계"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvStatistic.Columns["구분"].Width = 45;

                foreach (DataGridViewColumn dgVColumn in DvStatistic.Columns) {
                    // With AllCells the grid sizes each column to its content, so the width set
                    // for 구분 just above no longer holds.
                    dgVColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

                // DisplayIndex changes only the on-screen order; the bound DataTable keeps its own
                // column order.
                int iColumnSequence = 0;
                // 컬럼 순서 정하기                
                DvStatistic.Columns["ID"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["성명"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["구분"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["직분"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["세부직분"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["생년월일"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["나이"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["성별"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["세례일자"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["직분일자"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["등록일자"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["배우자"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["배우자ID"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["주일출석횟수"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["목장출석횟수"].DisplayIndex = iColumnSequence++;

                // 재정
                DvStatistic.Columns["항목합계"].DisplayIndex = iColumnSequence++;
                DvStatistic.Columns["항목합계"].DefaultCellStyle.BackColor = Color.AntiqueWhite;

                // A lookup returns null when the column is absent, for example when txtCode
                // selects another code, and the resulting exception is swallowed, which also skips
                // the lines after the failing one.
                try {
                    DvStatistic.Columns[StDf.TENONE].DisplayIndex = iColumnSequence++;
                    DvStatistic.Columns[StDf.TENONE + "C"].DisplayIndex = iColumnSequence++;
                    DvStatistic.Columns[StDf.TENONE1].DisplayIndex = iColumnSequence++;
                    DvStatistic.Columns[StDf.TENONE1 + "C"].DisplayIndex = iColumnSequence++;
                } catch (Exception) {
                }

                // 재정들은 코드명으로 순차 정렬
                sortColumnNames.Sort();

                // Places the code columns after the fixed block in sorted order; Sort compares the
                // codes as strings, so 100 comes before 20 when codes differ in length. TENONE is
                // skipped because the block above already placed it.
                foreach (String strSortColumn in sortColumnNames) {
                    if (strSortColumn.Equals(StDf.TENONE))
                        continue;
                    DvStatistic.Columns[strSortColumn].DisplayIndex = iColumnSequence++;
                }
                // The ten activity columns are placed last; education columns are not reordered
                // here.
                for(int i = 0; i < 10; i++){
                    string strColumn = String.Format("활동{0}_{1}", comboYear.Text, i);
                    DvStatistic.Columns[strColumn].DisplayIndex = iColumnSequence++;
                }
            } catch (Exception ex) {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region [PrintSumRow]
        // 아래에 합계 행을 만듭니다.
        private void PrintSumRow(int startCellIndex) {
            try {
                // Sums every column from startCellIndex across all rows of the bound table and
                // appends the totals as a final row. Commas are removed, the text is parsed as
                // int, else as double, and non-numeric cells are skipped, so cells 1,200 and 300
                // give 1500.
                var fpSheetDataTable = this.DvStatistic.DataSource as DataTable;
                object[] thirdValue = new object[fpSheetDataTable.Columns.Count];

                // 출력할 데이터원의 넓이까지 for문을 만듭니다.
                foreach (DataRow row in fpSheetDataTable.Rows) {
                    for (int j = startCellIndex; j < fpSheetDataTable.Columns.Count; j++) {
                        string temp = row[j].ToString();
                        if (temp.Contains(","))
                            temp = temp.Replace(",", "");

                        int intTemp = 0;
                        double doubleTemp = 0;

                        if (int.TryParse(temp, out intTemp)) {
                            int oldValue = Convert.ToInt32(Code.GetZero(thirdValue[j]));
                            thirdValue[j] = oldValue + intTemp;
                        } else if (double.TryParse(temp, out doubleTemp)) {
                            double oldValue = Convert.ToDouble(Code.GetZero(thirdValue[j]));
                            thirdValue[j] = oldValue + doubleTemp;
                        } else {
                            continue;
                        }
                    }
                }
                // Any total whose text parses as int, including a whole-number double such as
                // 1500.0, becomes a string with separators, 1,500; other doubles and columns with
                // no numeric cell stay as they are.
                int count = 0;
                int intValue = 0;
                while (count < fpSheetDataTable.Columns.Count) {
                    if (thirdValue[count] == null) {
                        count++;
                        continue;
                    }
                    if (int.TryParse(thirdValue[count].ToString(), out intValue))
                        thirdValue[count] = string.Format("{0:#,##0}", thirdValue[count]);

                    count++;
                }
                // After the row is added, 합계 is written into its first column, and a failure there
                // is ignored.
                DataRow dr = fpSheetDataTable.Rows.Add(thirdValue);
                try {
                    dr[0] = "합계";
                } catch {
                }                
                // Colors the last grid row in the buttons' blue with white text.
                DvStatistic.Rows[DvStatistic.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(7, 119, 201);
                DvStatistic.Rows[DvStatistic.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;
                Font font = DvStatistic.Rows[DvStatistic.Rows.Count - 1].DefaultCellStyle.Font;
            } catch (Exception ex) {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        
        /// <summary>
        /// Each click rebuilds and rebinds the whole table, so columns from an earlier year or
        /// finance set do not carry over.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            this.FillsgmcchReport();
        }

        private void btnExcel_Click(object sender, EventArgs e) {
            try {
                // Hands the grid to DimodeExcel.ShowExcel; errors are shown through DisplayError
                // instead of propagating.
                DimodeExcel aXLS = new DimodeExcel();
                aXLS.ShowExcel(DvStatistic);
            } catch (Exception ex) {
                this.DisplayError(this.Name, ex.Message, ex);
            }            
        }

        /// <summary>
        /// Wired to the panel's Paint event by the designer and does nothing; removing it also
        /// requires removing that subscription.
        /// </summary>
        private void dimodePanel1_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Index n selects IODETAIL{n+1}D and INOUT{n+1}, so index 0 gives the same IODETAIL1D and
        /// INOUT1 as the field defaults; the new names take effect at the next search.
        /// </summary>
        private void cboIODETAILS_SelectedIndexChanged(object sender, EventArgs e) {
            // 2차 구분 코드, 쿼리문 지정            
            CASHGUBUNEACH = String.Format("IODETAIL{0}D", cboIODETAILS.SelectedIndex + 1);
            CASHGUBUNBASIC = "INOUT" + (cboIODETAILS.SelectedIndex + 1);
        }

        /// <summary>
        /// Recomputes both date pickers from the year text and the month index plus one when both
        /// combos have a selection; the month handler does the same, so changing either keeps the
        /// range in step.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e) {
            // 시작일과 종료일 정해 주기
            if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1) {
                DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월", "PRE", ref this.timeIODateStart, ref this.timeIODateEnd);
            }
        }

        /// <summary>
        /// Same recomputation as the year handler, triggered by the month combo.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1) {
                DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월", "PRE", ref this.timeIODateStart, ref this.timeIODateEnd); ;
            }
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Wired to the group box's Load event by the designer and does nothing; removing it also
        /// requires removing that subscription.
        /// </summary>
        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e) {

        }
    }
}
