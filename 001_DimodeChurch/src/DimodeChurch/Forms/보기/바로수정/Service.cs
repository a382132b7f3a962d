/*
 * Turns the member grid into an in-place editor and writes the edits back to the database. The
 * constructor builds a table of style entries, one per column name, and attaches drop-down lists
 * to some fixed-value fields. It then hooks the grid events, adds a hidden calendar and the combo
 * boxes as child controls of the grid, and locks or hides columns according to their entries.
 * Clicks, cell moves, finished typed edits, calendar picks and list picks all go through
 * AddModifyHistory, which keeps the first value seen for each member and field plus the latest
 * one. Save turns each changed pair into SQL, executes it and logs a history record, then unhooks
 * everything and returns the grid to view mode. PrevData does the same teardown without writing
 * anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기.바로수정
{
    /// <summary>
    /// One instance drives one edit session on the grid it is given; after Save or PrevData its
    /// combo boxes and calendar are disposed and its pending history is empty.
    /// </summary>
    public class Service
    {
        /// <summary>
        /// Grid being edited. Every handler reads CurrentCell and CurrentRow from it, and the
        /// calendar and combo boxes are added to its Controls, so their locations are in the grid's
        /// own client coordinates.
        /// </summary>
        private DimodeDataGridView DvP;
        /// <summary>
        /// Year used to load the RANGE, YOUTH and GNAME group lists and written as YEAR when those
        /// fields change; the current-year default is replaced by the constructor argument.
        /// </summary>
        private Int32 Year = DateTime.Now.Year;
        /// <summary>
        /// Column rules keyed by field name. SearchItembyName returns the first entry whose
        /// FieldName matches, so a name added again later in SetStyleItems is reached only by loops
        /// over the whole list.
        /// </summary>
        public List<StyleEntry> StyleItems = new List<StyleEntry>();
        /// <summary>
        /// Pending edits keyed by member ID and field name. Each entry holds the value first seen
        /// for that cell and the latest value, and only entries where the two differ reach the
        /// database.
        /// </summary>
        private List<ModifyItem> ModifyHistory = new List<ModifyItem>();
        /// <summary>
        /// A single calendar shared by all date columns and moved over whichever cell was clicked;
        /// its Tag carries the name of the target column.
        /// </summary>
        private DimodeMonthCalendar Ctrl_MonthCalender = new DimodeMonthCalendar();

        /// <summary>
        /// Order matters here. The entries must exist before SetStyleItemsInitCombobox looks them
        /// up, the combo boxes must be attached before InitControls adds them to the grid, and
        /// ApplyEditModeGridStyle reads the finished entries.
        /// </summary>
        public Service(ref DimodeDataGridView DvP, int Year) 
        {

            this.DvP = DvP;
            this.Year = Year;
            // The handlers write into CurrentRow and CurrentCell, so the grid must have exactly
            // one selected cell to act on.
            DvP.MultiSelect = false; // 셀 여러개 선택 안되게
            // The grid as a whole accepts typing; ApplyEditModeGridStyle then locks individual
            // columns. Typing stays possible only where an entry is modifiable and neither fixed
            // nor a date, or where a column has no entry at all.
            DvP.ReadOnly = false;

            SetStyleItems();
            SetStyleItemsInitCombobox();
            InitControls();            
            ApplyEditModeGridStyle();
        }

        /// <summary>
        /// 해당 셀정보를 히스토라객체에 저장
        /// </summary>
        private void AddModifyHistory(DataGridViewRow cR , string _FiledName, string _Value)
        {
            // A null row, such as CurrentRow when no row is current, records nothing.
            if (cR == null) return;

            // ID is passed through Code.GetZero before conversion; together with the field name it
            // identifies the history entry.
            int _ID = Convert.ToInt32(Code.GetZero(cR.Cells["ID"].Value));
            string _NAME = cR.Cells["NAME"].Value.ToString();
            
            // Every entry created here has HNO 1, so this finds the single entry for this member
            // and column, if there is one.
            ModifyItem modify = ModifyHistory.Find(x => x.HNO == 1 && x.ID == _ID  && x.FiledName == _FiledName);
            // First sighting: the current value becomes both the baseline and the latest value.
            // Example: clicking a TEL cell holding A stores ExistingValue A and Value A. A later
            // edit to B changes only Value. Editing back to A makes the two equal again, so Save
            // skips the entry.
            if (modify == null)
            {
                modify = new ModifyItem();
                modify.ID = _ID;
                modify.NAME = _NAME;
                modify.FiledName = _FiledName;
                modify.ExistingValue = _Value;
                modify.Value = _Value;
                modify.HNO = 1;
                // Kept so that ApplyNoEditModeGridStyle can reset this cell's background colour.
                modify.CurrentCell= cR.Cells[_FiledName];

                ModifyHistory.Add(modify);
            }
            else
            {
                // Later calls never touch ExistingValue, so the baseline stays the value from the
                // first call.
                modify.Value = _Value;
            }
        }

        /// <summary>
        /// Sorts by member ID, so the statements for one member are executed next to each other.
        /// List.Sort does not keep the relative order of entries that share an ID.
        /// </summary>
        private void SortByHistoryItems()
        {
            ModifyHistory.Sort((x, y) => x.ID.CompareTo(y.ID));
        }

        /// <summary>
        /// 교적부 데이터 테이블에 업데이트 한다.
        /// </summary>
        private void ExcuteModifyItems()
        {
            // Runs one batch per changed entry. The entry's statements are built up in _Value,
            // executed with DataAccess.Execute, and then logged with WriteHistory. An empty
            // history returns at once.
            if (ModifyHistory.Count == 0) return;

            SortByHistoryItems();
            int _ID = -1;
            string _ODNAME = string.Empty;
            string _NWNAME = string.Empty;
            string _Value = string.Empty;

            int Cnt = 0;
            foreach (ModifyItem modifyitem in ModifyHistory)
            {

                Cnt++;

                if (_ID == -1)
                {
                    _ID = modifyitem.ID;
                    _ODNAME = modifyitem.NAME;
                }

                // Unchanged cells are skipped before any SQL or history text is produced. This
                // includes cells that were only visited by moving the current cell.
                if (modifyitem.ExistingValue.Equals(modifyitem.Value))
                {
                    continue;
                }

                // Key list for the history record: one pair of member ID and name.
                ArrayList _UniqueKeyList = new ArrayList();
                // Both timestamps are taken again for each changed entry and passed to
                // WriteHistory.
                string NOW = DimodeDate.GetServerYearMonthDay10();
                string DATENOW = DimodeDate.GetCurrentDateTimeType5();
                _UniqueKeyList.Add(new DictionaryEntry(modifyitem.ID, modifyitem.NAME));

                StyleEntry sty = SearchItembyName(modifyitem.FiledName);
                // History text such as [TEL][header] 변경이력 [A] => [B], using the header text of the
                // field's style entry.
                _NWNAME = string.Format("[{0}][{1}] 변경이력 [{2}] => [{3}]", modifyitem.FiledName, sty.HeaderText, modifyitem.ExistingValue, modifyitem.Value);

                // Null becomes empty, and each single quote is doubled for the SQL string literal;
                // for example, O'Neil becomes O''Neil.
                string _SqlValue = (modifyitem.Value ?? string.Empty).Replace("'", "''");

                // The plain value is written only when the option equals PART. Any other setting
                // takes the branch below, with encrypted columns and extra statements for
                // RELATIVE, RANGE, YOUTH and GNAME. In PART mode those four fields therefore get a
                // single plain UPDATE.
                if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    _Value += string.Format("UPDATE P SET [{0}] = '{1}' WHERE ID = {2} ", modifyitem.FiledName, _SqlValue, modifyitem.ID);
                }
                else //TOTAL
                {
                    // Chk stays true only for the seven fields that the switch maps to a column
                    // with the ENC suffix.
                    bool Chk = true;
                    string _EncFiledName = modifyitem.FiledName;

                    switch (modifyitem.FiledName)
                    {
                        case "TEL":
                            _EncFiledName = "TELENC";
                            break;
                        case "OFFTEL":
                            _EncFiledName = "OFFTELENC";
                            break;
                        case "HANDPHONE":
                            _EncFiledName = "HANDPHONEENC";
                            break;
                        case "EMAIL":
                            _EncFiledName = "EMAILENC";
                            break;
                        case "BUNJI":
                            _EncFiledName = "BUNJIENC";
                            break;
                        case "ADDR":
                            _EncFiledName = "ADDRENC";
                            break;
                        case "LEADERHANDPHONE":
                            _EncFiledName = "LEADERHANDPHONEENC";
                            break;
                        default:
                            Chk = false;
                            break;
                    }

                    if (Chk)
                    {
                        // Constants.EVNKEY is placeholder {3} and is the function's first
                        // argument; the escaped value is the second. The result goes to the ENC
                        // column, not the plain one.
                        _Value += string.Format("UPDATE P SET [{0}] = dbo.ftnGetEncryptNdata('{3}', '{1}') WHERE ID = {2} ", _EncFiledName, _SqlValue, modifyitem.ID, Constants.EVNKEY);
                    }
                    else
                    {                        
                        // A RELATIVE change also stores the ordering number that
                        // DefineLists.GetRelativeOrd gives for the new relation text.
                        if (modifyitem.FiledName.Equals("RELATIVE"))
                        {
                            _Value += string.Format("UPDATE P SET RELAORD = '{0}', Relative = '{1}' WHERE ID = {2}",
                            DefineLists.GetRelativeOrd(modifyitem.Value), _SqlValue, modifyitem.ID);
                        }
                        else if (modifyitem.FiledName.Equals("RANGE"))
                        {                            
                            // A RANGE change first blanks RANGE1 to RANGE3 on the member row. An
                            // insert for TblNm.G, built by SQLStringBuilder.GetInsertClause,
                            // follows. It carries the new value as CGNAME1 and the old one as
                            // OLD_RANGE.
                            StringBuilder sbDelRangeDatas = new StringBuilder();
                            sbDelRangeDatas.AppendLine("UPDATE P");
                            sbDelRangeDatas.AppendLine("SET RANGE1 = ''");
                            sbDelRangeDatas.AppendLine("   ,RANGE2 = ''");
                            sbDelRangeDatas.AppendLine("   ,RANGE3 = ''");
                            sbDelRangeDatas.AppendLine("WHERE ID = " + modifyitem.ID);
                            sbDelRangeDatas.AppendLine();

                            ArrayList _UniqueKeyList2 = new ArrayList();
                            _UniqueKeyList2.Add(new DictionaryEntry("ID", modifyitem.ID));
                            // GID holds the text of a call to dbo.ftnGetGcodeByGnames with the
                            // escaped value and Year; GetInsertClause decides how that text is
                            // placed in the insert.
                            _UniqueKeyList2.Add(new DictionaryEntry("GID", string.Format("[dbo].[ftnGetGcodeByGnames]('{0}','','','','{1}')", _SqlValue, Year)));
                            _UniqueKeyList2.Add(new DictionaryEntry("NAME", modifyitem.NAME));
                            _UniqueKeyList2.Add(new DictionaryEntry("PRGGBN", "1"));
                            _UniqueKeyList2.Add(new DictionaryEntry("YEAR", Year));
                            _UniqueKeyList2.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                            // ENDDAY is based on the server year, while YEAR uses the year passed
                            // to the constructor.
                            _UniqueKeyList2.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                            _UniqueKeyList2.Add(new DictionaryEntry("CGNAME1", modifyitem.Value));
                            _UniqueKeyList2.Add(new DictionaryEntry("OLD_RANGE", modifyitem.ExistingValue));
                            _UniqueKeyList2.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            _UniqueKeyList2.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                            _UniqueKeyList2.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                            string gquery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.G, _UniqueKeyList2);

                            // The blanking statements come first, then the insert after a line
                            // break, all in one string run by a single Execute call.
                            _Value += sbDelRangeDatas.ToString() + Environment.NewLine + gquery;
                        }
                        else if (modifyitem.FiledName.Equals("YOUTH"))
                        {
                            // A YOUTH change sets the new value on the member row and blanks
                            // YOUTH1 to YOUTH3. Existing TblNm.YOUTHCA rows for the member get
                            // AUTH_FLAG 0, and a new row with AUTH_FLAG 1 is inserted for Year.
                            StringBuilder sbDelYOUTHDatas = new StringBuilder();
                            _Value += string.Format("UPDATE P SET [{0}] = '{1}' WHERE ID = {2} ", modifyitem.FiledName, _SqlValue, modifyitem.ID);
                            sbDelYOUTHDatas.AppendLine("UPDATE P");
                            sbDelYOUTHDatas.AppendLine("SET YOUTH  = '" + _SqlValue + "'");
                            sbDelYOUTHDatas.AppendLine("   ,YOUTH1 = '' , YOUTH2 = '', YOUTH3 = ''");
                            sbDelYOUTHDatas.AppendLine("WHERE ID = " + modifyitem.ID);
                            sbDelYOUTHDatas.AppendLine();

                            sbDelYOUTHDatas.AppendLine("UPDATE " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                            sbDelYOUTHDatas.AppendLine("SET AUTH_FLAG = 0");
                            sbDelYOUTHDatas.AppendLine("WHERE ID = " + modifyitem.ID);
                            sbDelYOUTHDatas.AppendLine();

                            ArrayList _UniqueKeyList2 = new ArrayList();
                            _UniqueKeyList2.Add(new DictionaryEntry("ID", modifyitem.ID));
                            _UniqueKeyList2.Add(new DictionaryEntry("NAME", modifyitem.NAME));
                            _UniqueKeyList2.Add(new DictionaryEntry("YEAR", Year));
                            _UniqueKeyList2.Add(new DictionaryEntry("YOUTH", modifyitem.Value));
                            _UniqueKeyList2.Add(new DictionaryEntry("AUTH_FLAG", 1));
                            _UniqueKeyList2.Add(new DictionaryEntry("CODE", string.Format("[dbo].[ftnGetGcodeByGnames]('{0}','','','','{1}')", _SqlValue, Year)));
                            string gquery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.YOUTHCA, _UniqueKeyList2);

                            _Value += sbDelYOUTHDatas.ToString() + Environment.NewLine + gquery;
                        }
                        else if (modifyitem.FiledName.Equals("GNAME"))
                        {
                            // A GNAME change follows the same pattern as YOUTH, using GNAME1 to
                            // GNAME3 and TblNm.STCA.
                            StringBuilder sbDelGNAMEDatas = new StringBuilder();
                            sbDelGNAMEDatas.AppendLine("UPDATE P");
                            sbDelGNAMEDatas.AppendLine("SET GNAME  = '" + _SqlValue + "'");
                            sbDelGNAMEDatas.AppendLine("   ,GNAME1 = '' , GNAME2 = '', GNAME3 = ''");
                            sbDelGNAMEDatas.AppendLine("WHERE ID = " + modifyitem.ID);
                            sbDelGNAMEDatas.AppendLine();

                            sbDelGNAMEDatas.AppendLine("UPDATE " + IxveNix.Win.Constants.TblNm.STCA);
                            sbDelGNAMEDatas.AppendLine("SET AUTH_FLAG = 0");
                            sbDelGNAMEDatas.AppendLine("WHERE ID = " + modifyitem.ID);
                            sbDelGNAMEDatas.AppendLine();

                            ArrayList _UniqueKeyList2 = new ArrayList();
                            _UniqueKeyList2.Add(new DictionaryEntry("ID", modifyitem.ID));
                            _UniqueKeyList2.Add(new DictionaryEntry("NAME", modifyitem.NAME));
                            _UniqueKeyList2.Add(new DictionaryEntry("YEAR", Year));
                            _UniqueKeyList2.Add(new DictionaryEntry("GNAME", modifyitem.Value));
                            _UniqueKeyList2.Add(new DictionaryEntry("AUTH_FLAG", 1));
                            _UniqueKeyList2.Add(new DictionaryEntry("CODE", string.Format("[dbo].[ftnGetGcodeByGnames]('{0}','','','','{1}')", _SqlValue, Year)));
                            string gquery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.STCA, _UniqueKeyList2);

                            _Value += sbDelGNAMEDatas.ToString() + Environment.NewLine + gquery;
                        }
                        else
                        {
                            // Every other field is written as plain text to its own column.
                            _Value += string.Format("UPDATE P SET [{0}] = '{1}' WHERE ID = {2} ", modifyitem.FiledName, _SqlValue, modifyitem.ID);
                        }
                    }
                }

                // Executes this entry's statements, tagged with its ID and name. WriteHistory then
                // records the change text, the login fields, the key list and both timestamps.
                DataAccess.Execute(_Value, "검색결과", "직접수정", modifyitem.ID.ToString(), modifyitem.NAME);
                IxveNix.Win.DataAccess.WriteHistory(_NWNAME, "검색결과수정", modifyitem.FiledName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _UniqueKeyList, NOW, DATENOW);

                // Clearing both strings stops the += appends above from carrying one entry's
                // statements into the next.
                _NWNAME = string.Empty;
                _Value = string.Empty;
            }

        }

        /// <summary>
        /// Builds the rule table at construction. Each StyleEntry gets a column name and header
        /// text, and many also get a field type and one or two flags. Several headers are composed
        /// from StDf values. Clear makes a repeated call rebuild the list instead of appending to
        /// it.
        /// </summary>
        private void SetStyleItems()
        {
            StyleItems.Clear();
            // BIRTH is a date field, so its cells are locked against typing and change only
            // through the calendar.
            StyleItems.Add(new StyleEntry("BIRTH", "생년월일", StyleEntry.FiledType.nvarchar_datetime,true));
            StyleItems.Add(new StyleEntry("CBIRTH", "금년생일",false));
            StyleItems.Add(new StyleEntry("AGE", "나이", StyleEntry.FiledType.int_Value, false));
            StyleItems.Add(new StyleEntry("SOLAR", "양/음", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("SEX", "성별", StyleEntry.FiledType.nvarchar_Fixed, true));
            // The list filled in SetStyleItemsInitCombobox and the extra statements in
            // ExcuteModifyItems both look for this RANGE name.
            StyleItems.Add(new StyleEntry("RANGE", StDf.TRANGENAME, StyleEntry.FiledType.nvarchar_Fixed, true,true));
            StyleItems.Add(new StyleEntry("RANGE1", StDf.TRANGE1NAME, StyleEntry.FiledType.nvarchar_Fixed, true,true));
            StyleItems.Add(new StyleEntry("RANGE2", StDf.TRANGE2NAME, StyleEntry.FiledType.nvarchar_Fixed, true,true));
            StyleItems.Add(new StyleEntry("RVNAME", StDf.TRANGENAME + "직책", StyleEntry.FiledType.nvarchar_default, true, true));
            StyleItems.Add(new StyleEntry("SRANGE", "부" + StDf.TRANGENAME, StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("SRANGE1", "부" + StDf.TRANGE1NAME, StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("SRANGE2", "부" + StDf.TRANGE2NAME, StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("SRVNAME", "부" + StDf.TRANGENAME + "직책", StyleEntry.FiledType.nvarchar_default, true, true));
            StyleItems.Add(new StyleEntry("STATE", "교인구분1", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("STATE1", "교인구분2", StyleEntry.FiledType.nvarchar_Fixed,false,false));
            StyleItems.Add(new StyleEntry("STATE3", "현재상태", StyleEntry.FiledType.nvarchar_Fixed,false,false));
            StyleItems.Add(new StyleEntry("STATEDAY", "교인구분변경일", StyleEntry.FiledType.nvarchar_datetime,false,false));
            StyleItems.Add(new StyleEntry("GRADE", StDf.TBAPTNAME, StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("BAPTCHURCH", StDf.TBAPTNAME + "교회", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("BAPTDAY", StDf.TBAPTNAME + "일자", StyleEntry.FiledType.nvarchar_datetime, true));
            StyleItems.Add(new StyleEntry("BAPTIST", "집례자", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("CVNAME", "직분", StyleEntry.FiledType.nvarchar_Fixed, true,true));
            StyleItems.Add(new StyleEntry("CVNAME1", "세부직분", StyleEntry.FiledType.nvarchar_Fixed, true, true));
            StyleItems.Add(new StyleEntry("CVDAY", "직분임명일", StyleEntry.FiledType.nvarchar_datetime, true, true));
            StyleItems.Add(new StyleEntry("CV", "직분순서", StyleEntry.FiledType.nvarchar_default, true, true));
            StyleItems.Add(new StyleEntry("SIDO", "주소(시/도)", false));
            StyleItems.Add(new StyleEntry("GUGUN", "주소(구/군)", false));
            StyleItems.Add(new StyleEntry("DONG", "주소(동)", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("BUNJI", "주소(번지)", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("ZIPCODE", "주소(우편번호)", false));
            StyleItems.Add(new StyleEntry("ADDR", "주소(전체주소)",false));
            StyleItems.Add(new StyleEntry("TEL", "전화번호", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("HANDPHONE", "핸드폰", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("G", "선교회", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("G1", "선교회1", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("CORE", "세대주",false));
            StyleItems.Add(new StyleEntry("HID", "세대주ID",false));
            StyleItems.Add(new StyleEntry("RELATIVE", "관계", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("RCORE", "대가족세대주1",false));
            StyleItems.Add(new StyleEntry("RID", "대가족세대주1ID",false));
            StyleItems.Add(new StyleEntry("RCORE1", "대가족세대주2",false));
            StyleItems.Add(new StyleEntry("RID1", "대가족세대주2ID",false));
            StyleItems.Add(new StyleEntry("RREL", "대가족관계1",false));
            StyleItems.Add(new StyleEntry("RREL1", "대가족관계2",false));
            StyleItems.Add(new StyleEntry("RRELORD", "대가족관계순서1", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("RRELORD1", "대가족관계순서2", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("PARTNER", "배우자",false));
            StyleItems.Add(new StyleEntry("PARTNERCV", "배우자직분",false));
            StyleItems.Add(new StyleEntry("PARTNERCV1", "배우자상세직분",false));
            StyleItems.Add(new StyleEntry("PARTNERID", "배우자ID", false));
            StyleItems.Add(new StyleEntry("EMAIL", "이메일", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("RELINLAW", "결혼관계", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("MARDAY", "결혼일", StyleEntry.FiledType.nvarchar_datetime, true));
            StyleItems.Add(new StyleEntry("CARKIND", "차종1", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("CARNUM", "차번호1", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("CARKIND1", "차종2", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("CARNUM1", "차번호2", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("PRECHURCH", "이전교회", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("PRECVNAME", "이전교회직분", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OCCU", "직업분류", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OCCU1", "세부직업분류", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OFFNAME", "직장이름", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OFFTEL", "직장전화", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OFFICE", "직장주소", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OFFICE1", "직장주소세부", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OFFGRADE", "직위", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("OFFZIP", "직장우편번호", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("SCHOOL", "학력", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("LASTSCHOOL", "졸업학교", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("MAJOR", "전공", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("CHKSMS", "문자거부",false));
            StyleItems.Add(new StyleEntry("ETC", "기타", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("NAMEDISTINCT", "이름구분",false));
            StyleItems.Add(new StyleEntry("REGDAY", "등록일", StyleEntry.FiledType.nvarchar_datetime, true));
            StyleItems.Add(new StyleEntry("UPDATEDATE", "수정일",false));
            StyleItems.Add(new StyleEntry("FREE1", StDf.TFREE1, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE2", StDf.TFREE2, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE3", StDf.TFREE3, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE4", StDf.TFREE4, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE5", StDf.TFREE5, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE6", StDf.TFREE6, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE7", StDf.TFREE7, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE8", StDf.TFREE8, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE9", StDf.TFREE9, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE10", StDf.TFREE10, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE11", StDf.TFREE11, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("FREE12", StDf.TFREE12, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("BORNFROM", "본적", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("NEWCHECK", "새가족체크",false));
            StyleItems.Add(new StyleEntry("SLEEP", "별세일", StyleEntry.FiledType.nvarchar_datetime, true));
            StyleItems.Add(new StyleEntry("RAN1", "가족전체",false));
            StyleItems.Add(new StyleEntry("LASTCOLLECTIONDAY", "마지막헌금일자",false));
            StyleItems.Add(new StyleEntry("LASTVISITDAY", "마지막심방일자",false));
            StyleItems.Add(new StyleEntry("REGMOTIVE", "등록배경", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("LEADER", StDf.TLEADER1NAME, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("LEADER1", StDf.TLEADER2NAME, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("LEADER2", StDf.TLEADER3NAME, StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("GNAME", "교회학교1", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("GNAME1", "교회학교2", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("GNAME2", "교회학교3", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("GNAME3", "교회학교4", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("GNAMEALL", "교회학교리스트",false));
            StyleItems.Add(new StyleEntry("MASTER", StDf.D12NAME, StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("MASTERID", StDf.D12NAME+"ID", StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("APPOINTCHURCH", "임직교회", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("MOVEDDAY", "자료이동일자",false));
            StyleItems.Add(new StyleEntry("LEADERRANGE", "인도자"+StDf.TRANGENAME, StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("LEADERRANGE1", "인도자" + StDf.TRANGE1NAME, StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("LEADERRANGE2", "인도자" + StDf.TRANGE2NAME, StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("LEADERHANDPHONE", "인도자연락처", StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("LEADERCVNAME", "인도자직분", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("LEADERCVNAME1", "인도자세부직분", StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("YOUTH", StDf.TRANGEYOUTHNAME, StyleEntry.FiledType.nvarchar_Fixed, true));
            StyleItems.Add(new StyleEntry("YOUTH1", StDf.TRANGEYOUTH1NAME, StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("YOUTH2", StDf.TRANGEYOUTH2NAME, StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("YOUTH3", StDf.TRANGEYOUTH3NAME, StyleEntry.FiledType.nvarchar_Fixed, false, false));
            StyleItems.Add(new StyleEntry("CASHID", "헌금번호", StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("INCLUDEDDAY", "편입일", StyleEntry.FiledType.nvarchar_datetime, true));
            StyleItems.Add(new StyleEntry("PARTNERRELATIVE", "요람관계", StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("INTYOHAND", "요람출력여부", StyleEntry.FiledType.nvarchar_default, false, false));
            StyleItems.Add(new StyleEntry("TACHURCH", "타교회", StyleEntry.FiledType.nvarchar_default, true));
            StyleItems.Add(new StyleEntry("NEWE", "새가족기수", false));
            // NEWCHECK is also added above, and SearchItembyName returns the earlier entry;
            // RCORE1, RID1, RREL1 and RRELORD1 below are likewise second entries.
            StyleItems.Add(new StyleEntry("NEWCHECK", "새가족체크", false));
            StyleItems.Add(new StyleEntry("YORAMAUTH", "스마트요람열람권한", false));
            StyleItems.Add(new StyleEntry("YORAMFLAG", "개인정보동의유무", false));
            StyleItems.Add(new StyleEntry("VIEWP", "요람출력정보", false));
            StyleItems.Add(new StyleEntry("FIRSTINPUTDAY", "최초입력일", false));
            StyleItems.Add(new StyleEntry("RCORE1", "대가족세대주2", false));
            StyleItems.Add(new StyleEntry("RID1", "대가족세대주2ID", false));
            StyleItems.Add(new StyleEntry("RREL1", "대가족관계2", false));
            StyleItems.Add(new StyleEntry("RRELORD1", "대가족관계순서2", false));
        }

        /// <summary>
        /// Attaches a drop-down list to eleven fixed fields. Each box's Tag holds its field name,
        /// which Ctrl_combobox_SelectedIndexChanged uses to choose the column to write. It must run
        /// after SetStyleItems so that every lookup finds its entry.
        /// </summary>
        private void SetStyleItemsInitCombobox()
        {
            StyleEntry stya = SearchItembyName("RELINLAW");
            DimodeComboBox rcx = new DimodeComboBox();
            rcx.Tag = "RELINLAW";
            DefineLists.FillRelinLawList(ref rcx);
            stya.objFixedValues = rcx;

            stya = SearchItembyName("SOLAR");
            DimodeComboBox scx = new DimodeComboBox();
            scx.Tag = "SOLAR";
            // SOLAR's list is built inline. Its leading empty item lets a user clear the field,
            // because picking it writes empty text.
            scx.Items.Add("");
            scx.Items.Add("양");
            scx.Items.Add("음");

            stya.objFixedValues = scx;

            stya = SearchItembyName("SEX");
            DimodeComboBox sxx = new DimodeComboBox();
            sxx.Tag = "SEX";
            DefineLists.FillSexList(ref sxx);
            stya.objFixedValues = sxx;

            stya = SearchItembyName("CVNAME");
            DimodeComboBox cvn = new DimodeComboBox();
            cvn.Tag = "CVNAME";
            DefineLists.FillCVNameList(ref cvn);
            stya.objFixedValues = cvn;

            stya = SearchItembyName("CVNAME1");
            DimodeComboBox cv1d = new DimodeComboBox();
            cv1d.Tag = "CVNAME1";
            DefineLists.FillCVName1List(ref cv1d, "-1");
            stya.objFixedValues = cv1d;

            stya = SearchItembyName("STATE");
            DimodeComboBox stax = new DimodeComboBox();
            stax.Tag = "STATE";
            DefineLists.FillStateList(ref stax);
            stya.objFixedValues = stax;

            stya = SearchItembyName("RANGE");
            DimodeComboBox rx = new DimodeComboBox();
            rx.Tag = "RANGE";

            // Group lists depend on Year and on code bounds read from StDf, so RANGE, YOUTH and
            // GNAME offer the groups of the year given to the constructor.
            DefineLists.FillGroup1Type2(ref rx,
                                        Year.ToString(),
                                        StDf.TRANGECODEFROM, StDf.TRANGECODETO,
                                        "", "", "", "", 1);
            stya.objFixedValues = rx;


            stya = SearchItembyName("YOUTH");
            DimodeComboBox yox = new DimodeComboBox();
            yox.Tag = "YOUTH";
            DefineLists.FillGroup1Type2(ref yox,
                                        Year.ToString(),
                                        StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO,
                                        "", "", "", "", 1);
            stya.objFixedValues = yox;

            stya = SearchItembyName("GNAME");
            DimodeComboBox grx = new DimodeComboBox();
            grx.Tag = "GNAME";

            DefineLists.FillGroup1Type2(ref grx,
                                        Year.ToString(),
                                        StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO,
                                        "", "", "", "", 1);
            stya.objFixedValues = grx;


            stya = SearchItembyName("GRADE");
            DimodeComboBox gcx = new DimodeComboBox();
            gcx.Tag = "GRADE";
            DefineLists.FillGradeList(ref gcx);
            stya.objFixedValues = gcx;

            stya = SearchItembyName("RELATIVE");
            DimodeComboBox rctx = new DimodeComboBox();
            rctx.Tag = "RELATIVE";
            DefineLists.FillRelativeList(ref rctx);
            stya.objFixedValues = rctx;
        }

        /// <summary>
        /// Runs once at construction, after the entries exist. Columns whose name has no entry, ID
        /// and NAME among them, keep their current settings.
        /// </summary>
        private void ApplyEditModeGridStyle()
        {
            foreach (DataGridViewColumn cl in DvP.Columns)
            {
                StyleEntry sty = SearchItembyName(cl.Name);
                if (sty == null) continue;

                // Not modifiable means a grey background and a locked column; the click handler
                // also returns early for these.
                if (sty.Modifiable == false) {
                    cl.DefaultCellStyle.BackColor = Color.Gainsboro;
                    cl.ReadOnly = true;
                }

                if (sty.Visible == false) {
                    cl.Visible = false;
                }


                // Fixed and date fields are locked even when modifiable. Their value can then
                // change only through the combo box or calendar that the click handler opens.
                if (sty.FiledDataType == StyleEntry.FiledType.nvarchar_Fixed ||
                    sty.FiledDataType == StyleEntry.FiledType.nvarchar_datetime)
                    cl.ReadOnly = true;
            
            }
        }

        /// <summary>
        /// Returns the grid to view mode: read-only with multi-select, and every column except ID
        /// and NAME on a white background. Each recorded cell's own colour, AliceBlue after a pick,
        /// is also reset to white.
        /// </summary>
        private void ApplyNoEditModeGridStyle()
        {
            DvP.ReadOnly = true; // 그리드 편집 불가
            DvP.MultiSelect = true; // 셀 여러개 선택 가능

            foreach (DataGridViewColumn cl in DvP.Columns)
            {
                if (cl.Name == "ID" || cl.Name == "NAME")
                {
                    continue;
                }

                cl.DefaultCellStyle.BackColor = Color.White;
            }
            foreach (ModifyItem item in ModifyHistory) {
                item.CurrentCell.Style.BackColor = Color.White;  
            }
        }

        /// <summary>
        /// 그리드 , 콤보박스 , 캘린더
        /// </summary>
        public void InitControls()
        {
            // Each call subscribes the grid, calendar and combo box handlers again, while Dispose
            // removes the grid handlers only once.
            this.InitCtrl_DataGridView();
            this.InitCtrl_MonthCalender();
            this.InitCtrl_Combobos();
        }

        /// <summary>
        /// Undoes the setup. It unhooks the three grid handlers; a new delegate for the same method
        /// and instance removes the subscription. It also disposes every combo box held by an entry
        /// and the calendar, and clears the pending history. Save calls it after writing, and
        /// PrevData calls it instead of writing.
        /// </summary>
        public void Dispose()
        {
            // 그리드 이벤트 disconnect
            DvP.CellMouseClick -= new DataGridViewCellMouseEventHandler(DvP_Service_CellMouseClick);
            DvP.CellEndEdit -= new DataGridViewCellEventHandler(Ctrl_DvP_CellEndEdit);
            DvP.CurrentCellChanged -= new EventHandler(DvP_Service_CurrentCellChanged);
            
            foreach (StyleEntry sty in StyleItems) {
                if (sty.objFixedValues != null && sty.objFixedValues.GetType().Equals(typeof(DimodeComboBox)))
                {
                    DimodeComboBox mdc = sty.objFixedValues as DimodeComboBox;                
                    mdc.Dispose();
                }
            }

            // Unsaved edits are dropped here, so ExcuteModifyItems has nothing left to write after
            // this.
            ModifyHistory.Clear();

            // 달력 이벤트 disconnect
            Ctrl_MonthCalender.Dispose();
        }

        /// <summary>
        /// Clicks open the popups, while finished typed edits and moves of the current cell record
        /// values in the history.
        /// </summary>
        public void InitCtrl_DataGridView()
        {
            DvP.CellMouseClick += new DataGridViewCellMouseEventHandler(DvP_Service_CellMouseClick);
            DvP.CellEndEdit += new DataGridViewCellEventHandler(Ctrl_DvP_CellEndEdit);
            DvP.CurrentCellChanged += new EventHandler(DvP_Service_CurrentCellChanged);
        }

        /// <summary>
        /// Opens the editor for the clicked cell and records its value as the baseline. The cell
        /// comes from CurrentCell and CurrentRow, but the popup is placed using the event's
        /// indices. The empty catch swallows any exception, so a click on ID or NAME, which have no
        /// entry, does nothing.
        /// </summary>
        public void DvP_Service_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                DataGridView.HitTestInfo iifo = DvP.HitTest(e.X, e.Y);
                int _ColumnIndex = DvP.CurrentCell.ColumnIndex;
                int _RowIndex = DvP.CurrentRow.Index;
                if (_ColumnIndex == -1) return;
                if (_RowIndex == -1) return;


                StyleEntry _StyleEntry = SearchItembyName(DvP.Columns[_ColumnIndex].Name);

                if (_StyleEntry.Visible)
                {
                    // Hidden or locked columns are never recorded or opened here.
                    if (!_StyleEntry.Modifiable) return;

                    // The first click on a cell stores its displayed value as ExistingValue; a
                    // repeat click only refreshes Value.
                    AddModifyHistory(DvP.Rows[_RowIndex], DvP.Columns[_ColumnIndex].Name, DvP.CurrentCell.Value.ToString());
                    switch (_StyleEntry.FiledDataType)
                    {
                        case StyleEntry.FiledType.int_Value:
                            // Formats the whole column with thousands separators, so a numeric
                            // value of 1234 shows as 1,234; no editor opens.
                            DvP.Columns[_ColumnIndex].DefaultCellStyle.Format = "N0";
                            break;
                        case StyleEntry.FiledType.nvarchar_datetime:
                            // The calendar is a child of the grid, so the rectangle from
                            // GetCellDisplayRectangle puts it directly over the cell. Tag tells
                            // DateSelected which column to fill.
                            Ctrl_MonthCalender.Location = DvP.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                            Ctrl_MonthCalender.Value = DvP.CurrentCell.Value.ToString();
                            Ctrl_MonthCalender.Tag = _StyleEntry.FieldName;
                            Ctrl_MonthCalender.Visible = true;
                            Ctrl_MonthCalender.Focus();
                            break;
                        case StyleEntry.FiledType.nvarchar_default:
                            // Starts typing in place with the existing text selected; CellEndEdit
                            // then records the result.
                            DvP.BeginEdit(true);
                            break;
                        case StyleEntry.FiledType.nvarchar_Fixed:
                            if (_StyleEntry.objFixedValues != null && _StyleEntry.objFixedValues.GetType().Equals(typeof(DimodeComboBox)))
                            {
                                DimodeComboBox ms = _StyleEntry.objFixedValues as DimodeComboBox;
                                // The handler is detached while SelectedIndex is reset to -1.
                                // Otherwise the reset would fire it and write an empty value into
                                // the cell.
                                ms.SelectedIndexChanged -= new EventHandler(Ctrl_combobox_SelectedIndexChanged);
                                ms.SelectedIndex = -1;
                                ms.SelectedIndexChanged += new EventHandler(Ctrl_combobox_SelectedIndexChanged);

                                // The box is sized to the column width and dropped down at once,
                                // so one click shows the list.
                                ms.Location = DvP.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                                ms.Size = new Size(DvP.Columns[_ColumnIndex].Width, 45);
                                ms.Visible = true;
                                ms.DroppedDown = true;
                                ms.Focus();
                            }
                            break;
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Records a baseline whenever the current cell moves, for any column, including columns
        /// without an entry. For a cell already recorded, it only refreshes Value with what is
        /// shown.
        /// </summary>
        private void DvP_Service_CurrentCellChanged(object sender, EventArgs e)
        {

            if (DvP.CurrentCell == null) return;
            if (DvP.CurrentRow == null) return;

            int _ColumnIndex = DvP.CurrentCell.ColumnIndex;
            int _RowIndex = DvP.CurrentRow.Index;
            string _value = DvP[_ColumnIndex, _RowIndex].Value.ToString();

            AddModifyHistory(DvP.Rows[_RowIndex], DvP.Columns[_ColumnIndex].Name, _value);
        }

        /// <summary>
        /// Records the typed value after an in-place edit; header indices of -1 are ignored.
        /// </summary>
        private void Ctrl_DvP_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {            
            int _ColumnIndex = e.ColumnIndex;
            int _RowIndex = e.RowIndex;

            if (_ColumnIndex == -1) return;
            if (_RowIndex == -1) return;

            string _value = DvP[_ColumnIndex, _RowIndex].Value.ToString();

            AddModifyHistory(DvP.Rows[_RowIndex], DvP.Columns[_ColumnIndex].Name, _value);
                
        }

        /// <summary>
        /// Sets up the shared calendar as a hidden child of the grid, 120 wide and limited to a
        /// single date. It hides itself on mouse leave, on losing focus, or when Escape is pressed.
        /// </summary>
        public void InitCtrl_MonthCalender()
        {
            DvP.Controls.Add(Ctrl_MonthCalender);
            Ctrl_MonthCalender.Visible = false;
            Ctrl_MonthCalender.Width = 120;
            Ctrl_MonthCalender.MouseLeave += new EventHandler(Ctrl_MonthCalender_MouseLeave);
            Ctrl_MonthCalender.Leave += new EventHandler(Ctrl_MonthCalender_Leave);
            Ctrl_MonthCalender.DateSelected += new DateRangeEventHandler(Ctrl_MonthCalender_DateSelected);
            Ctrl_MonthCalender.KeyDown += new KeyEventHandler(Ctrl_MonthCalender_KeyDown);
            Ctrl_MonthCalender.MaxSelectionCount = 1;
            Ctrl_MonthCalender.SelectionStart = DateTime.Now;
        }


        private void Ctrl_MonthCalender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Ctrl_MonthCalender.Visible = false;
            }
        }

        private void Ctrl_MonthCalender_MouseLeave(object sender, EventArgs e)
        {
            Ctrl_MonthCalender.Visible = false;
        }

        private void Ctrl_MonthCalender_Leave(object sender, EventArgs e)
        {
            Ctrl_MonthCalender.Visible = false;
        }

        /// <summary>
        /// Writes the picked date. The history is updated first; then the calendar hides, and the
        /// cell named by Tag in the current row gets the calendar's Value, is tinted AliceBlue and
        /// is redrawn. Tag stays null until a date cell has been clicked, and in that case nothing
        /// is written.
        /// </summary>
        private void Ctrl_MonthCalender_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (Ctrl_MonthCalender.Tag == null) return;

            string columnname = Ctrl_MonthCalender.Tag.ToString();

            AddModifyHistory(DvP.CurrentRow, columnname, Ctrl_MonthCalender.Value);


            Ctrl_MonthCalender.Visible = false;
            DvP.CurrentRow.Cells[columnname].Value = Ctrl_MonthCalender.Value;
            DvP.CurrentCell.Style.BackColor = Color.AliceBlue;             
            DvP.UpdateCellValue(DvP.Columns[columnname].Index, DvP.CurrentRow.Index);

        }

        /// <summary>
        /// Each entry's combo box starts hidden and becomes a child of the grid, with its selection
        /// and visibility handlers attached. An exception is rethrown to the constructor through
        /// InitControls.
        /// </summary>
        private void InitCtrl_Combobos()
        {
            try
            {

            foreach (StyleEntry s in StyleItems)
            {
                if (s.objFixedValues != null && s.objFixedValues.GetType().Equals(typeof(DimodeComboBox)))
                {
                    DimodeComboBox p = s.objFixedValues as DimodeComboBox;

                    p.Visible = false;
                    DvP.Controls.Add(p);
                    p.SelectedIndexChanged += new EventHandler(Ctrl_combobox_SelectedIndexChanged);
                    p.VisibleChanged += new EventHandler(Ctrl_combobox_VisibleChanged);
                }
            }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void Ctrl_combobox_VisibleChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Writes the chosen item into the column named by the box's Tag in the current row; an
        /// index of -1 writes an empty string. The box hides first. The history update comes before
        /// the cell write, so the new value is stored next to the baseline recorded by the click.
        /// </summary>
        private void Ctrl_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DimodeComboBox _cbx = sender as DimodeComboBox;

            if (_cbx.Tag == null) return;

            _cbx.Visible = false;

            string columnname = _cbx.Tag.ToString();
            string value = string.Empty;
            if (_cbx.SelectedIndex != -1)
            {
                value = _cbx.Text;
            }

            AddModifyHistory(DvP.CurrentRow, columnname, value);

            DvP.CurrentRow.Cells[columnname].Value = value;
            DvP.CurrentCell.Style.BackColor = Color.AliceBlue;
            DvP.UpdateCellValue(DvP.Columns[columnname].Index, DvP.CurrentRow.Index);
        }

        private void Ctrl_combobox_DropDownClosed(object sender, EventArgs e)
        { 
        }


        /// <summary>
        /// Returns the first entry whose FieldName matches exactly and case-sensitively, or null
        /// when none matches; ApplyEditModeGridStyle skips columns for which it returns null.
        /// </summary>
        public StyleEntry SearchItembyName(string filedName) {
            return StyleItems.Find(x => x.FieldName.Equals(filedName));
        }

        /// <summary>
        /// Writes every changed entry, then tears down the popups and history and switches the grid
        /// to view mode. It returns true on every path shown. An exception from the writes leaves
        /// edit mode in place, because Dispose and the style change run only after
        /// ExcuteModifyItems returns.
        /// </summary>
        public bool Save()
        {
            // 1. 데이터 처리
            ExcuteModifyItems();
            
            // 2. 컨트롤 가비지
            this.Dispose();            
            
            // 3. 에디트모드에서 일반모드로 변경
            this.ApplyNoEditModeGridStyle();
            return true;
        }

        /// <summary>
        /// Leaves edit mode without writing. Dispose clears the history, so nothing recorded is
        /// sent, and the grid returns to view mode.
        /// </summary>
        public bool PrevData() {
            this.Dispose();
            this.ApplyNoEditModeGridStyle();
            return true;
        }
    }
}
