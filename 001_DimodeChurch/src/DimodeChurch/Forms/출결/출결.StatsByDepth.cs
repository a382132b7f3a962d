/*
 * Builds the rows of an attendance-rate report in _printTable3, one row per group read from
 * TblNm.GROUP1, ordered by group ID. Each of the three methods first works out this week's and
 * last week's attendance column and year value from txtWeek and monthWeekPicker, then runs four
 * COUNT queries per group: population, last week's attendance, and this week's male and female
 * attendance. The methods differ in how deep the group tree goes: Depth1 reads depth 1 only,
 * Depth2 reads depths 1 and 2, and Depth3 reads depths 1 to 3. Every count query appends
 * _strState, _strState1 and _strState3 after the group condition, and SetState1Condition runs once
 * before the first of them is built.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Properties;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 출결 입력 - SDI
    /// </summary>
    public partial class 출결 : DimodeBaseSDI
    {
        #region 출석율 보고: SetDataType3_Depth1()
        /// <summary>
        /// 출석율 보고: SetDataType3_Depth1() 레이어정보
        /// </summary>
        public void SetDataType3_Depth1()
        {
            // Any failure, from parsing the week text to a query error, lands in the catch below;
            // rows added before the failure stay in _printTable3.
            try
            {
                StringBuilder _strSQL;
                DataSet dsTemp;
                int _thisWeek;
                int _lastWeek = 0;
                string _lastDate;
                string _lastSessionYear;
                string _thisDate;
                string _lastWeekDate = string.Empty;
                string _year;
                string _section1;

                // txtWeek must hold an integer; it picks this week's attendance column, so 7
                // becomes W07 in the queries below.
                _thisWeek = int.Parse(string.Format(txtWeek.Text));
                // December 31 of the year before the selected date, as yyyy-MM-dd; it is only used
                // to find last week's number when this week is week 1.
                _lastDate = new DateTime(monthWeekPicker.SelectionStart.Year - 1, 12, 31).ToString("yyyy-MM-dd");
                _lastSessionYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                _thisDate = DimodeAtt.Instance.GetDateBySesstionYear(_lastSessionYear);
                // _year is the value that this week's queries compare with the YEAR column of the
                // attendance table.
                _year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                #region 전주날짜계산
                // Week 1 rolls back into the previous year: the week number of that December 31
                // from Code.GetWeekOfYear, and the year value from the helper fed with
                // _lastSessionYear. Otherwise week 7 gives last week 6 within _year.
                if (_thisWeek == 1)
                {
                    _lastWeek = Code.GetWeekOfYear(DateTime.Parse(_lastDate));
                    _lastWeekDate = DimodeAtt.Instance.GetDateBySesstionYear(_lastSessionYear);
                }
                else
                {
                    _lastWeek = _thisWeek - 1;
                    _lastWeekDate = _year;
                }
                #endregion

                #region 그룹1데이타 조회

                _strSQL = new StringBuilder();
                // Only depth-1 groups of the selected calendar year whose ID lies in the
                // TRANGECODEFROM..TRANGECODETO range are read, ordered by ID so SEQNO follows ID
                // order.
                _strSQL.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                _strSQL.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                _strSQL.AppendLine(" AND DEPTH = 1 ");
                _strSQL.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                _strSQL.AppendLine(" AND " + StDf.TRANGECODETO);
                _strSQL.AppendLine(" ORDER BY [ID] ");

                dsTemp = DataAccess.GetDataSet(_strSQL.ToString());

                // With no groups the method returns before SetState1Condition and adds no rows.
                if (dsTemp.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                #endregion

                _section1 = string.Empty;

                // Runs once, before the loop builds any query that appends the state fragments.
                SetState1Condition();

                int k = 1;
                // Each group becomes one report row, filled by four separate database round trips.
                foreach (DataRow r1 in dsTemp.Tables[0].Rows)
                {
                    DataRow dr = _printTable3.NewRow();

                    // k starts at 1 and rises only after a row is added, so SEQNO runs 1, 2, 3 in
                    // ID order.
                    dr["SEQNO"] = k;
                    dr["DEPTH"] = 1;
                    // The group ID goes through Code.GetZero before the decimal conversion.
                    dr["ID"] = Convert.ToDecimal(Code.GetZero(r1["ID"].ToString()));
                    dr["RANGE"] = r1["SECTION"].ToString();

                    string _condition = string.Empty;

                    // Doubling each single quote keeps a section name that contains an apostrophe
                    // inside the SQL literal. A person matches when either RANGE or SRANGE equals
                    // the section, and the parentheses keep that OR together ahead of the appended
                    // state fragments.
                    _condition = "(RANGE = '" + r1["SECTION"].ToString().Replace("'", "''") + "' OR SRANGE = '" + r1["SECTION"].ToString().Replace("'", "''") + "')";

                    #region 인원
                    // POPULATION counts people in TblNm.P who match the group and state filters,
                    // whether or not they attended.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.P;
                    _section1 = _section1 + " WHERE " + _condition + _strState + _strState1 + _strState3;
                    dr["POPULATION"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 전주출석
                    // Unlike this week's counts below, last week's count does not split by sex.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "             )";
                    // Last week's count uses the column chosen by _lastWeek. A member counts when
                    // that column holds 'O' in the row for _lastWeekDate.
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _lastWeek) + " = 'O' AND YEAR = " + _lastWeekDate;
                    dr["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 남선교자
                    // This week's male count uses the same people subquery narrowed to SEX = '남',
                    // and checks the W column for _thisWeek in the _year row.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "                AND SEX = '남' ";
                    _section1 = _section1 + "             )";
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _thisWeek) + " = 'O' AND YEAR = " + _year;
                    dr["NUM_OF_MALE"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 여선교자
                    // The female count mirrors the male one with SEX = '여'. Only these two SEX
                    // values feed TOTAL, so a person with any other SEX value is in POPULATION but
                    // never in TOTAL.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "                AND SEX = '여' ";
                    _section1 = _section1 + "             )";
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _thisWeek) + " = 'O' AND YEAR = " + _year;
                    dr["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    // For example, 12 men and 18 women give TOTAL 30.
                    dr["TOTAL"] = Convert.ToDouble(dr["NUM_OF_MALE"]) + Convert.ToDouble(dr["NUM_OF_FEMALE"]);

                    // With TOTAL 30 and POPULATION 40 the rate is 30 / 40 * 100 = 75. A null or
                    // "0" population gives 0 rather than a double division by zero, which would
                    // yield infinity or NaN.
                    if (!dr["POPULATION"].Equals(DBNull.Value) && !dr["POPULATION"].ToString().Equals("0"))
                        dr["ATTN_RATE"] = (Convert.ToDouble(dr["TOTAL"]) / Convert.ToDouble(dr["POPULATION"])) * 100;
                    else
                        dr["ATTN_RATE"] = 0;
                    // This is a plain difference, not a ratio, and it can be negative: 30 this
                    // week against 34 last week gives -4.
                    dr["RATIO2LAST_WEEK"] = Convert.ToDouble(dr["TOTAL"]) - Convert.ToDouble(dr["LASTWEEK_ATTN"]);

                    // The row is added only after every field is set, so a query that throws
                    // midway leaves that group's row out.
                    _printTable3.Rows.Add(dr);

                    k++;
                }
            }
            catch (Exception ex)
            {
                // The error is reported with the form name and message, and the method then
                // returns normally with whatever rows were already added.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 출석율 보고: SetDataType3_Depth2()
        /// <summary>
        /// 출석율 보고: SetDataType3_Depth2() 레이어정보
        /// </summary>
        public void SetDataType3_Depth2()
        {
            // Same flow as Depth1, but depth-1 and depth-2 groups come back in one ordered pass,
            // each row shaped by its own DEPTH.
            try
            {
                StringBuilder _strSQL;
                DataSet dsTemp;
                int _thisWeek;
                int _lastWeek = 0;
                string _lastDate;
                string _lastSessionYear;
                string _thisDate;
                string _lastWeekDate = string.Empty;
                string _year;
                string _section1;

                _thisWeek = int.Parse(string.Format(txtWeek.Text));
                _lastDate = new DateTime(monthWeekPicker.SelectionStart.Year - 1, 12, 31).ToString("yyyy-MM-dd");
                _lastSessionYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                _thisDate = DimodeAtt.Instance.GetDateBySesstionYear(_lastSessionYear);
                _year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                #region 전주날짜계산
                if (_thisWeek == 1)
                {
                    _lastWeek = Code.GetWeekOfYear(DateTime.Parse(_lastDate));
                    // Here week 1 takes last week's year value from the calendar year before the
                    // selection, not from the session helper.
                    _lastWeekDate = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    _lastWeek = _thisWeek - 1;
                    // Otherwise last week is in the selection's own calendar year.
                    _lastWeekDate = monthWeekPicker.SelectionStart.Year.ToString();
                }
                #endregion

                #region 그룹1데이타 조회

                _strSQL = new StringBuilder();
                _strSQL.AppendLine(" SELECT [ID], [SECTION1], [SECTION2], HASCHILD, DEPTH FROM " + TblNm.GROUP1);
                // The group year filter uses _year from the session helper rather than the
                // picker's calendar year.
                _strSQL.AppendLine(" WHERE [YEAR] = " + _year);
                // Limiting DEPTH to 1 and 2 means each row takes one of the two branches below.
                _strSQL.AppendLine(" AND ( DEPTH IN ( 1, 2) )  ");
                _strSQL.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                _strSQL.AppendLine(" AND " + StDf.TRANGECODETO);
                _strSQL.AppendLine(" ORDER BY [ID] ");

                dsTemp = DataAccess.GetDataSet(_strSQL.ToString());

                // With no groups the method returns without adding rows.
                if (dsTemp.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                #endregion

                _section1 = string.Empty;

                SetState1Condition();

                int k = 1;
                int deep = 1;
                string strBuroo = "";
                string strInter = "";

                foreach (DataRow r1 in dsTemp.Tables[0].Rows)
                {
                    DataRow dr = _printTable3.NewRow();

                    dr["SEQNO"] = k;
                    dr["ID"] = Convert.ToDecimal(Code.GetZero(r1["ID"].ToString()));
                    // DEPTH decides which SECTION columns become the row's RANGE fields and how
                    // strict the person filter is.
                    deep = Convert.ToInt32(Code.GetZero(r1["DEPTH"].ToString()));

                    string _condition = string.Empty;

                    // A depth-1 row fills only RANGE; RANGE1 is left unset on the new row.
                    if (deep == 1)
                    {
                        dr["RANGE"] = r1["SECTION1"].ToString();
                        dr["DEPTH"] = 1;

                        _condition = "((RANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' OR SRANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "'))";
                    }
                    else if (deep == 2)
                    {
                        dr["RANGE"] = r1["SECTION1"].ToString();
                        dr["RANGE1"] = r1["SECTION2"].ToString();
                        dr["DEPTH"] = 2;

                        // At depth 2 both levels must match within the same pair: RANGE with
                        // RANGE1, or SRANGE with SRANGE1. A person whose RANGE matches but whose
                        // RANGE1 differs counts only if the S pair matches.
                        strInter = "((RANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' AND RANGE1 = '" + r1["SECTION2"].ToString().Replace("'", "''") + "')";
                        strBuroo = "(SRANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' AND SRANGE1 = '" + r1["SECTION2"].ToString().Replace("'", "''") + "'))";
                        // strInter opens with "((" and strBuroo closes with "))", so the joined
                        // condition is one parenthesized group and the state fragments appended
                        // after it apply to both branches of the OR.
                        _condition = strInter + " OR " + strBuroo;
                    }

                    #region 인원
                    // The four counts are the same as in Depth1; only the group condition changes
                    // with depth.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.P;
                    _section1 = _section1 + " WHERE " + _condition + _strState + _strState1 + _strState3;
                    dr["POPULATION"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 전주출석
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "             )";
                    // For week 1 this reads the column for the previous year's last week number;
                    // for week 5 it reads W04 in the same year.
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _lastWeek) + " = 'O' AND YEAR = " + _lastWeekDate;
                    dr["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 남선교자
                    // Male and female counts use this week's column and _year, exactly as in
                    // Depth1.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "                AND SEX = '남' ";
                    _section1 = _section1 + "             )";
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _thisWeek) + " = 'O' AND YEAR = " + _year;
                    dr["NUM_OF_MALE"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 여선교자
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "                AND SEX = '여' ";
                    _section1 = _section1 + "             )";
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _thisWeek) + " = 'O' AND YEAR = " + _year;
                    dr["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    // TOTAL, rate and difference follow the same arithmetic as in Depth1,
                    // including a rate of 0 when the population is null or "0".
                    dr["TOTAL"] = Convert.ToDouble(dr["NUM_OF_MALE"]) + Convert.ToDouble(dr["NUM_OF_FEMALE"]);

                    if (!dr["POPULATION"].Equals(DBNull.Value) && !dr["POPULATION"].ToString().Equals("0"))
                        dr["ATTN_RATE"] = (Convert.ToDouble(dr["TOTAL"]) / Convert.ToDouble(dr["POPULATION"])) * 100;
                    else
                        dr["ATTN_RATE"] = 0;
                    dr["RATIO2LAST_WEEK"] = Convert.ToDouble(dr["TOTAL"]) - Convert.ToDouble(dr["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(dr);
                    // Lets the form handle pending window messages after each row, since the loop
                    // runs its queries one group at a time on the UI thread.
                    Application.DoEvents();

                    k++;
                }
            }
            catch (Exception ex)
            {
                // Reports the error and returns; rows already added remain in the table.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 출석율 보고: SetDataType3_Depth3()
        /// <summary>
        /// 출석율 보고: SetDataType3_Depth3() 레이어정보
        /// </summary>
        public void SetDataType3_Depth3()
        {
            // Same flow again, extended to depth-3 groups, with the third section level checked as
            // well.
            try
            {
                StringBuilder _strSQL;
                DataSet dsTemp;
                int _thisWeek;
                int _lastWeek = 0;
                string _lastDate;
                string _lastSessionYear;
                string _thisDate;
                string _lastWeekDate = string.Empty;
                string _year;
                string _section1;

                // Parses the week text directly; a non-numeric value throws and is reported by the
                // catch below.
                _thisWeek = int.Parse(txtWeek.Text);
                _lastDate = new DateTime(monthWeekPicker.SelectionStart.Year - 1, 12, 31).ToString("yyyy-MM-dd");
                _lastSessionYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                _thisDate = DimodeAtt.Instance.GetDateBySesstionYear(_lastSessionYear);
                _year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                #region 전주날짜계산
                if (_thisWeek == 1)
                {
                    _lastWeek = Code.GetWeekOfYear(DateTime.Parse(_lastDate));
                    // Week 1 takes last week's year value from the previous calendar year, as in
                    // Depth2.
                    _lastWeekDate = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    _lastWeek = _thisWeek - 1;
                    _lastWeekDate = monthWeekPicker.SelectionStart.Year.ToString();
                }
                #endregion

                #region 그룹1데이타 조회

                _strSQL = new StringBuilder();
                _strSQL.AppendLine(" SELECT [ID], [SECTION1], [SECTION2], [SECTION3],HASCHILD, DEPTH FROM " + TblNm.GROUP1);
                // Unlike Depth2, the group year filter here is the picker's calendar year, as in
                // Depth1.
                _strSQL.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                // Limiting DEPTH to 1, 2 and 3 means each row takes one of the three branches
                // below.
                _strSQL.AppendLine(" AND ( DEPTH IN ( 1, 2, 3) )  ");
                _strSQL.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                _strSQL.AppendLine(" AND " + StDf.TRANGECODETO);
                _strSQL.AppendLine(" ORDER BY [ID] ");

                dsTemp = DataAccess.GetDataSet(_strSQL.ToString());

                // With no groups the method returns without adding rows.
                if (dsTemp.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                #endregion

                _section1 = string.Empty;

                SetState1Condition();

                int k = 1;
                int deep = 1;
                string strBuroo = "";
                string strInter = "";

                foreach (DataRow r1 in dsTemp.Tables[0].Rows)
                {
                    DataRow dr = _printTable3.NewRow();

                    dr["SEQNO"] = k;
                    dr["ID"] = Convert.ToDecimal(Code.GetZero(r1["ID"].ToString()));
                    deep = Convert.ToInt32(Code.GetZero(r1["DEPTH"].ToString()));

                    string _condition = string.Empty;

                    // The condition grows stricter with depth: one section at depth 1, two at
                    // depth 2, three at depth 3.
                    if (deep == 1)
                    {
                        dr["RANGE"] = r1["SECTION1"].ToString();
                        dr["DEPTH"] = 1;

                        _condition = "((RANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' OR SRANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "'))";
                    }
                    else if (deep == 2)
                    {
                        dr["RANGE"] = r1["SECTION1"].ToString();
                        dr["RANGE1"] = r1["SECTION2"].ToString();
                        dr["DEPTH"] = 2;

                        strInter = "((RANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' AND RANGE1 = '" + r1["SECTION2"].ToString().Replace("'", "''") + "')";
                        strBuroo = "(SRANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' AND SRANGE1 = '" + r1["SECTION2"].ToString().Replace("'", "''") + "'))";
                        _condition = strInter + " OR " + strBuroo;
                    }
                    else if (deep == 3)
                    {
                        // A depth-3 row fills all three range fields for the report.
                        dr["RANGE"] = r1["SECTION1"].ToString();
                        dr["RANGE1"] = r1["SECTION2"].ToString();
                        dr["RANGE2"] = r1["SECTION3"].ToString();
                        dr["DEPTH"] = 3;

                        // All three levels must match within one set: RANGE, RANGE1 and RANGE2
                        // together, or SRANGE, SRANGE1 and SRANGE2 together. The outer parentheses
                        // opened here and closed in strBuroo keep the OR grouped ahead of the
                        // state fragments.
                        strInter = "((RANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' AND RANGE1 = '" + r1["SECTION2"].ToString().Replace("'", "''") + "' AND RANGE2 = '" + r1["SECTION3"].ToString().Replace("'", "''") + "')";
                        strBuroo = "(SRANGE = '" + r1["SECTION1"].ToString().Replace("'", "''") + "' AND SRANGE1 = '" + r1["SECTION2"].ToString().Replace("'", "''") + "' AND SRANGE2 = '" + r1["SECTION3"].ToString().Replace("'", "''") + "'))";
                        _condition = strInter + " OR " + strBuroo;
                    }

                    #region 인원
                    // Population, last-week and male and female counts run against the
                    // depth-specific condition, as in the other two methods.
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.P;
                    _section1 = _section1 + " WHERE " + _condition + _strState + _strState1 + _strState3;
                    dr["POPULATION"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 전주출석
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "             )";
                    // Last week's column and year come from the week-1 rollover rule above.
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _lastWeek) + " = 'O' AND YEAR = " + _lastWeekDate;
                    dr["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 남선교자
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "                AND SEX = '남' ";
                    _section1 = _section1 + "             )";
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _thisWeek) + " = 'O' AND YEAR = " + _year;
                    dr["NUM_OF_MALE"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    #region 여선교자
                    _section1 = " SELECT COUNT(*) ";
                    _section1 = _section1 + " FROM " + TblNm.ATT;
                    _section1 = _section1 + " WHERE ID IN (";
                    _section1 = _section1 + "                SELECT ID ";
                    _section1 = _section1 + "                FROM " + TblNm.P;
                    _section1 = _section1 + "                WHERE " + _condition + _strState + _strState1 + _strState3;
                    _section1 = _section1 + "                AND SEX = '여' ";
                    _section1 = _section1 + "             )";
                    _section1 = _section1 + " AND W" + string.Format("{0:D2}", _thisWeek) + " = 'O' AND YEAR = " + _year;
                    dr["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(_section1);
                    #endregion

                    // For example, 5 men and 7 women give TOTAL 12; with POPULATION 16 the rate is
                    // 75, and 10 attendees last week give a difference of 2.
                    dr["TOTAL"] = Convert.ToDouble(dr["NUM_OF_MALE"]) + Convert.ToDouble(dr["NUM_OF_FEMALE"]);

                    if (!dr["POPULATION"].Equals(DBNull.Value) && !dr["POPULATION"].ToString().Equals("0"))
                        dr["ATTN_RATE"] = (Convert.ToDouble(dr["TOTAL"]) / Convert.ToDouble(dr["POPULATION"])) * 100;
                    else
                        dr["ATTN_RATE"] = 0;
                    dr["RATIO2LAST_WEEK"] = Convert.ToDouble(dr["TOTAL"]) - Convert.ToDouble(dr["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(dr);
                    // Keeps the form responsive between rows while the per-group queries run.
                    Application.DoEvents();
                    k++;
                }
            }
            catch (Exception ex)
            {
                // Reports the error and returns; rows added before the failure stay in
                // _printTable3.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
