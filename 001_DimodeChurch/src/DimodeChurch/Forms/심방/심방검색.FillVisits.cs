/*
 * Builds one SQL search over the visit table (TN.V) from the form's filter controls and the
 * logged-in user's permission flags, left-joins it on ID to the person table (TN.PTABLE), runs it
 * and shows the rows in the DvHistoryVisit grid. The visit-side filters are baked into a subquery
 * string first. The region combos and the sort keys are applied afterwards, on the joined result.
 * The finished query is written to the history log and kept in _lastQry. The sort keys are kept in
 * _orderCond. The grid's labels, hidden columns and status text are then set according to
 * chkSRange and SC.RANGEDEPTH.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using SC = IxveNix.Win.Constants.StDf;
using TN = IxveNix.Win.Constants.TblNm;
using SU = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.심방
{
    public partial class 심방검색 : DimodeBaseSDI
    {

        #region 로직(Search)
        /// <summary>
        /// Builds three SELECT strings through SU.SQLStringBuilder: a filtered visit subquery, an
        /// unfiltered person subquery, and the outer join that applies the region filters and sort
        /// order. It then executes the join, logs it and binds the grid. Each call rebuilds every
        /// condition from the current control values, so nothing carries over between searches.
        /// </summary>
        private void FillHistoryVisitInfo()
        {
            // Declared outside the try so the finally block can dispose it. It stays null when the
            // method returns early or throws before GetDataSet, which is why the finally checks
            // for null.
            DataSet ds = null;
            try
            {
                // Without the visit permission the method returns at once: the grid keeps its old
                // rows and no history entry is written.
                if (!Constants.Login.IS_VISIT)
                    return;
                
                StringBuilder sbCondition = new StringBuilder();
                /////////////////////////////////////////
                //SELECT구성
                ArrayList arrColumn = new ArrayList();
                // Columns for the visit subquery. Every visit-side name used later in the join
                // column list must appear here, e.g. CONTENC, which the join decrypts into CONT.
                arrColumn.Add("DAY");
                arrColumn.Add("VPLACE");
                arrColumn.Add("ID");
                arrColumn.Add("NAME");
                arrColumn.Add("SEC");
                arrColumn.Add("SEC1");
                arrColumn.Add("iLevel");
                arrColumn.Add("P3");
                arrColumn.Add("P4");
                arrColumn.Add("CONTENC");
                arrColumn.Add("P1");
                arrColumn.Add("P2");
                arrColumn.Add("P5");
                arrColumn.Add("CONT1");
                arrColumn.Add("P1ID");
                arrColumn.Add("P2ID");
                arrColumn.Add("P5ID");
                arrColumn.Add("U");
                arrColumn.Add("UPDATEDATE");
                arrColumn.Add("follow");
                arrColumn.Add("HID");
                arrColumn.Add("vGubun");

                ////////////////////////////////////////
                //WHERE구성
                ArrayList arrCondition = new ArrayList();
                // Selecting "전체" adds no pastor filter at all.
                if (comboP1Search.Text.Equals("전체")) { }
                else
                {
                    // An empty key with non-empty text means the user typed a name instead of
                    // picking an item. That name is matched against the P1, P2 and P5 name
                    // columns, with single quotes doubled (O'Neil becomes O''Neil).
                    if (comboP1Search.SelectedItemKey.Equals(""))
                    {
                        // Blank text with no selected key adds no pastor condition.
                        if (!comboP1Search.Text.Equals(""))
                        {
                            string p1Text = comboP1Search.Text.Replace("'", "''");
                            string cond = " ( P1 = '" + p1Text + "' OR P2 = '" + p1Text + "' OR P5 = '" + p1Text + "' ) ";
                            arrCondition.Add(new DictionaryEntry("", cond));
                        }                            
                    }
                    else
                    {
                        // A picked item's key is inserted unquoted, so it is compared as a number
                        // against the three pastor ID columns; any one of them matching keeps the
                        // row.
                        string cond = " ( P1ID = " + comboP1Search.SelectedItemKey + " OR P2ID = " + comboP1Search.SelectedItemKey + " OR P5ID = " + comboP1Search.SelectedItemKey + " ) ";
                        arrCondition.Add(new DictionaryEntry("", cond));
                    }
                }

                // Entries with a column name as key hand GetSelectClause a column and a value. DAY
                // gets a nested start/end pair from monthDay rather than a single value. Entries
                // with an empty key carry a finished SQL fragment.
                arrCondition.Add(new DictionaryEntry("DAY", new DictionaryEntry(monthDay.timeStartValue, monthDay.timeEndValue)));
                arrCondition.Add(new DictionaryEntry("SEC", comboSecSearch.SelectedItemValue));
                arrCondition.Add(new DictionaryEntry("SEC1", comboSec1Search.SelectedItemValue));
                arrCondition.Add(new DictionaryEntry("iLEVEL", comboiLevelSearch.SelectedItemValue));

                // The four free-text boxes each add a substring LIKE match, built the same way
                // (quotes doubled, wrapped in %), only when the box is not empty.
                if (txtP3_Search.Text != string.Empty)
                {
                    string insung = " P3 like '%" + txtP3_Search.Text.Replace("'", "''") + "%'";
                    arrCondition.Add(new DictionaryEntry("", insung));
                }
                if (txtP4_Search.Text != string.Empty)
                {
                    string pray = " P4 like '%" + txtP4_Search.Text.Replace("'", "''") + "%'";
                    arrCondition.Add(new DictionaryEntry("", pray));
                }
                if (txtFOLLOW_Search.Text != string.Empty)
                {
                    string qt = " FOLLOW like '%" + txtFOLLOW_Search.Text.Replace("'", "''") + "%'";
                    arrCondition.Add(new DictionaryEntry("", qt));
                }
                if (txtVPlace_Search.Text != string.Empty)
                {
                    string vplace = " VPlace like '%" + txtVPlace_Search.Text.Replace("'", "''") + "%'";
                    arrCondition.Add(new DictionaryEntry("", vplace));
                }

                if (txtCont_Search.Text != string.Empty)
                {
                    // Content search matches against the output of dbo.ftnGetDecryptNData on
                    // CONTENC with Constants.EVNKEY. The stored CONTENC column itself is never
                    // compared.
                    string vMemo = " dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "',CONTENC)  like '%" + txtCont_Search.Text.Replace("'", "''") + "%'";
                    arrCondition.Add(new DictionaryEntry("", vMemo));
                }

                // With chkRelative checked the target ID is matched against HID instead of ID.
                if (chkRelative.Checked)
                    arrCondition.Add(new DictionaryEntry("HID", txtTARGETID.Text));
                else
                    arrCondition.Add(new DictionaryEntry("ID", txtTARGETID.Text));

                arrCondition.Add(new DictionaryEntry("NAME", txtTARGETNAME.Text));
                // After this, users who are neither prime pastor nor admin get an extra row
                // filter. Rows whose ilevel is '비밀' or '비공개' pass only when P1ID, P2ID or P5ID
                // equals their USERPID; every other row passes.
                arrCondition.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                ////////////////////////////////////////

                if (Constants.Login.IS_PRIMEPASTOR) { }
                else if (Constants.Login.IS_ADMIN) { }
                else
                    arrCondition.Add(
                        new DictionaryEntry(String.Empty,
                        "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));

                // The combo's SelectedIndex is passed as a string, so no selection passes "-1". A
                // result that is blank after trimming adds no condition.
                string visitGubunCond = SU.Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());
                if (!visitGubunCond.Trim().Equals(""))
                    arrCondition.Add(new DictionaryEntry(String.Empty, visitGubunCond));

                ////////////////////////////////////////                
                //CVDay를 이용한 권한 WHERE

                //전체일경우
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_PRIMEPASTOR || Constants.Login.V_PERMCODE_VAR)
                {
                    //Nothing
                }
                else if (Constants.Login.V_PERMCODE_VRR && Constants.Login.V_PERMCODE_VPR)
                {
                    //지역별 리더

                    //P1~5 대상자는 해당권역에 속하지만 P1~5는 안속할 경우도 가능하므로 OR조건으로 P1,2,5는 명시
                    sbCondition = new StringBuilder();
                    //지역심방은 단계별로 본다
                    //1단계
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        // This region branch is reached only by users who are not admin, prime
                        // pastor or V_PERMCODE_VAR and who hold both VRR and VPR. A row passes if
                        // its person lies in the user's regions OR the user is its P1, P2 or P5.
                        // At level 1 only RANGE/SRANGE is checked against m_RangeStrLevel1. That
                        // string is pasted raw inside IN ( ), so it must already be a valid SQL
                        // value list.
                        sbCondition.Append("  [ID] IN  ");
                        sbCondition.Append("               (");
                        sbCondition.Append("                   SELECT [ID] from " + TN.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sbCondition.Append("               )  ");
                        sbCondition.Append("               OR ");
                        sbCondition.Append(" (");
                        sbCondition.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sbCondition.Append(" )");
                    }
                    else if (Constants.Login.m_RangeLevel.Equals(2))//2단계
                    {
                        // Level 2 also requires RANGE1 or SRANGE1 to be in m_RangeStrLevel2, ANDed
                        // with the level-1 test.
                        sbCondition.Append("  [ID] IN  ");
                        sbCondition.Append("               (");
                        sbCondition.Append("                   SELECT [ID] from " + TN.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        sbCondition.Append("               )  OR ");
                        sbCondition.Append(" (");
                        sbCondition.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sbCondition.Append(" )");
                    }
                    else if (Constants.Login.m_RangeLevel.Equals(3))//3단계
                    {
                        // Level 3 adds a third ANDed test on RANGE2/SRANGE2 against
                        // m_RangeStrLevel3.
                        sbCondition.Append("  [ID] IN  ");
                        sbCondition.Append("               (");
                        sbCondition.Append("                   SELECT [ID] from " + TN.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        sbCondition.Append("               )  OR ");
                        sbCondition.Append(" (");
                        sbCondition.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sbCondition.Append(" )");
                    }

                    // For an m_RangeLevel other than 1, 2 or 3 the builder stays empty, and an
                    // empty fragment is added here.
                    arrCondition.Add(new DictionaryEntry(String.Empty, sbCondition.ToString()));
                }
                else if (Constants.Login.V_PERMCODE_VRR)
                {
                    //지역별만 보임
                    sbCondition = new StringBuilder();
                    //지역심방은 단계별로 본다
                    //1단계
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        // VRR without VPR uses the same region subqueries per level but drops the
                        // OR on the pastor IDs. Visits the user led outside their regions are
                        // therefore not returned.
                        sbCondition.Append("  [ID] IN  ");
                        sbCondition.Append("               (");
                        sbCondition.Append("                   SELECT [ID] from " + TN.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sbCondition.Append("               )  ");
                    }
                    else if (Constants.Login.m_RangeLevel.Equals(2))//2단계
                    {
                        sbCondition.Append("  [ID] IN  ");
                        sbCondition.Append("               (");
                        sbCondition.Append("                   SELECT [ID] from " + TN.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        sbCondition.Append("               )  ");
                    }
                    else if (Constants.Login.m_RangeLevel.Equals(3))//3단계
                    {
                        sbCondition.Append("  [ID] IN  ");
                        sbCondition.Append("               (");
                        sbCondition.Append("                   SELECT [ID] from " + TN.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        sbCondition.Append("               )  ");
                    }

                    arrCondition.Add(new DictionaryEntry(String.Empty, sbCondition.ToString()));
                }
                else if (Constants.Login.V_PERMCODE_VPR)
                {                    
                    // VPR without VRR limits rows to visits where the user's USERPID is P1ID, P2ID
                    // or P5ID.
                    sbCondition = new StringBuilder();
                    sbCondition.Append(" (");
                    sbCondition.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                    sbCondition.Append(" )");

                    arrCondition.Add(new DictionaryEntry(String.Empty, sbCondition.ToString()));
                }
                else
                {
                    // A user with none of the permission flags gets an ID condition fixed to
                    // -9999999 instead of any region or pastor filter.
                    arrCondition.Add(new DictionaryEntry("ID", -9999999));
                }                
                ////////////////////////////////////////

                //Visit
                string fromVisit = SU.SQLStringBuilder.GetSelectClause(arrColumn, TN.V, arrCondition);

                //////////////////////////////////////////////////////
                //PTABLE
                arrColumn.Clear();

                if (chkSRange.Checked)
                {
                    // Person-side columns. chkSRange swaps in the S-prefixed region columns, and
                    // ADDR is an alias over dbo.ftnGetDecryptNData applied to ADDRENC.
                    arrColumn.AddRange(new object[] { "ID", "SRANGE", "SRANGE1", "SRANGE2", "SRANGE3", "CVNAME", "STATE1", "SRANGE2CODE", "REGDAY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "AGE" });
                }
                else
                {
                    // Only when SC.C_ENV is "skch_cs" (compared trimmed, in lower case) is CVNAME1
                    // selected in place of CVNAME. The join list below makes the same swap, so the
                    // two lists keep the same column names.
                    if(SC.C_ENV.Trim().ToLower().Equals("skch_cs"))
                        arrColumn.AddRange(new object[] { "ID", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME1", "STATE1", "RANGE2CODE","REGDAY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "AGE"});
                    else
                        arrColumn.AddRange(new object[] { "ID", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME", "STATE1", "RANGE2CODE", "REGDAY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "AGE" });
                }

                // The person subquery takes no conditions; region filtering happens on the joined
                // result below.
                string toP = SU.SQLStringBuilder.GetSelectClause(arrColumn, TN.PTABLE, null);
                ////////////////////////////////////////                
                //연결
                arrColumn.Clear();

                if (chkSRange.Checked)
                {
                    // Outer column list. ID is written as LF.ID, the only qualified name, since
                    // both subqueries return an ID column. The grid's 21 labels below follow the
                    // order of the first 21 names here, from U through UPDATEDATE, so reordering
                    // this list shifts which label lands on which column.
                    arrColumn.AddRange(new object[] { "U", "DAY", "VPLACE", "LF.ID", "NAME", "SRANGE", "SRANGE1", "SRANGE2", "SRANGE3", "CVNAME", "SEC", "SEC1", "P3", "P4", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT", "P1", "P2", "P5", "REGDAY", "ADDR", "UPDATEDATE", "P1ID", "P2ID", "P5ID", "Follow", "HID", "iLevel", "CONT1", "STATE1", "vGubun", "SRANGE2CODE", "AGE" });
                    
                    // Reusing arrCondition is possible because the visit filters are already
                    // embedded in the fromVisit string; from here on it holds only the four region
                    // combo values for the joined query.
                    arrCondition.Clear();
                    arrCondition.Add(new DictionaryEntry("SRANGE", cboRange.SelectedItemValue));
                    arrCondition.Add(new DictionaryEntry("SRANGE1", cboRange1.SelectedItemValue));
                    arrCondition.Add(new DictionaryEntry("SRANGE2", cboRange2.SelectedItemValue));
                    arrCondition.Add(new DictionaryEntry("SRANGE3", cboRange3.SelectedItemValue));
                }
                else
                {
                    if(SC.C_ENV.Trim().ToLower().Equals("skch_cs"))
                        arrColumn.AddRange(new object[] { "U", "DAY", "VPLACE", "LF.ID", "NAME", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME1", "SEC", "SEC1", "P3", "P4", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT", "P1", "P2", "P5", "REGDAY", "ADDR", "UPDATEDATE", "P1ID", "P2ID", "P5ID", "Follow", "HID", "iLevel", "CONT1", "STATE1", "vGubun", "RANGE2CODE","AGE" });
                    else
                        arrColumn.AddRange(new object[] { "U", "DAY", "VPLACE", "LF.ID", "NAME", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME", "SEC", "SEC1", "P3", "P4", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT", "P1", "P2", "P5", "REGDAY", "ADDR", "UPDATEDATE", "P1ID", "P2ID", "P5ID", "Follow", "HID", "iLevel", "CONT1", "STATE1", "vGubun", "RANGE2CODE", "AGE" });
                    
                    // Same region filter on the unprefixed RANGE columns, matching the non-S
                    // person columns chosen above.
                    arrCondition.Clear();
                    arrCondition.Add(new DictionaryEntry("RANGE", cboRange.SelectedItemValue));
                    arrCondition.Add(new DictionaryEntry("RANGE1", cboRange1.SelectedItemValue));
                    arrCondition.Add(new DictionaryEntry("RANGE2", cboRange2.SelectedItemValue));
                    arrCondition.Add(new DictionaryEntry("RANGE3", cboRange3.SelectedItemValue));
                }

                // _orderCond is rebuilt on every search from the three order combos' keys, in
                // priority order cboOrder, cboOrder1, cboOrder2.
                _orderCond = new ArrayList();
                _orderCond.AddRange(new object[] { cboOrder.SelectedItemKey, cboOrder1.SelectedItemKey, cboOrder2.SelectedItemKey });
                //부지역 기준 검색이면 정렬 컬럼도 S를 붙인 컬럼으로 바꾼다
                if (chkSRange.Checked)
                {
                    // Any sort key that contains RANGE gets an S prefix, so it names a column that
                    // exists in the S-prefixed column set. For example, RANGE1 becomes SRANGE1 and
                    // RANGE2CODE becomes SRANGE2CODE.
                    for (var i = 0; i < _orderCond.Count; i++)
                    {
                        var item = _orderCond[i];
                        if (item.ToString().Contains("RANGE")) _orderCond[i] = "S" + item.ToString();
                    }
                }

                // The visit subquery is the left side and the person subquery the joined side,
                // matched on ID. The region conditions and sort keys built above are passed in
                // with the column list.
                string selectClause = SU.SQLStringBuilder.GetLeftOuterJoinClause(fromVisit, toP, "ID", arrColumn, arrCondition, _orderCond);

                // Executes the query, tagged with the form's Name and "검색".
                ds = DataAccess.GetDataSet(selectClause, Name, "검색");

                //History 저장
                string strDate = SU.DimodeDate.GetServerYearMonthDay10();
                // The server date and current time are taken only after the query has returned, so
                // they are stamped on the history entry.
                string strTime = SU.DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrHistoryCondition = new ArrayList();
                // A single placeholder entry "-1"/"없음" is written as the history condition list.
                arrHistoryCondition.Add(new DictionaryEntry("-1", "없음"));

                // The full query text is logged with the user's ID, PID and name. An exception
                // from GetDataSet skips this, so failed searches leave no history entry.
                IxveNix.Win.DataAccess.WriteHistory(selectClause, Name, "검색",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrHistoryCondition, strDate, strTime);

                // Keeps the exact query just run in _lastQry.
                _lastQry = selectClause;

                // Binds only the first table of the result.
                DvHistoryVisit.DataSource = ds.Tables[0];

                // The radio caption is rebuilt from SC.TRANGENAME on every search.
                rdoGu.Text = SC.TRANGENAME + "심방";

                //상태바 리스트 건수 표시
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A non-zero count is shown in the status bar; zero rows clear the label
                    // instead of showing 0.
                    toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    toolStripStatusLabel1.Text = string.Empty;
                }

                // When SC.RANGEDEPTH is anything but "4", the fourth region column (RANGE3 or
                // SRANGE3) is hidden along with the ID and helper columns. With depth "4" it stays
                // visible.
                if (!SC.RANGEDEPTH.Equals("4"))
                {
                    //지역별 구분이 3단계
                    if (chkSRange.Checked)
                    {
                        // Only this three-level S branch prefixes the region labels with "부". The
                        // four-level branch uses the plain labels even when chkSRange is checked.
                        DvHistoryVisit.ColumnsLabelText(new string[]{"입력순","날짜","장소","교번","대상자","부"+SC.TRANGENAME,"부"+SC.TRANGE1NAME,"부"+SC.TRANGE2NAME,"부"+SC.TRANGE3NAME,"직분","심방구분1","심방구분2","성경","찬송","심방내역",SC.TVISIT1NAME,SC.TVISIT2NAME,SC.TVISIT3NAME,"등록일","전체주소","수정날짜"});
                        DvHistoryVisit.ColumnsInvisible(new[] { "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1","vGubun","STATE1","SRANGE2CODE","SRANGE3","AGE" });
                    }
                    else
                    {
                        DvHistoryVisit.ColumnsLabelText(new string[] { "입력순", "날짜", "장소", "교번", "대상자", SC.TRANGENAME, SC.TRANGE1NAME, SC.TRANGE2NAME, SC.TRANGE3NAME, "직분", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", SC.TVISIT1NAME, SC.TVISIT2NAME, SC.TVISIT3NAME, "등록일", "전체주소", "수정날짜" });
                        DvHistoryVisit.ColumnsInvisible(new[] { "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "vGubun", "STATE1", "RANGE2CODE", "RANGE3", "AGE" });
                    }
                }
                else
                {
                    //지역별 구분이 4단계
                    DvHistoryVisit.ColumnsLabelText(new string[] { "입력순", "날짜", "장소", "교번", "대상자", SC.TRANGENAME, SC.TRANGE1NAME, SC.TRANGE2NAME, SC.TRANGE3NAME, "직분", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", SC.TVISIT1NAME, SC.TVISIT2NAME, SC.TVISIT3NAME, "등록일", "전체주소", "수정날짜" });
                    // In the four-level layout only the hidden code column differs between the S
                    // and non-S sets; RANGE3/SRANGE3 stay visible.
                    if (chkSRange.Checked)
                        DvHistoryVisit.ColumnsInvisible(new[] { "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "vGubun", "STATE1", "SRANGE2CODE", "AGE" });
                    else
                        DvHistoryVisit.ColumnsInvisible(new[] { "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "vGubun", "STATE1", "RANGE2CODE", "AGE" });
                }

                // ClearPictureInfo runs after each successful search, once the grid holds the new
                // rows.
                ClearPictureInfo();
            }
            finally
            {
                // ds is disposed whether the search succeeded or threw.
                if (ds != null)
                    ds.Dispose();
            }
        }
        #endregion
    }
}
