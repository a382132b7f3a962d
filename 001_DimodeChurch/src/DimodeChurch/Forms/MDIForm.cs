/*
 * MDIForm is the program's main window. The constructor sets up double-buffered painting, builds
 * the designer controls, stores itself in _mdiForm and groups the eight state toolbar buttons.
 * Private setup routines load program-wide constants from the server, reset the form registries
 * and search history, and colour the menu strips. They also show or hide the region controls
 * according to a setting and fill the table, date, family, householder and region combo boxes.
 * ProgramNoWindow_Click serves both menu items and toolbar buttons, dispatching on the sender's
 * Name. It can focus search boxes, toggle search strips, exit or restart, arrange child windows,
 * or run a duplicate-name query whose rows go to the docked '검색결과' form. Throughout,
 * StDf.MAINNEWSTATESHOW equal to "Y" selects the newer main layout and any other value selects the
 * older one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Text;
using System.Management;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.BaseForms;
using IxveNix.Common;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// RE Windows Form 클래스
    /// </summary>
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Refers to this same instance, set in the constructor; the duplicate-name handlers reach
        /// _lastQry and the result-form registry through it as well as through this.
        /// </summary>
        public MDIForm _mdiForm = null;

        public DataGridViewCellCollection CurrentCellsNew = null;


        public string _famType = "1";

        private 보기.검색결과 _frmRes = new 보기.검색결과();
        public 트리보기검색 _frmTreeViewSearch = new 트리보기검색();

        /// <summary>
        /// Extra SQL predicates for the older-layout duplicate-name query; each one is ANDed in
        /// only when it is non-blank after trimming, so an empty string means no filter from that
        /// field.
        /// </summary>
        public string _strStateCondition = string.Empty;
        public string _strState1Condition = string.Empty;
        public string _strState3Condition = string.Empty;
        public string _strRangeFilterCondition = string.Empty;
        private string _permcode = string.Empty;

        private int _resfrmHeight = 0;
        public int _personHeightOrg = 0;

        /// <summary>
        /// Volatile makes each read and write of these counters go straight to memory, so code on
        /// more than one thread sees current values.
        /// </summary>
        private volatile int _minute = 0;
        private volatile int _second = 0;
        private bool _formLoadSuccess = false; // Form Load 시 변수 초기화


        private string _biosVer = "";

        public string _selectedRange = "";
        public string _selectedRange1 = "";
        public string _selectedRange2 = "";
        public string _selectedRange3 = "";

        /// <summary>
        /// _lastQry receives the row query of the newer-layout duplicate-name search in
        /// ProgramNoWindow_Click.
        /// </summary>
        public string _lastQry = "";
        public string _lastQryFirst = "";
        public string _lastQryMainCount = "";

        // 바코드만 사용 설정
        private bool _use_barcode_only = false;

        public bool _isExit = false;

        private 연초설정.연초설정 _newYear = new 연초설정.연초설정();

        /// <summary>
        /// January 1 of the year on the local clock at the moment this form is constructed, not the
        /// server year.
        /// </summary>
        DateTime dt = new DateTime(DateTime.Now.Year, 1, 1);

        private int _widthResForm = 0;
        private int _widthMdiForm = 0;

        /// <summary>
        /// Holds the eight state buttons in a fixed order, tstbtnAll first and tstbtnEtc last;
        /// filled in the constructor.
        /// </summary>
        public ToolStripButton[] mainStateToolStripArray = null;

        /// <summary>
        /// Designer
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public MDIForm()
        {
            // The painting flags are applied with UpdateStyles before any control is built, so the
            // form paints double-buffered and entirely inside WM_PAINT, which reduces flicker.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();

            // Set before anything else can use _mdiForm, so handlers that go through it always
            // reach this window.
            _mdiForm = this;

            // Built after InitializeComponent because the designer creates these buttons; before
            // that call every element would be null.
            mainStateToolStripArray = new ToolStripButton[] { tstbtnAll, tstbtn2, tstbtn3, tstbtn4, tstbtn5, tstbtn6, tstbtn7, tstbtnEtc };
        }

        /// <summary>
        /// 프로그램 전역 상수 업데이트
        /// </summary>
        private void FillConstants()
        {
            // Order matters: the defnames and the server date load first, church info is reset
            // before Church.ESNAME is tested, and the attendance captions are set last from StDf
            // values. The try has no catch, so an exception from any loader reaches the caller.
            try
            {
                // defname
                StDf.FillDefname();
                // 기준일: the server date (yyyy-MM-dd) that the backup and the date screens read
                StDf.ServerYearMonth10 = DimodeDate.GetServerYearMonthDay10();
                // The four numbered defname sets are all loaded with the same environment key.
                StDf.FillDefname1(Constants.EVNKEY);
                StDf.FillDefname2(Constants.EVNKEY);
                StDf.FillDefname3(Constants.EVNKEY);
                StDf.FillDefname4(Constants.EVNKEY);
                // StephenDefine
                StDf.FillStephenDefine(DimodeDate.GetServerYear());
                //출결 명칭 부여
                StDf.FillAttDefname();

                // 교회정보 재설정
                Church.SetChruchInfo();

                // Only a church whose ESNAME is in this list gets the alternate service-department
                // header text; other names keep the existing value.
                if (new List<string> { "기독교대한감리회" }.Contains(Church.ESNAME))
                {
                    StDf.BONGSA_HEADERTEXT = "당회부서";
                }

                // 코드 정보
                Cash.SetCashCodeInfo();

                // 아이템리스트
                PTable.SetBasicPSelectItemsType1(StDf.USEENCYPTOPT, Constants.EVNKEY);
                // The style items are set up after the basic select item list built on the
                // previous line.
                PTable.SetStyleItems();
                
                // The four attendance menu captions come from StDf names rather than fixed text.
                출결.Text = StDf.ATTNAME;
                목장.Text = StDf.ATTSNAME;
                수요출결.Text = StDf.ATTWENNAME;
                금요출결.Text = StDf.ATTFNAME;
            }
            finally
            {
            }
        }

        /// <summary>
        /// new - 초기값 설정
        /// </summary>
        private void InitVariable()
        {
            // Replaces the search history lists and the two form registries with new empty ones.
            // The handlers below look up '검색결과' in _htDockingFormsNew, so that registry must exist
            // before they run.
            try
            {
                _listSearchHistory = new ArrayList();

                _htDockingFormsNew = new FormStationHashTable();
                _htModalLessFormsNew = new FormStationHashTable();

                _listSearchHistoryNew = new ArrayList();
            }
            finally
            {
            }
        }

        /// <summary>
        ///  메뉴 색상
        /// </summary>
        private void SetMenuColor()
        {
            // Gives each listed menu strip the same slate background (RGB 99, 107, 130) with white
            // text. A failure here is reported through DisplayError instead of being thrown.
            try
            {
                Color color = Color.FromArgb(99, 107, 130);
                Color ForeColor = Color.White;

                toolStripUser.BackColor = color;
                toolStripUser.ForeColor = ForeColor;

                this.toolStripEdu.BackColor = color;
                this.toolStripEdu.ForeColor = ForeColor;

                this.toolStripOrganization.BackColor = color;
                this.toolStripOrganization.ForeColor = ForeColor;

                this.toolStripVisit.BackColor = color;
                this.toolStripVisit.ForeColor = ForeColor;

                this.toolStripBarcode.BackColor = color;
                this.toolStripBarcode.ForeColor = ForeColor;

                this.toolStripPastor.BackColor = color;
                this.toolStripPastor.ForeColor = ForeColor;

                this.toolStripAtt.BackColor = color;
                this.toolStripAtt.ForeColor = ForeColor;

                this.toolStripAdmin.BackColor = color;
                this.toolStripAdmin.ForeColor = ForeColor;

                this.toolStripSearch.BackColor = color;
                this.toolStripSearch.ForeColor = ForeColor;

                this.toolStripPrint.BackColor = color;
                this.toolStripPrint.ForeColor = ForeColor;

                this.toolStripReport.BackColor = color;
                this.toolStripReport.ForeColor = ForeColor;

                this.toolStripPray.BackColor = color;
                this.toolStripPray.ForeColor = ForeColor;

                this.toolStripPerson.BackColor = color;
                this.toolStripPerson.ForeColor = ForeColor;

                // sms
                this.toolStripLms.BackColor = color;
                this.toolStripLms.ForeColor = ForeColor;

                this.toolStripSms.BackColor = color;
                this.toolStripSms.ForeColor = ForeColor;

                this.toolStripLmsinfo.BackColor = color;
                this.toolStripLmsinfo.ForeColor = ForeColor;

                this.toolStripSmsinfo.BackColor = color;
                this.toolStripSmsinfo.ForeColor = ForeColor;

                this.toolStripHomePage.BackColor = color;
                this.toolStripHomePage.ForeColor = ForeColor;

                this.toolStripEtc16.BackColor = color;
                this.toolStripEtc16.ForeColor = ForeColor;

                this.toolStripMyMenu.BackColor = color;
                this.toolStripMyMenu.ForeColor = ForeColor;

                this.toolStripinstall.BackColor = color;
                this.toolStripinstall.ForeColor = ForeColor;

                this.toolStripTeach.BackColor = color;
                this.toolStripTeach.ForeColor = ForeColor;

                this.toolStripStatistics.BackColor = color;
                this.toolStripStatistics.ForeColor = ForeColor;

                this.toolStripSample.BackColor = color;
                this.toolStripSample.ForeColor = ForeColor;

            }
            catch (Exception exc)
            {
                DisplayError("MDIForm", exc.Message, exc);
            }
            finally
            {
            }
        }

        #region ProgramNoWindow_Click - 프로그램 기능 선택 시 클릭 이벤트

        /// <summary>
        /// 프로그램 기능 선택 시 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgramNoWindow_Click(object sender, EventArgs e)
        {
            // Shared click handler for menu items and toolbar buttons. It tests the sender's exact
            // type and then its Name, so a menu item and a button with the same Name do matching
            // work. A sender of any other type, including a derived class, or a Name that matches
            // no branch does nothing.
            try
            {
                // In barcode-only mode every click routed here is ignored.
                if (_use_barcode_only) { return; }
                else
                {
                if (sender.GetType().Equals(typeof(System.Windows.Forms.ToolStripMenuItem)))
                {
                    if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("이름검색"))
                    {
                        // "Y" selects the newer main layout, whose name box is txtNameNew; any
                        // other value focuses the older txtName.
                        if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            // 이름
                            txtNameNew.Focus();
                        }
                        else
                        {
                            // 이름
                            txtName.Focus();
                        }
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("가족검색"))
                    {
                        // 가족
                        if (familySearchToolStrip.Visible) familySearchToolStrip.Visible = false;
                        else familySearchToolStrip.Visible = true;
                        // The box is cleared and focused on every click, even when the click has
                        // just hidden the strip.
                        txtName1.Text = "";
                        txtName1.Focus();
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("신앙세대주검색"))
                    {
                        // 신앙세대주
                        if (householderSearchToolStrip.Visible) householderSearchToolStrip.Visible = false;
                        else householderSearchToolStrip.Visible = true;
                        // As with the family strip, the householder name box is reset and focused
                        // whether the strip was shown or hidden.
                        txtName2.Text = "";
                        txtName2.Focus();
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("이름선택"))
                    {
                        comboNameList.Focus();
                    }

                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("종료"))
                    {
                        // Exit asks every window of the application to close, not only this one.
                        Application.Exit();
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("사용자전환"))
                    {
                        // Restart closes this instance and starts a new instance of the
                        // application.
                        Application.Restart();
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("특별관리대상자"))
                    {
                        // Opened modeless with Show, so each click opens one more window.
                        특별관리대상자 _form = new 특별관리대상자();
                        _form.Show();
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("동명이인검색"))
                    {
                        // 주일학생, 차세대 학생
                        ArrayList whereListNw = new ArrayList();
                        // Each entry holds an always-true comparison with an empty key, so these
                        // entries remove no rows. The clause built from them is followed by the "
                        // AND NAME IN" line below.
                        whereListNw.Add(new DictionaryEntry("", "3=3"));
                        whereListNw.Add(new DictionaryEntry("", "4=4"));
                        whereListNw.Add(new DictionaryEntry("", "5=5"));
                        whereListNw.Add(new DictionaryEntry("", "6=6"));

                        //Event : User 정의한 Select 항목 변수
                        StringBuilder sb = new StringBuilder();
                        // Column list from the user-defined item setting: the PTABLE placeholder
                        // is replaced with the real table name here, and PWPWPWPW with the
                        // environment key in the SELECT line.
                        string strItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                        if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            sb.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                            sb.AppendLine(" FROM  [" + TblNm.PTABLE + "]");
                            sb.AppendLine(" " + SQLStringBuilder.GetWhere(whereListNw, (SQLStringBuilder.AndOr)0));
                            // Keeps only rows whose NAME occurs more than once. Blank names are
                            // excluded so they do not count as namesakes; for example, names Kim,
                            // Kim, Lee, '' and '' yield just the two Kim rows.
                            sb.AppendLine(" AND NAME IN ( ");
                            sb.AppendLine("                    SELECT NAME FROM " + TblNm.PTABLE);
                            sb.AppendLine("                    WHERE NAME <> '' ");
                            sb.AppendLine("                    GROUP BY NAME  ");
                            sb.AppendLine("                    HAVING COUNT(*) > 1 ");
                            sb.AppendLine("                ) ");
                            // Sorting by NAME and then REGDAY keeps each group of namesakes
                            // together, ordered by REGDAY within the group.
                            sb.AppendLine(" ORDER BY NAME , REGDAY ");

                            // A second query over the same duplicate-name rows counts them per
                            // STATE; it is passed to FillMainStateCountNewNew together with the
                            // row query.
                            StringBuilder sbStateCount = new StringBuilder();
                            sbStateCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                            sbStateCount.AppendLine(" FROM  [" + TblNm.PTABLE + "]");
                            sbStateCount.AppendLine(" " + SQLStringBuilder.GetWhere(whereListNw, (SQLStringBuilder.AndOr)0));
                            sbStateCount.AppendLine(" AND NAME IN ( ");
                            sbStateCount.AppendLine("                    SELECT NAME FROM " + TblNm.PTABLE);
                            sbStateCount.AppendLine("                    WHERE NAME <> '' ");
                            sbStateCount.AppendLine("                    GROUP BY NAME  ");
                            sbStateCount.AppendLine("                    HAVING COUNT(*) > 1 ");
                            sbStateCount.AppendLine("                ) ");
                            sbStateCount.AppendLine(" GROUP BY STATE ");

                            // The row query is saved in _lastQry on the shared instance before the
                            // result form is filled.
                            _mdiForm._lastQry = sb.ToString();

                            // The result form is shown before the lookups that follow read its
                            // '검색결과' entry from the registry.
                            ShowResForm("검색결과");
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sb.ToString(), sbStateCount.ToString());
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                            ((보기.검색결과)_htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                        }
                        else
                        {
                            // The older layout has no always-true clause, so its SELECT opens with
                            // WHERE on the name subquery and then ANDs on the stored state
                            // conditions.
                            sb.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                            sb.AppendLine(" FROM  [" + TblNm.PTABLE + "]");
                            sb.AppendLine(" WHERE NAME IN ( ");
                            sb.AppendLine("                    SELECT NAME FROM " + TblNm.PTABLE);
                            sb.AppendLine("                    WHERE NAME <> '' ");
                            sb.AppendLine("                    GROUP BY NAME  ");
                            sb.AppendLine("                    HAVING COUNT(*) > 1 ");
                            sb.AppendLine("                ) ");
                            // Each stored condition is added only when non-blank after trimming;
                            // with all three empty, every duplicate-name row is returned.
                            if (!_strStateCondition.ToString().Trim().Equals("")) sb.AppendLine("AND " + _strStateCondition);
                            if (!_strState1Condition.ToString().Trim().Equals("")) sb.AppendLine("AND " + _strState1Condition);
                            if (!_strState3Condition.ToString().Trim().Equals("")) sb.AppendLine("AND " + _strState3Condition);
                            sb.AppendLine(" ORDER BY NAME , REGDAY ");

                            // The older layout fills the list with FillPerson and the single row
                            // query, with no separate state-count query.
                            ShowResForm("검색결과");
                            ((보기.검색결과)_htDockingFormsNew["검색결과"]).FillPerson(sb.ToString());
                            ((보기.검색결과)_htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                        }
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("계단식배열"))
                    {
                        // 계단식 배열
                        this.LayoutMdi(MdiLayout.Cascade);
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("바둑판식수직배열"))
                    {
                        // 바둑판식 수직 배열
                        this.LayoutMdi(MdiLayout.TileHorizontal);
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("바둑판식수평배열"))
                    {
                        // WinForms TileVertical places the child windows side by side.
                        this.LayoutMdi(MdiLayout.TileVertical);
                    }
                    else if (((System.Windows.Forms.ToolStripMenuItem)sender).Name.Equals("아이콘정렬"))
                    {
                        // ArrangeIcons lines up only the minimized child windows.
                        this.LayoutMdi(MdiLayout.ArrangeIcons);
                    }
                }
                else if (sender.GetType().Equals(typeof(System.Windows.Forms.ToolStripButton)))
                {
                    // Toolbar-button branch: it uses the same Names and the same actions as the
                    // menu-item branch above.
                    if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("이름검색"))
                    {
                        // As in the menu branch, the layout flag decides which name box receives
                        // focus.
                        if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            // 이름
                            txtNameNew.Focus();
                        }
                        else
                        {
                            // 이름
                            txtName.Focus();
                        }
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("가족검색"))
                    {
                        // 가족
                        if (familySearchToolStrip.Visible) familySearchToolStrip.Visible = false;
                        else familySearchToolStrip.Visible = true;
                        // The family box is cleared and focused on every click, whether the strip
                        // is now shown or hidden.
                        txtName1.Text = "";
                        txtName1.Focus();
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("신앙세대주검색"))
                    {
                        // 신앙세대주
                        if (householderSearchToolStrip.Visible) householderSearchToolStrip.Visible = false;
                        else householderSearchToolStrip.Visible = true;
                        txtName2.Text = "";
                        txtName2.Focus();
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("이름선택"))
                    {
                        comboNameList.Focus();
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("종료"))
                    {
                        // Closes the whole application, as in the menu branch.
                        Application.Exit();
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("사용자전환"))
                    {
                        // Starts a new instance of the application and closes this one.
                        Application.Restart();
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("특별관리대상자"))
                    {
                        // Each click opens another modeless window.
                        특별관리대상자 _form = new 특별관리대상자();
                        _form.Show();
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("동명이인검색"))
                    {
                        //Event : User 정의한 Select 항목 변수
                        StringBuilder sb = new StringBuilder();
                        // Same column list and placeholder replacement as in the menu branch.
                        string strItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                        if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            // 주일학생, 차세대 학생
                            ArrayList whereListNw = new ArrayList();
                            // The always-true entries are built only for the newer layout here,
                            // the only branch that uses them.
                            whereListNw.Add(new DictionaryEntry("", "3=3"));
                            whereListNw.Add(new DictionaryEntry("", "4=4"));
                            whereListNw.Add(new DictionaryEntry("", "5=5"));
                            whereListNw.Add(new DictionaryEntry("", "6=6"));

                            sb.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                            sb.AppendLine(" FROM  [" + TblNm.PTABLE + "]");
                            sb.AppendLine(" " + SQLStringBuilder.GetWhere(whereListNw, (SQLStringBuilder.AndOr)0));
                            // The same duplicate-name subquery as in the menu branch: non-blank
                            // names seen more than once.
                            sb.AppendLine(" AND NAME IN ( ");
                            sb.AppendLine("                    SELECT NAME FROM " + TblNm.PTABLE);
                            sb.AppendLine("                    WHERE NAME <> '' ");
                            sb.AppendLine("                    GROUP BY NAME  ");
                            sb.AppendLine("                    HAVING COUNT(*) > 1 ");
                            sb.AppendLine("                ) ");
                            sb.AppendLine(" ORDER BY NAME , REGDAY ");

                            // Per-STATE count over the same rows, passed along with the row query.
                            StringBuilder sbStateCount = new StringBuilder();
                            sbStateCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                            sbStateCount.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                            sbStateCount.AppendLine(" " + SQLStringBuilder.GetWhere(whereListNw, (SQLStringBuilder.AndOr)0));
                            sbStateCount.AppendLine(" AND NAME IN ( ");
                            sbStateCount.AppendLine("                    SELECT NAME FROM " + TblNm.PTABLE);
                            sbStateCount.AppendLine("                    WHERE NAME <> '' ");
                            sbStateCount.AppendLine("                    GROUP BY NAME  ");
                            sbStateCount.AppendLine("                    HAVING COUNT(*) > 1 ");
                            sbStateCount.AppendLine("                ) ");
                            sbStateCount.AppendLine(" GROUP BY STATE ");

                            // The row query is stored in _lastQry before the result form is
                            // filled.
                            _mdiForm._lastQry = sb.ToString();

                            // The result form is shown first so that its registry entry can be
                            // looked up on the lines that follow.
                            ShowResForm("검색결과");
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sb.ToString(), sbStateCount.ToString());
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                        }
                        else
                        {
                            // Older-layout query built the same way as in the menu branch: WHERE
                            // on the name subquery, then the stored state conditions.
                            sb.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                            sb.AppendLine(" FROM  [" + TblNm.PTABLE + "]");
                            sb.AppendLine(" WHERE NAME IN ( ");
                            sb.AppendLine("                    SELECT NAME FROM " + TblNm.PTABLE);
                            sb.AppendLine("                    WHERE NAME <> '' ");
                            sb.AppendLine("                    GROUP BY NAME  ");
                            sb.AppendLine("                    HAVING COUNT(*) > 1 ");
                            sb.AppendLine("                ) ");
                            // Only non-blank conditions are ANDed in.
                            if (!_strStateCondition.ToString().Trim().Equals("")) sb.AppendLine("AND " + _strStateCondition);
                            if (!_strState1Condition.ToString().Trim().Equals("")) sb.AppendLine("AND " + _strState1Condition);
                            if (!_strState3Condition.ToString().Trim().Equals("")) sb.AppendLine("AND " + _strState3Condition);
                            sb.AppendLine(" ORDER BY NAME , REGDAY ");

                            // The older-layout list is filled through FillPerson.
                            ShowResForm("검색결과");
                            ((보기.검색결과)_htDockingFormsNew["검색결과"]).FillPerson(sb.ToString());
                            ((보기.검색결과)_htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                        }
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("계단식배열"))
                    {
                        // 계단식 배열
                        this.LayoutMdi(MdiLayout.Cascade);
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("바둑판식수직배열"))
                    {
                        // 바둑판식 수직 배열
                        this.LayoutMdi(MdiLayout.TileHorizontal);
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("바둑판식수평배열"))
                    {
                        this.LayoutMdi(MdiLayout.TileVertical);
                    }
                    else if (((System.Windows.Forms.ToolStripButton)sender).Name.Equals("아이콘정렬"))
                    {
                        // Only minimized child windows are rearranged.
                        this.LayoutMdi(MdiLayout.ArrangeIcons);
                    }
                }
                }
            }
            catch (Exception exc)
            {
                // Any exception in the handler is reported through DisplayError with this form's
                // name instead of being thrown.
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }
        #endregion

        #region SetControlsArea_ReArea - 지역 리스트 빌드

        /// <summary>
        /// 지역 리스트 빌드(지역관리 콤보박스)
        /// </summary>
        private void SetControlsArea()
        {
            // MAINRANGEUSEYN equal to "Y" shows the three region combos, the level-4 label and the
            // region search button; any other value hides them. In both branches Range1RR,
            // Range2RR, Range1FF, Range2FF and toolStripSeparator14 stay hidden.
            if (StDf.MAINRANGEUSEYN.Equals("Y"))
            {
                // 지역관리사용
                toolStripSeparator8.Visible = true;
                cboRange.Visible = true;
                cboRange1.Visible = true;
                cboRange2.Visible = true;
                toolStripSeparator8.Visible = false;
                this.lbAreaLv4.Visible = true;
                toolStripSeparator6.Visible = true;
                btnAreaSearch.Visible = true;
                toolStripSeparator13.Visible = true;
                Range1RR.Visible = false;
                Range2RR.Visible = false;
                Range2FF.Visible = false;
                Range1FF.Visible = false;
                toolStripSeparator14.Visible = false;

            }
            else
            {
                // 지역관리 미사용
                toolStripSeparator8.Visible = false;
                // With region management off, the region combos, label, search button and their
                // separators are all hidden.
                cboRange.Visible = false;
                cboRange1.Visible = false;
                cboRange2.Visible = false;
                this.lbAreaLv4.Visible = false;
                toolStripSeparator6.Visible = false;
                btnAreaSearch.Visible = false;
                toolStripSeparator13.Visible = false;
                Range1RR.Visible = false;
                Range2RR.Visible = false;
                Range2FF.Visible = false;
                Range1FF.Visible = false;
                toolStripSeparator14.Visible = false;
            }

        }

        #endregion

        #region SetControls - 메인화면 관련 정보 구축 (지역)

        /// <summary>
        /// 메인화면 관련 정보 구축 (지역)
        /// </summary>
        private void SetControls()
        {
            // Only the region controls' visibility is set here; the try has no catch, so an error
            // passes to the caller.
            try
            {

                // 지역 정보 보여주기 설정
                SetControlsArea();
            }
            finally
            {
            }
        }
        #endregion

        #region FillControls - 각종 Control 에 대한 초기값 설정

        /// <summary>
        /// 각종 Control 에 대한 초기값 설정
        /// </summary>
        private void FillControls()
        {
            // Fills the combo boxes in dependency order. The year is chosen before the region list
            // because the region list is built from cboYear's selected item. The try has no catch,
            // so a failure in any fill stops the remaining steps and reaches the caller.
            try
            {

                #region PTABLE COMBO
                DefineLists.FillPTable(ref comboPTableSelect);
                // Selecting index 0 needs at least one item in the list; if FillPTable adds none,
                // this line throws.
                comboPTableSelect.SelectedIndex = 0;
                #endregion

                #region 년,월,일 콤보 채움
                //Event : 년, 월, 일 설정
                DefineLists.FillYears(ref cboYear);
                // The year comes from the server as an int, but the day list below uses the local
                // clock's year and month. The region combo is then filled for the selected year
                // within the StDf code range TRANGECODEFROM to TRANGECODETO.
                cboYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
                DefineLists.FillMonths(ref comboMonth);

                // 현재 일자로 초기화, 마지막 일까지만
                DefineLists.FillDays(ref comboDay, DateTime.Now.Year, DateTime.Now.Month);
                #endregion

                #region 가족검색
                //Event : 가족 콤보 채움
                DefineLists.FillSearchFamilyType1(ref toolStripComboFamily);

                #endregion

                #region 신앙세대주검색
                //Event : 신앙세대주
                DefineLists.FillSearchMainOrderType1(ref toolStripComboBoxOrder);
                #endregion

                #region 신앙세대주검색
                //Event : 신앙세대주
                DefineLists.FillSearchMainOrderType1(ref toolStripComboBoxOrder11);
                #endregion

                #region 지역 초기 리스트 설정
                // cboYear holds the server year selected above.
                DefineLists.FillGroup1Type3(ref cboRange, cboYear.SelectedItem.ToString(), StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
                #endregion

            }
            finally
            {
            }
        }
        #endregion
    }
}
