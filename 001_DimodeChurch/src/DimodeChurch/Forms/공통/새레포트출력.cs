/*
 * Shows or prints a FastReport template chosen by file name, filled from the values and tables an
 * opener puts into this form's public fields. On Load the form first refreshes the local copy of
 * the template from the RIMAGE table, and for some cash templates also from its '재정' rows. It then
 * matches _reportName against fixed name lists and calls one print method. Each print method
 * creates a new Report, binds it to preview1, loads the file, sends parameters through the
 * SetFormula helpers, registers tables under the source names the template expects, and prepares
 * and shows the result. In print mode the method prints, and most methods then close the form,
 * which raises FormSendEvent to the opener. Because Load reads the public fields, they must be set
 * before the form loads, and SetFormulaDefault briefly changes two shared settings while it runs.
 */
using FastReport;
using FastReport.Preview;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.공통
{
    public partial class 새레포트출력 : DimodeBaseSDI
    {
        /// <summary>
        /// Every print method binds its report to this control. Print-mode paths dispose it before
        /// closing the form.
        /// </summary>
        private FastReport.Preview.PreviewControl preview1;

        /// <summary>
        /// In this file the event is raised only from FormClosed, with empty code and cont. close
        /// is true only when _screenKeep is false.
        /// </summary>
        public delegate void FormSendDataHandler(string code, string cont, bool close);

        /// <summary>
        /// This stays null when no opener subscribes, and then FormClosed raises nothing. A
        /// subscriber added after the form has closed is never called.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;

        // 리포트 파일명
        public string _reportName = string.Empty;


        // 부서 벼경 기간시작
        public string _juganstart = string.Empty;
        // 부서 벼경 기간끝
        public string _juganend = string.Empty;
        // 조회 데이터 테이블
        public DataTable _dataTable = new DataTable();
        /// <summary>
        /// The source name for this table depends on the path: SAMPLE_VISIBLE_COL in
        /// PrintSearchList, SAMPLE_PICLIST in PrintPPicV and SAMPLE_CASH_SUB_IODETAIL1D in
        /// PrintGibugumTotal.
        /// </summary>
        public DataTable _detailDataTable = new DataTable();
        /// <summary>
        /// PrintsnncReport1, PrintPFamPicSk, PrintPPicV, PrintPFam, PrintPFamVisit,
        /// PrintPFamVisitAtt and PrintPFamEduGStcaYouthca register this table as SAMPLE_FAM. Any
        /// other path leaves it unread, so filling it there has no effect on the output.
        /// </summary>
        public DataTable _dataTableFam = new DataTable();
        /// <summary>
        /// Exposed as sample_p_his, in lower case, by PrintPFamVisit and PrintWeekyCell.
        /// </summary>
        public DataTable _dataTableFamR = new DataTable();
        public DataTable _dataTableFamR1 = new DataTable();
        /// <summary>
        /// Only PrintPFamVisit reads this table. It registers it as SAMPLE_EUNSA whatever the C_ENV
        /// setting is.
        /// </summary>
        public DataTable _dataTableEunsa = new DataTable();
        /// <summary>
        /// Only PrintPFamVisit reads this table, as SAMPLE_CELLPRAY. The number of its rows that
        /// the template shows is limited by the TPRAYMAXROWS parameter from SetFormulaDefault.
        /// </summary>
        public DataTable _dataTableCellPray = new DataTable();
        /// <summary>
        /// PrintPVisit, PrintPPicV, PrintPFamVisit and PrintPFamVisitAtt register this table as
        /// SAMPLE_V. The number of rows shown is limited by the template reading TVMAXROWS.
        /// </summary>
        public DataTable _dataTableVisit = new DataTable();
        /// <summary>
        /// Exposed as SAMPLE_DAYPLAN, except in PrintPPicV, which names it SAMPLE_SIMBANG.
        /// </summary>
        public DataTable _dataTableDayPlan = new DataTable();
        /// <summary>
        /// Only PrintDayPlanSapn reads this table, and it registers it as SAMPLE_WEEKPLAN.
        /// </summary>
        public DataTable _dataTableSpanDayPlan = new DataTable();
        /// <summary>
        /// Only PrintPFamEduGStcaYouthca reads this table, as SAMPLE_G.
        /// </summary>
        public DataTable _dataTableG = new DataTable();
        /// <summary>
        /// Registered as SAMPLE_E by PrintEducationCertificate and by PrintPFamEduGStcaYouthca. No
        /// other path reads it.
        /// </summary>
        public DataTable _dataTableEdu = new DataTable(); 
        /// <summary>
        /// Only PrintPFamVisitAtt reads this table, as SAMPLE_ATT. PrintAtt and PrintsnncReport4
        /// register _dataTable under that same source name instead.
        /// </summary>
        public DataTable _dataTableAtt = new DataTable();
        /// <summary>
        /// Only PrintPFamEduGStcaYouthca reads this table, as SAMPLE_STCA.
        /// </summary>
        public DataTable _dataTableStca = new DataTable();
        /// <summary>
        /// Only PrintPFamEduGStcaYouthca reads this table, as SAMPLE_YOUTHCA.
        /// </summary>
        public DataTable _dataTableYouthca = new DataTable();
        /// <summary>
        /// Only PrintPFamPicSk reads this table, as SAMPLE_PIC, next to the person and family
        /// tables.
        /// </summary>
        public DataTable _dataTablePic = new DataTable();

        /// <summary>
        /// Each print method replaces this with a fresh Report. The setters write into whichever
        /// instance is current, so they must run after that replacement and its Load.
        /// </summary>
        private FastReport.Report _report = new FastReport.Report();

        // 스크린
        public bool _printMode = false;
        // 세례명을 보일것인지 체크
        public string _printBaptName = "";
        // 출력날짜
        public string _printDate = string.Empty;
        // picyn
        public string _tNoPicYn = string.Empty;

        // 비고1
        public string _memo1 = string.Empty;
        // 비고2
        public string _memo2 = string.Empty;
        // 비고3
        public string _memo3 = string.Empty;
        // 비고4
        public string _memo4 = string.Empty;
      
        // 타이틀
        public string _title = string.Empty;
        /// <summary>
        /// Reaches the template only as TITLE2, through SetFormulaTitle. Paths that skip that
        /// setter never send it.
        /// </summary>
        public string _title2 = string.Empty;
 
        // 부제목
        public string _subTitle = string.Empty;
        // 부제목
        public string _subTitle1 = string.Empty;
        /// <summary>
        /// Sent as WEEKDATE by SetFormulaDefault. PrintAtt and PrintAttWeek send it again from the
        /// same field, so both writes give the same value.
        /// </summary>
        public string _weekDate = string.Empty;
        /// <summary>
        /// Sent unchanged as TPRINTCV by SetFormulaDefault.
        /// </summary>
        public string _printCv = string.Empty;

        // 주간계획
        public string _tBossSay = string.Empty;
        /// <summary>
        /// Sent as TDAYPLAN by SetFormulaDayPlan, so only the PrintDayPlan and PrintDayPlanSapn
        /// paths pass it on.
        /// </summary>
        public string _tDayPlan = string.Empty;
        /// <summary>
        /// Sent as TDAYRESULT by SetFormulaDayPlan, on the same two paths as _tDayPlan.
        /// </summary>
        public string _tDayResult = string.Empty;
        /// <summary>
        /// Sent as TREPORTER by both SetFormulaWeekPlan and SetFormulaDayPlan. No single path calls
        /// both of them.
        /// </summary>
        public string _tReporter = string.Empty;
        /// <summary>
        /// Sent as TREPORTDAY by SetFormulaWeekPlan and SetFormulaDayPlan, and directly by
        /// PrintChrange_leader.
        /// </summary>
        public string _tReportDay = string.Empty;
        /// <summary>
        /// Only SetFormulaWeekPlan reads this field, as TSPAN. The _span field below is a separate
        /// value sent under the name SPAN.
        /// </summary>
        public string _tSpan = string.Empty;
        /// <summary>
        /// _tF3 to _tF22 feed F3 to F22 in SetFormulaWeekPlan. _tF10 to _tF14 also feed M1 to M5 in
        /// PrintsnncReport4.
        /// </summary>
        public string _tF3 = string.Empty;
        public string _tF4 = string.Empty;
        public string _tF5 = string.Empty;
        public string _tF6 = string.Empty;
        public string _tF7 = string.Empty;
        public string _tF8 = string.Empty;
        public string _tF9 = string.Empty;
        public string _tF10 = string.Empty;
        public string _tF11 = string.Empty;
        public string _tF12 = string.Empty;
        public string _tF13 = string.Empty;
        public string _tF14 = string.Empty;
        public string _tF15 = string.Empty;
        public string _tF16 = string.Empty;
        public string _tF17 = string.Empty;
        public string _tF18 = string.Empty;
        public string _tF19 = string.Empty;
        public string _tF20 = string.Empty;
        public string _tF21 = string.Empty;
        public string _tF22 = string.Empty;

        /// <summary>
        /// Sent as SPAN by SetFormulaSpan on the cash default path and by SetFormulaGibugum on both
        /// gift paths. SetFormulaDefault does not send it.
        /// </summary>
        public string _span = string.Empty;
        /// <summary>
        /// Only SetFormulaRegman reads this field, as TCOUNT, so it matters only for
        /// newmanlist.frx.
        /// </summary>
        public string _tCount = string.Empty;

        /// <summary>
        /// PrintEReceipt turns the entries into TDAY1, TDAY2 and so on, using ToString on each, so
        /// a null entry throws there.
        /// </summary>
        public ArrayList DayList = new ArrayList();

        public string _formulaTel = "";

        /// <summary>
        /// These count and money strings are converted with Convert.ToDecimal in
        /// SetFormulaGibugumList. An empty or "0" count sends 0 for both values of its pair.
        /// </summary>
        public string _formulaBTCNT = "";
        public string _formulaBTMONEY = "";
        public string _formulaNTCNT = "";
        public string _formulaNTMONEY = "";
        /// <summary>
        /// Goes out under two names: "gold" from SetFormulaDefault and "gum" from
        /// SetFormulaGibugum. A template can read either name and get the same text.
        /// </summary>
        public string _formulagold = "";
        /// <summary>
        /// This field and the next three gold strings are sent by SetFormulaDefault and again,
        /// under the same names, by SetFormulaGibugum. The second write repeats the same value.
        /// </summary>
        public string _formulagoldstringpum = "";
        public string _formulagoldstringnum = "";
        public string _formulagoldstringdan = "";
        public string _formulagoldtitle = "";

        /// <summary>
        /// When empty, SetFormulaAttTitle looks up the weeks in the server year. TAYEAR still
        /// receives this field as it is.
        /// </summary>
        public string _formulaYear = "";

        /// <summary>
        /// Decides the close flag sent through FormSendEvent: true sends false, false sends true.
        /// </summary>
        public bool _screenKeep = true;

        /// <summary>
        /// This field and the TP fields after it reach a template only through SetFormulaFam, so
        /// only PrintGibugumTotal and PrintCashDefault pass them on.
        /// </summary>
        public string _tPName = string.Empty;
        public string _tPJumin = string.Empty;
        public string _tPAddr = string.Empty;
        /// <summary>
        /// The field name is spelled _tPOffiec, but SetFormulaFam sends it as TPOFFICE. Templates
        /// must use the parameter name, not the field name.
        /// </summary>
        public string _tPOffiec = string.Empty;
        /// <summary>
        /// Only SetFormulaGibugum reads this field, as TREPRINT.
        /// </summary>
        public string _reprintTitle = "";
        /// <summary>
        /// Only SetFormulaGibugum reads this field, as TCASHCONT.
        /// </summary>
        public string _tCashCont = string.Empty;
        /// <summary>
        /// Sent as TPMONEY as a decimal, unformatted. Any formatting is left to the template.
        /// </summary>
        public decimal _tPMoney = 0;
        /// <summary>
        /// Sent as TPRINTDETAIL by SetFormulaFam.
        /// </summary>
        public string _tPrintDetail = string.Empty;


        /// <summary>
        /// The constructor only builds the controls. Nothing is queried, loaded or printed until
        /// Load runs, so the opener can fill the public fields between construction and showing the
        /// form.
        /// </summary>
        public 새레포트출력()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the template file, then picks the print method by exact, case-sensitive match
        /// on _reportName. A name not listed here loads nothing and leaves the preview empty. Any
        /// exception that the chosen method does not catch itself is shown by the catch at the end.
        /// </summary>
        private void 새레포트출력_Load(object sender, EventArgs e)
        {
            try
            {
                // This must run before dispatch. Every print method loads
                // Constants.LISTREPORTSTORAGE + _reportName, so the refreshed file is what gets
                // loaded.
                MakeReportToLocal();

                // The branches are tested from top to bottom and the first match runs its method.
                // A name that matches none of them falls through with no message, leaving the form
                // open on an empty preview.
                if (_reportName.Equals("Banner1.frx")
                    || _reportName.Equals("Banner2.frx")
                    || _reportName.Equals("Banner3.frx")
                    || _reportName.Equals("Banner4.frx"))
                {
                    // The banner branch reads no public field except _reportName. The opener needs
                    // no tables or titles for these four names.
                    PrintBanner();
                }
                else if (_reportName.Equals("SearchList_LandScape1.frx")
                      || _reportName.Equals("SearchList_LandScape2.frx")
                      || _reportName.Equals("SearchList_Portrait1.frx")
                      || _reportName.Equals("SearchList_Portrait2.frx"))
                {
                    // The search list layouts need both _dataTable and _detailDataTable filled.
                    // _printMode has no effect here, because this path never prints on its own.
                    PrintSearchList();
                }
                else if (_reportName.Equals("3label4x.frx")
                      || _reportName.Equals("3label4x_spouse.frx")
                      || _reportName.Equals("3label3x7.frx")
                      || _reportName.Equals("3label3x9.frx")
                      || _reportName.Equals("3label4x_name.frx")
                      || _reportName.Equals("3label5x12.frx")
                      || _reportName.Equals("3label5x12_spouse.frx")
                      || _reportName.Equals("3label2x8.frx")
                      || _reportName.Equals("3label2x8_spouse.frx")
                      || _reportName.Equals("3label2x9.frx")
                      || _reportName.Equals("3label2x9_spouse.frx"))
                {
                    // Every address label layout goes through one method, which binds _dataTable
                    // as SAMPLE_LABEL. In print mode it prints without a dialog and closes the
                    // window.
                    PrintAddrLabel();
                }
                else if (_reportName.Equals("suchub_a5.frx")
                      || _reportName.Equals("suchub_a4.frx"))
                {
                    // Both paper sizes share one path, which adds title parameters and binds
                    // _dataTable as SAMPLE_P_RANP.
                    PrintRanp();
                }
                else if (_reportName.Equals("work_plan1.frx")
                      || _reportName.Equals("visit_plan1.frx")
                      || _reportName.Equals("birthday_list1.frx")
                      || _reportName.Equals("marday_list1.frx"))
                {
                    // These four templates read the same source name, SAMPLE_CALARRAY, from
                    // _dataTable. The columns each one needs must be present in the table the
                    // opener supplies.
                    PrintCalArray();
                }
                else if (_reportName.Equals("3weekplan.frx")
                      || _reportName.Equals("3weekplan_new.frx"))
                {
                    // Week plans take the twenty _tF fields and the reporter fields through
                    // SetFormulaWeekPlan, and read the rows of _dataTable as SAMPLE_DAYPLAN.
                    PrintWeekPlan();
                }
                else if (_reportName.Equals("3dayplan_week.frx")
                      || _reportName.Equals("3dayplan_week_only_dayplan.frx")
                      || _reportName.Equals("3dayplan_week_only_v.frx"))
                {
                    // The span variants bind three tables: _dataTable as SAMPLE_P,
                    // _dataTableDayPlan as SAMPLE_DAYPLAN and _dataTableSpanDayPlan as
                    // SAMPLE_WEEKPLAN.
                    PrintDayPlanSapn();
                }
                else if (_reportName.Equals("3dayplan.frx")
                      || _reportName.Equals("3dayplan_list.frx")
                      || _reportName.Equals("3dayplan_pastor_month.frx")
                      || _reportName.Equals("vrpt4_4.frx")
                      || _reportName.Equals("vrpt1.frx")
                      || _reportName.Equals("vrpt2.frx")
                      || _reportName.Equals("vrpt3.frx")
                      || _reportName.Equals("vrpt4.frx")
                      || _reportName.Equals("pastor_vrpt1.frx")
                      || _reportName.Equals("vrpt1_pic.frx")
                      || _reportName.Equals("vrpt2_pic.frx")
                      || _reportName.Equals("vrpt3_pic.frx")
                      || _reportName.Equals("sma_tabapt.frx"))
                {
                    // This list covers all names that reach PrintDayPlan, the only path that also
                    // sends memo1 to memo4.
                    PrintDayPlan();
                }
                else if (_reportName.Equals("3ppreab_bdc.frx")
                      || _reportName.Equals("3ppreab_bdja.frx")
                      || _reportName.Equals("3ppreab_bdja_school.frx")
                      || _reportName.Equals("3ppreab_bdc_srange.frx")
                      || _reportName.Equals("3pab_bdc.frx")
                      || _reportName.Equals("3pab_bdc2.frx")
                      || _reportName.Equals("3pab_bdc_school.frx")
                      || _reportName.Equals("3pab_bdc_youth.frx")
                      || _reportName.Equals("3ppreab_seonchang.frx")
                      || _reportName.Equals("att_adult_2013.frx")
                      || _reportName.Equals("att_adult_2014.frx")
                      || _reportName.Equals("att_adult_2015.frx")
                      || _reportName.Equals("att_adult_2016.frx")
                      || _reportName.Equals("att_adult_2017.frx")
                      || _reportName.Equals("att_adult_2018.frx")
                      || _reportName.Equals("att_adult_2019.frx")
                      || _reportName.Equals("att_adult_2020.frx")
                      || _reportName.Equals("att_adult_2021.frx")
                      || _reportName.Equals("3ppreab_bdc_youth.frx")
                      || _reportName.Equals("3ppreab_bdc_school.frx")
                      || _reportName.Equals("3ppreab_seonchang_school.frx")
                      || _reportName.Equals("3ppreab_seonchang_youth.frx"))
                {
                    // Every name in this group runs the same steps. Only the loaded file differs,
                    // so a new layout of this kind needs just its name added here.
                    PrintAtt();
                }
                else if (_reportName.Equals("weekly_attn_stat.frx")
                      || _reportName.Equals("weekly_attn_stat1.frx")
                      || _reportName.Equals("weekly_attn_stat2.frx")
                      || _reportName.Equals("weekly_attn_stat3.frx")
                      || _reportName.Equals("weekly_attn_stat_youth.frx")
                      || _reportName.Equals("weekly_attn_stat_school.frx"))
                {
                    // Weekly statistics use the same WEEKDATE setter as PrintAtt, but expose
                    // _dataTable as SAMPLE_WEEKLY_ATTN_STAT.
                    PrintAttWeek();
                }
                else if (_reportName.Equals("3rangefamlistbdc_a.frx")
                      || _reportName.Equals("gyojuk_card.frx")
                      || _reportName.Equals("gyojuk_card_seq.frx")
                      || _reportName.Equals("gyojuk_card_fg.frx"))
                {
                    // These family layouts need _dataTable and _dataTableFam, plus the title
                    // parameters.
                    PrintPFam();
                }
                else if (_reportName.Equals("3smpers1_partner_seq.frx")
                      || _reportName.Equals("3smpers1_partner.frx")
                      || _reportName.Equals("3smpers1_seq.frx")
                      || _reportName.Equals("3smpers1.frx")
                      || _reportName.Equals("3smpers1_pray_seq.frx")
                      || _reportName.Equals("3smpers1_pray.frx")
                      || _reportName.Equals("3smpers1_a5.frx")
                      || _reportName.Equals("3smpers1_a5_seq.frx")
                      || _reportName.Equals("3smpers1_a4_2.frx")
                      || _reportName.Equals("3smpers1_sk_seq.frx")
                      || _reportName.Equals("3smpers1_sk_seq_division.frx")
                      || _reportName.Equals("3smpers1_sk_small_seq.frx")
                      || _reportName.Equals("3smpers1_rid.frx")
                      || _reportName.Equals("3smpers1_rid_seq.frx")
                      || _reportName.Equals("3smpers1_a4_seq_landscape.frx")
                      || _reportName.Equals("3smpers1_a4_landscape.frx")
                      || _reportName.Equals("3smpers1_singil_seq.frx")
                      || _reportName.Equals("3smpers1_singil.frx")
                      || _reportName.Equals("3smpers1_b5_rid_seq.frx")
                      || _reportName.Equals("3smpers1_b5_rid.frx")
                      || _reportName.Equals("3smpers1_a4_2_saemoonan_type1.frx")
                      || _reportName.Equals("3smpers1_a4_2_saemoonan_type2.frx")
                      || _reportName.Equals("3smpers1_a4_2_saemoonan_type3.frx")
                      || _reportName.Equals("3smpers1_a4_2_saemoonan_type4.frx")
                      || _reportName.Equals("3smpers1_a4_2_saemoonan_type5.frx")
                      || _reportName.Equals("northsuwon.frx"))
                {
                    // All of these layouts share PrintPFamVisit. It registers five sources, or
                    // seven when the C_ENV setting matches the value tested there.
                    PrintPFamVisit();
                }
                else if (_reportName.Equals("3smpers1_att_a4_2_seq.frx")
                      || _reportName.Equals("3smpers1_att_a4_2.frx"))
                {
                    // The _att variants get everything the visit path sends, plus attendance week
                    // titles TA1 to TA52 and _dataTableAtt as SAMPLE_ATT.
                    PrintPFamVisitAtt();
                }
                else if (_reportName.Equals("3pfambdc_and_simbang_small_seq.frx")
                      || _reportName.Equals("3pfambdc_and_simbang_small.frx"))
                {
                    // These two bind _dataTable and _dataTableVisit with only the default
                    // parameters. The visit kind names from SetFormulaVisit are not sent on this
                    // path.
                    PrintPVisit();
                }
                else if (_reportName.Equals("3edugpers1.frx")
                      || _reportName.Equals("3edugpers1_seq.frx"))
                {
                    // Both names bind six tables and take TFAMETCAUTOGROW straight from the shared
                    // settings.
                    PrintPFamEduGStcaYouthca();
                }
                else if (_reportName.Equals("piclist6_a5_seq.frx")
                      || _reportName.Equals("piclist6_a5.frx")
                      || _reportName.Equals("piclist6_a4_seq.frx")
                      || _reportName.Equals("piclist6_a4.frx")
                      || _reportName.Equals("piclist6_a5_sunchang.frx")
                      || _reportName.Equals("piclist6_a5_seq_sunchang.frx")
                      || _reportName.Equals("smlab4.frx")
                      || _reportName.Equals("smlab4_seq.frx"))
                {
                    // The photo list layouts expose _dataTable as SAMPLE_PICLIST, not as SAMPLE_P,
                    // so the SAMPLE_P templates below cannot be moved into this list without
                    // changing their source name.
                    PrintPicList();
                }
                else if (_reportName.Equals("3plistbdc.frx")
                      || _reportName.Equals("3plistbdc_seq.frx")
                      || _reportName.Equals("piclist_1x8.frx")
                      || _reportName.Equals("piclist_1x8_seq.frx")
                      || _reportName.Equals("3piclistbdc_8x3_seq.frx")
                      || _reportName.Equals("3piclistbdc_8x3.frx")
                      || _reportName.Equals("piclist_5X5_seq.frx")
                      || _reportName.Equals("piclist_5X5.frx")
                      || _reportName.Equals("piclist_6X4_seq.frx")
                      || _reportName.Equals("piclist_6X4.frx")
                      || _reportName.Equals("piclist_4X4_seq.frx")
                      || _reportName.Equals("piclist_4X4.frx")
                      || _reportName.Equals("piclist_8x6_seq.frx")
                      || _reportName.Equals("piclist_8x6.frx")
                      || _reportName.Equals("piclist_12x4_seq.frx")
                      || _reportName.Equals("piclist_12x4.frx")
                      || _reportName.Equals("3rangelistbdcado.frx")
                      || _reportName.Equals("3rangelistbdcado1.frx")
                      || _reportName.Equals("3pfambdc_a_everlove.frx")
                      || _reportName.Equals("3baptprn_9.frx")
                      || _reportName.Equals("3baptprn_9_1.frx")
                      || _reportName.Equals("3baptprn_9_2.frx")
                      || _reportName.Equals("3baptprn_9_3.frx")
                      || _reportName.Equals("3baptprn_9_4.frx")
                      || _reportName.Equals("3baptprn_9_6.frx")
                      || _reportName.Equals("3crecord_9.frx")
                      || _reportName.Equals("3baptprn_fggn.frx")
                      || _reportName.Equals("3barcode.frx")
                      || _reportName.Equals("3barcode_custom1.frx")
                      || _reportName.Equals("3barcode_2_21.frx")
                      || _reportName.Equals("barcodeprint_cutsom.frx")
                      || _reportName.Equals("barcodeprint_cutsom2.frx")
                      || _reportName.Equals("3barcode_3_7_qrcode.frx")
                      || _reportName.Equals("3barcode_3_7_general.frx")
                      || _reportName.Equals("rangereport1.frx")
                      || _reportName.Equals("rangereport1_youth.frx")
                      || _reportName.Equals("rangereport1_school.frx")
                      || _reportName.Equals("rangereport2.frx")
                      || _reportName.Equals("piclist_a5_custom1.frx")
                      || _reportName.Equals("piclist_a5_custom1_seq.frx")
                      || _reportName.Equals("pastor_visit_stat1.frx")
                      || _reportName.Equals("transfer.frx")
                      || _reportName.Equals("3baptprncertificate.frx"))
                {
                    // The longest list shares the one-table path: _dataTable as SAMPLE_P with
                    // default and title parameters, closing after a print in print mode.
                    PrintP();
                }
                else if (_reportName.Equals("nrjch_mem_report1.frx")
                      || _reportName.Equals("nrjch_mem_report2.frx"))
                {
                    // Apart from the source name, PrintPNrj runs the same steps as PrintP,
                    // including the close that follows printing in print mode.
                    PrintPNrj();
                }
                else if (_reportName.Equals("nrjch_mem_report3.frx"))
                {
                    // nrjch_mem_report3 takes the plain SAMPLE_P path, while reports 1 and 2 bind
                    // SAMPLE_P_NRJCH.
                    PrintP();
                }
                else if (_reportName.Equals("nrjch_mem_report5.frx"))
                {
                    // This name is the only one routed to PrintPPicV, which registers five tables
                    // at once.
                    PrintPPicV();
                }
                else if (_reportName.Equals("newmanlist.frx"))
                {
                    // newmanlist.frx is the one template that gets TCOUNT, set from _tCount.
                    PrintRegmanP();
                }
                else if (_reportName.Equals("grecord2004_1.frx")
                      || _reportName.Equals("grecord2004_month.frx"))
                {
                    // The cash templates also check the '재정' rows. This runs after the general
                    // refresh at the top, so both stored kinds are considered before the template
                    // is loaded.
                    MakeCashReportToLocal();
                    // The total layouts read both _dataTable and _detailDataTable, plus the span,
                    // gold and TP fields sent by SetFormulaGibugum and SetFormulaFam.
                    PrintGibugumTotal();
                }
                else if (_reportName.Equals("grecord_total.frx"))
                {
                    MakeCashReportToLocal();
                    // grecord_total.frx has no table bound, so every figure it shows comes from
                    // parameters such as NTCNT, NTMONEY, BTCNT and BTMONEY.
                    PrintGibugumList();
                }
                else if (_reportName.Equals("fam.frx")
                      || _reportName.Equals("famdetail.frx"))
                {
                    MakeCashReportToLocal();
                    // These two templates get both refreshes, then the cash default path with
                    // SPAN, the TP fields and _dataTable as SAMPLE_CASH_IODETAIL1D.
                    PrintCashDefault();
                }
                else if (_reportName.Equals("RangePointList.frx"))
                {
                    // RangePointList shares the cash print path but gets only the general refresh
                    // done at the top.
                    PrintCashDefault();
                }
                else if (_reportName.Equals("EducationCertificate.frx")
                      || _reportName.Equals("3employment_9.frx")
                      || _reportName.Equals("3employment_fg.frx")
                      || _reportName.Equals("3rvnamep.frx"))
                {
                    // All four names share PrintEducationCertificate, which binds _dataTable and
                    // _dataTableEdu. In print mode it prints without a dialog and closes.
                    PrintEducationCertificate();
                }
                else if (_reportName.Equals("range_bogo.frx")
                      || _reportName.Equals("range_bogo_love.frx")
                      || _reportName.Equals("srange_bogo.frx"))
                {
                    // These layouts read _dataTable as SAMPLE_RANGE_BOGO. In print mode the print
                    // dialog still appears and the window stays open.
                    PrintRangeBogo();
                }
                else if (_reportName.Equals("yonsei_report_a4.frx")
                      || _reportName.Equals("yonsei_report_a4_2.frx")
                      || _reportName.Equals("yonsei_report_a5.frx"))
                {
                    // This group binds _dataTablePic as SAMPLE_PIC next to the person and family
                    // tables. Like the snnc methods, it keeps the dialog in print mode.
                    PrintPFamPicSk();
                }
                else if (_reportName.Equals("ereceipt.frx")
                      || _reportName.Equals("groupatt.frx") 
                      || _reportName.Equals("groupatt_new.frx")
                      || _reportName.Equals("groupatt_new.frx")
                      || _reportName.Equals("serviceatt.frx"))
                {
                    // These names share PrintEReceipt, which turns DayList into TDAY parameters
                    // and exposes _dataTable as SAMPLE_ERECEIPT.
                    PrintEReceipt();
                }
                else if (_reportName.Equals("att_suryo.frx")
                      || _reportName.Equals("att_suryo_new.frx"))
                {
                    // The attendance count layouts send _subTitle as SUBTITLE rather than as
                    // TITLE1, and _tNoPicYn a second time.
                    PrintSuryo();
                }
                else if (_reportName.Equals("weekycellreport_a4.frx"))
                {
                    // The weekly cell report reads the five range name settings and exposes
                    // _dataTableFamR as sample_p_his.
                    PrintWeekyCell();
                }
                else if (_reportName.Equals("CVPicListYoram201711.frx"))
                {
                    // This template gets no parameters from this form, only _dataTable under the
                    // name sample_p_his.
                    PrintCvPicListYoram();
                }

                else if (_reportName.Equals("snncReport1.frx"))
                {
                    // Each snnc report has its own method. In print mode all of them keep the
                    // print dialog and leave the window open.
                    PrintsnncReport1();
                }
                else if (_reportName.Equals("snncReport2.frx"))
                {
                    PrintsnncReport2();
                }
                else if (_reportName.Equals("snncReport3.frx"))
                {
                    PrintsnncReport3();
                }
                else if (_reportName.Equals("snncReport4.frx"))
                {
                    // Report 4 differs from the other snnc reports: it sends M1 to M5 and exposes
                    // _dataTable as SAMPLE_ATT.
                    PrintsnncReport4();
                }
                else if (_reportName.Equals("snncReport5.frx"))
                {
                    PrintsnncReport5();
                }
                else if (_reportName.Equals("snncReport6.frx"))
                {
                    PrintsnncReport6();
                }
                else if (_reportName.Equals("snncReport7.frx"))
                {
                    PrintsnncReport7();
                }

                else if (_reportName.Equals("fggn_chrange1.frx")
                    || _reportName.Equals("fggn_chrange2.frx")
                    || _reportName.Equals("fggn_chrange3.frx")
                    || _reportName.Equals("fggn_chrange4.frx"))
                {
                    // The four chrange layouts share one source name, SAMPLE_CHMONTH_REPORT, and
                    // the two subtitle parameters.
                    PrintChrange();
                }

                else if (_reportName.Equals("fggn_chrange_leader.frx"))
                {
                    // The leader layout adds TREPORTDAY to the subtitles and reads _dataTable as
                    // SAMPLE_P_LEADER.
                    PrintChrange_leader();
                }

                else if (_reportName.Equals("barcode_chulip_list.frx"))
                {
                    // Only this name reaches Print_BarCode_Chulip, which exposes _dataTable as
                    // SAMPLE_CHULIPLIST.
                    Print_BarCode_Chulip(); 
                }


            }
            catch (Exception ex)
            {
                // Nothing in this catch closes the form, so after an error the window stays open,
                // showing whatever preview1 holds.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the default parameters, then exposes _dataTable as SAMPLE_P and _dataTableFam as
        /// SAMPLE_FAM before preparing and showing.
        /// </summary>
        private void PrintsnncReport1()
        {

           
            try
            {
                _report = new FastReport.Report();
                // Binding the preview before Load makes ShowPrepared draw into preview1 instead of
                // opening FastReport's own window.
                _report.Preview = preview1;
                // The path is joined by plain string concatenation, so LISTREPORTSTORAGE must end
                // with a directory separator for the file to be found. The same path is the one
                // the refresh methods write to.
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                // If a registered name did not resolve to a data source, the Enabled line that
                // follows would fail and send control to the catch below, so no preview would be
                // prepared.
                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;
                this._report.RegisterData(this._dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_FAM")).Enabled = true;
                // Prepare builds the pages from the registered tables and the parameters set so
                // far. Parameters set after this call would not appear in the preview that
                // ShowPrepared shows.
                _report.Prepare();
                _report.ShowPrepared();
                // On this path print mode keeps the print dialog and leaves the window open. The
                // paths that set ShowDialog to false print without it and close the form.
                if (_printMode)
                {
                    preview1.Print();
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
        /// Same steps as PrintsnncReport1, but with only _dataTable bound, as SAMPLE_P.
        /// </summary>
        private void PrintsnncReport2()
        {


            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Runs the same steps as PrintsnncReport2. Only the template file loaded differs.
        /// </summary>
        private void PrintsnncReport3()
        {

            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Sends M1 to M5 beside the default parameters and binds a single table. Print mode keeps
        /// the dialog, as in the other snnc methods.
        /// </summary>
        private void PrintsnncReport4()
        {

            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();
              
                

                // This template reads _tF10 to _tF14 as M1 to M5.
                this._report.SetParameterValue("M1", this._tF10);
                this._report.SetParameterValue("M2", this._tF11);
                this._report.SetParameterValue("M3", this._tF12);
                this._report.SetParameterValue("M4", this._tF13);
                this._report.SetParameterValue("M5", this._tF14);
               

                // On this path _dataTable is exposed as SAMPLE_ATT, not SAMPLE_P.
                _report.RegisterData(_dataTable, "SAMPLE_ATT");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_ATT")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Same steps as PrintsnncReport2, loading snncReport5.frx.
        /// </summary>
        private void PrintsnncReport5()
        {
           

            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Same steps as PrintsnncReport2, loading snncReport6.frx.
        /// </summary>
        private void PrintsnncReport6()
        {
          

            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

               
                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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

        private void PrintsnncReport7()
        {
        }



        /// <summary>
        /// Sends SUBTITLE, SUBTITLE1 and TREPORTDAY, then binds _dataTable as SAMPLE_P_LEADER. In
        /// print mode the print dialog appears and the window stays open.
        /// </summary>
        private void PrintChrange_leader()
        {


            try
            {

                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                // The subtitles are set here directly rather than through SetFormulaTitle, so
                // TITLE1 and TITLE2 keep whatever values the template defines.
                this._report.SetParameterValue("SUBTITLE", this._subTitle);
                this._report.SetParameterValue("SUBTITLE1", this._subTitle1);
                this._report.SetParameterValue("TREPORTDAY", this._tReportDay);
                this._report.RegisterData(this._dataTable, "SAMPLE_P_LEADER");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P_LEADER")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Binds _dataTable as SAMPLE_CHULIPLIST with the default parameters, following the same
        /// steps as the snnc methods, dialog included.
        /// </summary>
        private void Print_BarCode_Chulip()
        {
            try
            {
                this._report = new FastReport.Report();
                this._report.Preview = this.preview1;
                this._report.Load(Constants.LISTREPORTSTORAGE + this._reportName);
                this.SetFormulaDefault();
                this._report.RegisterData(_dataTable, "SAMPLE_CHULIPLIST");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CHULIPLIST")).Enabled = true;
                this._report.Prepare();
                this._report.ShowPrepared();
                if (this._printMode)
                {
                    this.preview1.Print();
                }
            }
            catch (Exception ex)
            {
                // base.Name is the same form name that the other catches pass as Name.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
      

        /// <summary>
        /// Sends the two subtitles and binds _dataTable as SAMPLE_CHMONTH_REPORT. Unlike
        /// PrintChrange_leader, it does not send TREPORTDAY.
        /// </summary>
        private void PrintChrange()
        {


            try
            {

                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                this._report.SetParameterValue("SUBTITLE", this._subTitle);
                this._report.SetParameterValue("SUBTITLE1", this._subTitle1);
                this._report.RegisterData(this._dataTable, "SAMPLE_CHMONTH_REPORT");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CHMONTH_REPORT")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// This method has no try block. A failed Load or a missing data source throws out to the
        /// catch in Load, which shows the error.
        /// </summary>
        private void PrintEducationCertificate()
        {
            _report = new FastReport.Report();
            _report.Preview = preview1;
            _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

            this.SetFormulaDefault();

            this._report.RegisterData(this._dataTable, "SAMPLE_P");
            ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;
            
            this._report.RegisterData(this._dataTableEdu, "SAMPLE_E");
            ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_E")).Enabled = true;

            _report.Prepare();
            _report.ShowPrepared();

            if (_printMode)
            {
                // The dialog is turned off just before printing, so the job goes straight to the
                // printer chosen in the report's print settings.
                _report.PrintSettings.ShowDialog = false;
                preview1.Print();
                // After Dispose, preview1 must not be used again. That is why Close follows at
                // once and nothing else runs on this path.
                this.preview1.Dispose();
                this.Close();
            }
            else
            {
            }
        }
        /// <summary>
        /// Binds the person, family and picture tables. Print mode shows the print dialog and
        /// leaves the window open.
        /// </summary>
        private void PrintPFamPicSk()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_FAM")).Enabled = true;

                this._report.RegisterData(this._dataTablePic, "SAMPLE_PIC");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_PIC")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Binds _dataTable as SAMPLE_RANGE_BOGO with only the default parameters. Print mode keeps
        /// the dialog.
        /// </summary>
        private void PrintRangeBogo()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_RANGE_BOGO");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_RANGE_BOGO")).Enabled = true;

                

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Turns DayList into numbered TDAY parameters, then exposes _dataTable as SAMPLE_ERECEIPT.
        /// Print mode keeps the dialog and the window.
        /// </summary>
        private void PrintEReceipt()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();

                // Each DayList entry becomes TDAYn, counting from 1, so three entries set TDAY1,
                // TDAY2 and TDAY3. An empty list sets none of these parameters.
                if (DayList.Count > 0)
                {
                    for (int i = 0; i <= DayList.Count - 1; i++)
                    {
                        _report.SetParameterValue("TDAY" + (i + 1).ToString(), DayList[i].ToString());
                    }
                }



                // The table is registered after the TDAY parameters. Both only take effect at
                // Prepare, so their order relative to each other does not change the output.
                this._report.RegisterData(this._dataTable, "SAMPLE_ERECEIPT");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_ERECEIPT")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// Banners take no parameters or data. Show prepares and displays in one step, and print
        /// mode is not applied. A load failure shows a fixed message instead of the exception text.
        /// </summary>
        private void PrintBanner()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                _report.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, "파일을 읽어드리지 못했습니다. " + Environment.NewLine + "스데반정보로 연락주시기바랍니다", ex);
            }
        }

        /// <summary>
        /// This method has no try block, so errors surface in the catch in Load. Show prepares and
        /// displays in one call, and print mode is not applied.
        /// </summary>
        private void PrintSearchList()
        {

            _report = new FastReport.Report();
            _report.Preview = preview1;
            _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
            // Only SetFormulaTitle runs here, so the church, date and settings parameters of
            // SetFormulaDefault are not sent to the search list templates.
            SetFormulaTitle();
            _report.RegisterData(_dataTable, "SAMPLE_P_SEARCHLIST");
            ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P_SEARCHLIST")).Enabled = true;

            _report.RegisterData(_detailDataTable, "SAMPLE_VISIBLE_COL");
            ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_VISIBLE_COL")).Enabled = true;

            
            _report.Show();
        }

        /// <summary>
        /// Sends the default parameters and _dataTable as SAMPLE_LABEL. In print mode it prints
        /// without a dialog and closes the form.
        /// </summary>
        private void PrintAddrLabel()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this._report.RegisterData(this._dataTable, "SAMPLE_LABEL");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_LABEL")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the default and title parameters and _dataTable as SAMPLE_P_RANP. In print mode it
        /// prints without a dialog and closes.
        /// </summary>
        private void PrintRanp()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                SetFormulaTitle();
                _report.RegisterData(_dataTable, "SAMPLE_P_RANP");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P_RANP")).Enabled = true;


               
                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the default and title parameters and _dataTable as SAMPLE_CALARRAY. In print mode
        /// it prints without a dialog and closes.
        /// </summary>
        private void PrintCalArray()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                _report.RegisterData(_dataTable, "SAMPLE_CALARRAY");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CALARRAY")).Enabled = true;



                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Combines the default parameters with the week plan fields and exposes _dataTable as
        /// SAMPLE_DAYPLAN. In print mode it prints without a dialog and closes.
        /// </summary>
        private void PrintWeekPlan()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // SetFormulaWeekPlan is the only setter on this path that writes TREPORTER,
                // TREPORTDAY and TSPAN, and it catches its own errors, so one failed parameter
                // still lets the plan print.
                this.SetFormulaWeekPlan();


                _report.RegisterData(_dataTable, "SAMPLE_DAYPLAN");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_DAYPLAN")).Enabled = true;



                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// The day plan path sends the most parameter groups of any single-table method: default,
        /// memo, title and day plan. It then exposes _dataTable as SAMPLE_DAYPLAN.
        /// </summary>
        private void PrintDayPlan()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.Setmemo();
                this.SetFormulaTitle();
                // Setmemo, SetFormulaTitle and SetFormulaDayPlan each catch their own errors, so
                // one failed parameter does not stop the report from being prepared.
                this.SetFormulaDayPlan();


                _report.RegisterData(_dataTable, "SAMPLE_DAYPLAN");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_DAYPLAN")).Enabled = true;



                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the default, title and day plan parameters, then registers three tables. In print
        /// mode it prints without a dialog and closes.
        /// </summary>
        private void PrintDayPlanSapn()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                // Setmemo is not called on this path, so memo1 to memo4 keep whatever values the
                // span templates define.
                this.SetFormulaDayPlan();

                _report.RegisterData(_dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                _report.RegisterData(_dataTableDayPlan, "SAMPLE_DAYPLAN");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_DAYPLAN")).Enabled = true;

                _report.RegisterData(_dataTableSpanDayPlan, "SAMPLE_WEEKPLAN");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_WEEKPLAN")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Exposes _dataTable as SAMPLE_ATT with WEEKDATE sent a second time. In print mode it
        /// prints without a dialog and closes.
        /// </summary>
        private void PrintAtt()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // SetFormulaAttReport has no try block. An error there skips the rest of this
                // method and goes to the catch below.
                this.SetFormulaAttReport();

                _report.RegisterData(_dataTable, "SAMPLE_ATT");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_ATT")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Same steps as PrintAtt, with _dataTable exposed as SAMPLE_WEEKLY_ATTN_STAT.
        /// </summary>
        private void PrintAttWeek()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // As in PrintAtt, a failure in SetFormulaAttReport skips preparing, showing and
                // printing. The error goes to this method's catch.
                this.SetFormulaAttReport();

                _report.RegisterData(_dataTable, "SAMPLE_WEEKLY_ATTN_STAT");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_WEEKLY_ATTN_STAT")).Enabled = true;
              
               

                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// This is the common shape of the print methods. Each call builds a fresh Report so
        /// nothing from an earlier template carries over. It binds the report to preview1 before
        /// Load, then sets parameters, then registers data, then prepares and shows.
        /// </summary>
        private void PrintP()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                // RegisterData alone leaves a source disabled unless the template already enables
                // it. The Enabled line is what lets the bands read the table, and the name must
                // match the source name used in the template.
                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    // With the dialog off, the job goes straight to printing. The preview is then
                    // disposed and the form closed, which raises FormClosed and so FormSendEvent.
                    // This runs inside Load, so in print mode the window closes as soon as Print
                    // returns.
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Same steps as PrintP, except that _dataTable is exposed as SAMPLE_P_NRJCH.
        /// </summary>
        private void PrintPNrj()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_P_NRJCH");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P_NRJCH")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends only the default parameters, then binds the person table and _dataTableVisit. In
        /// print mode it prints without a dialog and closes.
        /// </summary>
        private void PrintPVisit()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._dataTableVisit, "SAMPLE_V");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_V")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Same steps as PrintP, except that _dataTable is exposed as SAMPLE_PICLIST.
        /// </summary>
        private void PrintPicList()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_PICLIST");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_PICLIST")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Binds five tables for a single template: person, picture detail, visit, day plan and
        /// family. Here the day plan table is named SAMPLE_SIMBANG.
        /// </summary>
        private void PrintPPicV()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._detailDataTable, "SAMPLE_PICLIST");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_PICLIST")).Enabled = true;

                this._report.RegisterData(this._dataTableVisit, "SAMPLE_V");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_V")).Enabled = true;

                this._report.RegisterData(this._dataTableDayPlan, "SAMPLE_SIMBANG");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_SIMBANG")).Enabled = true;

                _report.RegisterData(_dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)_report.GetDataSource("SAMPLE_FAM")).Enabled = true;

                _report.Prepare();

                // ShowPrepared fills preview1 with the pages from all five sources. In print mode
                // those same pages are printed.
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the default and title parameters and binds the person and family tables. In print
        /// mode it prints without a dialog and closes.
        /// </summary>
        private void PrintPFam()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_FAM")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Builds the person card: visit names, the person, family and visit tables, an
        /// environment-dependent pair and the eunsa and cell prayer tables.
        /// </summary>
        private void PrintPFamVisit()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // SetFormulaVisit adds the three visit kind names and TFAMETCAUTOGROW from the
                // shared settings. SetFormulaTitle is not called, so TITLE1 and TITLE2 are not
                // sent.
                this.SetFormulaVisit();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_FAM")).Enabled = true;

                this._report.RegisterData(this._dataTableVisit, "SAMPLE_V");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_V")).Enabled = true;

                // The SAMPLE_DAYPLAN and sample_p_his sources are registered only when C_ENV
                // equals this value. For any other setting, this path supplies no data under those
                // two names.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("baleum1372"))
                {
                    this._report.RegisterData(this._dataTableDayPlan, "SAMPLE_DAYPLAN");
                    ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_DAYPLAN")).Enabled = true;

                    this._report.RegisterData(this._dataTableFamR, "sample_p_his");
                    ((FastReport.Data.DataComponentBase)this._report.GetDataSource("sample_p_his")).Enabled = true;
                }
                // These two sources are registered in every environment, after the optional pair,
                // so a template for any environment can rely on them.
                this._report.RegisterData(this._dataTableEunsa, "SAMPLE_EUNSA");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_EUNSA")).Enabled = true;

                this._report.RegisterData(this._dataTableCellPray, "SAMPLE_CELLPRAY");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CELLPRAY")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Extends the visit card with attendance: TA1 to TA52, TAYEAR and _dataTableAtt as
        /// SAMPLE_ATT.
        /// </summary>
        private void PrintPFamVisitAtt()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaVisit();
                // Fills TA1 to TA52 and TAYEAR for the attendance columns.
                this.SetFormulaAttTitle();

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_FAM")).Enabled = true;

                this._report.RegisterData(this._dataTableVisit, "SAMPLE_V");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_V")).Enabled = true;

                this._report.RegisterData(this._dataTableAtt, "SAMPLE_ATT");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_ATT")).Enabled = true;

                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Registers six tables for the education card. Apart from the default parameters, it sends
        /// only TFAMETCAUTOGROW.
        /// </summary>
        private void PrintPFamEduGStcaYouthca()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // Only TFAMETCAUTOGROW is taken from the visit settings here. The TVISITnNAME
                // parameters that SetFormulaVisit sets are not set on this path.
                this._report.SetParameterValue("TFAMETCAUTOGROW", IxveNix.Win.Constants.StDf.TFAMETCAUTOGROW);

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                this._report.RegisterData(this._dataTableFam, "SAMPLE_FAM");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_FAM")).Enabled = true;

                this._report.RegisterData(this._dataTableEdu, "SAMPLE_E");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_E")).Enabled = true;

                this._report.RegisterData(this._dataTableG, "SAMPLE_G");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_G")).Enabled = true;

                this._report.RegisterData(this._dataTableStca, "SAMPLE_STCA");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_STCA")).Enabled = true;

                this._report.RegisterData(this._dataTableYouthca, "SAMPLE_YOUTHCA");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_YOUTHCA")).Enabled = true;
              

                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the title and default parameters and TCOUNT, then binds _dataTable as SAMPLE_P. In
        /// print mode it prints without a dialog and closes.
        /// </summary>
        private void PrintRegmanP()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                // SetFormulaTitle runs before SetFormulaDefault here. Both write TITLE from
                // _title, so the order leaves it the same.
                this.SetFormulaTitle();
                this.SetFormulaDefault();
                // TCOUNT is set last among the parameters. No other setter on this path writes
                // that name, so the order has no effect on it.
                this.SetFormulaRegman();


                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the default, title, gift and TP parameters, and binds the main and detail cash
        /// tables. In print mode it prints without a dialog and closes.
        /// </summary>
        private void PrintGibugumTotal()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                // SetFormulaGibugum sends SPAN and the gold strings again under its own names.
                // SetFormulaFam adds the TP fields.
                SetFormulaGibugum();
                SetFormulaFam();

                // Main rows come from _dataTable and sub rows from _detailDataTable. The template
                // decides how the two are related.
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D")).Enabled = true;

                this._report.RegisterData(this._detailDataTable, "SAMPLE_CASH_SUB_IODETAIL1D");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CASH_SUB_IODETAIL1D")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();



                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// The total report is built from parameters only: default, title, gift header and the
        /// count and money pairs of SetFormulaGibugumList.
        /// </summary>
        private void PrintGibugumList()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                this.SetFormulaTitle();
                SetFormulaGibugum();
                // If SetFormulaGibugumList fails part way, it shows the error and returns, and the
                // report is still prepared with the parameters that were set before the failure.
                SetFormulaGibugumList();


                // No data sources are registered on this path. The template works only from the
                // parameters set above.
                _report.Prepare();
                _report.ShowPrepared();


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the default parameters, SPAN, the TP fields and the titles, and binds _dataTable
        /// as SAMPLE_CASH_IODETAIL1D. RangePointList.frx also uses this path.
        /// </summary>
        private void PrintCashDefault()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                this.SetFormulaDefault();
                // This path gets SPAN from SetFormulaSpan alone. The gift paths send it from
                // SetFormulaGibugum.
                this.SetFormulaSpan();
                SetFormulaFam();
                this.SetFormulaTitle();
                this._report.RegisterData(this._dataTable, "SAMPLE_CASH_IODETAIL1D");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_CASH_IODETAIL1D")).Enabled = true;
                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the subtitles and TNOPICYN beside the default parameters, and binds _dataTable as
        /// SAMPLE_P.
        /// </summary>
        private void PrintSuryo()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                this._report.SetParameterValue("SUBTITLE", this._subTitle);
                this._report.SetParameterValue("SUBTITLE1", this._subTitle1);
                // SetFormulaDefault already sent TNOPICYN from the same field, so this second
                // write leaves the value unchanged.
                this._report.SetParameterValue("TNOPICYN", this._tNoPicYn);

                this._report.RegisterData(this._dataTable, "SAMPLE_P");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("SAMPLE_P")).Enabled = true;

                _report.Prepare();
                
                _report.ShowPrepared();

              


                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the five range report names from the shared settings, then binds _dataTable as
        /// WEEKLYCELL and _dataTableFamR as sample_p_his.
        /// </summary>
        private void PrintWeekyCell()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);
                this.SetFormulaDefault();

                // The five names are read from the shared settings at the moment of the call. A
                // change to those settings shows up on the next report that is opened.
                _report.SetParameterValue("RANGEREPORTDEFNAME1", IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME1);
                _report.SetParameterValue("RANGEREPORTDEFNAME2", IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME2);
                _report.SetParameterValue("RANGEREPORTDEFNAME3", IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME3);
                _report.SetParameterValue("RANGEREPORTDEFNAME4", IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME4);
                _report.SetParameterValue("RANGEREPORTDEFNAME5", IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME5);


                this._report.RegisterData(this._dataTable, "WEEKLYCELL");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("WEEKLYCELL")).Enabled = true;

                this._report.RegisterData(this._dataTableFamR, "sample_p_his");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("sample_p_his")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Loads the template and binds a single table. In print mode it prints without a dialog
        /// and closes, like PrintP.
        /// </summary>
        private void PrintCvPicListYoram()
        {
            try
            {
                _report = new FastReport.Report();
                _report.Preview = preview1;
                _report.Load(Constants.LISTREPORTSTORAGE + _reportName);


                // There is no SetFormulaDefault on this path. The template gets only _dataTable,
                // exposed as sample_p_his.
                this._report.RegisterData(this._dataTable, "sample_p_his");
                ((FastReport.Data.DataComponentBase)this._report.GetDataSource("sample_p_his")).Enabled = true;


                _report.Prepare();
                _report.ShowPrepared();

                if (_printMode)
                {
                    _report.PrintSettings.ShowDialog = false;
                    preview1.Print();
                    this.preview1.Dispose();
                    this.Close();
                }
                else
                {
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
        /// Sends the gift header parameters: tax number, today's date, reprint title, span, cash
        /// content and the gold strings. Errors are shown and stop only the rest of this setter.
        /// </summary>
        private void SetFormulaGibugum()
        {
            try
            {
                // NABSENO comes from the shared church settings, not from any field on this form.
                _report.SetParameterValue("NABSENO", IxveNix.Win.Constants.Church.TAXNO);
                // TDATE is built by DimodeDate.GetTodayType4 at call time. Unlike TPRINTDATE, it
                // ignores _printDate.
                _report.SetParameterValue("TDATE", DimodeDate.GetTodayType4());
                _report.SetParameterValue("TREPRINT", _reprintTitle);
                _report.SetParameterValue("SPAN", _span);
                _report.SetParameterValue("TCASHCONT", _tCashCont);
                _report.SetParameterValue("gum", _formulagold);
                // The gold strings are sent again under the names SetFormulaDefault already used,
                // with the same fields, so their values stay the same.
                _report.SetParameterValue("goldstringdan", _formulagoldstringdan);
                _report.SetParameterValue("goldstringpum", _formulagoldstringpum);
                _report.SetParameterValue("goldstringnum", _formulagoldstringnum);
                _report.SetParameterValue("goldtitle", _formulagoldtitle);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetFormulaGibugumList()
        {
            try
            {
                // An empty or "0" count forces both count and money to 0, whatever _formulaNTMONEY
                // holds. Otherwise both strings go through Convert.ToDecimal with the current
                // culture. A non-numeric or empty money string throws FormatException, which is
                // shown and skips every parameter set after it.
                if (_formulaNTCNT.Equals("") == false && _formulaNTCNT.Equals("0") == false)
                {
                    // A count such as "00" or "5" passes both tests and is converted. "00" gives
                    // 0, and a count of "5" with money "12000" gives NTCNT 5 and NTMONEY 12000.
                    _report.SetParameterValue("NTCNT", Convert.ToDecimal(_formulaNTCNT));
                    _report.SetParameterValue("NTMONEY", Convert.ToDecimal(_formulaNTMONEY));
                }
                else
                {
                    // These literals are int values, while the other branch sends decimal values.
                    // The type the template receives depends on which branch ran.
                    _report.SetParameterValue("NTCNT", 0);
                    _report.SetParameterValue("NTMONEY", 0);
                }
                // The BT pair follows the same empty-or-"0" rule as the NT pair above.
                if (_formulaBTCNT.Equals("") == false && _formulaBTCNT.Equals("0") == false)
                {
                    _report.SetParameterValue("BTCNT", Convert.ToDecimal(_formulaBTCNT));
                    _report.SetParameterValue("BTMONEY", Convert.ToDecimal(_formulaBTMONEY));
                    // BOFNCNT and BOFNMONEY get fixed values that depend on no field. The BT count
                    // only decides whether these fixed values or zero are sent.
                    _report.SetParameterValue("BOFNCNT", 11110);
                    _report.SetParameterValue("BOFNMONEY", 111101);
                }
                else
                {
                    _report.SetParameterValue("BTCNT", 0);
                    _report.SetParameterValue("BTMONEY", 0);
                    _report.SetParameterValue("BOFNCNT", 0);
                    _report.SetParameterValue("BOFNMONEY", 0);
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
        /// _subTitle feeds TITLE1 here. The Suryo and Chrange paths send it as SUBTITLE instead.
        /// </summary>
        private void SetFormulaTitle()
        {
            try
            {
                // TITLE is written from the same field as in SetFormulaDefault. TITLE1 and TITLE2
                // are the values only this setter adds.
                _report.SetParameterValue("TITLE", _title);
                _report.SetParameterValue("TITLE1", _subTitle);
                _report.SetParameterValue("TITLE2", _title2);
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
        /// Sends memo1 to memo4 under lower-case names. PrintDayPlan is the only caller.
        /// </summary>
        private void Setmemo()
        {
            try
            {
                _report.SetParameterValue("memo1", _memo1);
                _report.SetParameterValue("memo2", _memo2);
                _report.SetParameterValue("memo3", _memo3);
                _report.SetParameterValue("memo4", _memo4);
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
        /// Sends only SPAN. PrintCashDefault is the only caller.
        /// </summary>
        private void SetFormulaSpan()
        {
            try
            {
                _report.SetParameterValue("SPAN", _span);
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
        /// Sets the parameters nearly every template reads: church settings from the shared
        /// constants, print date, titles, week date and the gold strings. It writes into the loaded
        /// report, so it must run after _report.Load. Errors are shown and swallowed here. A
        /// failing parameter stops the rest of this method but not the print that follows.
        /// </summary>
        private void SetFormulaDefault()
        {
            try
            {
                // Church and settings values come from shared static constants, so every report
                // opened in the session sees the values those constants hold at that moment.
                _report.SetParameterValue("TBAPTNAME", IxveNix.Win.Constants.StDf.TBAPTNAME);
                // _printBaptName is passed as given. The template decides how its text is read.
                _report.SetParameterValue("TBAPTNAMEPRINTYN", _printBaptName);
                _report.SetParameterValue("CHADDR", IxveNix.Win.Constants.Church.CHADDR);
                _report.SetParameterValue("ESNAME", IxveNix.Win.Constants.Church.ESNAME);
                _report.SetParameterValue("CHNAME", IxveNix.Win.Constants.Church.CHNAME);
                _report.SetParameterValue("MAINP", IxveNix.Win.Constants.Church.MAINP);
                _report.SetParameterValue("TRANGE", IxveNix.Win.Constants.StDf.TRANGENAME);
                _report.SetParameterValue("TRANGEBOSS", IxveNix.Win.Constants.StDf.TRANGEBOSS);
                _report.SetParameterValue("TRANGEBOSS1", IxveNix.Win.Constants.StDf.TRANGEBOSS1);
                _report.SetParameterValue("TRANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME);
                _report.SetParameterValue("TRANGE1BOSS", IxveNix.Win.Constants.StDf.TRANGE1BOSS);
                _report.SetParameterValue("TRANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME);
                _report.SetParameterValue("TSCHOOLNAME", IxveNix.Win.Constants.StDf.TSCHOOLNAME);
                _report.SetParameterValue("TRANGE2BOSSNAME", IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME);
                _report.SetParameterValue("TRANGE2BOSSNAME1", IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1);
                _report.SetParameterValue("TRANGE2BOSSNAME2", IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME2);
                // The parameter TRANGEDEPTH is fed from StDf.RANGEDEPTH. The parameter name and
                // the setting name differ.
                _report.SetParameterValue("TRANGEDEPTH", IxveNix.Win.Constants.StDf.RANGEDEPTH);
                _report.SetParameterValue("TG", IxveNix.Win.Constants.StDf.TG);

                // VMAXROWS and CELLPRAYMAXROWS are shared settings held as strings. A stored "0"
                // is handed to the template as "-1" and put back straight after, so only the
                // report parameters see "-1". Keep the restore below the two SetParameterValue
                // calls, or the template would get "0".
                if (IxveNix.Win.Constants.StDf.VMAXROWS.Equals("0"))
                {
                    IxveNix.Win.Constants.StDf.VMAXROWS = "-1";
                }
                if (IxveNix.Win.Constants.StDf.CELLPRAYMAXROWS.Equals("0"))
                {
                    IxveNix.Win.Constants.StDf.CELLPRAYMAXROWS = "-1";
                }

                // Because these two sends happen while a "0" setting reads "-1", the template sees
                // "-1" wherever the stored value is "0". For example, VMAXROWS "0" reaches
                // TVMAXROWS as "-1".
                _report.SetParameterValue("TVMAXROWS", IxveNix.Win.Constants.StDf.VMAXROWS);
                _report.SetParameterValue("TPRAYMAXROWS", IxveNix.Win.Constants.StDf.CELLPRAYMAXROWS);

                // Once this block runs, neither shared value is left at "-1": a setting that
                // already held "-1" before the call also ends up as "0".
                if (IxveNix.Win.Constants.StDf.VMAXROWS.Equals("-1"))
                {
                    IxveNix.Win.Constants.StDf.VMAXROWS = "0";
                }
                if (IxveNix.Win.Constants.StDf.CELLPRAYMAXROWS.Equals("-1"))
                {
                    IxveNix.Win.Constants.StDf.CELLPRAYMAXROWS = "0";
                }

                // An empty _printDate falls back to the local clock's date in yyyy-MM-dd form. Any
                // other value is passed through as given.
                if (_printDate.Equals(""))
                {
                    _report.SetParameterValue("TPRINTDATE", System.DateTime.Now.ToString("yyyy-MM-dd"));
                }
                else
                {
                    _report.SetParameterValue("TPRINTDATE", _printDate);
                }
                // _printCv, _juganstart and _juganend are passed through as the opener set them,
                // empty by default.
                _report.SetParameterValue("TPRINTCV", _printCv);
                _report.SetParameterValue("juganstart", _juganstart);
                _report.SetParameterValue("juganend", _juganend);
                // TITLE is set here and again in SetFormulaTitle, both times from _title, so the
                // order of the two calls does not change it.
                _report.SetParameterValue("TITLE", _title);
                _report.SetParameterValue("WEEKDATE", _weekDate);
                // The gold value goes out as "gold" here. SetFormulaGibugum sends the same
                // _formulagold under the name "gum".
                _report.SetParameterValue("gold", _formulagold);
                _report.SetParameterValue("goldtitle", _formulagoldtitle);
                _report.SetParameterValue("goldstringpum", _formulagoldstringpum);
                _report.SetParameterValue("goldstringnum", _formulagoldstringnum);
                _report.SetParameterValue("goldstringdan", _formulagoldstringdan);
                // TNOPICYN is also sent by PrintSuryo from the same field, so that path writes it
                // twice with one value.
                _report.SetParameterValue("TNOPICYN", _tNoPicYn);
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
        /// Sends the three visit kind names and TFAMETCAUTOGROW from the shared settings. Only
        /// PrintPFamVisit and PrintPFamVisitAtt call it.
        /// </summary>
        private void SetFormulaVisit()
        {
            try
            {
                _report.SetParameterValue("TVISIT1NAME", IxveNix.Win.Constants.StDf.TVISIT1NAME);
                _report.SetParameterValue("TVISIT2NAME", IxveNix.Win.Constants.StDf.TVISIT2NAME);
                _report.SetParameterValue("TVISIT3NAME", IxveNix.Win.Constants.StDf.TVISIT3NAME);
                _report.SetParameterValue("TFAMETCAUTOGROW", IxveNix.Win.Constants.StDf.TFAMETCAUTOGROW);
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
        /// _tF3 to _tF22 map one to one onto F3 to F22. No F1 or F2 parameter is set.
        /// </summary>
        private void SetFormulaWeekPlan()
        {
            try
            {
                // TREPORTER and TREPORTDAY are the same names SetFormulaDayPlan writes, so week
                // and day templates can share fields for them.
                _report.SetParameterValue("TREPORTER", _tReporter);
                _report.SetParameterValue("TREPORTDAY", _tReportDay);
                _report.SetParameterValue("TSPAN", _tSpan);
                _report.SetParameterValue("F3", _tF3);
                _report.SetParameterValue("F4", _tF4);
                _report.SetParameterValue("F5", _tF5);
                _report.SetParameterValue("F6", _tF6);
                _report.SetParameterValue("F7", _tF7);
                _report.SetParameterValue("F8", _tF8);
                _report.SetParameterValue("F9", _tF9);
                _report.SetParameterValue("F10", _tF10);
                _report.SetParameterValue("F11", _tF11);
                _report.SetParameterValue("F12", _tF12);
                _report.SetParameterValue("F13", _tF13);
                _report.SetParameterValue("F14", _tF14);
                _report.SetParameterValue("F15", _tF15);
                _report.SetParameterValue("F16", _tF16);
                _report.SetParameterValue("F17", _tF17);
                _report.SetParameterValue("F18", _tF18);
                _report.SetParameterValue("F19", _tF19);
                _report.SetParameterValue("F20", _tF20);
                _report.SetParameterValue("F21", _tF21);
                _report.SetParameterValue("F22", _tF22);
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
        /// Sends the reporter, report day, boss remark, plan and result texts. It is called by
        /// PrintDayPlan and PrintDayPlanSapn.
        /// </summary>
        private void SetFormulaDayPlan()
        {
            try
            {
                _report.SetParameterValue("TREPORTER", _tReporter);
                _report.SetParameterValue("TREPORTDAY", _tReportDay);
                _report.SetParameterValue("TBOSSSAY", _tBossSay);
                _report.SetParameterValue("TDAYPLAN", _tDayPlan);
                _report.SetParameterValue("TDAYRESULT", _tDayResult);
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
        /// Refreshes the local copy of _reportName from the RIMAGE table before any print method
        /// loads it. Only the first row with GUBUN '교적' and a matching RFILENAME is used. Nothing
        /// is written when no row matches, when SDATE or STIME is empty, or when RIMAGE is null,
        /// and the existing local file, if any, is used as it is. Errors are shown and swallowed,
        /// so Load still goes on to the print method.
        /// </summary>
        private void MakeReportToLocal()
        {

           
            try
            {
                // SELECT * brings back every column, but only RIMAGE, SDATE and STIME of the first
                // row are read.
                string sql = " SELECT *";
                sql += " FROM " + IxveNix.Win.Constants.TblNm.RIMAGE;
                // Single quotes in the file name are doubled so the name stays one SQL string
                // literal. For example, a'b.frx is sent as 'a''b.frx'.
                sql += " WHERE GUBUN ='교적' AND RFILENAME = '" + _reportName.Replace("'", "''") + "' ";
                DataSet ds = DataAccess.GetDataSet(sql);
                // Each of these returns leaves the local file untouched. The print method then
                // loads whatever file already exists, and its own error handling reports a file
                // that is missing.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                DataTable dt1 = ds.Tables[0];
                // The as-cast yields null for a DBNull column. The DBNull check below keeps that
                // null away from Write.
                byte[] pic_obj = dt1.Rows[0]["RIMAGE"] as byte[];
                // ToString on a DBNull column gives an empty string, so an SDATE or STIME with no
                // value is caught by the empty checks below.
                string getSDDate = dt1.Rows[0]["SDATE"].ToString();
                string getSTime = dt1.Rows[0]["STIME"].ToString();
                 
                if (getSDDate.Equals("")) return;
                if (getSTime.Equals("")) return;
                // SDATE and STIME must join to exactly yyyy-MM-dd HH:mm:ss, with the current
                // culture as provider. Any other shape throws FormatException, which lands in the
                // catch and leaves the local file as it was. This runs before the RIMAGE null
                // check, so a row with no image and a malformed stamp still ends in the error
                // display.
                DateTime getSDttm = DateTime.ParseExact(getSDDate + " " + getSTime, "yyyy-MM-dd HH:mm:ss", null);
                
                if (!dt1.Rows[0]["RIMAGE"].Equals(DBNull.Value)) //사진이없는 경우는 거른다.
                {
                    string newLocFile = Constants.LISTREPORTSTORAGE + _reportName;
                    // When the file exists, only its last write time decides whether it is
                    // replaced. Its contents are never compared with the stored image.
                    if (File.Exists(newLocFile))
                    {
                        // 파일날짜 비교
                        FileInfo fi1 = new FileInfo(newLocFile);
                        // The stored copy replaces the local file only when the file's last write
                        // time is older than SDATE plus STIME. Writing sets the file's time to
                        // now, so later loads skip the copy until the stored stamp moves past that
                        // moment. Both sides are plain local DateTime values with no time zone
                        // mark.
                        if (fi1.LastWriteTime < getSDttm)
                        {
                            // FileMode.Create truncates an existing file, so a shorter template
                            // leaves no tail of the old one behind.
                            FileStream fs1 = new FileStream(newLocFile, FileMode.Create);
                            fs1.Write(pic_obj, 0, pic_obj.Length);
                            fs1.Close();
                        }
                    }
                    else
                    {
                        // With no local copy yet, the stored template is written whatever its
                        // stamp.
                        FileStream fs = new FileStream(newLocFile, FileMode.Create);
                        fs.Write(pic_obj, 0, pic_obj.Length);
                        fs.Close();
                    }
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
        /// Same refresh as MakeReportToLocal, but for rows with GUBUN '재정'. Load calls it after
        /// MakeReportToLocal for the cash templates. If that first call just wrote the file, the
        /// file's write time is now, so this copy replaces it only when its own stamp is later than
        /// that moment.
        /// </summary>
        private void MakeCashReportToLocal()
        {
            try
            {
                string sql = " SELECT *";
                sql += " FROM " + IxveNix.Win.Constants.TblNm.RIMAGE;
                sql += " WHERE GUBUN ='재정' AND RFILENAME = '" + _reportName.Replace("'", "''") + "' ";
                DataSet ds = DataAccess.GetDataSet(sql);
                // As in MakeReportToLocal, every early return keeps the file that the first
                // refresh left in place.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                DataTable dt1 = ds.Tables[0];
                byte[] pic_obj = dt1.Rows[0]["RIMAGE"] as byte[];
                string getSDDate = dt1.Rows[0]["SDATE"].ToString();
                string getSTime = dt1.Rows[0]["STIME"].ToString();

                if (getSDDate.Equals("")) return;
                if (getSTime.Equals("")) return;
                // A malformed stamp throws here and is shown, but Load then goes on to the cash
                // print method with the file as it stands.
                DateTime getSDttm = DateTime.ParseExact(getSDDate + " " + getSTime, "yyyy-MM-dd HH:mm:ss", null);

                if (!dt1.Rows[0]["RIMAGE"].Equals(DBNull.Value)) //사진이없는 경우는 거른다.
                {
                    string newLocFile = Constants.LISTREPORTSTORAGE + _reportName;
                    if (File.Exists(newLocFile))
                    {
                        // 파일날짜 비교
                        FileInfo fi1 = new FileInfo(newLocFile);
                        // After MakeReportToLocal has just written the file, its write time is the
                        // current moment, so a '재정' stamp earlier than now leaves the freshly
                        // written file in place.
                        if (fi1.LastWriteTime < getSDttm)
                        {
                            FileStream fs1 = new FileStream(newLocFile, FileMode.Create);
                            fs1.Write(pic_obj, 0, pic_obj.Length);
                            fs1.Close();
                        }
                    }
                    else
                    {
                        FileStream fs = new FileStream(newLocFile, FileMode.Create);
                        fs.Write(pic_obj, 0, pic_obj.Length);
                        fs.Close();
                    }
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
        /// Sends only TCOUNT from _tCount. PrintRegmanP is the only caller.
        /// </summary>
        private void SetFormulaRegman()
        {
            try
            {
                _report.SetParameterValue("TCOUNT", _tCount);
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
        /// Unlike the other setters, this has no try block. An error propagates to the catch of the
        /// calling print method.
        /// </summary>
        private void SetFormulaAttReport()
        {

            // SetFormulaDefault already sent WEEKDATE from the same field, so the template sees
            // the same value either way. This call can still throw, and that would end the
            // caller's work.
            _report.SetParameterValue("WEEKDATE", _weekDate);
        }

        /// <summary>
        /// Sets TA1 to TA52 to the month and day of week keys W01 to W52 in the chosen year. For
        /// example, i = 7 gives the key "W07", and a returned date in month 3, day 5 gives TA7 =
        /// "03-05". The loop stops before 53, so no TA53 is ever set.
        /// </summary>
        private void SetFormulaAttTitle()
        {
            try
            {

                string sYear = "";
                // An empty _formulaYear falls back to DimodeDate.GetServerYear for the week
                // lookups.
                if (_formulaYear.Equals(""))
                {
                    // GetServerYear is called only when _formulaYear is empty. The year it returns
                    // drives the week lookups, while TAYEAR still gets the empty field.
                    sYear = DimodeDate.GetServerYear();
                }
                else
                {
                    sYear = _formulaYear;
                }
                
                
                for (int i = 1; i < 53; i++)
                {
                    // The D2 format pads i to two digits: i = 3 gives "W03" and i = 12 gives
                    // "W12".
                    string sWeek = "W" + string.Format("{0:D2}", i);

                    // The loop makes one lookup per week, so each call here runs 52 lookups before
                    // TAYEAR is set.
                    string sDate = ExtUtil.GetDate1FromTBLDATENEW(sYear, sWeek);
                    // DateTime.Parse uses the current culture. A string it cannot read throws,
                    // ends the loop and leaves the later TA parameters unset; the error is shown
                    // by the catch below.
                    DateTime d1 = DateTime.Parse(sDate);
                    // Month and day are padded to two digits each, so month 11, day 2 gives
                    // "11-02" and month 1, day 9 gives "01-09".
                    _report.SetParameterValue("TA" + i.ToString(), (string.Format("{0:D2}", d1.Month) + "-" + string.Format("{0:D2}", d1.Day)));
                }
                // TAYEAR is set only after all 52 weeks succeed. A failure in the loop leaves it
                // unset together with the remaining TA values.
                _report.SetParameterValue("TAYEAR", _formulaYear);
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
        /// Tells the opener that the window closed. The third argument is the inverse of
        /// _screenKeep, so with the default true it passes false. Code and content are always empty
        /// strings here. Print-mode paths close the form themselves, so this also fires right after
        /// printing.
        /// </summary>
        private void 새레포트출력_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // With no subscriber attached, the close goes unreported and nothing else happens
                // here.
                if (FormSendEvent != null)
                {
                    if (_screenKeep)
                    {
                        FormSendEvent("", "", false);
                    }
                    else
                    {
                        FormSendEvent("", "", true);
                    }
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
        /// Sends the TP fields. PrintGibugumTotal and PrintCashDefault are the only callers.
        /// </summary>
        private void SetFormulaFam()
        {
            try
            {
                _report.SetParameterValue("TPNAME", _tPName);
                _report.SetParameterValue("TPJUMIN", _tPJumin);
                _report.SetParameterValue("TPADDR", _tPAddr);
                _report.SetParameterValue("TPOFFICE", _tPOffiec);
                // TPMONEY is the one value here sent as a decimal. The other five are strings.
                _report.SetParameterValue("TPMONEY", _tPMoney);
                _report.SetParameterValue("TPRINTDETAIL", _tPrintDetail);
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
        /// Raises the window and gives it focus once, when it is first displayed.
        /// </summary>
        private void 새레포트출력_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load. When a print-mode path has already closed the form during
            // Load, this handler is not reached.
            this.BringToFront();
            this.Focus(); 
        }
     
     

       
    }
}
