/*
 * Runs the household visit search on the 심방검색 form and handles its search, clear and
 * load-current-person buttons. btnSearch_Click calls FillHistoryVisitInfoFamily when chkFamily is
 * checked and a target ID is set, and calls FillHistoryVisitInfo otherwise.
 * FillHistoryVisitInfoFamily gathers field lists and DictionaryEntry conditions from the form's
 * controls and the Constants.Login permission flags. SQLStringBuilder turns these into a visit
 * query and a person query, joins them with a left outer join on ID, and the result is logged
 * through WriteHistory and bound to DvHistoryVisit. The sort keys are kept in _orderCond and the
 * final query text in _lastQry; picFace shows the current person's photo and is cleared after a
 * household search.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;



namespace DimodeChurch.Forms.심방
{
    public partial class 심방검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the visit search limited to the household of the person in txtTARGETID. It applies
        /// the form's filters and the login's viewing scope, then binds the result to the grid and
        /// sets its headers. Exceptions are not caught here; btnSearch_Click catches and displays
        /// them.
        /// </summary>
        private void FillHistoryVisitInfoFamily()
        {
            // Declared outside the try so that the finally block can dispose it once GetDataSet
            // has created it.
            DataSet ds = null;

            try
            {
                // Searching is gated by the login's IS_VISIT flag. Without it the method returns,
                // leaving the grid and status label as they were.
                if (!Constants.Login.IS_VISIT) return;

                StringBuilder sb = new StringBuilder();

                // Columns selected from the visit table TblNm.V. The same list is cleared and
                // reused below for the person query and for the joined output.
                ArrayList fieldNames = new ArrayList();
                fieldNames.Add("DAY");
                fieldNames.Add("VPLACE");
                fieldNames.Add("ID");
                fieldNames.Add("NAME");
                fieldNames.Add("SEC");
                fieldNames.Add("SEC1");
                fieldNames.Add("iLevel");
                fieldNames.Add("P3");
                fieldNames.Add("P4");
                fieldNames.Add("CONTENC");
                fieldNames.Add("P1");
                fieldNames.Add("P2");
                fieldNames.Add("P5");
                fieldNames.Add("CONT1");
                fieldNames.Add("P1ID");
                fieldNames.Add("P2ID");
                fieldNames.Add("P5ID");
                fieldNames.Add("U");
                fieldNames.Add("follow");
                fieldNames.Add("HID");
                fieldNames.Add("vGubun");

                // Each entry is handed to SQLStringBuilder as a DictionaryEntry. It holds either a
                // column name with a value, or an empty key whose value is a complete predicate
                // string.
                ArrayList conditions = new ArrayList();

                // 세대조회 조건 추가
                ArrayList ptableConditions = PTable.GetFamilyPPdeleteIDsNAMEs(txtTARGETID.Text);

                // Builds an ID IN list from the keys that PTable.GetFamilyPPdeleteIDsNAMEs returns
                // for the target. For keys 101 and 102 the loop yields " ID IN (  101 ,102 )": the
                // first key gets a leading space and each later key a leading comma, with ICNT
                // marking the first.
                string QRY = " ID IN ( ";
                int ICNT = 0;

                foreach (DictionaryEntry dictionaryEntry in ptableConditions)
                {
                    if (ICNT == 0)
                    {
                        QRY = QRY + " " + dictionaryEntry.Key.ToString();
                    }
                    else
                    {
                        QRY = QRY + " ," + dictionaryEntry.Key.ToString();
                    }
                    ICNT++;
                }
                QRY += " )";

                // Added with an empty key so the IN list is passed as a raw predicate rather than
                // as a column comparison.
                conditions.Add(new DictionaryEntry(String.Empty, QRY));

                // P1 검색조건(직분:P1ID)
                if (comboP1Search.Text.Equals("전체") == false)
                {
                    // An empty SelectedItemKey means the user typed text instead of picking an
                    // item. Typed text is compared against the P1, P2 and P5 name columns, while a
                    // picked item compares its key against P1ID, P2ID and P5ID. Typed empty text
                    // adds no condition.
                    if (comboP1Search.SelectedItemKey.Equals(String.Empty))
                    {
                        if (!comboP1Search.Text.Equals(String.Empty))
                        {
                            // Single quotes are doubled so that the typed text stays inside the
                            // SQL string literal.
                            string p1Text = comboP1Search.Text.Replace("'", "''");
                            String P1COND = " ( P1 = '" + p1Text + "' OR P2 = '" + p1Text + "' OR P5 = '" + p1Text + "' ) ";

                            conditions.Add(new DictionaryEntry(String.Empty, P1COND));
                        }
                    }
                    else
                    {
                        String P1COND = " ( P1ID = " + comboP1Search.SelectedItemKey + " OR P2ID = " + comboP1Search.SelectedItemKey + " OR P5ID = " + comboP1Search.SelectedItemKey + " ) ";

                        conditions.Add(new DictionaryEntry(String.Empty, P1COND));
                    }

                }
                // DAY 검색조건
                conditions.Add(new DictionaryEntry("DAY", new DictionaryEntry(monthDay.timeStartValue, monthDay.timeEndValue)));


                // SEC 검색조건
                conditions.Add(new DictionaryEntry("SEC", comboSecSearch.SelectedItemValue));

                // SEC1 검색조건
                conditions.Add(new DictionaryEntry("SEC1", comboSec1Search.SelectedItemValue));

                // iLEVEL 검색조건
                conditions.Add(new DictionaryEntry("iLEVEL", comboiLevelSearch.SelectedItemValue));

                // NAME 검색조건
                conditions.Add(new DictionaryEntry("NAME", txtTARGETNAME.Text));

                // 'S' 삭제구분 검색조건
                conditions.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // 비밀 심방일 경우 담당자가 아니면 검색안되게 추가 
                if (Constants.Login.IS_PRIMEPASTOR == false && Constants.Login.IS_ADMIN == false)
                {
                    // Applies to users who are neither prime pastor nor admin. Rows whose ilevel
                    // is '비밀' or '비공개' pass only when the login's USERPID equals P1ID, P2ID or
                    // P5ID. All other rows, including those with a null ilevel (treated as empty
                    // by isnull), evaluate to '1' and pass.
                    conditions.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                }

                // 심방정보 검색탭 내 항목 검색 조건 추가
                if (txtP3_Search.Text != String.Empty)
                {
                    // Each free-text box adds a LIKE '%text%' predicate only when it is non-empty,
                    // with quotes doubled as for the P1 text.
                    String P3COND = " P3 like '%" + txtP3_Search.Text.Replace("'", "''") + "%'";
                    conditions.Add(new DictionaryEntry("", P3COND));
                }
                if (txtP4_Search.Text != String.Empty)
                {
                    String P4COND = " P4 like '%" + txtP4_Search.Text.Replace("'", "''") + "%'";
                    conditions.Add(new DictionaryEntry("", P4COND));
                }
                if (txtFOLLOW_Search.Text != String.Empty)
                {
                    String FOLLOWCOND = " FOLLOW like '%" + txtFOLLOW_Search.Text.Replace("'", "''") + "%'";
                    conditions.Add(new DictionaryEntry("", FOLLOWCOND));
                }
                if (txtVPlace_Search.Text != String.Empty)
                {
                    String VPlaceCOND = " VPlace like '%" + txtVPlace_Search.Text.Replace("'", "''") + "%'";
                    conditions.Add(new DictionaryEntry("", VPlaceCOND));
                }
                if (txtCont_Search.Text != String.Empty)
                {
                    // Visit content is stored encrypted in CONTENC, so this match runs on
                    // dbo.ftnGetDecryptNData applied with EVNKEY to each candidate row.
                    // btnSearch_Click asks for confirmation before a search with this box filled.
                    String ContCOND = " dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "',CONTENC)  like '%" + txtCont_Search.Text.Replace("'", "''") + "%'";
                    conditions.Add(new DictionaryEntry("", ContCOND));
                }
                // When chkRelative is checked, HID must also equal the target ID.
                if (chkRelative.Checked) conditions.Add(new DictionaryEntry("HID", txtTARGETID.Text));
                // Code.VisitGubun turns the selected visit-type index into a predicate; a blank or
                // whitespace result adds no condition.
                String VGubunCOND = Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());
                if (!VGubunCOND.Trim().Equals("")) // 심방유형별 처리 
                {
                    conditions.Add(new DictionaryEntry("", VGubunCOND));
                }
                // Viewing scope by permission, checked in order so that the first match wins.
                // Admin, prime pastor and V_PERMCODE_VAR add no scope. VRR together with VPR
                // allows the login's ranges or rows where the login is P1, P2 or P5. VRR alone
                // allows only the ranges, VPR alone only the P1/P2/P5 match, and anyone else gets
                // a fixed ID condition.
                if (Constants.Login.IS_ADMIN)
                { // 1. 전체권한자 
                }
                else if (Constants.Login.IS_PRIMEPASTOR)
                {
                }
                else if (Constants.Login.V_PERMCODE_VAR)
                { // 2. 관리자 
                }
                else if (Constants.Login.V_PERMCODE_VRR && Constants.Login.V_PERMCODE_VPR)
                { // 3. 대상자열람권자 + 본인열람권자
                    sb = new StringBuilder();
                    // m_RangeLevel sets how many range levels must match. Level 1 checks RANGE or
                    // SRANGE against m_RangeStrLevel1; level 2 also checks RANGE1/SRANGE1 against
                    // m_RangeStrLevel2; level 3 also checks RANGE2/SRANGE2 against
                    // m_RangeStrLevel3. Any other value leaves sb empty.
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        // RANGE, S_RANGE 존재
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        // The range strings are inserted as-is between the IN parentheses, so they
                        // must already be comma-separated SQL values.
                        sb.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sb.Append("               )  ");
                        sb.Append("               OR ");
                        sb.Append(" (");
                        // This alternative also admits visits where the login appears as P1, P2 or
                        // P5, whatever their range.
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        sb.Append("               )  OR ");
                        sb.Append(" (");
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        sb.Append("               )  OR ");
                        sb.Append(" (");
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");
                    }
                    conditions.Add(new DictionaryEntry("", sb.ToString()));

                }
                else if (Constants.Login.V_PERMCODE_VRR)
                { // 4. 대상자열람권자
                    // Uses the same range subqueries as the VRR+VPR case, without the P1/P2/P5
                    // alternative.
                    sb = new StringBuilder();
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        sb.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        sb.Append("               )  ");
                    }
                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        sb.Append("  [ID] IN  ");
                        sb.Append("               (");
                        sb.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        sb.Append("               )  ");
                    }
                    conditions.Add(new DictionaryEntry("", sb.ToString()));
                }
                else if (Constants.Login.V_PERMCODE_VPR)
                { // 5. 본인열람권자
                    // Limits rows to visits where the login's USERPID equals P1ID, P2ID or P5ID.
                    sb = new StringBuilder();
                    sb.Append(" (");
                    sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                    sb.Append(" )");
                    conditions.Add(new DictionaryEntry("", sb.ToString()));
                }
                else
                { // 6. 일반자
                    // Users without any viewing permission get an ID equality condition with this
                    // fixed value in place of a scope.
                    conditions.Add(new DictionaryEntry("ID", -9999999));
                }

                // Compiles the visit fields and every condition gathered so far into the left-hand
                // query of the join.
                String visitQry = SQLStringBuilder.GetSelectClause(fieldNames, IxveNix.Win.Constants.TblNm.V, conditions);

                // Person columns for the join. chkSRange switches them to the S-prefixed range
                // columns, and C_ENV equal to skch_cs selects CVNAME1 instead of CVNAME. The
                // address is decrypted from ADDRENC with EVNKEY under the alias ADDR.
                fieldNames.Clear();
                if (chkSRange.Checked)
                {
                    fieldNames.AddRange(new Object[] { "ID", "SRANGE", "SRANGE1", "SRANGE2", "SRANGE3", "CVNAME", "STATE1", "SRANGE2CODE", "REGDAY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "AGE" });
                }
                else
                {
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                    {
                        fieldNames.AddRange(new Object[] { "ID", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME1", "STATE1", "RANGE2CODE", "REGDAY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "AGE" });
                    }
                    else
                    {
                        fieldNames.AddRange(new Object[] { "ID", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME", "STATE1", "RANGE2CODE", "REGDAY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "AGE" });
                    }
                }
                // The person query gets no conditions; range filtering is applied to the joined
                // result instead.
                string personQry = SQLStringBuilder.GetSelectClause(fieldNames, IxveNix.Win.Constants.TblNm.PTABLE, null);

                fieldNames.Clear();

                if (chkSRange.Checked)
                {
                    // The output columns use LF.ID because both sides of the join select an ID
                    // column. CONT is the decrypted CONTENC. The range columns follow the same
                    // chkSRange and C_ENV choices as the person query.
                    fieldNames.AddRange(new Object[] { "DAY", "VPLACE", "LF.ID", "NAME", "SRANGE", "SRANGE1", "SRANGE2", "SRANGE3", "CVNAME", "SEC", "SEC1", "P3", "P4", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT", "P1", "P2", "P5", "REGDAY", "ADDR", "U", "P1ID", "P2ID", "P5ID", "Follow", "HID", "iLevel", "CONT1", "state1", "vGubun", "SRANGE2CODE", "AGE" });
                    // conditions is cleared here, since the visit filters are already built into
                    // visitQry. It is then refilled with the four range combo values against the
                    // matching columns.
                    conditions.Clear();
                    conditions.Add(new DictionaryEntry("SRANGE", cboRange.SelectedItemValue));
                    conditions.Add(new DictionaryEntry("SRANGE1", cboRange1.SelectedItemValue));
                    conditions.Add(new DictionaryEntry("SRANGE2", cboRange2.SelectedItemValue));
                    conditions.Add(new DictionaryEntry("SRANGE3", cboRange3.SelectedItemValue));
                }
                else
                {
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                    {
                        fieldNames.AddRange(new Object[] { "DAY", "VPLACE", "LF.ID", "NAME", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME1", "SEC", "SEC1", "P3", "P4", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT", "P1", "P2", "P5", "REGDAY", "ADDR", "U", "P1ID", "P2ID", "P5ID", "Follow", "HID", "iLevel", "CONT1", "state1", "vGubun", "RANGE2CODE", "AGE" });
                    }
                    else
                    {
                        fieldNames.AddRange(new Object[] { "DAY", "VPLACE", "LF.ID", "NAME", "RANGE", "RANGE1", "RANGE2", "RANGE3", "CVNAME", "SEC", "SEC1", "P3", "P4", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT", "P1", "P2", "P5", "REGDAY", "ADDR", "U", "P1ID", "P2ID", "P5ID", "Follow", "HID", "iLevel", "CONT1", "state1", "vGubun", "RANGE2CODE", "AGE" });
                    }
                    conditions.Clear();
                    conditions.Add(new DictionaryEntry("RANGE", cboRange.SelectedItemValue));
                    conditions.Add(new DictionaryEntry("RANGE1", cboRange1.SelectedItemValue));
                    conditions.Add(new DictionaryEntry("RANGE2", cboRange2.SelectedItemValue));
                    conditions.Add(new DictionaryEntry("RANGE3", cboRange3.SelectedItemValue));
                }

                // Sort keys come from the three order combos and are kept in _orderCond. With
                // chkSRange checked, each key containing RANGE is prefixed with S to match the
                // selected columns. For example, RANGE1 becomes SRANGE1 and RANGE2CODE becomes
                // SRANGE2CODE.
                _orderCond = new ArrayList();
                _orderCond.AddRange(new Object[] { cboOrder.SelectedItemKey, cboOrder1.SelectedItemKey, cboOrder2.SelectedItemKey });
                if (chkSRange.Checked)
                {
                    for (int i = 0; i < _orderCond.Count; i++)
                    {
                        Object item = _orderCond[i];
                        if (item.ToString().Contains("RANGE"))
                            _orderCond[i] = "S" + item.ToString();
                    }
                }

                // Joins the visit query to the person query on ID. The result projects fieldNames,
                // filters by the range conditions and sorts by _orderCond.
                string qry = SQLStringBuilder.GetLeftOuterJoinClause(visitQry, personQry, "ID", fieldNames, conditions, _orderCond);

                // The server date and current timestamp go to WriteHistory with a one-entry
                // ORDERBY list keyed "-1". This logs the query before GetDataSet runs it.
                string QUERYDAYYEAR = DimodeDate.GetServerYearMonthDay10();
                string QUERYDATETIME = DimodeDate.GetCurrentDateTimeType5();
                ArrayList ORDERBY = new ArrayList();
                ORDERBY.Add(new DictionaryEntry("-1", "없음"));

                /* 심방검색 */
                IxveNix.Win.DataAccess.WriteHistory(qry, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    ORDERBY, QUERYDAYYEAR, QUERYDATETIME);

                ds = DataAccess.GetDataSet(qry, Name, "검색");
                // _lastQry keeps the exact query text behind the grid's current contents.
                _lastQry = qry;

                this.DvHistoryVisit.DataSource = ds.Tables[0];

                // The status label shows the row count followed by "건을 검색하였습니다.", or is emptied
                // when no rows come back.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    toolStripStatusLabel1.Text = String.Empty;
                }

                // 세대심방 조회시 헤더명 설정
                // 4단계가 아닌 경우 네 번째 단계 컬럼 숨김
                if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    // With chkSRange checked, each range header gets a "부" prefix. When RANGEDEPTH
                    // is not "4", the fourth range column (RANGE3 or SRANGE3) is hidden together
                    // with the ID and flag columns; with depth 4 it stays visible.
                    if (chkSRange.Checked)
                    {
                        DvHistoryVisit.ColumnsLabelText(new String[] { "날짜", "장소", "교번", "대상자", "부" + IxveNix.Win.Constants.StDf.TRANGENAME, "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME, "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME, "부" + IxveNix.Win.Constants.StDf.TRANGE3NAME, "직분", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", IxveNix.Win.Constants.StDf.TVISIT1NAME, IxveNix.Win.Constants.StDf.TVISIT2NAME, IxveNix.Win.Constants.StDf.TVISIT3NAME, "등록일", "전체주소" });
                        DvHistoryVisit.ColumnsInvisible(new String[] { "U", "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "STATE1", "SRANGE3", "AGE" });
                    }
                    else
                    {
                        DvHistoryVisit.ColumnsLabelText(new String[] { "날짜", "장소", "교번", "대상자", IxveNix.Win.Constants.StDf.TRANGENAME, IxveNix.Win.Constants.StDf.TRANGE1NAME, IxveNix.Win.Constants.StDf.TRANGE2NAME, IxveNix.Win.Constants.StDf.TRANGE3NAME, "직분", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", IxveNix.Win.Constants.StDf.TVISIT1NAME, IxveNix.Win.Constants.StDf.TVISIT2NAME, IxveNix.Win.Constants.StDf.TVISIT3NAME, "등록일", "전체주소" });
                        DvHistoryVisit.ColumnsInvisible(new String[] { "U", "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "STATE1", "RANGE3", "AGE" });
                    }
                }
                // 4단계인 경우
                else
                {
                    if (chkSRange.Checked)
                    {
                        DvHistoryVisit.ColumnsLabelText(new String[] { "날짜", "장소", "교번", "대상자", "부" + IxveNix.Win.Constants.StDf.TRANGENAME, "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME, "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME, "부" + IxveNix.Win.Constants.StDf.TRANGE3NAME, "직분", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", IxveNix.Win.Constants.StDf.TVISIT1NAME, IxveNix.Win.Constants.StDf.TVISIT2NAME, IxveNix.Win.Constants.StDf.TVISIT3NAME, "등록일", "전체주소" });
                        DvHistoryVisit.ColumnsInvisible(new String[] { "U", "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "STATE1", "AGE" });
                    }
                    else
                    {
                        DvHistoryVisit.ColumnsLabelText(new String[] { "날짜", "장소", "교번", "대상자", IxveNix.Win.Constants.StDf.TRANGENAME, IxveNix.Win.Constants.StDf.TRANGE1NAME, IxveNix.Win.Constants.StDf.TRANGE2NAME, IxveNix.Win.Constants.StDf.TRANGE3NAME, "직분", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", IxveNix.Win.Constants.StDf.TVISIT1NAME, IxveNix.Win.Constants.StDf.TVISIT2NAME, IxveNix.Win.Constants.StDf.TVISIT3NAME, "등록일", "전체주소" });
                        DvHistoryVisit.ColumnsInvisible(new String[] { "U", "P1ID", "P2ID", "P5ID", "follow", "HID", "iLevel", "CONT1", "STATE1", "AGE" });
                    }
                }
                // The photo box is cleared after each household search result is shown.
                ClearPictureInfo();
            }
            finally
            {
                // Disposes the DataSet on both normal exit and exception, once GetDataSet has
                // created it.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Handler for the search button. It resets the MDI form's timer when DBDISCONNECTYN is
        /// "Y", then runs the household or the normal search. Exceptions from either search are
        /// reported through DisplayError with the form's Name.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
                // The confirmation message warns that searches on visit content are slow. Any
                // answer other than OK cancels the search.
                if (!txtCont_Search.Text.Equals(String.Empty))
                {
                    if (ConfirmMessage("심방내용 포함 조건 검색시 검색속도가 늦습니다." + Environment.NewLine + "계속 진행하시겠습니까?") == DialogResult.OK)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                if (chkFamily.Checked)
                {
                    // A household search needs a target ID. Without one, the user is told, focus
                    // moves to the name box and the photo is cleared.
                    if (txtTARGETID.Text.Equals(""))
                    {
                        InformationMessage("대상자를 입력해 주세요.");
                        txtTARGETNAME.Focus();
                        ClearPictureInfo();
                    }
                    else
                    {
                        FillHistoryVisitInfoFamily();
                    }
                }
                else
                {
                    // Without chkFamily the search is not limited to a household and goes through
                    // FillHistoryVisitInfo.
                    FillHistoryVisitInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the form through ClearAllInfo, and clears the photo only when chkPicFace is set.
        /// </summary>
        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllInfo();
                if(chkPicFace)
                {
                    ClearPictureInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the NAME and ID of the MDI form's CurrentCellsNew row into the search target
        /// boxes and into txtName/txtID. It shows that person's photo when chkPicFace is set, and
        /// does nothing when no row is current.
        /// </summary>
        private void btnCurrentPersonLoadSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm.CurrentCellsNew == null) return;

                // The txtTARGETID value set here is what a later household search uses for its ID
                // list and HID filter.
                txtTARGETNAME.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtTARGETID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

                if (chkPicFace)
                {
                    FillPictureInfo(_mdiForm.CurrentCellsNew["ID"].Value.ToString());
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the photo for the given person ID through ExtUtil.FillPicture with the category
        /// "개인".
        /// </summary>
        private void FillPictureInfo(string ID)
        {
            try
            {
                picFace.Image = ExtUtil.FillPicture(ID, "개인");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Removes any image from picFace. It is called after a household search, when the target
        /// is missing and on clear.
        /// </summary>
        private void ClearPictureInfo()
        {
            try
            {
                picFace.Image = null;
            }
            finally
            {

            }
        }
    }
}
