/*
 * Builds and runs the member-list search for the main MDI window as the user steps through three
 * cascading range combo boxes, and saves or restores that window's settings in the registry. Each
 * range handler turns the selections made so far into a WHERE clause and adds the state filters
 * that SetFilterCondition puts into shared fields. It then wraps that clause in one of several
 * household query shapes, chosen by the family combo, and appends a sort order from the order
 * combo. The query runs through FillPerson and is logged only when the radio button for that depth
 * is checked. The handler then refills the next combo down, so each level feeds the level below
 * it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.BaseForms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Text;

namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Runs when the top-level range changes, filtering on the top range alone. Selecting a
        /// range clears both lower combos and repopulates cboRange1, so
        /// cboRange1_SelectedIndexChanged can only build on a current top-level choice.
        /// </summary>
        public void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // All three remembered sub-range selections are cleared, because any lower choice
                // belongs to the previous top-level range.
                _selectedRange = "";
                _selectedRange1 = "";
                _selectedRange2 = "";

                // ReSetTime is called only when this flag is "Y"; the same flag decides whether
                // mainTimer is stopped when the form closes.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }

                // An emptied top range empties both lower levels and runs no query, so no search
                // runs without a top-level range.
                if (cboRange.Text == "")
                {
                    cboRange1.SelectedIndex = -1;
                    cboRange2.SelectedIndex = -1;
                    cboRange1.Items.Clear();
                    cboRange2.Items.Clear();
                    return;
                }

                string _strOrder = "";

                // The order combo's index picks the sort. Index 1 sorts by range codes first,
                // index 2 by name first, and index 3 by CORE and household. Index 0 or any other
                // value falls to the else branch, which matches index 2. isnull(rvord, 999999)
                // puts rows with no rvord after rows whose rvord is below that number within a
                // household group.
                if (toolStripComboBoxOrder.SelectedIndex == 1)
                {
                    _strOrder = " ORDER BY RANGECODE, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                else if (toolStripComboBoxOrder.SelectedIndex == 2)
                {
                    _strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGECODE, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                else if (toolStripComboBoxOrder.SelectedIndex == 3)
                {
                    _strOrder = " ORDER BY CORE, HID, RELAORD, RELATIVE, AGE, NAME";
                }

                else 
                {
                    _strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGECODE, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                // Each entry is a DictionaryEntry with an empty key and an SQL fragment as its
                // value; SQLStringBuilder.GetWhere joins the values with AND into one WHERE
                // clause.
                ArrayList alWhereString = new ArrayList();

                // A person matches on either RANGE or SRANGE, so members whose second range is the
                // selected one also appear. Quotes in the combo text are doubled first, so a value
                // such as A'B becomes 'A''B' in the SQL.
                string _strRangeCondition = "(RANGE = '" + EscapeSqlLiteral(cboRange.Text.ToString()) + "' OR SRANGE = '" + EscapeSqlLiteral(cboRange.Text.ToString()) + "')";
                alWhereString.Add(new DictionaryEntry("", _strRangeCondition));

                // Refreshes the shared state-condition fields from the state combos just before
                // they are read below, so the query always uses the current state selections.
                SetFilterCondition();

                // A state combo with no selection yields a blank condition, which is skipped so
                // GetWhere never receives an empty AND term.
                if (!_strStateCondition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strStateCondition));

                if (!_strState1Condition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strState1Condition));

                if (!_strState3Condition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strState3Condition));

                StringBuilder strBuilder = new StringBuilder();

                // The column list template gets the table name in place of its "PTABLE" token
                // here, and its "PWPWPWPW" token is replaced with Constants.EVNKEY in each SELECT
                // below.
                string itms = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                // "가족전체" returns every row whose HID appears among the matching rows, so whole
                // households come back even when only one member matches the range and state
                // filters.
                if (toolStripComboFamily.Text.Equals("가족전체"))
                {
                    strBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strBuilder.AppendLine(" WHERE HID IN ( ");
                    strBuilder.AppendLine("                                        SELECT HID ");
                    strBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                    strBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strBuilder.AppendLine("                                    ) ");
                    strBuilder.AppendLine(_strOrder);
                }

                else if (toolStripComboFamily.Text.Equals("신앙세대주"))
                {
                    // Under this exact C_ENV value, household heads are the matching rows whose
                    // RELATIVE is '본인'. In any other environment they are rows with ID equal to
                    // HID inside matching households. Both branches use a fixed range-code order
                    // and ignore the order combo.
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        strBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                        strBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strBuilder.AppendLine(" WHERE RELATIVE = '본인'  AND ID IN ( ");
                        strBuilder.AppendLine("                                        SELECT ID ");
                        strBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        strBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                        strBuilder.AppendLine("                                    ) ");
                        strBuilder.AppendLine(" ORDER BY rangecode, isnull(rvord, 999999), HID, RELAORD, BIRTH ");
                    }
                    else
                    {
                        strBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                        strBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strBuilder.AppendLine(" WHERE ID = HID  AND HID IN ( ");
                        strBuilder.AppendLine("                                        SELECT HID ");
                        strBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        strBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                        strBuilder.AppendLine("                                    ) ");
                        strBuilder.AppendLine(" ORDER BY rangecode, isnull(rvord, 999999), HID, RELAORD, BIRTH ");
                    }

                }

                else if (toolStripComboFamily.Text.Equals("구역원만"))
                {
                    // "구역원만" returns only the matching rows themselves. The final else builds the
                    // same query for any other family-combo text, including an empty one.
                    strBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strBuilder.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strBuilder.AppendLine(_strOrder);
                }

                else
                {
                    strBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strBuilder.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strBuilder.AppendLine(_strOrder);
                }

                // The query is built at every level, but only the level whose depth radio button
                // is checked runs it. With rdoRange2 checked, choosing a top range just fills
                // cboRange1 and leaves the grid as it was.
                if (this.rdoRange1.Checked)
                {
                    FillPerson(strBuilder.ToString());

                    //로그인 날짜, 시간 얻기
                    string _strLoginDate = DimodeDate.GetServerYearMonthDay10();
                    string _strLoginTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList _alHistory = new ArrayList();
                    // WriteHistory receives a one-item list whose key is "-1" and whose value is
                    // "없음", together with the exact SQL that was run, the form name, the "검색"
                    // action, the logged-in user's ID, PID and name, and the server date and
                    // current time.
                    _alHistory.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strBuilder.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID,
                         Constants.Login.USERNAME, _alHistory, _strLoginDate, _strLoginTime);
                }                 
                // Both lower combos are reset and cleared before cboRange1 is refilled, so items
                // from the previous top range never remain selectable.
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                cboRange1.Items.Clear();
                cboRange2.Items.Clear();

                // Fills cboRange1 with the children of the selected top range for the selected
                // year, within StDf's code bounds. The final argument, 2, marks the depth being
                // filled; cboRange1 and cboRange2 pass 3 and 4.
                DefineLists.FillGroup1Type3(ref cboRange1, cboYear.SelectedItem.ToString(), StDf.TRANGECODEFROM, StDf.TRANGECODETO,
                    cboRange.SelectedItem.ToString(), "", "", "", 2);

                cboRange.Focus();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Second-level handler: it requires both the top range and this range to match, on either
        /// the main RANGE/RANGE1 pair or the SRANGE/SRANGE1 pair. It runs the query only when
        /// rdoRange2 is checked, then repopulates cboRange2.
        /// </summary>
        public void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _selectedRange1 = "";
                _selectedRange2 = "";

                // Clearing the second level empties only the third level; the top-level selection
                // and its results stay as they are.
                if (cboRange1.Text == "")
                {
                    cboRange2.SelectedIndex = -1;
                    cboRange2.Items.Clear();
                    return;
                }

                string _strOrder = "";

                if (toolStripComboBoxOrder.SelectedIndex == 1)
                {
                    _strOrder = " ORDER BY RANGECODE, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                else if (toolStripComboBoxOrder.SelectedIndex == 2)
                {
                    _strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGECODE, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                else if (toolStripComboBoxOrder.SelectedIndex == 3)
                {
                    _strOrder = " ORDER BY CORE, HID, RELAORD, RELATIVE, AGE, NAME";
                }

                else
                {
                    _strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGECODE, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                StringBuilder strConditionBuilder = new StringBuilder();
                ArrayList alWhereString = new ArrayList();

                // The two pairs are grouped separately, so a person whose RANGE matches but whose
                // matching sub-range sits in SRANGE1 is not included; both values must come from
                // the same pair.
                strConditionBuilder.AppendLine("((RANGE = '" + EscapeSqlLiteral(cboRange.Text.ToString()) + "' AND RANGE1 = '" + EscapeSqlLiteral(cboRange1.Text.ToString()) + "')");
                strConditionBuilder.AppendLine(" OR (SRANGE = '" + EscapeSqlLiteral(cboRange.Text.ToString()) + "' AND SRANGE1 = '" + EscapeSqlLiteral(cboRange1.Text.ToString()) + "'))");
                alWhereString.Add(new DictionaryEntry("", strConditionBuilder.ToString()));

                SetFilterCondition();

                if (!_strStateCondition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strStateCondition));

                if (!_strState1Condition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strState1Condition));

                if (!_strState3Condition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strState3Condition));

                // The builder is reused for the full query only after its WHERE fragment has
                // already been copied into alWhereString as a string.
                strConditionBuilder = new StringBuilder();
                string itms = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                if (toolStripComboFamily.Text.Equals("가족전체"))
                {
                    strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine(" WHERE HID IN ( ");
                    strConditionBuilder.AppendLine("                                        SELECT HID ");
                    strConditionBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strConditionBuilder.AppendLine("                                    ) ");
                    strConditionBuilder.AppendLine(_strOrder);
                }

                else if (toolStripComboFamily.Text.Equals("신앙세대주"))
                {
                    // Unlike the top-level handler, both household-head variants here use the
                    // order combo's sort rather than a fixed range-code order.
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                        strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        strConditionBuilder.AppendLine("                                        SELECT ID ");
                        strConditionBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                        strConditionBuilder.AppendLine("                                    ) ");
                        strConditionBuilder.AppendLine(_strOrder);
                    }
                    else
                    {
                        strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                        strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        strConditionBuilder.AppendLine("                                        SELECT HID ");
                        strConditionBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                        strConditionBuilder.AppendLine("                                    ) ");
                        strConditionBuilder.AppendLine(_strOrder);
                    }
                }

                else if (toolStripComboFamily.Text.Equals("구역원만"))
                {
                    strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strConditionBuilder.AppendLine(_strOrder);
                }
                else
                {
                    strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strConditionBuilder.AppendLine(_strOrder);
                }

                if (this.rdoRange2.Checked)
                {
                    FillPerson(strConditionBuilder.ToString());

                    //로그인 날짜, 시간 얻기
                    string _strLoginDate = DimodeDate.GetServerYearMonthDay10();
                    string _strLoginTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList _alHistory = new ArrayList();
                    _alHistory.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strConditionBuilder.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID,
                         Constants.Login.USERNAME, _alHistory, _strLoginDate, _strLoginTime);
                }               
                cboRange2.SelectedIndex = -1;
                cboRange2.Items.Clear();

                // The third level is filled from the year, the top range and the second range,
                // with depth 3; cboRange2 only becomes meaningful after both higher levels are
                // chosen.
                DefineLists.FillGroup1Type3(ref cboRange2, cboYear.SelectedItem.ToString(), StDf.TRANGECODEFROM, StDf.TRANGECODETO,
                    cboRange.SelectedItem.ToString(), cboRange1.SelectedItem.ToString(), "", "", 3);

                cboRange1.Focus();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Third-level handler: it matches on all three levels within one range pair and runs the
        /// query when rdoRange3 is checked. It then fills cboRange3 with depth 4.
        /// </summary>
        public void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the deepest selection is cleared; the two higher remembered selections stay
                // valid because their combos have not changed.
                _selectedRange2 = "";

                // An empty third level returns at once and leaves cboRange3 untouched, unlike the
                // higher levels, which clear their children.
                if (cboRange2.Text == "")
                {
                    return;
                }

                string _strOrder = "";

                // With all three levels fixed, the sort options leave out RANGECODE and start from
                // RANGE2CODE.
                if (toolStripComboBoxOrder.SelectedIndex == 1)
                {
                    _strOrder = " ORDER BY RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                else if (toolStripComboBoxOrder.SelectedIndex == 2)
                {
                    _strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                else if (toolStripComboBoxOrder.SelectedIndex == 3)
                {
                    _strOrder = " ORDER BY CORE, HID, RELAORD, RELATIVE, AGE, NAME";
                }

                else
                {
                    _strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                ArrayList alWhereString = new ArrayList();

                StringBuilder strConditionBuilder = new StringBuilder();
                // Example: with levels A, B and C selected, a row matches when RANGE, RANGE1 and
                // RANGE2 are A, B and C, or when SRANGE, SRANGE1 and SRANGE2 are A, B and C.
                strConditionBuilder.AppendLine("((RANGE = '" + EscapeSqlLiteral(cboRange.Text.ToString()) + "' AND RANGE1 = '" + EscapeSqlLiteral(cboRange1.Text.ToString()) + "' AND RANGE2 = '" + EscapeSqlLiteral(cboRange2.Text.ToString()) + "')");
                strConditionBuilder.AppendLine(" OR (SRANGE = '" + EscapeSqlLiteral(cboRange.Text.ToString()) + "' AND SRANGE1 = '" + EscapeSqlLiteral(cboRange1.Text.ToString()) + "' AND SRANGE2 = '" + EscapeSqlLiteral(cboRange2.Text.ToString()) + "'))");
                alWhereString.Add(new DictionaryEntry("", strConditionBuilder.ToString()));

                SetFilterCondition();

                if (!_strStateCondition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strStateCondition));

                if (!_strState1Condition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strState1Condition));

                if (!_strState3Condition.ToString().Trim().Equals(""))
                    alWhereString.Add(new DictionaryEntry("", _strState3Condition));

                strConditionBuilder = new StringBuilder();
                string itms = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                if (toolStripComboFamily.Text.Equals("가족전체"))
                {
                    strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine(" WHERE HID IN ( ");
                    strConditionBuilder.AppendLine("                                        SELECT HID ");
                    strConditionBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strConditionBuilder.AppendLine("                                    ) ");
                    strConditionBuilder.AppendLine(_strOrder);
                }

                else if (toolStripComboFamily.Text.Equals("신앙세대주"))
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                        strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        strConditionBuilder.AppendLine("                                        SELECT ID ");
                        strConditionBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                        strConditionBuilder.AppendLine("                                    ) ");
                        strConditionBuilder.AppendLine(_strOrder);
                    }
                    else
                    {
                        strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                        strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        strConditionBuilder.AppendLine("                                        SELECT HID ");
                        strConditionBuilder.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        strConditionBuilder.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                        strConditionBuilder.AppendLine("                                    ) ");
                        strConditionBuilder.AppendLine(_strOrder);
                    }
                }

                else if (toolStripComboFamily.Text.Equals("구역원만"))
                {
                    strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strConditionBuilder.AppendLine(_strOrder);
                }
                else
                {
                    strConditionBuilder.AppendLine(" SELECT " + itms.Replace("PWPWPWPW", Constants.EVNKEY));
                    strConditionBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strConditionBuilder.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereString, SQLStringBuilder.AndOr.And));
                    strConditionBuilder.AppendLine(_strOrder);
                }

                // rdoRange3 is the only depth that runs a query from this handler.
                if (this.rdoRange3.Checked)
                {
                    FillPerson(strConditionBuilder.ToString());

                    //로그인 날짜, 시간 얻기
                    string _strLoginDate = DimodeDate.GetServerYearMonthDay10();
                    string _strLoginTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList _alHistory = new ArrayList();
                    _alHistory.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strConditionBuilder.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID,
                         Constants.Login.USERNAME, _alHistory, _strLoginDate, _strLoginTime);
                }

                // cboRange3 is cleared and refilled each time a third-level range is chosen, and
                // focus moves to it so the next choice can be made there.
                cboRange3.SelectedIndex = -1;
                cboRange3.Items.Clear();

                DefineLists.FillGroup1Type3(ref cboRange3, cboYear.SelectedItem.ToString(), StDf.TRANGECODEFROM, StDf.TRANGECODETO,
                    cboRange.SelectedItem.ToString(), cboRange1.SelectedItem.ToString(), cboRange2.SelectedItem.ToString(), "", 4);

                cboRange3.Focus();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the shared state-condition fields from the current state combos; every range
        /// handler calls it before building its WHERE clause. The range-filter condition is set
        /// only under one C_ENV value, which is compared exactly and without trimming or
        /// lowercasing.
        /// </summary>
        public void SetFilterCondition()
        {
            try
            {
                // GetInConditionName turns the combo text into an IN condition on the named
                // column; the false argument is passed the same way for every column here.
                _strStateCondition = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1Condition = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3Condition = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);

                if (StDf.C_ENV.Equals("cs_manna"))
                {
                    string _strTestRange = SQLStringBuilder.GetInConditionName("RANGE", cboRangeFilter.Text, false);
                    string _strTestSRange = SQLStringBuilder.GetInConditionName("SRANGE", cboRangeFilter.Text, false);

                    // A blank RANGE condition clears the range filter. Otherwise the RANGE and
                    // SRANGE conditions are joined with OR, so either column can match the
                    // selected filter values.
                    if (_strTestRange.Trim().Length == 0)
                        _strRangeFilterCondition = string.Empty;
                    else
                        _strRangeFilterCondition = _strTestRange + " OR " + _strTestSRange;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refreshes only STATE1 and STATE3. _strStateCondition and the range filter keep whatever
        /// values they last had.
        /// </summary>
        public void SetFilterConditionNew()
        {
            try
            {
                _strState1Condition = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3Condition = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 레지스트리에서 정보를 가져온다.
        /// </summary>
        private void GetReistryInformation()
        {
            // Restores the saved family mode and sort indexes when the form starts, and may show
            // the _newYear window.
            try
            {
                // The saved text is written straight into the family combo; the range handlers
                // compare that text against their fixed family-mode strings.
                toolStripComboFamily.Text = DimodeRegistry.GetRigistryProfile("MDIFORM", "FAMILY");

                string newYear = DimodeRegistry.GetRigistryProfile("NewYearSetting", "OneDay");

                // _newYear is shown only from 17 days before dt to 14 days after it, and only if
                // the saved "OneDay" value is not today's date in yyyyMMdd form. For example, a
                // saved 20240101 hides it for the rest of that day.
                if (dt.AddDays(-17) <= DateTime.Now && DateTime.Now <= dt.AddDays(14))
                {
                    if (!newYear.Equals(DateTime.Now.ToString("yyyyMMdd")))
                    {
                        _newYear.BringToFront();
                        _newYear.Owner = this;
                        _newYear.Show();
                    }
                }

                // A saved order value that does not parse as an integer, or an index the combo
                // cannot hold, falls back to index 1, which is the range-code-first sort.
                string strOrdertype = DimodeRegistry.GetRigistryProfile("MDIFORM", "ORDERTYPE");
                try
                {
                    toolStripComboBoxOrder.SelectedIndex = Convert.ToInt32(strOrdertype);
                }
                catch
                {
                    toolStripComboBoxOrder.SelectedIndex = 1;
                }

                string strOrderType11 = DimodeRegistry.GetRigistryProfile("MDIFORM", "ORDERTYPE11");
                try
                {
                    toolStripComboBoxOrder11.SelectedIndex = Convert.ToInt32(strOrderType11);
                }
                catch
                {
                    toolStripComboBoxOrder11.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 레지스트리에 정보를 저장한다.
        /// </summary>
        private void SetReistryInformation()
        {
            // Saves the current filter, family, depth and sort settings; it is called from
            // MDIForm_FormClosed.
            try
            {
                // Nothing is saved unless _formLoadSuccess is set, so a form that did not finish
                // loading leaves the stored settings as they were.
                if (_formLoadSuccess)
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "STATE", cboState.Text);
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "STATE1", cboState1.Text);
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "STATE3", cboState3.Text);
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                        DimodeRegistry.SetRegistryProfile("MDIFORM", "RangeFilter", cboRangeFilter.Text);
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "FAMILY", toolStripComboFamily.Text);

                    // Depth is saved only when StDf.MAINRANGEUSEYN is "Y". If no depth radio
                    // button is checked, "3단계" is saved, the same value as rdoRange3.
                    if (StDf.MAINRANGEUSEYN.Equals("Y"))
                    {
                        if (rdoRange1.Checked)
                        {
                            DimodeRegistry.SetRegistryProfile("MDIFORM", "RANGEDEPTH", "1단계");
                        }
                        else if (rdoRange2.Checked)
                        {
                            DimodeRegistry.SetRegistryProfile("MDIFORM", "RANGEDEPTH", "2단계");
                        }
                        else if (rdoRange3.Checked)
                        {
                            DimodeRegistry.SetRegistryProfile("MDIFORM", "RANGEDEPTH", "3단계");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("MDIFORM", "RANGEDEPTH", "3단계");
                        }
                    }

                    try
                    {
                        DimodeRegistry.SetRegistryProfile("MDIFORM", "ORDERTYPE", toolStripComboBoxOrder.SelectedIndex.ToString());
                        DimodeRegistry.SetRegistryProfile("MDIFORM", "ORDERTYPE11", toolStripComboBoxOrder11.SelectedIndex.ToString());
                    }
                    catch
                    {
                        // If saving the sort indexes throws, blank values are written instead; the
                        // next load then finds values that do not parse and falls back to index 1.
                        DimodeRegistry.SetRegistryProfile("MDIFORM", "ORDERTYPE", "");
                        DimodeRegistry.SetRegistryProfile("MDIFORM", "ORDERTYPE11", "");
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a new 임시 child window under this MDI form, passing it _mdiForm, unless IsExistForm
        /// reports that a form called target already exists.
        /// </summary>
        public void ShowTmpForm(string target)
        {
            try
            {
                if (!IsExistForm(target))
                {
                    Forms.공통.임시 tmpForm = new Forms.공통.임시();
                    tmpForm.MdiParent = this;
                    tmpForm._mdiForm = _mdiForm;
                    tmpForm.Show();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shutdown sequence: it stops mainTimer when StDf.DBDISCONNECTYN is "Y" and drops the
        /// temporary table. It then saves the settings and closes four named child forms. An
        /// exception from the DROP propagates, because there is no catch, and skips the steps after
        /// it.
        /// </summary>
        private void MDIForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    mainTimer.Stop();
                }

                StringBuilder strCommandBuilder = new StringBuilder();
                // The drop is guarded by a sys.objects lookup for a user table (type U) with that
                // name, so closing the form when the table does not exist runs no DROP.
                strCommandBuilder.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" + TblNm.TMP_IDOR_TABLE + "]') AND type in (N'U')) ");
                strCommandBuilder.AppendLine(" DROP TABLE " + TblNm.TMP_IDOR_TABLE);

                int result = IxveNix.Win.DataAccess.Execute(strCommandBuilder.ToString(), this.Name, "DB테이블");

                // Settings are saved while the filter controls still hold the user's last values.
                SetReistryInformation();
                ExistFormClose("브로드밴드SK");
                ExistFormClose("LG센트릭스");
                ExistFormClose("개인신상2");
                ExistFormClose("개인신상3");
            }
            finally
            {
            }
        }

        private void toolStripButtonInputAtt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles every single quote so combo text can sit inside a quoted SQL string literal; a
        /// null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
