/*
 * Handles the events of a form that writes barcode attendance into per-year attendance tables and
 * manages the barcode rows shown in DvHistoryVisit. Choosing a year fills cboDate1 with that
 * year's dates, shown without the year prefix. btnSave_Click rebuilds the full date and picks a
 * target table from the radio buttons. It takes the week column number from the date's position in
 * cboDate1, inserts missing IDs, and then copies attCheck into that column. The other handlers
 * open the matching people in the 검색결과 docking form, archive and delete selected rows, print the
 * grid through _printTable1, and keep dependent combo boxes in step.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Globalization;
using DimodeChurch.Forms.공통;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.설정;
using IxveNix.Win;

namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Turns the year combo text into a table-name suffix. NumberStyles.None rejects signs,
        /// spaces and separators, so "2024" gives "2024" and "02024" also gives "2024", while "
        /// 2024" throws FormatException and a value above int.MaxValue throws OverflowException;
        /// callers' catch blocks report either.
        /// </summary>
        private static string ToYearText(string text)
        {
            return int.Parse(text, NumberStyles.None, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void cboSaveAttGubun1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the first-level category clears _isDayGubunSub, even when the
                // selection becomes empty.
                _isDayGubunSub = false;
                if (cboSaveAttGubun1.SelectedIndex > -1)
                {
                    // The old second-level choice is cleared before the list is refilled, so no
                    // value from the previous category stays selected.
                    cboSaveAttGubun2.SelectedIndex = -1;
                    DefineLists.FillBarCodeAttGubunLevel2(ref cboSaveAttGubun2, cboSaveAttGubun1.Text);
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Both index and text are reset, because an editable combo can keep typed text
                // even after SelectedIndex is -1.
                cboSaveAttGubun1.SelectedIndex = -1;
                cboSaveAttGubun1.Text = string.Empty;
                cboSaveAttGubun2.SelectedIndex = -1;
                cboSaveAttGubun2.Text = string.Empty;
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }

        }

        private void cboSaveYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                // Quotes in the year are doubled so the text stays inside its SQL string literal;
                // rows come back in date1 order, and btnSave_Click relies on that order for its
                // column number.
                str.AppendLine(" SELECT [DATE1] FROM TBLDATENEW ");
                str.AppendLine(" WHERE [YEAR] = '" + cboSaveYear.Text.Replace("'", "''") + "' ");
                str.AppendLine(" order by date1 ");

                DataSet ds = DataAccess.GetDataSet(str.ToString());
                DataTable dt = ds.Tables[0];
                cboDate1.Items.Clear();

                string date1 = "";
                // The most recent Sunday is computed so the newest service date can be picked by
                // default.
                string lastDt = DimodeDate.GetLastSunday(IxveNix.Win.Constants.StDf.ServerYearMonth10);
                // The "year-" prefix is stripped the same way as the list items, so "2024-03-03"
                // becomes "03-03" and can match an item; a Sunday in another year keeps its prefix
                // and does not match the stripped items.
                string lastDt1 = lastDt.Replace(cboSaveYear.Text + "-", "");

                foreach (DataRow row in dt.Rows)
                {
                    date1 = row["DATE1"].ToString();
                    cboDate1.Items.Add(date1.Replace(cboSaveYear.Text + "-", ""));
                }
                if (cboDate1.Items.Count > 0)
                {
                    // Selection is set only when the list has items; a value not in the list does
                    // not choose another date.
                    cboDate1.SelectedItem = lastDt1;
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The year is normalized first, so a non-numeric year aborts the save before any
                // message or SQL.
                string year = ToYearText(cboSaveYear.Text);
                // cboDate1 holds only month-day, so the year is put back: year "2024" with item
                // "03-03" gives "2024-03-03".
                string date = year + "-" + cboDate1.Text.ToString().Replace("'", "''");
                // Source table of raw barcode scans for that year, for example ATT_COMMON_2024.
                string att = "ATT_COMMON_" + year;

                // Only the first-level category is required; an empty second level is matched
                // below through isnull(attgubun1, '') = ''.
                if (cboSaveAttGubun1.SelectedIndex == -1 || cboSaveAttGubun1.Text.Equals(""))
                {
                    InformationMessage("구분 항목을 선택해주세요.");
                    cboSaveAttGubun1.Focus();
                    return;
                }
                string gubun1 = cboSaveAttGubun1.Text.Replace("'", "''");
                string gubun2 = cboSaveAttGubun2.Text.Replace("'", "''");

                // The target column comes from the date's position in the ordered cboDate1 list,
                // not from the calendar: the first item gives W01/X01 and the twelfth gives
                // W12/X12; D2 pads to two digits, and from the hundredth item on the suffix has
                // three digits.
                int seq = cboDate1.SelectedIndex + 1;
                string seq1 = seq.ToString();
                string ascQq = "W" + String.Format("{0:D2}", int.Parse(seq1));
                string ascCheck = "X" + String.Format("{0:D2}", int.Parse(seq1));

                string tblName = string.Empty;
                string checkGubun = string.Empty;
                // Each radio button maps to one attendance table and gives the label used in
                // messages; when none is checked the else branch falls back to TblNm.ATT and
                // rdoAtt's label.
                if (rdoAtt.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT;
                    checkGubun = rdoAtt.Text;
                }
                else if (rdoAttS.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT_S;
                    checkGubun = rdoAttS.Text;
                }
                else if (rdoAttWen.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT_WEN;
                    checkGubun = rdoAttWen.Text;
                }
                else if (rdoAttF.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT_F;
                    checkGubun = rdoAttF.Text;
                }
                else if (rdoAttDawn.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT_DAWN;
                    checkGubun = rdoAttDawn.Text;
                }
                else if (rdoAttStca.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.STCA;
                    checkGubun = rdoAttStca.Text;
                }
                else if (rdoAtt1.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT1;
                    checkGubun = rdoAtt1.Text;
                }
                else if (rdoAtt2.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT2;
                    checkGubun = rdoAtt2.Text;
                }
                else if (rdoAtt3.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT3;
                    checkGubun = rdoAtt3.Text;
                }
                else if (rdoAtt4.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT4;
                    checkGubun = rdoAtt4.Text;
                }
                else if (rdoAtt5.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT5;
                    checkGubun = rdoAtt5.Text;
                }
                else if (rdoAtt6.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT6;
                    checkGubun = rdoAtt6.Text;
                }
                else if (rdoAtt7.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT7;
                    checkGubun = rdoAtt7.Text;
                }
                else if (rdoAtt8.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT8;
                    checkGubun = rdoAtt8.Text;
                }
                else if (rdoAtt9.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT9;
                    checkGubun = rdoAtt9.Text;
                }
                else if (rdoAtt10.Checked)
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT10;
                    checkGubun = rdoAtt10.Text;
                }
                else
                {
                    tblName = IxveNix.Win.Constants.TblNm.ATT;
                    checkGubun = rdoAtt.Text;
                }


                // Builds the label for the confirm text from the unescaped combo texts, for
                // example "A/B" when both levels are set, or "/B" when only the second level has
                // text.
                string t1 = "";
                if (!cboSaveAttGubun1.Text.Equals(""))
                {
                    t1 = cboSaveAttGubun1.Text;
                }
                if (!cboSaveAttGubun2.Text.Equals(""))
                {
                    t1 = t1 + "/" + cboSaveAttGubun2.Text;
                }
                string t2 = "[" + t1 + "] " + date + "로 출결 처리한 내역을 [" + checkGubun + "]로  일괄 적용하시겠습니까?";
                // One placeholder entry and one pair of timestamps are made here and reused for
                // every history write in this click.
                ArrayList conlog = new ArrayList();
                conlog.Add(new DictionaryEntry("-1", "없음"));
                string loginfo = DimodeDate.GetServerYearMonthDay10();
                string serverdt = DimodeDate.GetCurrentDateTimeType5();
                // Cancel returns before any SQL runs; OK writes a history entry first, before any
                // table change.
                DialogResult confirm = ConfirmMessage(t2);
                if (confirm == DialogResult.OK)
                {
                    t2 = "[" + t1 + "] " + date + "로 출결 처리한 내역을 [" + checkGubun + "]로  일괄 적용 누름";
                    IxveNix.Win.DataAccess.WriteHistory(t2, Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, conlog, loginfo, serverdt);
                }
                else
                {
                    return;
                }

                //리스트 중 저장하고자 하는 행의 갯수 가져오기
                string endDt = string.Empty;
                // date always holds at least the year and a hyphen, so this branch always runs.
                // Convert.ToDateTime throws on unparseable text. endDt is date plus six days, so
                // 2024-03-03 gives 2024-03-09, written in the current culture's short date
                // pattern, and only the ATT_DAWN queries use it.
                if (!date.Equals(""))
                {
                    DateTime workDt = Convert.ToDateTime(date);
                    workDt = workDt.AddDays(6);
                    endDt = workDt.ToShortDateString();
                }
                StringBuilder strDt = new StringBuilder();
                // For the dawn table the count is of distinct (attdate, id) pairs across the week;
                // for every other table it is of distinct ids on the single date, found by
                // grouping by id.
                if (tblName.Equals("ATT_DAWN"))
                {
                    strDt.AppendLine("select count(att_count) from (");
                    strDt.AppendLine(" select count(*) att_count from " + att + " where attDate between '" + date + "' and '" + endDt + "'");
                    strDt.AppendLine(" AND isnull(attgubun, '') = '" + gubun1 + "' and isnull(attgubun1, '') = '" + gubun2 + "'");
                    strDt.AppendLine(" and id in(select id from " + att + " where attDate between '" + date + "' and '" + endDt + "'");
                    strDt.AppendLine(" AND isnull(attgubun, '') = '" + gubun1 + "' and isnull(attgubun1, '') = '" + gubun2 + "')");
                    strDt.AppendLine(" group by attdate,id) as tt");

                }
                else
                {
                    strDt.AppendLine("select count(att_count) from (");
                    strDt.AppendLine(" select COUNT(*) att_count from " + att);
                    strDt.AppendLine(" WHERE attdate = '" + date + "' AND isnull(attgubun, '') = '" + gubun1 + "' and isnull(attgubun1, '') = '" + gubun2 + "' ");
                    strDt.AppendLine(" group by id) tt");

                }
                // The count is taken before the insert and update, ignores chkOnline2, and is the
                // number shown in the final message.
                int rows = Code.GetNumberFromDataBaseType2(strDt.ToString());

                //바코드 출석부의 아이디가 육적출석에 없는 경우 새로 아이디를 생성
                strDt = new StringBuilder();
                // Anti-join: the LEFT JOIN with "b.id IS NULL" inserts only ids with no row for
                // this year yet, and "group by id" removes duplicate scans, so saving the same
                // date twice adds no rows.
                strDt.AppendLine(" INSERT INTO " + tblName);
                strDt.AppendLine(" (ID,[YEAR]) ");
                strDt.AppendLine(" select a.id , '" + year + "'  ");
                strDt.AppendLine(" FROM  ");
                if (tblName.Equals("ATT_DAWN"))
                {
                    strDt.AppendLine(" (SELECT ID FROM " + att + " WHERE attDate between '" + date + "' and '" + endDt + "' and isnull(attGubun, '') = '" + gubun1 + "' and isnull(attGubun1, '') = '" + gubun2 + "' group by id ) a ");
                }
                else
                {
                    strDt.AppendLine(" (SELECT  ID FROM " + att + " WHERE attDate = '" + date + "' and isnull(attGubun, '') = '" + gubun1 + "' and isnull(attGubun1, '') = '" + gubun2 + "' group by id ) a ");
                }
                strDt.AppendLine(" LEFT outer JOIN ");
                // year here is unquoted; ToYearText guarantees it holds only digits.
                strDt.AppendLine(" ( select id from " + tblName + " where year = " + year + " ) b ");
                strDt.AppendLine(" ON A.id = B.ID ");
                strDt.AppendLine(" WHERE b.id IS NULL ");
                int cnt = DataAccess.Execute(strDt.ToString(), Name, "저장", "-1", "없음");

                //출석부 중 정상 출석한 체크 시 선택한 항목에 적용
                if (tblName.Equals("ATT"))
                {
                    strDt = new StringBuilder();
                    strDt.AppendLine(" update a ");
                    // ATT stores the raw attCheck in the W column and a marker in the X column:
                    // '1' when attCheck is 'O', otherwise a backtick.
                    strDt.AppendLine(" set " + ascQq + " = attCheck, " + ascCheck + " = (case when attCheck='O' then '1' else '`' end) ");
                    strDt.AppendLine(" from " + tblName + " a inner join " + att + " b ");
                    strDt.AppendLine(" on a.id = b.id ");
                    strDt.AppendLine(" where a.[year]='" + year + "' and attDate = '" + date + "' and isnull(attGubun, '') = '" + gubun1 + "' and isnull(attGubun1, '') = '" + gubun2 + "' ");
                    //온라인예배에서 일괄출석 체크 삭제 2020.3.5
                    if (chkOnline2.Checked)
                    {
                        strDt.AppendLine(" and b.attplacegubun <> '온라인예배'");
                    }
                }
                else if (tblName.Equals("ATT_DAWN"))
                {
                    strDt = new StringBuilder();
                    strDt.AppendLine(" update a ");
                    // For the dawn table the W column gets the number of distinct days in the week
                    // range on which this id has rows: scans on Monday twice and on Wednesday once
                    // give 2.
                    strDt.AppendLine(" set " + ascQq + " = (select count(*) from (select count(*) as cnt from " + att);
                    strDt.AppendLine(" where attDate between '" + date + "' and '" + endDt + "' and isnull(attGubun,'') = '" + gubun1 + "'");
                    strDt.AppendLine(" and isnull(attGubun1,'') = '" + gubun2 + "' and (id=b.id) group by attDate) tb)");
                    strDt.AppendLine(" from " + tblName + " a inner join " + att + " b");
                    strDt.AppendLine(" on a.id = b.id ");
                    strDt.AppendLine(" where a.[year]='" + year + "' and attDate between '" + date + "' and '" + endDt + "' and isnull(attGubun, '') = '" + gubun1 + "' and isnull(attGubun1, '') = '" + gubun2 + "' ");

                    if (chkOnline2.Checked)
                    {
                        // The online-place exclusion applies only to this update; the earlier
                        // insert step still creates rows for ids whose scans were all excluded.
                        strDt.AppendLine(" and b.attplacegubun <> '온라인예배'");
                    }
                }
                else if (tblName.Equals("STCA"))
                {
                    strDt = new StringBuilder();
                    strDt.AppendLine(" update a ");
                    // STCA always writes '1' to the X column, whatever attCheck holds.
                    strDt.AppendLine(" set " + ascQq + " = attCheck, " + ascCheck + " = '1' ");
                    strDt.AppendLine(" from " + tblName + " a inner join " + att + " b ");
                    strDt.AppendLine(" on a.id = b.id ");
                    strDt.AppendLine(" where a.[year]='" + year + "' and attDate = '" + date + "' and isnull(attGubun, '') = '" + gubun1 + "' and isnull(attGubun1, '') = '" + gubun2 + "' ");
                    if (chkOnline2.Checked)
                    {
                        strDt.AppendLine(" and b.attplacegubun <> '온라인예배'");
                    }
                }
                else
                {
                    strDt = new StringBuilder();
                    strDt.AppendLine(" update a ");
                    // Other tables only receive attCheck in the W column; the X column is left
                    // untouched.
                    strDt.AppendLine(" set " + ascQq + " = attCheck  ");
                    strDt.AppendLine(" from " + tblName + " a inner join " + att + " b ");
                    strDt.AppendLine(" on a.id = b.id ");
                    strDt.AppendLine(" where a.[year]='" + year + "' and attDate = '" + date + "' and isnull(attGubun, '') = '" + gubun1 + "' and isnull(attGubun1, '') = '" + gubun2 + "' ");

                    if (chkOnline2.Checked)
                    {
                        strDt.AppendLine(" and b.attplacegubun <> '온라인예배'");
                    }
                }
                // Every branch has replaced strDt, so the insert text built above is never run a
                // second time here.
                cnt = DataAccess.Execute(strDt.ToString(), Name, "저장", "-1", "없음");


                // The history text records whether the online-place exclusion was on.
                if (chkOnline2.Checked)
                {

                    IxveNix.Win.DataAccess.WriteHistory("바코드출석저장 - 온라인예배 제외", Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, conlog, loginfo, serverdt);

                }
                else
                {
                    IxveNix.Win.DataAccess.WriteHistory("바코드출석저장", Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, conlog, loginfo, serverdt);

                }

                InformationMessage("[" + rows.ToString() + "]건 출결 처리를 완료하였습니다.");

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here, before the shared whereCond is cleared.
                if (DvHistoryVisit.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                // whereCond is a shared field; it is rebuilt with one "ID" entry per grid row.
                whereCond.Clear();
                foreach (DataGridViewRow dr in DvHistoryVisit.Rows)
                {
                    whereCond.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }
                ArrayList strOut = new ArrayList();
                strOut.Add("NAME");

                string loginfo = DimodeDate.GetServerYearMonthDay10();
                string serverdt = DimodeDate.GetCurrentDateTimeType5();
                // With MAINNEWSTATESHOW set to "Y", the ID list becomes one IN condition with
                // "WHERE" stripped. The added "3=3" to "6=6" entries are always true and do not
                // narrow the result. The same condition list feeds a per-STATE count query over
                // PTABLE.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList Where1 = new ArrayList();
                    Where1.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", whereCond).Replace("WHERE", "")));
                    Where1.Add(new DictionaryEntry("", "3=3"));
                    Where1.Add(new DictionaryEntry("", "4=4"));
                    Where1.Add(new DictionaryEntry("", "5=5"));
                    Where1.Add(new DictionaryEntry("", "6=6"));
                    StringBuilder strFromChurch = new StringBuilder();
                    strFromChurch.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    strFromChurch.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strFromChurch.AppendLine(SQLStringBuilder.GetWhere(Where1, SQLStringBuilder.AndOr.AND));
                    strFromChurch.AppendLine(" GROUP BY STATE ");
                    // _lastQry is cleared before the result form opens and read back only after
                    // FillPerson has run.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(Where1, strOut, SQLStringBuilder.AndOr.AND);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, strFromChurch.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereCond, strOut, SQLStringBuilder.AndOr.OR);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
                ArrayList conlog = new ArrayList();
                conlog.Add(new DictionaryEntry("-1", "없음"));
                // The extra update runs only when C_ENV, trimmed and lowercased, equals "wk22".
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                {
                    DimodeChurch.Forms.설정.일괄코드적용.SetEduCationUpdateWk();
                }
                // The history text renders whereCond joined with AND, whatever join the search
                // itself used.
                string log = "다음 조건으로 검색합니다. " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistory(log, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, conlog, loginfo, serverdt);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow only checks that the grid has a current row; the rows deleted are
                // those with any selected cell.
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }
                DialogResult confirm = ConfirmMessage("정말 삭제하시겠습니까?");
                if (!confirm.Equals(DialogResult.OK)) return;
                whereCond.Clear();
                string strSql = "";
                string idx = "";
                int retVal = 0;
                int cnt = 0;
                string tblName = "";

                // The table year comes from cboYear, the search year, not from cboSaveYear.
                tblName = "ATT_COMMON_" + ToYearText(cboYear.Text);

                foreach (DataGridViewRow dr in DvHistoryVisit.Rows)
                {
                    for (int i = 0; i < DvHistoryVisit.Columns.Count; i++)
                    {
                        // The first selected cell in a row triggers the archive and delete, and
                        // break stops at one delete per row even if several cells are selected.
                        if (dr.Cells[i].Selected)
                        {
                            idx = dr.Cells["idx"].Value.ToString();
                            // The shared whereCond field is replaced with a fresh list for each
                            // row, so each delete clause has only that row's idx.
                            whereCond = new ArrayList();
                            whereCond.Add(new DictionaryEntry("idx", Convert.ToDecimal(idx)));

                            // The row is copied into ATT_COMMON_DELETE before it is deleted; idx
                            // is written through decimal with the invariant culture, so the
                            // literal has no culture-specific separators.
                            strSql = "INSERT INTO ATT_COMMON_DELETE (idx,id,attDate,attCheck,attGubun,attGubun1,attPlaceGubun,attPlaceGubun1,attDefIdx,attEtc,regDate, temperature ) SELECT idx,id,attDate,attCheck,attGubun,attGubun1,attPlaceGubun,attPlaceGubun1,attDefIdx,attEtc,regDate, temperature FROM " + tblName + " WHERE [idx]= " + Convert.ToDecimal(idx).ToString(CultureInfo.InvariantCulture);
                            retVal = DataAccess.Execute(strSql, Name, ((Control)sender).Text, dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString());
                            strSql = SQLStringBuilder.GetDeleteClause(tblName, whereCond);

                            retVal = DataAccess.Execute(strSql, Name, ((Control)sender).Text, dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString());
                            cnt++;
                            break;
                        }
                    }
                }
                // The search is re-run so the grid no longer shows deleted rows; cnt counts rows
                // processed, not rows the database reported.
                btnSearch_Click(null, null);
                InformationMessage(cnt.ToString() + " 건을 삭제하였습니다");
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e) //출력
        {
            try
            {
                // _printTable1 is reset to an empty table with the report's schema before rows are
                // added.
                InitDataType1();
                int cnt = 0;
                foreach (DataGridViewRow dr in DvHistoryVisit.Rows)
                {
                    DataRow row = _printTable1.NewRow();
                    row["NAME"] = Code.GetZero(dr.Cells["NAME"].Value.ToString());
                    row["HANDPHONE"] = Code.GetFd(dr.Cells["HANDPHONE"].Value.ToString());
                    row["BIRTH"] = Code.GetZero(dr.Cells["BIRTH"].Value.ToString());
                    // AGE and REGDATE are converted strictly; one unparseable cell throws and
                    // aborts the whole print before the report opens.
                    row["AGE"] = Convert.ToInt32(Code.GetZero(dr.Cells["AGE"].Value.ToString()));
                    row["SEX"] = Code.GetZero(dr.Cells["SEX"].Value.ToString());
                    row["RANGE"] = Code.GetFd(dr.Cells["RANGE"].Value.ToString());
                    row["RANGE1"] = Code.GetFd(dr.Cells["RANGE1"].Value.ToString());
                    row["RANGE2"] = Code.GetFd(dr.Cells["RANGE2"].Value.ToString());
                    row["RANGE3"] = Code.GetFd(dr.Cells["RANGE3"].Value.ToString());
                    row["attGubun"] = Code.GetFd(dr.Cells["attGubun"].Value.ToString());
                    row["attGubun1"] = Code.GetFd(dr.Cells["attGubun1"].Value.ToString());
                    row["attPlaceGubun"] = Code.GetFd(dr.Cells["attPlaceGubun"].Value.ToString());
                    row["attPlaceGubun1"] = Code.GetFd(dr.Cells["attPlaceGubun1"].Value.ToString());
                    row["regdate"] = Convert.ToDateTime(dr.Cells["REGDATE"].Value.ToString());
                    row["temperature"] = Code.GetFd(dr.Cells["temperature"].Value.ToString());
                    row["VaccineName"] = Code.GetFd(dr.Cells["VaccineName"].Value.ToString());
                    row["VaccineNumber"] = Code.GetFd(dr.Cells["VaccineNumber"].Value.ToString());
                    row["VaccineDate"] = Code.GetFd(dr.Cells["VaccineDate"].Value.ToString());
                    // SEQNO is zero-based grid order: the first row gets 0.
                    row["SEQNO"] = cnt;
                    _printTable1.Rows.Add(row);
                    cnt++;
                }
                새레포트출력 frm = new 새레포트출력();
                //레포트 파일명 저장
                frm._reportName = "barcode_chulip_list.frx";
                //조회한 다이터
                frm._dataTable = _printTable1;
                //타이틀명
                frm._title = "출입명부";
                //엑셀이면 true, 화면 출력이면 false
                frm._printMode = false;
                frm.Show();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void InitDataType1()
        {
            try
            {
                // The sample query runs only for its column layout: Clone copies the schema and no
                // rows. Errors are shown here and not rethrown, so btnPrint_Click goes on with
                // whatever _printTable1 held before.
                DataSet printResult = DataAccess.GetDataSet(PTable.GetSampleChulipListQuery());
                DataTable printTable = printResult.Tables[0];
                _printTable1 = printTable.Clone();

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the ID, so the two boxes stay in step.
                if (txtName.Text.Equals(""))
                {
                    txtId.Text = string.Empty;
                    return;
                }
                동명이인선택 동명 = new 동명이인선택();
                // Looks up a person whose name is like the typed text; when the returned key or
                // value is null, both boxes keep their current text.
                DictionaryEntry obj = 동명.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                if (obj.Key != null && obj.Value != null)
                {
                    txtId.Text = obj.Key.ToString(); // pid
                    txtName.Text = obj.Value.ToString();
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private void cboPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboPlace.SelectedIndex > -1)
                {
                    // The second-level place is cleared before it is refilled from the newly
                    // chosen first-level place.
                    cboPlace1.SelectedIndex = -1;

                    DefineLists.FillBarCodeAttPlaceGubunLevel2(ref cboPlace1, cboPlace.Text);

                    StringBuilder strSql = new StringBuilder();
                    strSql.AppendLine(" SELECT COUNT(*) ");
                    strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.BARCODE_ATTGUBUN);
                    strSql.AppendLine(" WHERE NAME = '" + cboPlace.Text.Replace("'", "''") + "' and dateGubun = '*' ");
                    int cnt = Code.GetNumberFromDataBaseType2(strSql.ToString());

                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
    }
}
