/*
 * Builds and opens the monthly report for the chosen grid. It runs a SELECT on
 * TblNm.SAMPLE_CHMONTH_REPORT only to copy its column layout into the shared _printTable field. It
 * then fills that table, one row per grid row, from DvHistoryState, DvHistoryStateGang or
 * DvHistoryStateSeo, whichever radio button is checked. Every count is read as text, passed
 * through Code.GetZero and stored as Int64. The filled table, the report file name, the titles and
 * the print flags go to a new 공통.새레포트출력 form, which is then shown. Any exception along the way
 * ends in DisplayError, and no report is opened.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        /*fast report
        */
        private void PrintDataFastReport(bool printMode)
        {
            // Every failure in this block goes to the single catch below. That includes the query,
            // a missing grid or table column, a null cell Value, and a cell text that
            // Convert.ToInt64 cannot parse. Once it fails, no rows are kept and no report form is
            // shown.
            try
            {
                StringBuilder sb = new StringBuilder();

                // The statement has no WHERE clause. Its rows are never read, because only the
                // column structure of the result is used further down.
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + TblNm.SAMPLE_CHMONTH_REPORT);

                // DataAccess.GetDataSet turns the SQL text into a DataSet. The code takes only its
                // first table, so the statement must return at least one result set, or Tables[0]
                // throws.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                DataTable dtm = ds.Tables[0];

                // Clone copies the columns, their types and the constraints but no rows. So
                // _printTable starts empty, with the exact column names the loops below write to.
                // A DataRow column that the query does not return makes the indexer throw
                // ArgumentException. The field gets a new table on each call, so an earlier report
                // form keeps the table it was given.
                _printTable = dtm.Clone();

                // Only the first checked button of radioAll, radioGang and radioSeo, in that
                // order, picks the source grid. If none is checked, _printTable stays empty, and
                // the report is still opened with no data rows.
                if (((RadioButton)radioAll).Checked)
                {
                    // ord numbers the printed rows from 1 in grid order. A grid with three rows
                    // gives ORD 1, 2 and 3, however the grid is sorted or keyed.
                    int ord = 1;
                    // Each DataGridViewRow in Rows is copied, and the loop reads every cell by
                    // column name. Each grid column named below must exist, or Cells throws. A
                    // cell whose Value is null makes ToString throw, which aborts the whole
                    // method.
                    foreach (DataGridViewRow r in DvHistoryState.Rows)
                    {
                        // NewRow gives a row with _printTable's schema that is not yet part of the
                        // table. It is added only after all fields are set, so a failure part way
                        // leaves no half-filled row in the table.
                        DataRow drr = _printTable.NewRow();
                        // C_ENV is trimmed and lowercased before this comparison, so " The3rd2 "
                        // also matches here. The "fgkmc" tests in the other branch compare the raw
                        // value exactly and are case-sensitive. This branch reads the "abc"
                        // columns and the extra pairings that involve C. The other branches read
                        // the "ab" columns and have no C pairings, so the table must hold
                        // whichever set the active branch writes.
                        if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                        {
                            drr["ORD"] = ord;
                            // 교구 is copied as text, while the name column is fed from the grid
                            // column 교역자. That is the only field whose table name and grid name
                            // differ.
                            drr["교구"] = r.Cells["교구"].Value.ToString();
                            drr["이름"] = r.Cells["교역자"].Value.ToString();
                            // free11 and free12 are set to empty strings on every row, so they
                            // hold "" rather than the column's default value.
                            drr["free11"] = "";
                            drr["free12"] = "";
                            // Each count follows the same path: the cell text goes through
                            // Code.GetZero, then Convert.ToInt64. Text that is still not an
                            // integer after GetZero throws FormatException, and a value beyond the
                            // Int64 range throws OverflowException. Either one ends the method in
                            // the catch.
                            drr["세대_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_최종목표"].Value.ToString()));
                            drr["세대_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_순증목표"].Value.ToString()));
                            drr["세대전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                            drr["세대새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자가등록"].Value.ToString()));
                            drr["세대새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자등록"].Value.ToString()));
                            drr["세대전입abc"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전입abc"].Value.ToString()));
                            drr["세대새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자실적누계"].Value.ToString()));
                            drr["세대증가abc"] = Convert.ToInt64(Code.GetZero(r.Cells["세대증가abc"].Value.ToString()));
                            drr["세대전출abc"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전출abc"].Value.ToString()));
                            drr["세대감소abc"] = Convert.ToInt64(Code.GetZero(r.Cells["세대감소abc"].Value.ToString()));
                            drr["세대금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString()));
                            // In this branch 실성장 is copied from the grid as it is. Nothing is
                            // computed from 금월말 and 전월말누계 here.
                            drr["세대실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["세대실성장"].Value.ToString()));
                            drr["세대합계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대합계"].Value.ToString()));
                            // The pairing columns, such as R-A, B-A and C-A, are copied one for
                            // one, under the same name in the grid and in the table. Nothing is
                            // derived from them.
                            drr["세대R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-A"].Value.ToString()));
                            drr["세대B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-A"].Value.ToString()));
                            drr["세대C-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대C-A"].Value.ToString()));
                            drr["세대R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-B"].Value.ToString()));
                            drr["세대C-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대C-B"].Value.ToString()));
                            drr["세대A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-B"].Value.ToString()));
                            drr["세대A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-R"].Value.ToString()));
                            drr["세대B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-R"].Value.ToString()));
                            drr["세대C-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대C-R"].Value.ToString()));
                            drr["세대A-C"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-C"].Value.ToString()));
                            drr["세대B-C"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-C"].Value.ToString()));
                            drr["세대R-C"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-C"].Value.ToString()));
                            drr["성도_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_최종목표"].Value.ToString()));
                            drr["성도_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_순증목표"].Value.ToString()));
                            drr["성도전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                            drr["성도새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자가등록"].Value.ToString()));
                            drr["성도새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자등록"].Value.ToString()));
                            drr["성도전입abc"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전입abc"].Value.ToString()));
                            drr["성도새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자실적누계"].Value.ToString()));
                            drr["성도증가abc"] = Convert.ToInt64(Code.GetZero(r.Cells["성도증가abc"].Value.ToString()));
                            drr["성도전출abc"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전출abc"].Value.ToString()));
                            drr["성도감소abc"] = Convert.ToInt64(Code.GetZero(r.Cells["성도감소abc"].Value.ToString()));
                            drr["성도금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString()));
                            drr["성도실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["성도실성장"].Value.ToString()));
                            drr["성도합계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도합계"].Value.ToString()));
                            drr["성도R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-A"].Value.ToString()));
                            drr["성도B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-A"].Value.ToString()));
                            drr["성도C-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도C-A"].Value.ToString()));
                            drr["성도R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-B"].Value.ToString()));
                            drr["성도C-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도C-B"].Value.ToString()));
                            drr["성도A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-B"].Value.ToString()));
                            drr["성도A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-R"].Value.ToString()));
                            drr["성도B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-R"].Value.ToString()));
                            drr["성도C-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도C-R"].Value.ToString()));
                            drr["성도A-C"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-C"].Value.ToString()));
                            drr["성도B-C"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-C"].Value.ToString()));
                            drr["성도R-C"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-C"].Value.ToString()));
                        }
                        else
                        {
                            // This path is taken for every C_ENV value other than "the3rd2" (after
                            // trim and lowercase). The row layout matches the gang and seo
                            // branches, apart from how 실성장 is chosen.
                            drr["ORD"] = ord;
                            drr["교구"] = r.Cells["교구"].Value.ToString();
                            drr["이름"] = r.Cells["교역자"].Value.ToString();
                            drr["free11"] = "";
                            drr["free12"] = "";
                            drr["세대_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_최종목표"].Value.ToString()));
                            drr["세대_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_순증목표"].Value.ToString()));
                            drr["세대전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                            drr["세대새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자가등록"].Value.ToString()));
                            drr["세대새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자등록"].Value.ToString()));
                            // From here on the branch uses the "ab" variants of the move-in,
                            // increase, move-out and decrease columns in place of the "abc" ones.
                            drr["세대전입ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전입ab"].Value.ToString()));
                            drr["세대새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자실적누계"].Value.ToString()));
                            drr["세대증가ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대증가ab"].Value.ToString()));
                            drr["세대전출ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전출ab"].Value.ToString()));
                            drr["세대감소ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대감소ab"].Value.ToString()));
                            drr["세대금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString()));
                            // An exact, case-sensitive match on "fgkmc" copies 세대실성장 from the
                            // grid. Any other value recomputes it as 금월말 minus 전월말누계, so the
                            // grid's own 실성장 cell is ignored. For example, 120 and 115 give 5, and
                            // 100 and 110 give -10, because the result can be negative.
                            if (StDf.C_ENV.Equals("fgkmc"))
                                drr["세대실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["세대실성장"].Value.ToString()));
                            else
                                drr["세대실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString())) - Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                            drr["세대합계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대합계"].Value.ToString()));
                            // This branch writes only the R, A and B pairings. The C pairings of
                            // the "the3rd2" branch are left at their default value in these rows.
                            drr["세대R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-A"].Value.ToString()));
                            drr["세대B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-A"].Value.ToString()));
                            drr["세대R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-B"].Value.ToString()));
                            drr["세대A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-B"].Value.ToString()));
                            drr["세대A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-R"].Value.ToString()));
                            drr["세대B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-R"].Value.ToString()));
                            drr["성도_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_최종목표"].Value.ToString()));
                            drr["성도_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_순증목표"].Value.ToString()));
                            drr["성도전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                            drr["성도새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자가등록"].Value.ToString()));
                            drr["성도새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자등록"].Value.ToString()));
                            drr["성도전입ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전입ab"].Value.ToString()));
                            drr["성도새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자실적누계"].Value.ToString()));
                            drr["성도증가ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도증가ab"].Value.ToString()));
                            drr["성도전출ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전출ab"].Value.ToString()));
                            drr["성도감소ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도감소ab"].Value.ToString()));
                            drr["성도금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString()));
                            // Same choice as for 세대실성장, applied to the 성도 counts. "fgkmc" keeps
                            // the grid value, and every other environment stores 성도금월말 minus
                            // 성도전월말누계.
                            if (StDf.C_ENV.Equals("fgkmc"))
                                drr["성도실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["성도실성장"].Value.ToString()));
                            else
                                drr["성도실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString())) - Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                            drr["성도합계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도합계"].Value.ToString()));
                            drr["성도R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-A"].Value.ToString()));
                            drr["성도B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-A"].Value.ToString()));
                            drr["성도R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-B"].Value.ToString()));
                            drr["성도A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-B"].Value.ToString()));
                            drr["성도A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-R"].Value.ToString()));
                            drr["성도B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-R"].Value.ToString()));
                        }
                        // The row joins _printTable only after every field is set. If any
                        // conversion throws, this row is dropped, but rows already added stay in
                        // the table. They are never shown, because the report is opened only after
                        // all loops finish.
                        _printTable.Rows.Add(drr);
                        // ord grows once per copied grid row, so numbering has no gaps within one
                        // pass.
                        ord++;
                    }
                }
                else if (((RadioButton)radioGang).Checked)
                {
                    // The gang branch restarts numbering at 1 and reads DvHistoryStateGang. It
                    // ignores C_ENV and always uses the "ab" column set.
                    int ord = 1;
                    foreach (DataGridViewRow r in DvHistoryStateGang.Rows)
                    {
                        DataRow drr = _printTable.NewRow();
                        drr["ORD"] = ord;
                        drr["교구"] = r.Cells["교구"].Value.ToString();
                        drr["이름"] = r.Cells["교역자"].Value.ToString();
                        drr["free11"] = "";
                        drr["free12"] = "";
                        drr["세대_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_최종목표"].Value.ToString()));
                        drr["세대_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_순증목표"].Value.ToString()));
                        drr["세대전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                        drr["세대새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자가등록"].Value.ToString()));
                        drr["세대새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자등록"].Value.ToString()));
                        drr["세대전입ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전입ab"].Value.ToString()));
                        drr["세대새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자실적누계"].Value.ToString()));
                        drr["세대증가ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대증가ab"].Value.ToString()));
                        drr["세대전출ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전출ab"].Value.ToString()));
                        drr["세대감소ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대감소ab"].Value.ToString()));
                        drr["세대금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString()));
                        // 실성장 is always derived here, whatever the environment: 금월말 minus 전월말누계 of
                        // the same row. For example, 42 and 40 give 2.
                        drr["세대실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString())) - Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                        drr["세대합계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대합계"].Value.ToString()));
                        drr["세대R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-A"].Value.ToString()));
                        drr["세대B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-A"].Value.ToString()));
                        drr["세대R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-B"].Value.ToString()));
                        drr["세대A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-B"].Value.ToString()));
                        drr["세대A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-R"].Value.ToString()));
                        drr["세대B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-R"].Value.ToString()));
                        drr["성도_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_최종목표"].Value.ToString()));
                        drr["성도_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_순증목표"].Value.ToString()));
                        drr["성도전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                        drr["성도새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자가등록"].Value.ToString()));
                        drr["성도새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자등록"].Value.ToString()));
                        drr["성도전입ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전입ab"].Value.ToString()));
                        drr["성도새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자실적누계"].Value.ToString()));
                        drr["성도증가ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도증가ab"].Value.ToString()));
                        drr["성도전출ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전출ab"].Value.ToString()));
                        drr["성도감소ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도감소ab"].Value.ToString()));
                        drr["성도금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString()));
                        // The 성도 growth is derived the same way, from 성도금월말 and 성도전월말누계.
                        drr["성도실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString())) - Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                        drr["성도합계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도합계"].Value.ToString()));
                        drr["성도R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-A"].Value.ToString()));
                        drr["성도B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-A"].Value.ToString()));
                        drr["성도R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-B"].Value.ToString()));
                        drr["성도A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-B"].Value.ToString()));
                        drr["성도A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-R"].Value.ToString()));
                        drr["성도B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-R"].Value.ToString()));
                        _printTable.Rows.Add(drr);
                        ord++;
                    }
                }
                else if (((RadioButton)radioSeo).Checked)
                {
                    // The seo branch mirrors the gang branch field for field, with its own
                    // numbering from 1. Only the source grid differs, DvHistoryStateSeo.
                    int ord = 1;
                    foreach (DataGridViewRow r in DvHistoryStateSeo.Rows)
                    {
                        DataRow drr = _printTable.NewRow();
                        drr["ORD"] = ord;
                        drr["교구"] = r.Cells["교구"].Value.ToString();
                        drr["이름"] = r.Cells["교역자"].Value.ToString();
                        drr["free11"] = "";
                        drr["free12"] = "";
                        drr["세대_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_최종목표"].Value.ToString()));
                        drr["세대_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["세대_순증목표"].Value.ToString()));
                        drr["세대전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                        drr["세대새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자가등록"].Value.ToString()));
                        drr["세대새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자등록"].Value.ToString()));
                        drr["세대전입ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전입ab"].Value.ToString()));
                        drr["세대새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대새신자실적누계"].Value.ToString()));
                        drr["세대증가ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대증가ab"].Value.ToString()));
                        drr["세대전출ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대전출ab"].Value.ToString()));
                        drr["세대감소ab"] = Convert.ToInt64(Code.GetZero(r.Cells["세대감소ab"].Value.ToString()));
                        drr["세대금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString()));
                        // As in the gang branch, the grid's 세대실성장 cell is not read. The value is
                        // recomputed from 세대금월말 and 세대전월말누계.
                        drr["세대실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["세대금월말"].Value.ToString())) - Convert.ToInt64(Code.GetZero(r.Cells["세대전월말누계"].Value.ToString()));
                        drr["세대합계"] = Convert.ToInt64(Code.GetZero(r.Cells["세대합계"].Value.ToString()));
                        drr["세대R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-A"].Value.ToString()));
                        drr["세대B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-A"].Value.ToString()));
                        drr["세대R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대R-B"].Value.ToString()));
                        drr["세대A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-B"].Value.ToString()));
                        drr["세대A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대A-R"].Value.ToString()));
                        drr["세대B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["세대B-R"].Value.ToString()));
                        drr["성도_최종목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_최종목표"].Value.ToString()));
                        drr["성도_순증목표"] = Convert.ToInt64(Code.GetZero(r.Cells["성도_순증목표"].Value.ToString()));
                        drr["성도전월말누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                        drr["성도새신자가등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자가등록"].Value.ToString()));
                        drr["성도새신자등록"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자등록"].Value.ToString()));
                        drr["성도전입ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전입ab"].Value.ToString()));
                        drr["성도새신자실적누계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도새신자실적누계"].Value.ToString()));
                        drr["성도증가ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도증가ab"].Value.ToString()));
                        drr["성도전출ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도전출ab"].Value.ToString()));
                        drr["성도감소ab"] = Convert.ToInt64(Code.GetZero(r.Cells["성도감소ab"].Value.ToString()));
                        drr["성도금월말"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString()));
                        // 성도실성장 is recomputed the same way, so it can be negative when the
                        // month-end count falls below the previous month's total.
                        drr["성도실성장"] = Convert.ToInt64(Code.GetZero(r.Cells["성도금월말"].Value.ToString())) - Convert.ToInt64(Code.GetZero(r.Cells["성도전월말누계"].Value.ToString()));
                        drr["성도합계"] = Convert.ToInt64(Code.GetZero(r.Cells["성도합계"].Value.ToString()));
                        drr["성도R-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-A"].Value.ToString()));
                        drr["성도B-A"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-A"].Value.ToString()));
                        drr["성도R-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도R-B"].Value.ToString()));
                        drr["성도A-B"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-B"].Value.ToString()));
                        drr["성도A-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도A-R"].Value.ToString()));
                        drr["성도B-R"] = Convert.ToInt64(Code.GetZero(r.Cells["성도B-R"].Value.ToString()));
                        _printTable.Rows.Add(drr);
                        ord++;
                    }
                }

                // A new report form is made on every call. Each print or preview opens its own
                // window, which holds the table built above.
                공통.새레포트출력 fastReport = new 공통.새레포트출력();
                // The handler is attached before Show, so this form's CallBackGetCode hears
                // anything the report form raises through FormSendEvent from the time it opens.
                fastReport.FormSendEvent +=
                    new 공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                // rdoRpt1 picks fggn_chrange1.frx and rdoRpt2 picks fggn_chrange2.frx. If neither
                // is checked, _reportName is not assigned here.
                if (((RadioButton)rdoRpt1).Checked)
                {
                    fastReport._reportName = "fggn_chrange1.frx";
                }
                else if (((RadioButton)rdoRpt2).Checked)
                {
                    fastReport._reportName = "fggn_chrange2.frx";
                }

                // The report gets the same table instance that _printTable now refers to, not a
                // copy.
                fastReport._dataTable = _printTable;

                // printMode is passed through unchanged. It also decides _screenKeep below.
                fastReport._printMode = printMode;
                // The title comes straight from txtTitle, so an empty text box gives an empty
                // report title.
                fastReport._title = txtTitle.Text;
                // With radioAll checked the subtitle is empty. With seo or gang checked it is that
                // button's caption. If none is checked, _subTitle is not assigned here.
                if (((RadioButton)radioAll).Checked)
                {
                    fastReport._subTitle = "";
                }
                else if (((RadioButton)radioSeo).Checked)
                {
                    fastReport._subTitle = radioSeo.Text;
                }
                else if (((RadioButton)radioGang).Checked)
                {
                    fastReport._subTitle = radioGang.Text;
                }
                // The second subtitle is always the logged-in user's ID from Constants.Login.
                fastReport._subTitle1 = Constants.Login.USERID;

                // When printing, _screenKeep is always false. Only a non-print call lets
                // chkPreview decide, so the preview check box has no effect when printMode is
                // true.
                if (printMode)
                {
                    fastReport._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        fastReport._screenKeep = true;
                    }
                    else
                    {
                        fastReport._screenKeep = false;
                    }
                }

                // Show opens the form without blocking, so this method returns while the report is
                // still open. A later call replaces _printTable with a new clone and leaves the
                // earlier form's table as it was.
                fastReport.Show();
                
            }
            catch (Exception e)
            {
                // All exceptions from the query, the grid reads, the Int64 conversions and the
                // report setup come here. They are passed with the form's Name, the message and
                // the exception object, and no partial report is opened.
                DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }
    }

}
