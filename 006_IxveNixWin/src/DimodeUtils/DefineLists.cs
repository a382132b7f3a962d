using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 콤보박스 목록 채우기. 코드 테이블(STATE, SEX, RELATIVE ...)은 U, NAME, ORD, [USE] 열을 가지며,
    /// 2단계 테이블(STATE, VD, VISD, SV, OCCU, REGMOTIVE, VACCINE, BARCODE_*, ED)은 DEPTH 1 이 1단계 항목,
    /// DEPTH 2 가 NAME 아래의 2단계 항목(NAME1, ORD1)이다 (정의관리 화면과 같은 규칙). [USE] '*' 만 쓴다.
    /// 항목은 DictionaryEntryPair(코드, 이름)이고, 화면이 글자로 고르는 목록(SelectedItem = "..")은 글자다.
    /// </summary>
    public partial class DefineLists
    {
        /// <summary>DEPTH 열로 2단계를 나누는 코드 테이블 (정의관리 화면이 DEPTH 1 을 쓰는 테이블).</summary>
        private static readonly string[] TwoLevelTables = { "STATE", "VD", "VISD", "SV", "OCCU", "REGMOTIVE", "VACCINE", "BARCODE_ATTGUBUN", "BARCODE_PLACEGUBUN", "ED" };

        private static bool IsTwoLevel(string tableName)
        {
            return Array.IndexOf(TwoLevelTables, (tableName ?? string.Empty).Trim().ToUpper()) >= 0;
        }

        #region 고정 목록
        /// <summary>년도: 서버 년도 20년 전부터 다음 해까지 (항목은 정수).</summary>
        /// <summary>년도 목록, 서버 년도가 선택된 채로 (년도를 읽는 다른 목록들이 바로 뒤에 채워진다).</summary>
        public static void FillYears(ref DimodeComboBox Combo)
        {
            FillYearItems(Combo.Items, 20, 1);
            Combo.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
        }

        public static void FillYears(ref ToolStripComboBox Combo)
        {
            FillYearItems(Combo.Items, 20, 1);
        }

        /// <summary>년도: 서버 년도 10년 전부터 다음 해까지 (항목은 정수).</summary>
        public static void FillYear10M(ref DimodeComboBox Combo)
        {
            FillYearItems(Combo.Items, 10, 1);
        }

        /// <summary>학적 년도 목록(리스트박스): FillYears 와 같은 범위, 항목은 정수.</summary>
        public static void FillSchoolYears(ref DimodeListBox List)
        {
            FillYearItems(List.Items, 20, 1);
        }

        /// <summary>월 "01" ~ "12", 서버의 이번 달을 고른다.</summary>
        public static void FillMonths(ref DimodeComboBox Combo)
        {
            FillNumbers(Combo.Items, 1, 12);
            Combo.SelectedIndex = DimodeDate.GetServerDateTime().Month - 1;
        }

        public static void FillMonths(ref ToolStripComboBox Combo)
        {
            FillNumbers(Combo.Items, 1, 12);
        }

        /// <summary>월 "1월" ~ "12월" (글자).</summary>
        public static void FillMonthsType1(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            for (int m = 1; m <= 12; m++) Combo.Items.Add(m + "월");
        }

        /// <summary>생일 달: "1월" ~ "12월" (글자).</summary>
        public static void FillCbirthMonths(ref DimodeComboBox Combo)
        {
            FillMonthsType1(ref Combo);
        }

        /// <summary>그 해 그 달의 날 "01" ~ 말일.</summary>
        public static void FillDays(ref ToolStripComboBox Combo, int year, int month)
        {
            FillNumbers(Combo.Items, 1, DateTime.DaysInMonth(year, month));
        }

        /// <summary>시 "00" ~ "23".</summary>
        public static void FillHH(ref DimodeComboBox Combo)
        {
            FillNumbers(Combo.Items, 0, 23);
        }

        /// <summary>분 "00" ~ "59".</summary>
        public static void FillMM(ref DimodeComboBox Combo)
        {
            FillNumbers(Combo.Items, 0, 59);
        }

        /// <summary>시각 0 ~ 23 (항목은 정수; 화면은 SelectedItem 에 정수를 넣는다).</summary>
        public static void FillHoursStr(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            for (int h = 0; h <= 23; h++) Combo.Items.Add(h);
        }

        /// <summary>"1월" ~ "12월" 다음에 "1/4분기" ~ "4/4분기" (SelectedIndex 12 ~ 15 가 분기).</summary>
        public static void FillBungiType2(ref DimodeComboBox Combo)
        {
            FillMonthsType1(ref Combo);
            for (int q = 1; q <= 4; q++) Combo.Items.Add(q + "/4분기");
        }

        /// <summary>월, 분기, 전반부, 후반부, 전체 (SelectedIndex + 1 이 1 ~ 12 면 그 달).</summary>
        public static void FillBungi(ref DimodeComboBox Combo)
        {
            FillBungiType2(ref Combo);
            Combo.Items.Add("전반부");
            Combo.Items.Add("후반부");
            Combo.Items.Add("전체");
        }

        /// <summary>예/아니오 (Y, N).</summary>
        public static void FillYNType1(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add(new DictionaryEntryPair("Y", "Y"));
            Combo.Items.Add(new DictionaryEntryPair("N", "N"));
        }

        /// <summary>빈 항목(구분 없음), Y, N.</summary>
        public static void FillYNType2(ref DimodeComboBox Combo)
        {
            FillYNType1(ref Combo);
            Combo.Items.Insert(0, new DictionaryEntryPair("", ""));
        }

        /// <summary>출석여부: 빈 항목(전체), 출석, 결석.</summary>
        public static void FillAttYN(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "", "출석", "결석");
        }

        /// <summary>O / X (새벽기도, 운동 등 일일 기록; 화면은 SelectedItem 에 글자를 넣는다).</summary>
        public static void FillOONOK(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "O", "X");
        }

        /// <summary>교육 수료여부: 수료, 미수료 (OKNOK 열).</summary>
        public static void FillComplete(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "수료", "미수료");
        }

        /// <summary>수상여부: 수상, 미수상 (PRIZEOKNOK 열).</summary>
        public static void FillPrize(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "수상", "미수상");
        }

        /// <summary>사용여부: 사용, 미사용.</summary>
        public static void FillGibUse(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "사용", "미사용");
        }

        /// <summary>교육 상태(ESTATE): 진행, 완료.</summary>
        public static void FillEState(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "진행", "완료");
        }

        /// <summary>출석 수료 기준 횟수(ESTANDARD, 숫자) 1 ~ 52.</summary>
        public static void FillAttSuro(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            for (int i = 1; i <= 52; i++) Combo.Items.Add(i.ToString());
        }

        /// <summary>전도 구분: 빈 항목(전체), 전도자, 피전도자.</summary>
        public static void FillStcaGubun(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "", "전도자", "피전도자");
        }

        /// <summary>일일계획 순서 1 ~ 20.</summary>
        public static void FillDayPlanOrd(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            for (int i = 1; i <= 20; i++) Combo.Items.Add(i.ToString());
        }

        /// <summary>바코드 출결 자동 닫힘 시간(초): 인덱스 3 이 기본값(5초).</summary>
        public static void FillBarcodeTimer(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            foreach (int s in new int[] { 1, 2, 3, 5, 7, 10, 15, 20, 30 })
                Combo.Items.Add(new DictionaryEntryPair((s * 1000).ToString(), s + "초"));
        }

        /// <summary>목회보고 단계 "1" ~ "4" (글자).</summary>
        public static void FillPastoralReportDepth(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "1", "2", "3", "4");
        }

        /// <summary>프로그램 구분 (기록 검색): 빈 항목(전체), 교적관리, 재정관리.</summary>
        public static void FillProgram(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "", "교적관리", "재정관리");
        }

        /// <summary>레포트 구분: 교적, 재정 (the templates are read under these names).</summary>
        public static void FillReportGubun(ref DimodeComboBox Combo)
        {
            FillStrings(Combo.Items, "교적", "재정");
        }

        /// <summary>기재사항 구분: 기재사항(WRITEHISTORY)에 쓰인 GUBUN 값들.</summary>
        public static void FillWritehistoryGubun(ref DimodeComboBox Combo)
        {
            DataTable dt = GetTable("SELECT DISTINCT GUBUN FROM " + Constants.TblNm.WRITEHISTORY + " WHERE ISNULL(GUBUN, '') <> '' ORDER BY GUBUN", null);
            Combo.Items.Clear();
            foreach (DataRow dr in dt.Rows) Combo.Items.Add(dr["GUBUN"].ToString());
        }

        /// <summary>출결 통계 구역 단계: 키 "1" ~ "4", 이름은 교회가 정한 구역 단계 이름.</summary>
        public static void FillAttRangeGubun(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add(new DictionaryEntryPair("1", Constants.StDf.TRANGENAME));
            Combo.Items.Add(new DictionaryEntryPair("2", Constants.StDf.TRANGE1NAME));
            Combo.Items.Add(new DictionaryEntryPair("3", Constants.StDf.TRANGE2NAME));
            if (Constants.StDf.RANGEDEPTH.Equals("4"))
                Combo.Items.Add(new DictionaryEntryPair("4", Constants.StDf.TRANGE3NAME));
        }

        /// <summary>교인 테이블 선택: 0 교인(P), 1 StDf.PDELETENAME(PDELETE), the two tables 보류 and DB이동 move people between.</summary>
        public static void FillPTable(ref ToolStripComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add(new DictionaryEntryPair(Constants.TblNm.P, "교인"));
            Combo.Items.Add(new DictionaryEntryPair(Constants.TblNm.PDELETE, Constants.StDf.PDELETENAME));
        }

        /// <summary>가족 검색 방식: 본인만, 가족 포함.</summary>
        public static void FillSearchFamilyType1(ref ToolStripComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add(new DictionaryEntryPair("N", "본인만"));
            Combo.Items.Add(new DictionaryEntryPair("Y", "가족포함"));
        }

        /// <summary>검색 결과 정렬: 화면은 인덱스를 읽는다 (1 기본: 교구, 가족 순; 2 이름순; 3 핵가족; 그 밖은 이름순과 같은 기본값).</summary>
        public static void FillSearchMainOrderType1(ref ToolStripComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add(new DictionaryEntryPair("0", ""));
            Combo.Items.Add(new DictionaryEntryPair("1", "기본"));
            Combo.Items.Add(new DictionaryEntryPair("2", "이름순"));
            Combo.Items.Add(new DictionaryEntryPair("3", "핵가족"));
        }

        /// <summary>교육이력(E) 정렬: SQLStringBuilder.GetOrder reads the bound row (CODE, CODENAME, ORDERING).</summary>
        public static void FillEOrderListType1(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            DataTable dt = ExtUtil.GetTable(new[] { "CODE", "CODENAME", "ORDERING" }, new[] { "System.String", "System.String", "System.String" });
            dt.Rows.Add(new object[] { "교육명", "EDNAME", "ASC" });
            dt.Rows.Add(new object[] { "교육명1", "EDNAME1", "ASC" });
            dt.Rows.Add(new object[] { "교육명2", "EDNAME2", "ASC" });
            dt.Rows.Add(new object[] { "시작일", "EDSDAY", "ASC" });
            dt.Rows.Add(new object[] { "종료일", "EDEDAY", "ASC" });
            dt.Rows.Add(new object[] { "수료여부", "OKNOK", "ASC" });
            dt.Rows.Add(new object[] { "이름", "NAME", "ASC" });
            dt.Rows.Add(new object[] { "ID", "ID", "ASC" });
            Combo.DataSource = dt;
            Combo.DisplayMember = "CODE";
        }

        /// <summary>목장이력(G) 정렬 (인덱스 5 가 입력순서(최근)); SQLStringBuilder.GetOrder reads the bound row (CODE, CODENAME, ORDERING).</summary>
        public static void FillGOrderListType1(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            DataTable dt = ExtUtil.GetTable(new[] { "CODE", "CODENAME", "ORDERING" }, new[] { "System.String", "System.String", "System.String" });
            dt.Rows.Add(new object[] { "ID", "ID", "ASC" });
            dt.Rows.Add(new object[] { "이름", "NAME", "ASC" });
            dt.Rows.Add(new object[] { "년도", "YEAR", "ASC" });
            dt.Rows.Add(new object[] { "구역코드", "GID", "ASC" });
            dt.Rows.Add(new object[] { "직책", "SRVORD", "ASC" });
            dt.Rows.Add(new object[] { "입력순서(최근)", "U", "DESC" });
            Combo.DataSource = dt;
            Combo.DisplayMember = "CODE";
        }

        /// <summary>복수검색 명단 정렬: SQLStringBuilder.GetOrder reads the bound row (CODE, CODENAME, ORDERING).</summary>
        public static void FillisGroupType(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            DataTable dt = ExtUtil.GetTable(new[] { "CODE", "CODENAME", "ORDERING" }, new[] { "System.String", "System.String", "System.String" });
            dt.Rows.Add(new object[] { "이름", "NAME", "ASC" });
            dt.Rows.Add(new object[] { "ID", "ID", "ASC" });
            Combo.DataSource = dt;
            Combo.DisplayMember = "CODE";
        }
        #endregion

        #region 코드 테이블
        /// <summary>1단계 항목 (키 U, 이름 NAME), 순서대로.</summary>
        public static void FillDefineItemLv1List(ref DimodeComboBox Combo, string tableName)
        {
            FillPairs(Combo.Items, DefineLv1(tableName), false);
        }

        public static void FillDefineItemLv1List(ref DimodeCheckedComboBox Combo, string tableName)
        {
            FillPairs(Combo.Items, DefineLv1(tableName), false);
        }

        /// <summary>1단계 항목, 맨 앞에 빈 항목 하나 (선택 안 함).</summary>
        public static void FillDefineItemLv1ListType1(ref DimodeComboBox Combo, string tableName)
        {
            FillPairs(Combo.Items, DefineLv1(tableName), true);
        }

        public static void FillDefineItemLv1ListType1(ref DimodeCheckedComboBox Combo, string tableName)
        {
            FillPairs(Combo.Items, DefineLv1(tableName), true);
        }

        /// <summary>NAME 아래 2단계 항목(NAME1), 맨 앞에 빈 항목.</summary>
        public static void FillDefineItemLv2ListType1(ref DimodeComboBox Combo, string tableName, string name)
        {
            FillPairs(Combo.Items, DefineLv2(tableName, name), true);
        }

        public static void FillDefineItemLv2ListType1(ref DimodeCheckedComboBox Combo, string tableName, string name)
        {
            FillPairs(Combo.Items, DefineLv2(tableName, name), true);
        }

        /// <summary>교인구분(STATE 1단계).</summary>
        public static void FillStateList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.STATE);
        }

        /// <summary>교인구분(STATE 1단계) - 여러 개 고르는 콤보.</summary>
        public static void FillGangNamState(ref DimodeCheckedComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.STATE);
        }

        /// <summary>교인구분 아래 세부구분(STATE 2단계).</summary>
        public static void FillState1List(ref DimodeComboBox Combo, string state)
        {
            FillPairs(Combo.Items, DefineLv2(Constants.TblNm.STATE, state), false);
        }

        /// <summary>2단계 항목(NAME1) 전체, 중복 없이 순서대로, 맨 앞에 빈 항목.</summary>
        public static void FillState1New(ref DimodeComboBox Combo, string tableName)
        {
            FillPairs(Combo.Items, DefineLv2All(tableName), true);
        }

        public static void FillState1New(ref DimodeCheckedComboBox Combo, string tableName)
        {
            FillPairs(Combo.Items, DefineLv2All(tableName), true);
        }

        /// <summary>교인 세부구분(STATE 2단계) 전체, 맨 앞에 빈 항목.</summary>
        public static void FillState1Type1(ref DimodeComboBox Combo)
        {
            FillState1New(ref Combo, Constants.TblNm.STATE);
        }

        /// <summary>현재상태(STATE3).</summary>
        public static void FillState3List(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.STATE3);
        }

        /// <summary>성별.</summary>
        public static void FillSexList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.SEX);
        }

        /// <summary>가족관계, 맨 앞에 빈 항목.</summary>
        public static void FillRelativeList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.RELATIVE);
        }

        /// <summary>결혼관계(RELINLAW), 맨 앞에 빈 항목.</summary>
        public static void FillRelinLawList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.RELINLAW);
        }

        /// <summary>직분(VD 1단계).</summary>
        public static void FillCVNameList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.VD);
        }

        /// <summary>직분 아래 상세직분(VD 2단계), 맨 앞에 빈 항목.</summary>
        public static void FillCVName1List(ref DimodeComboBox Combo, string cvname)
        {
            FillDefineItemLv2ListType1(ref Combo, Constants.TblNm.VD, cvname);
        }

        /// <summary>심방구분(VISD 1단계).</summary>
        public static void FillVisitGubun(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.VISD);
        }

        /// <summary>일정 구분(SV 1단계; 일일계획의 SEC 열).</summary>
        public static void FillSecList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, "SV");
        }

        /// <summary>일정 세부구분(SV 2단계; SEC1 열).</summary>
        public static void FillSec1List(ref DimodeComboBox Combo, string sec)
        {
            FillPairs(Combo.Items, DefineLv2("SV", sec), false);
        }

        /// <summary>직업(OCCU 1단계).</summary>
        public static void FillOccuList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.OCCU);
        }

        /// <summary>직업 아래 세부직업(OCCU 2단계).</summary>
        public static void FillOccu1List(ref DimodeComboBox Combo, string occu)
        {
            FillPairs(Combo.Items, DefineLv2(Constants.TblNm.OCCU, occu), false);
        }

        /// <summary>백신(VACCINE) 아래 접종 항목(2단계).</summary>
        public static void FillVaccine1List(ref DimodeComboBox Combo, string vaccineName)
        {
            FillPairs(Combo.Items, DefineLv2(Constants.TblNm.VACCINE, vaccineName), false);
        }

        /// <summary>부서직책(JD).</summary>
        public static void FillJDList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.JD);
        }

        public static void FillJDList(ref DimodeCheckedComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.JD);
        }

        /// <summary>구역직책(RVD).</summary>
        public static void FillRVNameList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.RVD);
        }

        public static void FillRVNameList(ref DimodeCheckedComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.RVD);
        }

        /// <summary>신급(GRADE).</summary>
        public static void FillGradeList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.GRADE);
        }

        /// <summary>차종(CAR).</summary>
        public static void FillCarList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.CAR);
        }

        /// <summary>학력(SCHOOL).</summary>
        public static void FillSchoolList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.SCHOOL);
        }

        /// <summary>학년(SCHOOLYEAR).</summary>
        public static void FillSchoolYearList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.SCHOOLYEAR);
        }

        /// <summary>양력/음력(SUNLUN).</summary>
        public static void FillSolarList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.SUNLUN);
        }

        /// <summary>등록배경(REGMOTIVE 1단계), 맨 앞에 빈 항목.</summary>
        public static void FillRegmotiveList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.REGMOTIVE);
        }

        /// <summary>기도환자 특별구분(PRAYPART).</summary>
        public static void FillPrayPartList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.PRAYPART);
        }

        /// <summary>구제장학 구분(RELIEFPART).</summary>
        public static void FillReliefPartList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.RELIEFPART);
        }

        /// <summary>주일학교 부서(SCHOOL_SERVICE_D).</summary>
        public static void FillSchoolServiceD(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.SCHOOL_SERVICE_D);
        }

        /// <summary>주일학교 직책(SCHOOL_SERVICE_GRADE_D).</summary>
        public static void FillSchoolServiceGradeD(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.SCHOOL_SERVICE_GRADE_D);
        }

        /// <summary>청년부 직책(YOUTHCA_SERVICE_GRADE_D).</summary>
        public static void FillYouthcaServiceGradeD(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.YOUTHCA_SERVICE_GRADE_D);
        }

        /// <summary>바코드 출결 구분(BARCODE_ATTGUBUN 1단계).</summary>
        public static void FillBarCodeAttGubunLevel1(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.BARCODE_ATTGUBUN);
        }

        /// <summary>바코드 출결 세부구분(BARCODE_ATTGUBUN 2단계).</summary>
        public static void FillBarCodeAttGubunLevel2(ref DimodeComboBox Combo, string gubun)
        {
            FillPairs(Combo.Items, DefineLv2(Constants.TblNm.BARCODE_ATTGUBUN, gubun), false);
        }

        /// <summary>바코드 출결 구분에 세부구분이 있으면 true (세부구분을 골라야 한다).</summary>
        public static bool isSubBarCodeAttGubun(string gubun)
        {
            return DefineLv2(Constants.TblNm.BARCODE_ATTGUBUN, gubun).Rows.Count > 0;
        }

        /// <summary>바코드 출결 장소(BARCODE_PLACEGUBUN 1단계).</summary>
        public static void FillBarCodePlaceGubunLevel1(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.BARCODE_PLACEGUBUN);
        }

        /// <summary>바코드 출결 세부장소(BARCODE_PLACEGUBUN 2단계).</summary>
        public static void FillBarCodePlaceGubunLevel2(ref DimodeComboBox Combo, string place)
        {
            FillPairs(Combo.Items, DefineLv2(Constants.TblNm.BARCODE_PLACEGUBUN, place), false);
        }

        /// <summary>출결 장소: 바코드 출결 장소와 같은 목록.</summary>
        public static void FillBarCodeAttPlaceGubunLevel1(ref DimodeComboBox Combo)
        {
            FillBarCodePlaceGubunLevel1(ref Combo);
        }

        public static void FillBarCodeAttPlaceGubunLevel2(ref DimodeComboBox Combo, string place)
        {
            FillBarCodePlaceGubunLevel2(ref Combo, place);
        }

        /// <summary>출결정의(ATT_DEF): 키 DNAME, 이름 TITLE, 순서대로.</summary>
        public static void FillAttDefList(ref DimodeComboBox Combo)
        {
            DataTable dt = GetTable("SELECT DNAME U, TITLE NAME FROM " + Constants.TblNm.ATT_DEF + " ORDER BY ORD", null);
            FillPairs(Combo.Items, dt, false);
        }

        /// <summary>기타정의(DEFNAME)의 자유항목 제목 FREE1 ~ FREE12 (키 FREEn, 이름은 교회가 정한 제목).</summary>
        public static void FillFreeTitle(ref DimodeComboBox Combo)
        {
            DataTable dt = GetTable("SELECT * FROM " + Constants.TblNm.DEFNAME, null);
            Combo.Items.Clear();
            if (dt.Rows.Count == 0) return;
            for (int i = 1; i <= 12; i++)
            {
                string col = "FREE" + i;
                if (!dt.Columns.Contains(col)) continue;
                string title = dt.Rows[0][col].ToString();
                if (title.Trim().Length > 0) Combo.Items.Add(new DictionaryEntryPair(col, title));
            }
        }

        /// <summary>가족관계 이름의 순서(ORD). 없으면 0.</summary>
        public static int GetRelativeOrd(string relative)
        {
            return GetOrd(Constants.TblNm.RELATIVE, relative);
        }

        /// <summary>부서직책(JD) 이름의 순서(ORD): 부서이력의 SRVORD/RVORD 로 저장된다. 없으면 0.</summary>
        public static int GetJdOrd(string jd)
        {
            return GetOrd(Constants.TblNm.JD, jd);
        }

        /// <summary>구역직책(RVD) 이름의 순서(ORD): 교인의 RVORD 로 저장된다. 없으면 0.</summary>
        public static int GetRvnameOrd(string rvname)
        {
            return GetOrd(Constants.TblNm.RVD, rvname);
        }
        #endregion

        #region 교육 (EDUCATION: NAME, NAME1, NAME2, EDUCODE, DEPTH)
        /// <summary>교육 목록: level 1 은 NAME, 2 는 name 아래 NAME1, 3 은 name/name1 아래 NAME2. 키는 EDUCODE.</summary>
        public static void FillEducation(ref DimodeComboBox Combo, string name, string name1, string name2, int level)
        {
            FillPairs(Combo.Items, Education(name, name1, level), true);
        }

        public static void FillEducation(ref DimodeCheckedComboBox Combo, string name, string name1, string name2, int level)
        {
            FillPairs(Combo.Items, Education(name, name1, level), true);
        }

        public static void FillEduList(ref DimodeListBox List)
        {
            FillPairs(List.Items, Education("", "", 1), false);
        }

        public static void FillEdu1List(ref DimodeListBox List, string name)
        {
            FillPairs(List.Items, Education(name, "", 2), false);
        }

        public static void FillEdu2List(ref DimodeListBox List, string name, string name1)
        {
            FillPairs(List.Items, Education(name, name1, 3), false);
        }

        /// <summary>교육정의를 백업한 사용자(EDUCATION_BACKUP.USERNAME).</summary>
        public static void FillEducationBackupUser(ref DimodeComboBox Combo)
        {
            DataTable dt = GetTable("SELECT DISTINCT USERNAME U, USERNAME NAME FROM " + Constants.TblNm.EDUCATION_BACKUP + " ORDER BY USERNAME", null);
            FillPairs(Combo.Items, dt, false);
        }

        /// <summary>그 사용자의 교육정의 백업 번호(BACKUPNO), 최근 것부터.</summary>
        public static void FillEducationBackupNoList(ref DimodeComboBox Combo, string userName)
        {
            DataTable dt = GetTable("SELECT DISTINCT BACKUPNO FROM " + Constants.TblNm.EDUCATION_BACKUP + " WHERE USERNAME = @USERNAME ORDER BY BACKUPNO DESC",
                new SqlParameter[] { new SqlParameter("@USERNAME", userName ?? string.Empty) });
            Combo.Items.Clear();
            foreach (DataRow dr in dt.Rows) Combo.Items.Add(dr["BACKUPNO"].ToString());
        }

        /// <summary>그 사용자, 그 해의 구역(GROUP1) 백업 번호(BACKUPNO), 최근 것부터.</summary>
        public static void FillGroupBackupNoListType1(ref DimodeComboBox Combo, string userName, string year)
        {
            DataTable dt = GetTable("SELECT DISTINCT BACKUPNO FROM " + Constants.TblNm.GROUP1_BACKUP + " WHERE USERNAME = @USERNAME AND [YEAR] = @YEAR ORDER BY BACKUPNO DESC",
                new SqlParameter[] { new SqlParameter("@USERNAME", userName ?? string.Empty), new SqlParameter("@YEAR", year ?? string.Empty) });
            Combo.Items.Clear();
            foreach (DataRow dr in dt.Rows) Combo.Items.Add(dr["BACKUPNO"].ToString());
        }
        #endregion

        #region 은사 (ED: 은사정의 화면이 저장하는 2단계 코드 테이블; 은사이력 EUNSA 의 EUNAME/EUNAME1/EUNSACODE)
        /// <summary>은사(1단계). 키는 코드(U).</summary>
        public static void FillEunsaList(ref DimodeComboBox Combo)
        {
            FillPairs(Combo.Items, DefineLv1(Constants.TblNm.ED), false);
        }

        public static void FillEunsaList(ref DimodeListBox List)
        {
            FillPairs(List.Items, DefineLv1(Constants.TblNm.ED), false);
        }

        /// <summary>은사 아래 세부은사(2단계).</summary>
        public static void FillEunsa1List(ref DimodeComboBox Combo, string name)
        {
            FillPairs(Combo.Items, DefineLv2(Constants.TblNm.ED, name), false);
        }

        public static void FillEunsa1List(ref DimodeListBox List, string name)
        {
            FillPairs(List.Items, DefineLv2(Constants.TblNm.ED, name), false);
        }
        #endregion

        #region 사용자, 메뉴그룹, 검색정의, 보기형식
        /// <summary>교역자(WD.IS_PASTOR 1 또는 2, 사용자관리가 쓰는 값): 키 USERPID, 이름 USERNAME, 맨 앞에 빈 항목.</summary>
        public static void FillEssentialUser(ref DimodeComboBox Combo)
        {
            FillPairs(Combo.Items, Users(" AND IS_PASTOR IN ('1', '2') "), true);
        }

        /// <summary>업무일지를 쓰는 사용자(WD.IS_DAYPLAN 1, 사용자관리가 쓰는 값), 맨 앞에 빈 항목.</summary>
        public static void FillEssentialUserWork(ref DimodeComboBox Combo)
        {
            FillPairs(Combo.Items, Users(" AND IS_DAYPLAN = '1' "), true);
        }

        /// <summary>업무일지 사용자 가운데 화면이 준 조건(" and ..." 로 시작하는 WD 조건)에 맞는 사용자.</summary>
        public static void FillEssentialUserWorkRangeLimit(ref DimodeComboBox Combo, string andCondition)
        {
            FillPairs(Combo.Items, Users(" AND IS_DAYPLAN = '1' " + andCondition), true);
        }

        /// <summary>메뉴그룹(MENUGROUPINFO): 키 GROUPNO, 이름 GROUPNAME.</summary>
        public static void FillMenuGroupList(ref DimodeComboBox Combo)
        {
            DataTable dt = GetTable("SELECT DISTINCT GROUPNO U, GROUPNAME NAME FROM " + Constants.TblNm.MENUGROUPINFO + " ORDER BY GROUPNO", null);
            FillPairs(Combo.Items, dt, false);
        }

        /// <summary>다중검색정의(MULTI_SEEK_DEF) 1단계: 그 사용자가 만든 최상위 정의 (PARENTU 없음).</summary>
        public static void FillMultiSeekDefLevel1(ref DimodeComboBox Combo, string userPid)
        {
            DataTable dt = GetTable("SELECT U, NAME FROM " + Constants.TblNm.MULTI_SEEK_DEF + " WHERE ISNULL(PARENTU, 0) = 0 AND PID = @PID ORDER BY U",
                new SqlParameter[] { new SqlParameter("@PID", userPid ?? string.Empty) });
            FillPairs(Combo.Items, dt, false);
        }

        /// <summary>다중검색정의 2단계: parentU 아래 그 사용자의 정의.</summary>
        public static void FillMultiSeekDefLevel2(ref DimodeComboBox Combo, string parentU, string userPid)
        {
            DataTable dt = GetTable("SELECT U, NAME FROM " + Constants.TblNm.MULTI_SEEK_DEF + " WHERE PARENTU = @PARENTU AND PID = @PID ORDER BY U",
                new SqlParameter[] { new SqlParameter("@PARENTU", parentU ?? string.Empty), new SqlParameter("@PID", userPid ?? string.Empty) });
            FillPairs(Combo.Items, dt, false);
        }

        /// <summary>
        /// 검색결과 보기형식(USERRESDEF): 키 REGMANID, 이름 NAME, 순서대로, 쓰는 것만.
        /// userPid "0" 은 공통 형식(REGMANID -1) 전체, admin/superuser 는 자기 것과 공통 형식 전체,
        /// 그 밖의 사용자는 자기 것과 공통 형식 가운데 일반형식, 재정형식 (보기형식 관리 화면과 같은 규칙).
        /// </summary>
        public static void FillPStyleList(ref ToolStripComboBox Combo, string userPid)
        {
            FillPairs(Combo.Items, PStyles(userPid, false), false);
        }

        public static void FillPStyleList(ref DimodeComboBox Combo, string userPid)
        {
            FillPairs(Combo.Items, PStyles(userPid, false), false);
        }

        /// <summary>학원 사용자: 자기 보기형식만.</summary>
        public static void FillPStyleListAcaDemy(ref ToolStripComboBox Combo, string userPid)
        {
            FillPairs(Combo.Items, PStyles(userPid, true), false);
        }

        /// <summary>D12 세대: 자기가 시작(MASTERID = ID)인 교인들. 키 ID, 이름 NAME.</summary>
        public static void FillMaster(ref DimodeListBox List, string tableName)
        {
            DataTable dt = GetTable("SELECT ID U, NAME FROM " + tableName + " WHERE ID = MASTERID ORDER BY NAME", null);
            FillPairs(List.Items, dt, false);
        }

        /// <summary>D12 세대: masterId 아래 교인들 (자기 자신 제외).</summary>
        public static void FillMaster1(ref DimodeListBox List, string tableName, string masterId)
        {
            DataTable dt = GetTable("SELECT ID U, NAME FROM " + tableName + " WHERE MASTERID = @MASTERID AND ID <> MASTERID ORDER BY NAME",
                new SqlParameter[] { new SqlParameter("@MASTERID", masterId ?? string.Empty) });
            FillPairs(List.Items, dt, false);
        }
        #endregion

        #region 문자 회신번호 (vwBoardDH, DataBaseSalvation)
        /// <summary>교회 문자코드로 등록되고 인증된 회신번호 전체를 표에 채운다 (NAME, CELLP).</summary>
        public static void FillSmsList(DimodeDataGridView Grid, string key, string smsCode)
        {
            FillMySmsList(Grid, key, smsCode, null);
        }

        /// <summary>인증된 회신번호 가운데 numbers(사용자의 핸드폰, 사무실 전화 등)에 든 번호만.</summary>
        public static void FillMySmsList(DimodeDataGridView Grid, string key, string smsCode, ArrayList numbers)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(" SELECT NAME, dbo.ftnGetDecryptNData(@KEY, CELLP) CELLP FROM " + Constants.TblNm.VW_BORAD_DH);
            sb.AppendLine(" WHERE SCODE = @SCODE AND ISNULL(AUTH_FLAG, '') = '1' ");
            ArrayList prms = new ArrayList();
            prms.Add(new SqlParameter("@KEY", key ?? string.Empty));
            prms.Add(new SqlParameter("@SCODE", smsCode ?? string.Empty));
            if (numbers != null)
            {
                sb.Append(" AND REPLACE(dbo.ftnGetDecryptNData(@KEY, CELLP), '-', '') IN ('' ");
                int i = 0;
                foreach (object n in numbers)
                {
                    sb.Append(", @N" + i);
                    prms.Add(new SqlParameter("@N" + i, (n == null ? string.Empty : n.ToString()).Replace("-", "")));
                    i++;
                }
                sb.AppendLine(")");
            }
            sb.AppendLine(" ORDER BY NAME ");
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sb.ToString(), (SqlParameter[])prms.ToArray(typeof(SqlParameter)), CommandType.Text, "DataBaseSalvation");
            Grid.DataSource = ds.Tables[0];
        }
        #endregion

        #region 그 밖의 값
        /// <summary>음력 날짜(yyyy-MM-dd, 그 해의 음력 월일)를 양력 yyyy-MM-dd 로. 그 달에 없는 날은 말일. 읽을 수 없으면 빈 글자.</summary>
        public static string GetSun(string lunarDate)
        {
            DateTime lunar;
            if (!DateTime.TryParseExact((lunarDate ?? string.Empty).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out lunar))
                return string.Empty;
            KoreanLunisolarCalendar cal = new KoreanLunisolarCalendar();
            int month = lunar.Month;
            int leap = cal.GetLeapMonth(lunar.Year);
            // 윤달이 있는 해는 윤달부터 달 번호가 하나씩 밀린다 (평달을 쓴다).
            if (leap > 0 && month >= leap) month++;
            int day = Math.Min(lunar.Day, cal.GetDaysInMonth(lunar.Year, month));
            return cal.ToDateTime(lunar.Year, month, day, 0, 0, 0, 0).ToString("yyyy-MM-dd");
        }

        /// <summary>주소 앞의 시도 이름을 줄인 이름으로 (서울특별시 → 서울, 경기도 → 경기 ...).</summary>
        public static string CangeSido(string address)
        {
            string addr = address ?? string.Empty;
            string[][] map = {
                new[] { "서울특별시", "서울" }, new[] { "부산광역시", "부산" }, new[] { "대구광역시", "대구" },
                new[] { "인천광역시", "인천" }, new[] { "광주광역시", "광주" }, new[] { "대전광역시", "대전" },
                new[] { "울산광역시", "울산" }, new[] { "세종특별자치시", "세종" }, new[] { "경기도", "경기" },
                new[] { "강원특별자치도", "강원" }, new[] { "강원도", "강원" }, new[] { "충청북도", "충북" },
                new[] { "충청남도", "충남" }, new[] { "전북특별자치도", "전북" }, new[] { "전라북도", "전북" },
                new[] { "전라남도", "전남" }, new[] { "경상북도", "경북" }, new[] { "경상남도", "경남" },
                new[] { "제주특별자치도", "제주" } };
            string trimmed = addr.TrimStart();
            foreach (string[] m in map)
                if (trimmed.StartsWith(m[0])) return m[1] + trimmed.Substring(m[0].Length);
            return addr;
        }

        /// <summary>서버에서 새 고유값(NEWID) 하나.</summary>
        public static string GetNewid()
        {
            return DataAccess.GetDataSet("SELECT CONVERT(NVARCHAR(36), NEWID()) NEWID").Tables[0].Rows[0][0].ToString();
        }

        /// <summary>이전 주소: 주소이력(ADDR)에서 가장 최근 이사(CONVDAY) 행의 주소, 번지는 암호를 푼다.</summary>
        public static string GetPreAddrDec(string key, string pid)
        {
            return PreAddr("dbo.ftnGetDecryptNData(@KEY, BUNJIENC)", key, pid);
        }

        /// <summary>이전 주소(부분 암호화: 번지는 BUNJI 그대로).</summary>
        public static string GetPreAddrPart(string pid)
        {
            return PreAddr("BUNJI", null, pid);
        }

        /// <summary>한 행(ID)의 암호 열 하나를 key 로 풀어 돌려준다. 없으면 빈 글자.</summary>
        public static string GetDecrptData(string key, string tableName, string id, string column)
        {
            DataTable dt = GetTable("SELECT dbo.ftnGetDecryptNData(@KEY, " + column + ") FROM " + tableName + " WHERE ID = @ID",
                new SqlParameter[] { new SqlParameter("@KEY", key ?? string.Empty), new SqlParameter("@ID", id ?? string.Empty) });
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }
        #endregion

        #region 내부
        private static DataTable DefineLv1(string tableName)
        {
            string depth = IsTwoLevel(tableName) ? " AND DEPTH = 1" : string.Empty;
            return GetTable("SELECT U, NAME FROM " + tableName + " WHERE ISNULL([USE], '*') = '*'" + depth + " ORDER BY ORD", null);
        }

        private static DataTable DefineLv2(string tableName, string name)
        {
            return GetTable("SELECT U, NAME1 NAME FROM " + tableName + " WHERE DEPTH = 2 AND ISNULL([USE], '*') = '*' AND NAME = @NAME ORDER BY ORD, ORD1",
                new SqlParameter[] { new SqlParameter("@NAME", name ?? string.Empty) });
        }

        private static DataTable DefineLv2All(string tableName)
        {
            return GetTable("SELECT MIN(U) U, NAME1 NAME FROM " + tableName + " WHERE DEPTH = 2 AND ISNULL([USE], '*') = '*' GROUP BY NAME1 ORDER BY MIN(ORD * 1000 + ORD1)", null);
        }

        private static int GetOrd(string tableName, string name)
        {
            string depth = IsTwoLevel(tableName) ? " AND DEPTH = 1" : string.Empty;
            DataTable dt = GetTable("SELECT ORD FROM " + tableName + " WHERE NAME = @NAME" + depth,
                new SqlParameter[] { new SqlParameter("@NAME", name ?? string.Empty) });
            if (dt.Rows.Count == 0) return 0;
            return Convert.ToInt32(Code.GetZero(dt.Rows[0][0]));
        }

        private static DataTable Education(string name, string name1, int level)
        {
            string col = level <= 1 ? "NAME" : (level == 2 ? "NAME1" : "NAME2");
            string where = " WHERE ISNULL(" + col + ", '') <> ''";
            ArrayList prms = new ArrayList();
            if (level >= 2) { where += " AND NAME = @NAME"; prms.Add(new SqlParameter("@NAME", name ?? string.Empty)); }
            if (level >= 3) { where += " AND NAME1 = @NAME1"; prms.Add(new SqlParameter("@NAME1", name1 ?? string.Empty)); }
            // 한 이름에 여러 행이 있으면 그 단계의 행(DEPTH = level) 코드를, 없으면 가장 작은 코드를 쓴다.
            string sql = "SELECT ISNULL(MIN(CASE WHEN DEPTH = " + Math.Max(level, 1) + " THEN EDUCODE END), MIN(EDUCODE)) U, " + col + " NAME FROM "
                + Constants.TblNm.EDUCATION + where + " GROUP BY " + col + " ORDER BY MIN(CONVERT(BIGINT, EDUCODE))";
            return GetTable(sql, (SqlParameter[])prms.ToArray(typeof(SqlParameter)));
        }

        private static DataTable Users(string andCondition)
        {
            return GetTable("SELECT USERPID U, USERNAME NAME FROM " + Constants.TblNm.WD + " WHERE ISNULL(USERPID, 0) <> 0 " + andCondition + " ORDER BY USERNAME", null);
        }

        private static DataTable PStyles(string userPid, bool ownOnly)
        {
            string pid = userPid ?? string.Empty;
            string where;
            if (pid.Equals("0")) where = "REGMANID = -1";
            else if (ownOnly) where = "REGMANID = @PID";
            else if (Constants.Login.USERID.Equals("admin") || Constants.Login.USERID.Equals("superuser")) where = "(REGMANID = @PID OR REGMANID = -1)";
            else where = "((REGMANID = -1 AND NAME IN ('일반형식', '재정형식')) OR REGMANID = @PID)";
            return GetTable("SELECT REGMANID U, NAME FROM " + Constants.TblNm.USERRESDEF + " WHERE " + where + " AND ISNULL([USE], '*') = '*' ORDER BY ORD",
                new SqlParameter[] { new SqlParameter("@PID", pid) });
        }

        private static string PreAddr(string bunjiExpr, string key, string pid)
        {
            ArrayList prms = new ArrayList();
            prms.Add(new SqlParameter("@ID", pid ?? string.Empty));
            if (key != null) prms.Add(new SqlParameter("@KEY", key));
            DataTable dt = GetTable("SELECT TOP 1 LTRIM(RTRIM(ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(" + bunjiExpr + ", ''))) ADDR FROM "
                + Constants.TblNm.ADDR + " WHERE ID = @ID ORDER BY CONVDAY DESC", (SqlParameter[])prms.ToArray(typeof(SqlParameter)));
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }

        private static DataTable GetTable(string sql, SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, string.Empty);
            return ds.Tables.Count == 0 ? new DataTable() : ds.Tables[0];
        }

        private static void FillPairs(IList items, DataTable dt, bool blankFirst)
        {
            items.Clear();
            if (blankFirst) items.Add(new DictionaryEntryPair("", ""));
            foreach (DataRow dr in dt.Rows)
                items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
        }

        private static void FillStrings(IList items, params string[] values)
        {
            items.Clear();
            foreach (string v in values) items.Add(v);
        }

        private static void FillNumbers(IList items, int from, int to)
        {
            items.Clear();
            for (int i = from; i <= to; i++) items.Add(new DictionaryEntryPair(i.ToString("00"), i.ToString("00")));
        }

        private static void FillYearItems(IList items, int back, int ahead)
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            items.Clear();
            for (int y = year - back; y <= year + ahead; y++) items.Add(y);
        }
        #endregion
    }
}
