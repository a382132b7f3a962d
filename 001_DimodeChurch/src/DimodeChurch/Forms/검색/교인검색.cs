/*
 * Builds a member search from the form's controls by gathering WHERE pieces into whereCond, where
 * each entry is either a field-keyed value or a finished SQL fragment under an empty key. The
 * constructor shows or hides controls based on the StDf settings. FillComboBox then fills every
 * list and resets every date field, and it needs _mdiForm set first, because it reads that form's
 * year and state check marks. The Fill…Cond helpers add to whereCond from values read off the
 * controls. Their SQL text is joined by concatenation, with SqlText doubling single quotes where
 * it is applied.
 */
using IxveNix.Win;
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Text;
using System.Drawing;

using IxveNix;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;


using System.Windows.Forms.DataVisualization.Charting;

using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// 2011.08.12 - 교인이력관리 추가로 인해
    /// 범위, 직분 조건 매개변수에서 년도, 일자가 추가되었음.
    /// 교인이력관리에서 연별 범위, 직분 참조관계를 형성하고 있음.
    /// 그러므로 교인이력관리에 따라서 범위, 직분 조건에 추가년도, 일자 키워드 처리 필요함.
    /// </summary>
    public partial class 교인검색 : DimodeBaseSDI
    {
        private System.ComponentModel.IContainer components = null;

        // 검색조건에 저장(WHERE)될 함수의 전역변수
        private System.Collections.ArrayList whereCond = new System.Collections.ArrayList();
        private System.Collections.ArrayList rangeOnlyCond = new System.Collections.ArrayList();
        private System.Collections.ArrayList srangeOnlyCond = new System.Collections.ArrayList();

        //세례자 명부 셀 순서 저장할 전역변수
        private System.Collections.ArrayList cgnameCond = new System.Collections.ArrayList();

        // 출석관련 테이블 파라미터 저장할 전역변수
        private System.Collections.ArrayList AttTable = new System.Collections.ArrayList();

        // 검색결과 순서(ORDERBY)를 저장할 전역변수
        private System.Collections.ArrayList orderCond = new System.Collections.ArrayList();
        /// <summary>
        /// This field is not used by AttLoadInfo, which declares a local StringBuilder with the
        /// same name that hides it, so that method leaves this string unchanged.
        /// </summary>
        private string StrSql = string.Empty;

        // 출석변수
        private string SelAtt = string.Empty;

        // 범위 직분 표시년월 변수
        private string _mdiformYear = string.Empty;

        // mdiform 폼 인스턴스 생성
        public MDIForm _mdiForm = null;

        // 현재진행주간의 전주일요일일자
        private string _lastSunDay = "";
        private string _lastSunDayMMDD = "";

        // 유튜브동영상 검색 화면
        private DimodeChurch.Forms.공통.유튜브동영상안내_상세검색 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_상세검색();

        #region "생성자, 폼 Load-Unload"
        /// <summary>
        /// Sets up the controls, applies permissions for this form's name, and then chooses which
        /// controls appear based on the StDf settings. Lists are not filled here; that happens in
        /// FillComboBox.
        /// </summary>
        public 교인검색()
        {
            InitializeComponent();
            SetPermissions(this.Name);

            // C_ENV is trimmed and lower-cased before the comparison, so a difference in spacing
            // or case still matches. The five controls below are always shown or hidden as one
            // group.
            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
            {
                dimodeLabel76.Visible = true;
                cboYORAMRELATIVE.Visible = true;
                txtYORAMNAME.Visible = true;
                chkRealG.Visible = true;
                chkYearAll.Visible = true;
            }
            else
            {
                dimodeLabel76.Visible = false;
                cboYORAMRELATIVE.Visible = false;
                txtYORAMNAME.Visible = false;
                chkRealG.Visible = false;
                chkYearAll.Visible = false;
            }

            // With any RANGEDEPTH other than "4", the third-level range combos are hidden. The
            // attendance, position and year controls on both rows are then moved to fixed
            // coordinates, at y 128 for the main row and y 152 for the sub row.
            if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                cboRange3.Visible = false;
                cboSrange3.Visible = false;
                comboAreaAttend.Location = new System.Drawing.Point(392, 128);
                lblRangeRvame.Location = new System.Drawing.Point(452, 133);
                cboRvname.Location = new System.Drawing.Point(518, 127);
                cboGyoYear.Location = new System.Drawing.Point(605, 128);

                comboSubAreaAttend.Location = new System.Drawing.Point(392, 152);
                lblSRangeRvname.Location = new System.Drawing.Point(452, 156);
                cboSrvname.Location = new System.Drawing.Point(518, 152);
            }
        }

        /// <summary>
        /// Needs _mdiForm to be assigned first. Any exception, including a null _mdiForm or an
        /// empty list, is caught at the end and passed to DisplayError, and every fill after the
        /// failing line is skipped.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Clears every date field so the form opens with no date condition; FillRangeCond
                // adds nothing when both ends of a pair are empty.
                timeBIRTH.timeDateValue = string.Empty;
                timeBirthEnd.timeDateValue = string.Empty;
                timeBirthStart.timeDateValue = string.Empty;

                timeCurYearEnd.timeDateValue = string.Empty;    // 기준일자 - 범위
                timeCurYearStart.timeDateValue = string.Empty;

                timeStateDayStart.timeDateValue = string.Empty; // 이동일자 - 범위
                timeStateDayEnd.timeDateValue = string.Empty;

                timeSleep.Value = string.Empty;                 // 잠수일자

                timeCVDayStart.timeDateValue = string.Empty;    // 직분일자 - 범위
                timeCVDayEnd.timeDateValue = string.Empty;

                timeRegDayStart.timeDateValue = string.Empty;   // 등록일자 - 범위
                timeRegDayEnd.timeDateValue = string.Empty;

                timeFirstInputDayStart.timeDateValue = string.Empty;   // 초신일자 - 범위
                timeFirstInputDayEnd.timeDateValue = string.Empty;

                timeBaptDayFrom.timeDateValue = string.Empty;   // 세례일자 - 범위
                timeBaptDayTo.timeDateValue = string.Empty;

                timeHOLYBAPTDAYFrom.timeDateValue = string.Empty;   // 성령세례일자 - 범위
                timeHOLYBAPTDAYTo.timeDateValue = string.Empty;

                timeMarDayFrom.timeDateValue = string.Empty;      // 결혼일자 - 범위
                timeMarDayTo.timeDateValue = string.Empty;

                timeLASTVISITDAYFrom.timeDateValue = string.Empty; //최종심방일 
                timeLASTVISITDAYTo.timeDateValue = string.Empty;

                timeVaccineDateFrom.timeDateValue = string.Empty;
                timeVaccineDateTo.timeDateValue = string.Empty;

                IxveNix.Win.DimodeUtils.DefineLists.FillSolarList(ref cboSolar);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboSex, IxveNix.Win.Constants.TblNm.SEX);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboRelative, IxveNix.Win.Constants.TblNm.RELATIVE);
                IxveNix.Win.DimodeUtils.DefineLists.FillRelativeList(ref cboYORAMRELATIVE);

                // The range and group lists depend on the year chosen on the MDI form, so a
                // different year there fills different codes here.
                _mdiformYear = _mdiForm.cboYear.Text;
                // The main and sub range combos get the same year and the same
                // TRANGECODEFROM–TRANGECODETO bounds, so their items line up.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboSrange, _mdiformYear, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                IxveNix.Win.DimodeUtils.DefineLists.FillRVNameList(ref cboRvname);
                IxveNix.Win.DimodeUtils.DefineLists.FillRVNameList(ref cboSrvname);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, IxveNix.Win.Constants.TblNm.STATE);

                // FULLGOSPELYN "Y" fills cboState1 with the same loader as cboState; any other
                // value uses FillState1New.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState1, IxveNix.Win.Constants.TblNm.STATE);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DefineLists.FillState1New(ref cboState1, IxveNix.Win.Constants.TblNm.STATE);
                }

                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboState3, IxveNix.Win.Constants.TblNm.STATE3);

                //2016.4.27 - 주교인으로년재현재교인에 대한 사용자의 조건이 적용되도록 하기 위함임.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                }
                else
                {
                    // Check marks are copied only when MAINNEWSTATESHOW is not "Y" and
                    // PERSCONSTATEYN is "Y". This makes the state filters start out the same as
                    // the ones on the MDI form.
                    if (IxveNix.Win.Constants.StDf.PERSCONSTATEYN.Equals("Y"))
                    {
                        //교인-교구의 검색조건 동일
                        for (int i = 0; i < cboState.Items.Count; i++)
                        {
                            // The same index i is used on both lists, so items are matched by
                            // position and not by text. If the MDI list has fewer items,
                            // GetItemChecked throws, and the catch below reports it.
                            if (_mdiForm.cboState.GetItemChecked(i))
                                cboState.SetItemChecked(i, true);
                        }

                        for (int i = 0; i < cboState1.Items.Count; i++)
                            if (_mdiForm.cboState1.GetItemChecked(i))
                                cboState1.SetItemChecked(i, true);

                        for (int i = 0; i < cboState3.Items.Count; i++)
                            if (_mdiForm.cboState3.GetItemChecked(i))
                                cboState3.SetItemChecked(i, true);
                    }
                }

                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboCvname, IxveNix.Win.Constants.TblNm.VD);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboGrade, IxveNix.Win.Constants.TblNm.GRADE);
                IxveNix.Win.DimodeUtils.DefineLists.FillSchoolList(ref cboSchool);
                IxveNix.Win.DimodeUtils.DefineLists.FillRelinLawList(ref comboRelInLaw);
                IxveNix.Win.DimodeUtils.DefineLists.FillOccuList(ref cboOccu);
                IxveNix.Win.DimodeUtils.DefineLists.FillCarList(ref cboCarKind);
                IxveNix.Win.DimodeUtils.DefineLists.FillCarList(ref cboCarKind1);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboSex, IxveNix.Win.Constants.TblNm.SEX);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboVaccineName, IxveNix.Win.Constants.TblNm.VACCINE);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboVaccineNumber, IxveNix.Win.Constants.TblNm.VACCINECHA);
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboG, _mdiformYear, IxveNix.Win.Constants.StDf.TGCODEFROM, IxveNix.Win.Constants.StDf.TGCODETO, "", "", "", "", 1);

                // This comparison is exact: C_ENV is not trimmed or lower-cased here, unlike in
                // the constructor. Any other value uses FillYNType1 for both attendance combos.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("prilabex") || IxveNix.Win.Constants.StDf.C_ENV.Equals("calrovan"))
                {
                    IxveNix.Win.DimodeUtils.DefineLists.FillYNType2(ref comboAreaAttend);
                    IxveNix.Win.DimodeUtils.DefineLists.FillYNType2(ref comboSubAreaAttend);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DefineLists.FillYNType1(ref comboAreaAttend);
                    IxveNix.Win.DimodeUtils.DefineLists.FillYNType1(ref comboSubAreaAttend);

                }
                IxveNix.Win.DimodeUtils.DefineLists.FillCbirthMonths(ref comboCurYear);
                IxveNix.Win.DimodeUtils.DefineLists.FillRegmotiveList(ref cboRegmotive);
                IxveNix.Win.DimodeUtils.DefineLists.FillCbirthMonths(ref cboCurYearMarDay);
                IxveNix.Win.DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder1);
                IxveNix.Win.DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder2);
                IxveNix.Win.DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder3);
                IxveNix.Win.DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder4);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYear);
                // Uses the client clock. An item is selected only if FillYears put in an item
                // equal to this boxed int.
                cboYear.SelectedItem = DateTime.Now.Year;

                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYouthYear);
                cboYouthYear.SelectedItem = DateTime.Now.Year;

                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboGYear);
                IxveNix.Win.DimodeUtils.DefineLists.FillJDList(ref comboSrvname);
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref cboEdname, "", "", "", 1);
                IxveNix.Win.DimodeUtils.DefineLists.FillComplete(ref comboOKNOK);
                IxveNix.Win.DimodeUtils.DefineLists.FillStcaGubun(ref comboSTCAGUBUN);
                // Throws when FillStcaGubun adds no items; the catch handles it.
                comboSTCAGUBUN.SelectedIndex = 0;

                IxveNix.Win.DimodeUtils.DefineLists.FillSchoolServiceGradeD(ref cboSchoolServiceGrade);
                IxveNix.Win.DimodeUtils.DefineLists.FillYouthcaServiceGradeD(ref cboYouthServiceGrade);

                IxveNix.Win.DimodeUtils.DefineLists.FillPrize(ref cboPrizeOkNok);
                IxveNix.Win.DimodeUtils.DefineLists.FillJDList(ref cboSmaSrvname);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboGyoYear);
                cboGyoYear.SelectedItem = DateTime.Now.Year;

                // The base date comes from DimodeDate.GetServerYearMonthDay10, not from
                // DateTime.Now, and GetLastSunday turns it into the Sunday kept in _lastSunDay.
                _lastSunDay = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());

                //출석
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboAttYear);
                cboAttYear.SelectedItem = DateTime.Now.Year;

                IxveNix.Win.DimodeUtils.DefineLists.FillAttDefList(ref cboAttGubun);
                IxveNix.Win.DimodeUtils.DefineLists.FillAttYN(ref cboAttYN);

                //출결 항목 목록
                AttLoadInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //출결 항목 구하기
        private void AttLoadInfo()
        {
            // This local StringBuilder hides the StrSql field for the rest of the method.
            StringBuilder StrSql = new StringBuilder();
            StrSql.AppendLine(" SELECT [U], [ONAME], [DNAME], [TITLE], [ORD], [RANGE], [YOUTH], [SCHOOL]  ");
            StrSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ATT_DEF);
            // Only definitions marked '*' in at least one of RANGE, YOUTH or SCHOOL are loaded,
            // sorted by ORD.
            StrSql.AppendLine(" WHERE [RANGE] = '*' OR [YOUTH] = '*' OR [SCHOOL] = '*' ");
            StrSql.AppendLine(" ORDER BY ORD ");

            DataSet ds = new DataSet();
            ds = DataAccess.GetDataSet(StrSql.ToString());

            // Takes the first table of the result; a result set with no tables would throw here.
            DataTable dt = ds.Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Only DNAME is kept, in ORD order. AttTable is not cleared first, so each call
                // appends the names again.
                AttTable.Add(dr["DNAME"].ToString());
            }
        }

        #endregion

        #region "기본 검색 메소드"
        // SQL 문자열 리터럴에 넣을 값의 작은따옴표 처리
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside a '...' literal; for example,
            // O'Neil becomes O''Neil. A null value becomes an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Turns a from/to pair into a whereCond entry. Both empty adds nothing. Both set takes a
        /// field-specific path (see below). Only one set adds a single (FieldName, value) entry.
        /// There is only a finally, so parse or convert errors go back to the caller.
        /// </summary>
        private void FillRangeCond(string FieldName, string Start, string End)
        {
            try
            {
                if (Start.Length == 0 && End.Length == 0)
                {
                    return;
                }

                if (Start.Length != 0 && End.Length != 0)
                {
                    #region "CurBIRTH 양음력 생일"
                    // CurBIRTH matches birthdays by month-day whatever the birth year. Rows marked
                    // '양' are compared with the solar month-day, and rows marked '음' with the
                    // lunar month-day that LunisolarDate works out from each end.
                    if (FieldName.Equals("CurBIRTH"))
                    {
                        //SOLAR = '양' AND SOLAR = '음' AND  'MM-dd' >= '03-10' AND MM-dd <= '03-14'"
                        System.DateTime aStartDateTIme = System.DateTime.Parse(Start);
                        System.DateTime aEndDateTIme = System.DateTime.Parse(End);

                        // Each solar end date is converted to its lunar date separately. Only
                        // LunaDate's month and day are used below.
                        LunisolarDate startLunisolarDate = LunisolarDate.ConvertFromSolarDate(aStartDateTIme);
                        LunisolarDate endLunisolarDate = LunisolarDate.ConvertFromSolarDate(aEndDateTIme);

                        // Start and End are taken as yyyy-MM-dd, so Substring(5) gives MM-dd. For
                        // example, 2024-03-10 becomes 03-10, which lines up with SQL
                        // substring([BIRTH],6,5) on a stored 1980-03-10.
                        string strSql = string.Empty;
                        // A solar range whose start month-day is after its end month-day wraps past
                        // the year end and matches either side.
                        string solarSql = string.Compare(Start.Substring(5), End.Substring(5), StringComparison.Ordinal) <= 0
                            ? "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' AND substring([BIRTH],6,5) <= '" + End.Substring(5) + "')"
                            : "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' OR substring([BIRTH],6,5) <= '" + End.Substring(5) + "')";
                        // Only the lunar months are compared here. For example, lunar 03-02..03-20
                        // stays in this branch as one AND range, while lunar 12-20..01-05 goes to
                        // the split form below.
                        if (endLunisolarDate.LunaDate.Month >= startLunisolarDate.LunaDate.Month)
                        {
                            strSql = " ( ((SOLAR = '양' AND " + solarSql + ") " +
                                "OR (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + startLunisolarDate.LunaDate.ToString("MM'-'dd") + "' " +
                                "AND substring([BIRTH],6,5) <= '" + endLunisolarDate.LunaDate.ToString("MM'-'dd") + "' ))) ";
                            // The empty key marks the value as a complete SQL fragment instead of
                            // a field/value pair.
                            whereCond.Add(new DictionaryEntry("", strSql));
                        }
                        else
                        {
                            // The lunar range wraps past the year end, so it is split into
                            // start..12-31 OR 01-01..end. For example, lunar 12-20..01-05 matches
                            // both 12-25 and 01-02. The solar part is built separately in solarSql.
                            strSql = " (( SOLAR = '양' AND " + solarSql + ")  " +
                                "OR ( (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + startLunisolarDate.LunaDate.ToString("MM'-'dd") + "' " +
                                "AND substring([BIRTH],6,5) <= '12-31' ) OR (SOLAR = '음' AND substring([BIRTH],6,5) <= '" + endLunisolarDate.LunaDate.ToString("MM'-'dd") + "' " +
                                "AND substring([BIRTH],6,5) >= '01-01' ) ) )";
                            whereCond.Add(new DictionaryEntry("", strSql));
                        }
                        // Returns early so the CurBIRTH case never reaches the other branches.
                        return;
                    }
                    #endregion

                    else if (FieldName.Equals("CURMARDAY"))
                    {
                        // Compares month-day only, so wedding anniversaries in the range match
                        // whatever the year. For example, 2024-05-01..2024-05-31 matches MARDAY
                        // 1995-05-12.
                        string strSql = " ( substring([MARDAY],6,5) >= '" + SqlText(Start.Substring(5)) + "' AND " +
                                        "substring([MARDAY],6,5) <= '" + SqlText(End.Substring(5)) + "')";
                        whereCond.Add(new DictionaryEntry("", strSql));
                    }
                    else if (FieldName.Equals("AGE"))
                    {
                        // Ages are converted to Int32. Non-numeric text throws FormatException,
                        // which is not caught in this method.
                        whereCond.Add(new DictionaryEntry(FieldName,
                                            new DictionaryEntry(System.Convert.ToInt32(Start), System.Convert.ToInt32(End))));
                    }
                    else if (FieldName.Equals("UPDATEDATE"))
                    {
                        // Widens the dates to whole days. For example, 2024-03-01..2024-03-31
                        // becomes 2024-03-01 00:00:00 to 2024-03-31 23:59:59, so rows updated
                        // during the last day are included.
                        whereCond.Add(new DictionaryEntry(FieldName,
                                            new DictionaryEntry(Start + " 00:00:00", End + " 23:59:59")));
                    }
                    else
                    {
                        // Any other field is stored as FieldName with a nested (Start, End) entry,
                        // and the text is passed on as given.
                        whereCond.Add(new DictionaryEntry(FieldName,
                            new DictionaryEntry(Start, End)));
                    }
                }
                else if (Start.Length != 0 && End.Length == 0) whereCond.Add(new DictionaryEntry(FieldName, Start));
                else if (Start.Length == 0 && End.Length != 0) whereCond.Add(new DictionaryEntry(FieldName, End));
            }
            finally { }
        }

        /// <summary>
        /// 범위 직분은 RANGE, SRANGE, RVNAME, SRVNAME ( Or 조건 => ID IN ( A, B ) )
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="Value"></param>
        private void FillRvnameOrCond(string FieldName, string Value)
        {
            try
            {
                string union = string.Empty;
                string union1 = string.Empty;

                #region Check Multi List Start

                // The comma-separated selection is split without trimming. For example, with
                // FieldName "RVNAME" and Value "A,B", this gives the pairs (RVNAME,A), (RVNAME,B)
                // and (SRVNAME,A), (SRVNAME,B).
                ArrayList al = new ArrayList(Value.Split(','));
                ArrayList al1 = new ArrayList();
                ArrayList al2 = new ArrayList();

                for (int i = 0; i < al.Count; i++)
                {
                    al1.Add(new DictionaryEntry(FieldName, al[i]));
                    al2.Add(new DictionaryEntry("S" + FieldName, al[i]));
                }

                // The text "WHERE" is removed from the GetInCondition result with a case-sensitive
                // Replace, so that the condition can be embedded in a larger fragment.
                union = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, al1).Replace("WHERE", "");
                union1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("S" + FieldName, al2).Replace("WHERE", "");
                // A member matches when either the main field or its S-prefixed counterpart holds
                // one of the chosen values.
                whereCond.Add(new DictionaryEntry("", union + " OR " + union1));

                #endregion
            }
            finally { }
        }

        /// <summary>
        /// 범위 직분은 RANGE, SRANGE, RANGE1, SRANGE1 ( Or 조건 => ID IN ( A, B ) )
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="Value"></param>
        private void FillRangeOrCond(string FieldName, string FieldName1, string FieldName2, string FieldName3,
                                            string Value, string Value1, string Value2, string Value3, int depth)
        {
            try
            {
                string union = string.Empty;
                string union1 = string.Empty;

                #region Check Multi List Start

                // All four values are split whatever the depth, so none of them may be null, even
                // the levels the chosen depth does not use.
                ArrayList al = new ArrayList(Value.Split(','));
                ArrayList al1 = new ArrayList(Value1.Split(','));
                ArrayList al2 = new ArrayList(Value2.Split(','));
                ArrayList al3 = new ArrayList(Value3.Split(','));
                ArrayList al4 = new ArrayList();
                ArrayList al5 = new ArrayList();
                System.Text.StringBuilder sbUnion = new System.Text.StringBuilder();

                // Depth 1 works like FillRvnameOrCond: IN lists on FieldName and "S"+FieldName
                // joined by OR. The depths 1–4 are handled separately, so any other depth adds
                // nothing.
                if (depth == 1)
                {
                    for (int i = 0; i < al.Count; i++)
                    {
                        al4.Add(new DictionaryEntry(FieldName, al[i]));
                        al5.Add(new DictionaryEntry("S" + FieldName, al[i]));
                    }

                    union = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, al4).Replace("WHERE", "");
                    union1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("S" + FieldName, al5).Replace("WHERE", "");
                    whereCond.Add(new DictionaryEntry("", union + " OR " + union1));
                }

                if (depth == 2)
                {
                    // When any used level holds a comma the cross product below is built; otherwise
                    // the values are inserted whole.
                    if (Value.ToString().Contains(",") || Value1.Contains(","))
                    {
                        // For example, Value "1,2" with Value1 "A" gives the pairs (1,A) and
                        // (2,A). Each pair becomes one RANGE/RANGE1 clause and one SRANGE/SRANGE1
                        // clause, so there are four clauses joined by OR.
                        for (int i = 0; i < al.Count; i++)
                        {
                            for (int i1 = 0; i1 < al1.Count; i1++)
                            {
                                // At depth 2 and above the column names RANGE, RANGE1, RANGE2,
                                // RANGE3 and their S forms are written out directly, and each
                                // level is matched with equality.
                                union = "(RANGE = '" + SqlText(al[i]) + "' AND RANGE1 = '" + SqlText(al1[i1]) + "')";
                                union1 = "(SRANGE = '" + SqlText(al[i]) + "' AND SRANGE1 = '" + SqlText(al1[i1]) + "')";

                                // The first pair is added without a leading OR, and every later
                                // pair starts with one, so the fragment never begins with OR.
                                if (!sbUnion.ToString().Equals(""))
                                {
                                    sbUnion.AppendLine(" OR " + union + " OR " + union1);
                                }
                                else
                                {
                                    sbUnion.AppendLine(union + " OR " + union1);
                                }
                            }
                        }
                        whereCond.Add(new DictionaryEntry("", sbUnion.ToString()));
                    }
                    else
                    {
                        // When none of the levels holds a comma, each value is placed whole into a
                        // single clause for each side.
                        union = "(RANGE = '" + SqlText(Value) + "' AND RANGE1 = '" + SqlText(Value1) + "')";
                        union1 = "(SRANGE = '" + SqlText(Value) + "' AND SRANGE1 = '" + SqlText(Value1) + "')";
                        whereCond.Add(new DictionaryEntry("", union + " OR " + union1));
                    }
                }
                // Depth 3 adds RANGE2. The number of clause pairs is the product of the three list
                // sizes; for example, 2×2×3 gives 12 pairs, or 24 clauses.
                if (depth == 3)
                {
                    if (Value.ToString().Contains(",") || Value1.Contains(",") || Value2.Contains(","))
                    {
                        for (int i = 0; i < al.Count; i++)
                        {
                            for (int i1 = 0; i1 < al1.Count; i1++)
                            {
                                for (int i2 = 0; i2 < al2.Count; i2++)
                                {
                                    union = "(RANGE = '" + SqlText(al[i]) + "' AND RANGE1 = '" + SqlText(al1[i1]) + "' AND RANGE2 = '" + SqlText(al2[i2]) + "')";
                                    union1 = "(SRANGE = '" + SqlText(al[i]) + "' AND SRANGE1 = '" + SqlText(al1[i1]) + "' AND SRANGE2 = '" + SqlText(al2[i2]) + "')";

                                    if (!sbUnion.ToString().Equals(""))
                                    {
                                        sbUnion.AppendLine(" OR " + union + " OR " + union1);
                                    }
                                    else
                                    {
                                        sbUnion.AppendLine(union + " OR " + union1);
                                    }
                                }
                            }
                        }
                        whereCond.Add(new DictionaryEntry("", sbUnion.ToString()));
                    }
                    else
                    {
                        union = "(RANGE = '" + SqlText(Value) + "' AND RANGE1 = '" + SqlText(Value1) + "' AND RANGE2 = '" + SqlText(Value2) + "')";
                        union1 = "(SRANGE = '" + SqlText(Value) + "' AND SRANGE1 = '" + SqlText(Value1) + "' AND SRANGE2 = '" + SqlText(Value2) + "')";
                        whereCond.Add(new DictionaryEntry("", union + " OR " + union1));
                    }
                }
                // Depth 4 nests one more loop for RANGE3. It is reached when RANGEDEPTH is "4",
                // the only setting in which the constructor keeps the third-level combos visible.
                if (depth == 4)
                {
                    if (Value.ToString().Contains(",") || Value1.Contains(",") || Value2.Contains(",") || Value3.Contains(","))
                    {
                        for (int i = 0; i < al.Count; i++)
                        {
                            for (int i1 = 0; i1 < al1.Count; i1++)
                            {
                                for (int i2 = 0; i2 < al2.Count; i2++)
                                {
                                    for (int i3 = 0; i3 < al3.Count; i3++)
                                    {
                                        union = "(RANGE = '" + SqlText(al[i]) + "' AND RANGE1 = '" + SqlText(al1[i1]) + "' AND RANGE2 = '" + SqlText(al2[i2]) + "' AND RANGE3 = '" + SqlText(al3[i3]) + "')";
                                        union1 = "(SRANGE = '" + SqlText(al[i]) + "' AND SRANGE1 = '" + SqlText(al1[i1]) + "' AND SRANGE2 = '" + SqlText(al2[i2]) + "' AND SRANGE3 = '" + SqlText(al3[i3]) + "')";

                                        if (!sbUnion.ToString().Equals(""))
                                        {
                                            sbUnion.AppendLine(" OR " + union + " OR " + union1);
                                        }
                                        else
                                        {
                                            sbUnion.AppendLine(union + " OR " + union1);
                                        }
                                    }
                                }
                            }
                        }
                        // The whole cross product is added as one empty-keyed fragment, so the
                        // selected combinations count as a single condition among the other
                        // whereCond entries.
                        whereCond.Add(new DictionaryEntry("", sbUnion.ToString()));
                    }
                    else
                    {
                        union = "(RANGE = '" + SqlText(Value) + "' AND RANGE1 = '" + SqlText(Value1) + "' AND RANGE2 = '" + SqlText(Value2) + "' AND RANGE3 = '" + SqlText(Value3) + "')";
                        union1 = "(SRANGE = '" + SqlText(Value) + "' AND SRANGE1 = '" + SqlText(Value1) + "' AND SRANGE2 = '" + SqlText(Value2) + "' AND SRANGE3 = '" + SqlText(Value3) + "')";
                        whereCond.Add(new DictionaryEntry("", union + " OR " + union1));
                    }
                }

                #endregion
            }
            finally { }
        }


        #endregion
    }
}
