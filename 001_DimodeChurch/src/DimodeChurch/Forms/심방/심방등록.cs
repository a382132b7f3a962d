/*
 * Lets a staff member list, enter, change, delete and print visit records kept in the table named
 * by Constants.TblNm.V. Load restores saved settings, fills the combos and sets the staff filter
 * to the logged-in user; FillHistoryVisitInfo then loads the chosen date range into DvHistoryVisit
 * under permission-dependent SQL conditions. Each insert, update or delete updates the member's
 * last visit day and then reloads that grid. Double-clicking a row copies it into the editor
 * controls, and the New and Modify handlers read those controls back into column lists for
 * SQLStringBuilder. Printing rebuilds _printTable1 with InitDataType1, fills it in
 * GetHistoryVisitInfo and hands it to a report form. The visit-type choice and the keep-field
 * check boxes are written to the registry on close and read back on load.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Linq;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using IxveNix.DataAccess;


using System.Text;

using System.Data;
using DimodeChurch.Forms.공통;
using DimodeChurch.Properties;

namespace DimodeChurch.Forms.심방
{
    public partial class 심방등록 : DimodeBaseSDI
    {
        /// <summary>
        /// Owner form, cast in SetMdiform during Load. btnCurrentPersonLoad_Click reads its current
        /// cells and btnManSearch_Click reads its year combo, so both need Load to have run with an
        /// MDIForm as owner.
        /// </summary>
        MDIForm _mdiForm = null;
        /// <summary>
        /// Report layout file name, set by PrintDataFast just before it is handed to the report
        /// window.
        /// </summary>
        string _reportName = string.Empty;
        string _tDayPlan = string.Empty;
        string _tDayResult = string.Empty;
        string _tBossSay = string.Empty;
        /// <summary>
        /// Rows for the printed report. InitDataType1 replaces it with an empty table shaped like
        /// the sample query, and GetHistoryVisitInfo appends rows to it, so the two must run in
        /// that order before every print.
        /// </summary>
        DataTable _printTable1 = null;
        ArrayList _hidList = new ArrayList();

        public 심방등록()
        {
            InitializeComponent();
            SetPermissions(this.Name);
            GetPermCode();
            btnManSearch.Text = "";

            // For this C_ENV value the visit memo starts as a template of five headed lines. The
            // same template is written again after a successful insert and on clear, because
            // ClearVContro empties the memo. C_ENV is trimmed and lowercased first, so spaces and
            // letter case in the setting make no difference.
            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("obsatec_cs"))
            {
                memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " + Environment.NewLine
                    + "▶ 사회정서적 영역 : " + Environment.NewLine + "▶ 목양 영역 : " + Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
            }

            // For this C_ENV value the section, subsection and level combos become DropDownList,
            // so users can only pick listed items and cannot type free text into SEC, SEC1 or
            // ILEVEL.
            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
            {
                cboSec.DropDownStyle = ComboBoxStyle.DropDownList;
                cboSec1.DropDownStyle = ComboBoxStyle.DropDownList;
                comboiLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        #region private void FillPanelInfo() 모임정보 판넬표시
        private void FillPanelInfo()
        {
            try
            {

            }
            finally
            {
            }
        }
        #endregion

        #region private void FillHistoryVisitInfo()
        /// <summary>
        /// Rebuilds the grid of visit records for the staff ID in txtP1ID over the period in the
        /// two IODate controls. It is called from the search button, from a change of visit type,
        /// and after each insert, update and delete. It returns without touching the grid when the
        /// user lacks IS_VISIT or when either date is empty.
        /// </summary>
        private void FillHistoryVisitInfo()
        {
            DataSet ds = null;

            // There is no catch here, so a FormatException from a non-numeric staff ID or a
            // database error goes up to the calling handler, which reports it through
            // DisplayError.
            try
            {
                if (!Constants.Login.IS_VISIT)
                {
                    return;
                }

                if (timeIODateStart.Value == "" || timeIODateEnd.Value =="") return ; 

                StringBuilder sb = new StringBuilder();

                // The first thirteen entries, DAY through CONT1, line up one to one with the
                // labels passed to ColumnsLabelText below. Adding or moving a column here means
                // changing that label list as well.
                ArrayList visitArr = new ArrayList();
                visitArr.Add("DAY");
                visitArr.Add("VPLACE");
                visitArr.Add("ID");
                visitArr.Add("NAME");
                visitArr.Add("SEC");
                visitArr.Add("SEC1");
                visitArr.Add("P3");
                visitArr.Add("P4");
                // Content is not read in clear text. The query decrypts CONTENC with the
                // ftnGetDecryptNData database function and EVNKEY and names the result CONT, the
                // name the double-click handler reads.
                visitArr.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                visitArr.Add("P1");
                visitArr.Add("P2");
                visitArr.Add("P5");
                visitArr.Add("CONT1");
                visitArr.Add("ILEVEL");
                visitArr.Add("P1ID");
                visitArr.Add("P2ID");
                visitArr.Add("P5ID");
                visitArr.Add("U");
                visitArr.Add("FOLLOW");
                // U and HID are selected even though they are hidden. U identifies the row for
                // modify and delete, and U also feeds the per-row permission check.
                visitArr.Add("HID");
                visitArr.Add("vGubun");


                ArrayList whereArr = new ArrayList();

                //원래 : 담임자
                string pid = txtP1ID.Text.Trim();
                // An empty txtP1ID is replaced by a fixed placeholder number before
                // Convert.ToDecimal, which would throw on an empty string; the filter then matches
                // only rows holding that number. Both branches build the same text, so the staff
                // ID may sit in any of the three staff-ID columns. Example: txtP1ID "15" gives "
                // P1ID =15   OR P2ID = 15  OR P5id = 15 ".
                if (pid.Equals(""))
                {
                    pid = "-99887766";
                    string strWhere = " P1ID =" + (Convert.ToDecimal(pid) + " " + " " + " OR P2ID = " + Convert.ToDecimal(pid) + " " + " OR P5id = " + Convert.ToDecimal(pid)) + " ";
                    whereArr.Add(new DictionaryEntry("", strWhere));
                }
                else
                {
                    string strWhere = " P1ID =" + (Convert.ToDecimal(pid) + " " + " " + " OR P2ID = " + Convert.ToDecimal(pid) + " " + " OR P5id = " + Convert.ToDecimal(pid)) + " ";
                    whereArr.Add(new DictionaryEntry("", strWhere));
                }

                //날짜
                whereArr.Add(new DictionaryEntry("DAY", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));

                //삭제제외
                whereArr.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Prime pastors skip this privacy filter, and the inner check exempts admins. For
                // everyone else, a row whose ilevel is '비밀' or '비공개' (null counts as empty) passes
                // only when the logged-in user's PID is its P1ID, P2ID or P5ID; every other row
                // passes. Example: for user PID 42, a '비밀' row with P2ID 42 is listed, but one
                // with staff IDs 7, 8 and 0 is not.
                if (Constants.Login.IS_PRIMEPASTOR)
                {
                }
                else
                {
                    if (!Constants.Login.IS_ADMIN)
                    {
                        whereArr.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                    }
                }

                string vGubunselectString = string.Empty;
                // Code.VisitGubun turns the visit-type combo's index into an extra condition
                // string. A blank result adds nothing, so that choice leaves the list unfiltered
                // by type.
                vGubunselectString = Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());
                if (!vGubunselectString.Trim().Equals(""))
                {
                    whereArr.Add(new DictionaryEntry("", vGubunselectString));
                }

                ArrayList orderType = new ArrayList();
                // Newest visits come first.
                orderType.Add(new DictionaryEntry("DAY", "DESC"));

                sb = new StringBuilder();

                // Admins, prime pastors and holders of V_PERMCODE_VAR get no member-range
                // restriction here. The remaining branches narrow rows by the user's range
                // strings, by the user's own staff IDs, or by either.
                if (Constants.Login.IS_ADMIN)
                {

                }
                else if (Constants.Login.IS_PRIMEPASTOR)
                {

                }
                else
                {
                    if (Constants.Login.V_PERMCODE_VAR)
                    {

                    }
                    else if (Constants.Login.V_PERMCODE_VRR && Constants.Login.V_PERMCODE_VPR)
                    {
                        sb = new StringBuilder();

                        if (Constants.Login.m_RangeLevel.Equals(1))
                        {
                            sb.Append("  [ID] IN  ");
                            sb.Append("               (");
                            sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "   ) ");
                            // This OR joins the member-range subquery to the user's own staff-ID
                            // match, so either one alone is enough for this condition.
                            sb.Append("               )" + " " + " OR "); 
                            sb.Append(" (");
                            sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                            sb.Append(" )");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(2))
                        {
                            sb.Append("  [ID] IN  ");
                            sb.Append("               (");
                            sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "   )");
                            sb.Append("               )" + " " + " OR "); 
                            sb.Append(" (");
                            sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                            sb.Append(" )");
                        }

                        if (Constants.Login.m_RangeLevel.Equals(3))
                        {
                            sb.Append("  [ID] IN  ");
                            sb.Append("               (");
                            sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")"
                                        + "  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")"
                                        + "   )");
                            sb.Append("               )" + " " + " OR "); 
                            sb.Append(" (");
                            sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                            sb.Append(" )");
                        }

                        whereArr.Add(new DictionaryEntry("", sb.ToString()));

                    }
                    else if (Constants.Login.V_PERMCODE_VRR)
                    {
                        // With only V_PERMCODE_VRR the same level-dependent range subquery is used
                        // without the own-staff alternative. A visit the user recorded for a
                        // member outside their ranges is therefore not listed.
                        sb = new StringBuilder();
                        if (Constants.Login.m_RangeLevel.Equals(1))
                        {
                            sb.Append("  [ID] IN  ");
                            sb.Append("               (");
                            sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "   ) ");
                            sb.Append("               )" + " " + " ");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(2))
                        {
                            sb.Append("  [ID] IN  ");
                            sb.Append("               (");
                            sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "   )");
                            sb.Append("               )" + " " + " ");
                        }

                        if (Constants.Login.m_RangeLevel.Equals(3))
                        {
                            sb.Append("  [ID] IN  ");
                            sb.Append("               (");
                            sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")"
                                        + "   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")"
                                        + "   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")"
                                        + "  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")"
                                        + "   )");
                            sb.Append("               )" + " " + " ");
                        }

                        whereArr.Add(new DictionaryEntry("", sb.ToString()));

                    }
                    else if (Constants.Login.V_PERMCODE_VPR)
                    {
                        // With only V_PERMCODE_VPR the list is limited to visits in which the
                        // user's PID is P1id, P2id or P5id.
                        sb = new StringBuilder();

                        sb.Append(" (");
                        sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sb.Append(" )");

                        whereArr.Add(new DictionaryEntry("", sb.ToString()));

                    }
                    else
                    {
                    }
                }

                // SQLStringBuilder.GetSelectClause assembles the statement from the column list,
                // the visit table name, the collected conditions and the DAY DESC order.
                string queryString = SQLStringBuilder.GetSelectClause(visitArr, Constants.TblNm.V, whereArr, orderType);

                ds = DataAccess.GetDataSet(queryString);
                // A DataSet with no tables leaves the grid showing its previous contents.
                if (ds.Tables.Count == 0) return;
                DvHistoryVisit.DataSource = ds.Tables[0];

                // rdoGu's caption is built from the configured TRANGENAME, so its label follows
                // that setting.
                rdoGu.Text = Constants.StDf.TRANGENAME + "심방";

                DvHistoryVisit.DataSource = ds.Tables[0];
                DvHistoryVisit.ColumnsLabelText(new string[] { "날짜", "장소", "교번", "대상자", "심방구분1", "심방구분2", "성경", "찬송", "심방내역", IxveNix.Win.Constants.StDf.TVISIT1NAME, IxveNix.Win.Constants.StDf.TVISIT2NAME, IxveNix.Win.Constants.StDf.TVISIT3NAME, "담당목사의견" });
                // Hidden columns stay in the bound table. The double-click handler and the modify,
                // delete and permission code read U, P1ID, P2ID, P3, P4, P5ID, FOLLOW, ILEVEL and
                // vGubun from them.
                DvHistoryVisit.ColumnsInvisible(new string[] { "U", "P1ID", "P2ID", "P3", "P4", "FOLLOW", "HID", "iLevel", "P5ID", "vGubun" });
            }
            finally
            {
                  // The DataSet is disposed here after the grid has been bound to its first table.
                  if(ds != null) ds.Dispose();
            }
        }
        #endregion

        #region private void FillComboBox() 콤보박스 채우기
        /// <summary>
        /// Fills the staff combo, the section list and the visit-level items from VISITLEVEL.
        /// cboSec1 is not filled here; comboSec_SelectedIndexChanged fills it once a section is
        /// chosen.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                 DefineLists.FillEssentialUserWork(ref comboP1);
                 DefineLists.FillSecList(ref cboSec);
                 DefineLists.FillDefineItemLv1List(ref comboiLevel, Constants.TblNm.VISITLEVEL);
             }
             finally
             {
             }
         }
        #endregion

        #region private void GetReistryInformation() 레지스트리에서 정보 가져오기  
        /// <summary>
        /// Restores the last visit type and the three keep check boxes from the VISIT registry
        /// section that 심방등록_FormClosed writes. Errors are shown but not rethrown, so Load carries
        /// on.
        /// </summary>
        private void GetReistryInformation()
        {
            DataSet ds = null;
            try
            {
                try
                {
                    // GUBUN "0" to "6" selects the same index; any other value, including a
                    // missing one, falls back to 0. cboVisitGubun must already hold its items,
                    // because WinForms throws ArgumentOutOfRangeException for an index past the
                    // item count. Setting the index can raise cboVisitGubun_SelectedIndexChanged
                    // and so FillHistoryVisitInfo, which stops at its empty-date check if the date
                    // controls are still blank.
                    if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0")) cboVisitGubun.SelectedIndex = 0;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1")) cboVisitGubun.SelectedIndex = 1;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2")) cboVisitGubun.SelectedIndex = 2;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3")) cboVisitGubun.SelectedIndex = 3;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4")) cboVisitGubun.SelectedIndex = 4;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5")) cboVisitGubun.SelectedIndex = 5;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6")) cboVisitGubun.SelectedIndex = 6;
                    else cboVisitGubun.SelectedIndex = 0;

                    // CHKDAY and CHKSEC default to checked, and CHKiLevel to unchecked, when the
                    // stored value is neither TRUE nor FALSE.
                    if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("TRUE")) chkDay.Checked = true;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("FALSE")) chkDay.Checked = false;
                    else chkDay.Checked = true;

                    if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("TRUE")) chkSEC.Checked = true;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("FALSE")) chkSEC.Checked = false;
                    else chkSEC.Checked = true;

                    if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKiLevel").Equals("TRUE")) chkiLevel.Checked = true;
                    else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKiLevel").Equals("FALSE")) chkiLevel.Checked = false;
                    else chkiLevel.Checked = false;
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }
        #endregion

        #region private void 일일사역보고서_Load(object sender, EventArgs e) 폼 로딩 및 콤보박스 셋팅
        /// <summary>
        /// Builds the form in a fixed order: owner reference, visit-type list, saved settings,
        /// combos, tooltips, then the current month as the search range and the server's date as
        /// the visit date, then the logged-in staff member as the default, and finally button
        /// visibility by permission. If no row in P matches USERPID, it stops after a message and
        /// the visibility and label setup below never runs.
        /// </summary>
        private void 일일사역보고서_Load(object sender, EventArgs e)
        {
            try
            {
                
                // SetMdiform runs first because later handlers depend on _mdiForm.
                SetMdiform();

                // The visit-type items must exist before GetReistryInformation sets the combo's
                // index.
                DefineLists.FillVisitGubun(ref cboVisitGubun);

                GetReistryInformation();

                FillComboBox();

                FillToolTip();

                DvHistoryVisit.SortDisable();


                // Start is set before end. When timeIODateStart_ValueChanged fires it copies start
                // into end, so the month's last day written next is the value that stays. The
                // visit date comes from the server rather than the local clock.
                string toDay = DimodeDate.GetTodayType1();
                timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(toDay);
                timeIODateEnd.Value = DimodeDate.GetMonthLastDay(toDay);
                timeDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();          

                // Only admins and V_PERMCODE_VAR holders can pick another staff member; everyone
                // else is locked to their own ID.
                if (Constants.Login.IS_ADMIN || Constants.Login.V_PERMCODE_VAR)
                {
                    comboP1.Enabled = true;
                    txtP1ID.Enabled = true;
                }
                else
                {
                    comboP1.Enabled = false;
                    txtP1ID.Enabled = false;
                }


                StringBuilder sb = new StringBuilder();
                // Looks up the logged-in user's name in table P by USERPID. Code.GetFd is applied
                // to NAME and to NAMEDISTINCT, and the two results are joined to form the combo
                // text.
                sb.AppendLine(" SELECT NAME, NAMEDISTINCT FROM P WHERE ID = " + Constants.Login.USERPID );
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if(ds.Tables[0].Rows.Count > 0)
                {
                     comboP1.Text = Code.GetFd(ds.Tables[0].Rows[0]["NAME"].ToString())
                         + Code.GetFd(ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString());
                }
                else
                {
                    InformationMessage("해당하는 교역자가 없습니다.");
                    return;
                }
                // This is written after comboP1.Text because changing the combo text can raise
                // comboP1_SelectedIndexChanged, which would put the matched item's key into
                // txtP1ID. Writing last makes USERPID the final value either way.
                txtP1ID.Text = Constants.Login.USERPID;
                

                // Admins see every action button. Other users with IS_VISIT get New, Modify and
                // Delete from the group-menu settings through SetVisitVisible, and search and
                // print are left as they are. Users without IS_VISIT lose all actions and are told
                // they have no visit permission.
                if (Constants.Login.IS_ADMIN)
                {
                    btnVisitNew.Visible = true;
                    btnVisitModify.Visible = true;
                    btnVisitDelete.Visible = true;
                    btnRangeSearch.Visible = true;
                    btnPrint.Visible = true;
                }
                else
                {
                    if (Constants.Login.IS_VISIT)
                    {
                        SetVisitVisible();
                    }
                    else
                    {
                        btnVisitNew.Visible = false;
                        btnVisitModify.Visible = false;
                        btnVisitDelete.Visible = false;
                        btnRangeSearch.Visible = false;
                        btnRangeSearch.Visible = false;
                        btnPrint.Visible = false;
                        InformationMessage("심방 권한이 없습니다.");                        
                    }
                }

                // The three staff-field labels take the configured names that also head the grid's
                // P1, P2 and P5 columns.
                dimodeLabel2.Text = Constants.StDf.TVISIT1NAME;
                dimodeLabel9.Text = Constants.StDf.TVISIT2NAME;
                dimodeLabel3.Text = Constants.StDf.TVISIT3NAME;

                // The four visit-category radio buttons appear only when SHOWVGUBUN is "Y". Hidden
                // or not, they still decide vGubun on save, and rdoBasic gives an empty value.
                if (Constants.StDf.SHOWVGUBUN.Equals("Y"))
                {
                    rdoBasic.Visible = true;
                    rdoGu.Visible = true;
                    rdoSTCA.Visible = true;
                    rdoYouth.Visible = true;
                }
                else
                {
                    rdoBasic.Visible = false;
                    rdoGu.Visible = false;
                    rdoSTCA.Visible = false;
                    rdoYouth.Visible = false;
                }           
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private void comboP1_SelectedIndexChanged(object sender, EventArgs e) 콤보박스선택 변경시
        /// <summary>
        /// Copies the selected staff item's key into txtP1ID, the staff ID that every query and
        /// save uses. A cleared selection (-1) leaves the ID text unchanged.
        /// </summary>
        private void comboP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboP1.SelectedIndex == -1)
                    return;

                 txtP1ID.Text = comboP1.SelectedItemKey;
             }
             finally
             {
             }
         }
        #endregion

        #region private void btnRangeSearch_Click(object sender, EventArgs e) 버튼이벤트
        /// <summary>
        /// Refreshes the visit grid unless tabDayPlanRes is the selected tab; on that tab the click
        /// does nothing.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dimodeTabControl1.SelectedTab.Name.Equals("tabDayPlanRes"))
                {
                }
                else
                {
                    FillHistoryVisitInfo();
                }

             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void btnClose_Click(object sender, EventArgs e) 폼 닫기
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private void comboSec_SelectedIndexChanged(object sender, EventArgs e) 콤보박스 선택 변경시
        private void comboSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the subsection list each time a section is chosen. Clearing first removes
            // the previous section's items, so cboSec1 offers only entries for the current cboSec
            // text. A cleared selection (-1) leaves cboSec1 as it was.
            try
            {
                if (cboSec.SelectedIndex == -1)
                    return;

                cboSec1.Items.Clear();

                DefineLists.FillSec1List(ref cboSec1, cboSec.Text);
                
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private void btnCurrentPersonLoad_Click(object sender, EventArgs e) 현재교인 불러오기 버튼
        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            // Copies the NAME and ID of the member selected in the owner MDI form into the editor.
            // Nothing happens when the owner has no current cells, and a null _mdiForm ends in the
            // catch with an error message.
            try
            {
                if (_mdiForm.CurrentCellsNew == null) return;
                    txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                    txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void btnVisitNew_Click(object sender, EventArgs e) 심방 등록
        /// <summary>
        /// 심방기록 등록
        /// </summary>
        private void btnVisitNew_Click(object sender, EventArgs e)
        {
            // Inserts a visit row from the editor controls. Checks run in this order: visit date,
            // then the staff selection and ID with the member ID and name, then CheckIdName
            // against the member table; any failure shows a message and saves nothing. After a
            // successful insert it updates the member's last visit day, reloads the grid, resets
            // the category radio and clears the editor, except fields whose keep boxes are
            // checked.
            try
            {
                if (timeDAY.timeDateValue.Equals(""))
                {
                    InformationMessage("심방일자를 입력해 주세요.");
                    return;
                }

                // comboP1 must have a real list item selected here, so a staff name only typed
                // into the combo fails this check even when txtP1ID holds an ID.
                if (comboP1.SelectedIndex == -1 || txtP1ID.Text.Length == 0 || txtID.Text.Length == 0 
                    || txtName.Text.Length == 0)
                {
                    InformationMessage("필수 입력 요소를 입력하세요 : 교역자 , 교역자 ID, 이름, 이름ID, 내역");
                    return;
                }

                if (!CheckIdName()) return;

                ArrayList col = new ArrayList();
                col.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                // P1 stores the selected item's value while P1ID comes from txtP1ID. They match
                // when the ID was set by picking the item, because selecting writes the item's key
                // into txtP1ID.
                col.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                // An empty or "0" staff ID is stored as 0 without parsing. Any other text goes
                // through Convert.ToInt32, so non-numeric or too-large text throws and the catch
                // reports it before any insert. P2ID and P5ID below follow the same rule with
                // decimal; P5ID maps only an empty string to 0 directly, but "0" parses to the
                // same 0.
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    col.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    col.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }

                col.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
                {
                    col.Add(new DictionaryEntry("P2ID", 0));
                }
                else
                {
                    col.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                }

                col.Add(new DictionaryEntry("P5", txtP5.Text));
                if (txtP5ID.Text.Equals("")) col.Add(new DictionaryEntry("P5ID", 0));
                else col.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(txtP5ID.Text)));

                col.Add(new DictionaryEntry("SEC", cboSec.Text));
                col.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                col.Add(new DictionaryEntry("NAME", txtName.Text));
                if (!txtID.Text.Equals("")) col.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                // PTable.GetHid gives the member's HID from their ID, and an empty result is
                // stored as 0. The same string goes to SetLastVisitDay after the insert, which
                // skips "" and "0".
                string hid = PTable.GetHid(txtID.Text);
                if (hid.Equals("")) col.Add(new DictionaryEntry("HID", 0));
                else col.Add(new DictionaryEntry("HID", Convert.ToDecimal(hid)));

                col.Add(new DictionaryEntry("P3", txtP3.Text));
                col.Add(new DictionaryEntry("P4", txtP4.Text));
                col.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));

                // With no level selected ILEVEL is saved empty. Typed text that is not a list item
                // is dropped, because only SelectedItem is read.
                if (comboiLevel.SelectedItem == null) col.Add(new DictionaryEntry("ILEVEL", ""));
                else col.Add(new DictionaryEntry("ILEVEL", comboiLevel.SelectedItem.ToString()));
                // CONTENC receives the text of a ftnGetEncryptNData call with EVNKEY and the memo,
                // so the database encrypts the content. Single quotes are removed from the memo so
                // it stays inside its quoted literal; a memo reading it's fine is stored as its
                // fine. CONT1 below loses its quotes the same way.
                col.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));
                
                col.Add(new DictionaryEntry("VPLACE", txtVPlace.Text));

                // The checked radio becomes vGubun: 구역, 청년 or 교회학교, or an empty string for
                // rdoBasic. DvHistoryVisit_CellDoubleClick maps these exact strings back to the
                // radios, so both places must use the same values.
                if (rdoGu.Checked)
                {
                    col.Add(new DictionaryEntry("vGubun", "구역"));
                }
                else if (rdoYouth.Checked)
                {
                    col.Add(new DictionaryEntry("vGubun", "청년"));
                }
                else if (rdoSTCA.Checked)
                {
                    col.Add(new DictionaryEntry("vGubun", "교회학교"));
                }
                else
                {
                    col.Add(new DictionaryEntry("vGubun", string.Empty));
                }
                col.Add(new DictionaryEntry("Cont1", memoCONT1.Text.Replace("'", "")));
                // New rows get DELETE_FLAG "S", the value both FillHistoryVisitInfo and
                // GetHistoryVisitInfo filter on; a row without it would appear in neither list.
                col.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                string queryString = SQLStringBuilder.GetInsertClause(Constants.TblNm.V, col);

                // DataAccess.Execute receives the form and tab caption, the clicked button's
                // caption and the member's ID and name along with the statement. A return of 0
                // counts as failure and is thrown, so the follow-up steps below are skipped and
                // the catch shows the message.
                int rtn = DataAccess.Execute(queryString, this.Name + ":" + tabHistoryVisit.Text, (sender as Button).Text, txtID.Text, txtName.Text);

                if (rtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // SetLastVisitDay runs only after the insert succeeded. It reports its own errors
                // and does not undo the insert.
                SetLastVisitDay(hid);

                FillHistoryVisitInfo();

                rdoBasic.Checked = true;

                // ClearVContro empties the memo, so the environment's template is written back
                // right after.
                ClearVContro();

                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("obsatec_cs"))
                {
                    memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " + Environment.NewLine
                        + "▶ 사회정서적 영역 : " + Environment.NewLine + "▶ 목양 영역 : " + Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion 

        #region private void btnVisitModify_Click(object sender, EventArgs e) 심방기록 수정 
        /// <summary>
        /// 심방기록 수정
        /// </summary>
        private void btnVisitModify_Click(object sender, EventArgs e)
        {
            // Updates the grid's selected visit row with the editor values. Like insert, it needs
            // a visit date and a valid member ID and name, and it also needs a selected row and
            // the user's confirmation. It does not check comboP1's selection and does not rewrite
            // DELETE_FLAG. The column list mirrors btnVisitNew_Click, so a column added there
            // needs matching handling here.
            try
            {
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                if (timeDAY.timeDateValue.Equals(""))
                {
                    InformationMessage("심방일자를 입력해 주세요.");
                    return;
                }

                if (!CheckIdName()) return;

                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");

                if (result != DialogResult.OK) return;

                ArrayList col = new ArrayList();
                col.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                col.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    col.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    col.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                }

                col.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
                {
                    col.Add(new DictionaryEntry("P2ID", 0));
                }
                else
                {
                    col.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                }
                col.Add(new DictionaryEntry("P5", txtP5.Text));
                if (txtP5ID.Text.Equals("")) col.Add(new DictionaryEntry("P5ID", 0));
                else col.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(txtP5ID.Text)));

                col.Add(new DictionaryEntry("SEC", cboSec.Text));
                col.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                col.Add(new DictionaryEntry("NAME", txtName.Text));
                if (!txtID.Text.Equals("")) col.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));

                string hid = PTable.GetHid(txtID.Text);

                if (hid.Equals("")) col.Add(new DictionaryEntry("HID", 0));
                else col.Add(new DictionaryEntry("HID", Convert.ToDecimal(hid)));

                col.Add(new DictionaryEntry("P3", txtP3.Text));
                col.Add(new DictionaryEntry("P4", txtP4.Text));
                col.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));

                if (comboiLevel.SelectedItem == null) col.Add(new DictionaryEntry("ILEVEL", ""));
                else col.Add(new DictionaryEntry("ILEVEL", comboiLevel.SelectedItem.ToString()));
                col.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));
                col.Add(new DictionaryEntry("VPLACE", txtVPlace.Text));
                if (rdoGu.Checked)
                    col.Add(new DictionaryEntry("vGubun", "구역"));
                else if (rdoYouth.Checked)
                    col.Add(new DictionaryEntry("vGubun", "청년"));
                else if (rdoSTCA.Checked)
                    col.Add(new DictionaryEntry("vGubun", "교회학교"));
                else
                    col.Add(new DictionaryEntry("vGubun", string.Empty));
                col.Add(new DictionaryEntry("Cont1", memoCONT1.Text.Replace("'", "")));

                // The update targets the grid's current row by its hidden U value, not necessarily
                // the row that was double-clicked into the editor; the two differ if the selection
                // moved in between.
                ArrayList whereCol = new ArrayList();
                whereCol.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

                string queryString = SQLStringBuilder.GetUpdateClause(Constants.TblNm.V, col, whereCol);
                
                // The logged ID and name come from the grid row as it was before the update, not
                // from the edited text boxes.
                int rtn = DataAccess.Execute(queryString, this.Name + ":" + tabHistoryVisit.Text, (sender as Button).Text, DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
                if (rtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                    SetLastVisitDay(hid);

                // The row index is saved before the reload so the same position can be reselected.
                // If the reload returns fewer rows, no reselection happens; editing row 4 and then
                // getting 3 rows back leaves the grid's default selection.
                int iCurrentRow = DvHistoryVisit.CurrentRow.Index;

                    FillHistoryVisitInfo();

                    if (DvHistoryVisit.Rows.Count > iCurrentRow)
                    {
                        DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[iCurrentRow].Cells[0];
                    }

                    rdoBasic.Checked = true;

             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void btnVisitDelete_Click(object sender, EventArgs e) 심방 기록 삭제
        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            // Deletes the grid's current visit row, matched on its U value, after confirmation,
            // then refreshes the member's last visit day and the list.
            try
            {
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");

                if (result != DialogResult.OK) return;

                ArrayList whereCol = new ArrayList();
                whereCol.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

                string queryString = SQLStringBuilder.GetDeleteClause(Constants.TblNm.V, whereCol);
                int rtn = DataAccess.Execute(queryString, this.Name + ":" + tabHistoryVisit.Text, (sender as Button).Text, DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
                if (rtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The member's HID is looked up from the deleted row's ID before the reload, while
                // the old row is still current in the grid.
                string hid = PTable.GetHid(DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString());
                SetLastVisitDay(hid);

                int iCurrentRow = DvHistoryVisit.CurrentRow.Index;

                FillHistoryVisitInfo();

                // Selection moves to the row above the deleted one, or to the new first row when
                // the top row was deleted. Deleting row 3 selects row 2; deleting row 0 raises the
                // index to 1 and selects row 0. Nothing is selected when the list becomes empty.
                if (iCurrentRow == 0) iCurrentRow++;

                if (DvHistoryVisit.Rows.Count != 0) DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[iCurrentRow - 1].Cells[0];


             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void btnVisitClear_Click(object sender, EventArgs e) 심방기록 화면 Clear
        private void btnVisitClear_Click(object sender, EventArgs e)
        {
            // Resets the editor for a new entry: clears it, resets the category radio and restores
            // the environment's memo template. It also re-reads New, Modify and Delete visibility
            // from the group-menu settings, which replaces any per-row visibility set by a
            // double-click.
            try
            {
                ClearVContro();
                rdoBasic.Checked = true;

                SetVisitVisible();

                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("obsatec_cs"))
                {
                    memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " + Environment.NewLine
                        + "▶ 사회정서적 영역 : " + Environment.NewLine + "▶ 목양 영역 : " + Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
                }

             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void DvHistoryVisit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        private void DvHistoryVisit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the current grid row into the editor, then sets New, Modify and Delete
            // visibility for that row. Lookups such as "Follow", "Cont" and "Cont1" find FOLLOW,
            // CONT and CONT1 because DataGridView matches column names without regard to case.
            try
            {
                if (DvHistoryVisit.CurrentRow == null) return;

                timeDAY.timeDateValue = DvHistoryVisit.CurrentRow.Cells["DAY"].Value.ToString();

                comboP1.Text = DvHistoryVisit.CurrentRow.Cells["P1"].Value.ToString();

                txtP1ID.Text = DvHistoryVisit.CurrentRow.Cells["P1ID"].Value.ToString();

                txtP2.Text = DvHistoryVisit.CurrentRow.Cells["P2"].Value.ToString();

                txtP2ID.Text = DvHistoryVisit.CurrentRow.Cells["P2ID"].Value.ToString();

                txtP5.Text = DvHistoryVisit.CurrentRow.Cells["P5"].Value.ToString();

                txtP5ID.Text = DvHistoryVisit.CurrentRow.Cells["P5ID"].Value.ToString();

                // cboSec is set before cboSec1 because changing the section raises
                // comboSec_SelectedIndexChanged, which clears and refills cboSec1. Setting cboSec1
                // first would be wiped by that refill.
                cboSec.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC"].Value.ToString();

                cboSec1.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC1"].Value.ToString();

                txtName.Text = DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString();

                txtID.Text = DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString();

                txtP3.Text = DvHistoryVisit.CurrentRow.Cells["P3"].Value.ToString();

                txtP4.Text = DvHistoryVisit.CurrentRow.Cells["P4"].Value.ToString();

                txtFOLLOW.Text = DvHistoryVisit.CurrentRow.Cells["Follow"].Value.ToString();

                comboiLevel.SelectedItem = DvHistoryVisit.CurrentRow.Cells["ILEVEL"].Value.ToString();

                memoCONT.Text = DvHistoryVisit.CurrentRow.Cells["Cont"].Value.ToString();

                memoCONT1.Text = DvHistoryVisit.CurrentRow.Cells["Cont1"].Value.ToString();

                txtVPlace.Text = DvHistoryVisit.CurrentRow.Cells["VPLACE"].Value.ToString();

                // Each stored vGubun value checks its matching radio. Any other value, including
                // an empty one, checks rdoBasic.
                if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "교회학교")
                {
                    rdoSTCA.Checked = true;
                }
                else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "청년")
                {
                    rdoYouth.Checked = true;
                }
                else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "구역")
                {
                    rdoGu.Checked = true;
                }
                else
                {
                    rdoBasic.Checked = true;
                }

                // Visibility for the loaded row: admins and V_PERMCODE_VAU holders keep all three
                // actions. V_PERMCODE_VRU together with V_PERMCODE_VPU allows them when
                // Constants.VisitRange accepts the member ID for the user's range level and
                // strings, or when Constants.VisitMy accepts the row's U value. Each flag alone
                // applies only its own test, and with neither flag all three are hidden.
                // VisitRange reads txtID.Text, so this must run after the editor is filled.
                if (Constants.Login.IS_ADMIN)
                {
                    btnVisitNew.Visible = true;
                    btnVisitModify.Visible = true;
                    btnVisitDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        btnVisitNew.Visible = true;
                        btnVisitModify.Visible = true;
                        btnVisitDelete.Visible = true;
                    }
                    else if (Constants.Login.V_PERMCODE_VRU && Constants.Login.V_PERMCODE_VPU)
                    {
                        if (Constants.VisitRange(txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
                        {
                            btnVisitNew.Visible = true;
                            btnVisitModify.Visible = true;
                            btnVisitDelete.Visible = true;
                        }
                        else if (Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
                        {
                            btnVisitNew.Visible = true;
                            btnVisitModify.Visible = true;
                            btnVisitDelete.Visible = true;
                        }
                        else
                        {
                            btnVisitNew.Visible = false;
                            btnVisitModify.Visible = false;
                            btnVisitDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {
                        if (Constants.VisitRange(txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
                        {
                            btnVisitNew.Visible = true;
                            btnVisitModify.Visible = true;
                            btnVisitDelete.Visible = true;
                        }
                        else
                        {
                            btnVisitNew.Visible = false;
                            btnVisitModify.Visible = false;
                            btnVisitDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        if (Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
                        {
                            btnVisitNew.Visible = true;
                            btnVisitModify.Visible = true;
                            btnVisitDelete.Visible = true;
                        }
                        else
                        {
                            btnVisitNew.Visible = false;
                            btnVisitModify.Visible = false;
                            btnVisitDelete.Visible = false;
                        }
                    }
                    else
                    {
                        btnVisitNew.Visible = false;
                        btnVisitModify.Visible = false;
                        btnVisitDelete.Visible = false;
                    }
                }

             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void btnPreSearch_Click(object sender, EventArgs e)
        private void btnPreSearch_Click(object sender, EventArgs e)
        {
            
         }
        #endregion 

        #region private void btnPrint_Click(object sender, EventArgs e) 심방보고서 출력 팝업
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Builds the print table from scratch and opens the visit-report print form modally
            // with it, using the staff combo text as the reporter. InitDataType1 must come first:
            // GetHistoryVisitInfo only appends, so without the reset each print would add to the
            // rows of the previous one.
            try
            {
                InitDataType1();
                GetHistoryVisitInfo();

                DimodeChurch.Forms.인쇄.심방보고서인쇄 printForm1 = new DimodeChurch.Forms.인쇄.심방보고서인쇄();
                printForm1.dataTable = _printTable1;
                printForm1.reporter = comboP1.Text;
                printForm1.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion        

        #region private void ClearVContro() Visit Control Clear
        private void ClearVContro()
        {
            // Empties the member, P3, P4, FOLLOW, memo and place fields. The staff names and IDs
            // P1, P2 and P5 are kept for the next entry. The visit date, the section pair and the
            // level are kept when chkDay, chkSEC or chkiLevel is checked, as the tooltips from
            // FillToolTip describe.
            try
            {
                txtID.Text = string.Empty;
                txtName.Text = string.Empty;

                txtP3.Text = string.Empty;
                txtP4.Text = string.Empty;
                txtFOLLOW.Text = string.Empty;

                memoCONT.Text = string.Empty;
                memoCONT1.Text = string.Empty;

                if (!chkDay.Checked) timeDAY.timeDateValue = string.Empty;

                if (!chkSEC.Checked)
                {
                    // Both index and text are reset so that typed text is cleared along with any
                    // list selection. The -1 index makes comboSec_SelectedIndexChanged return
                    // early, so the cboSec1 clear below is what empties the subsection.
                    cboSec.SelectedIndex = -1;
                    cboSec.Text = string.Empty;

                    cboSec1.SelectedIndex = -1;
                    cboSec1.Text = string.Empty;
                }

                if (!chkiLevel.Checked)
                {
                    comboiLevel.SelectedIndex = -1;
                    comboiLevel.Text = string.Empty;
                }

                txtVPlace.Text = string.Empty;
             }
             finally
             {
             }
         }
        #endregion        
        
        #region private void FillToolTip() For chkbox Tooltip Display
        /// <summary>
        /// For chkbox Tooltip Display
        /// </summary>
        private void FillToolTip()
        {
            // Creates a new ToolTip on each call. Load calls this once, so each check box gets one
            // tooltip.
            try
            {
                ToolTip tooltips = new ToolTip();

                tooltips.SetToolTip(chkDay, "심방등록 후에도 심방일이 고정됩니다.");
                tooltips.SetToolTip(this.chkSEC, "심방등록 후에도 심방구분이 고정됩니다.");
                tooltips.SetToolTip(this.chkiLevel, "심방등록 후에도 등급이 고정됩니다.");
             }
             finally
             {
             }
         }
        #endregion

        #region private void SetMdiform() 부모폼 Setting
        private void SetMdiform()
        {
            try
            {
                // The cast throws InvalidCastException when the owner is some other form type, and
                // a null Owner leaves _mdiForm null. There is no catch here, so a failed cast
                // lands in Load's catch.
                _mdiForm = (MDIForm)this.Owner;
             }
             finally
             {
             }
         }
        #endregion

        #region private void PrintDataType1(bool printMode)
        private void PrintDataType1(bool printMode)
        {
        }
        #endregion  

        #region private void PrintDataFast(bool printMode) 새로운 Report로 처리
        /// <summary>
        /// 새로운 Report로 처리
        /// </summary>
        private void PrintDataFast(bool printMode)
        {
            // Opens the non-modal report window for the 3dayplan.frx layout, using the same
            // freshly built table as btnPrint_Click. CallBackGetCode is subscribed so the report
            // window can ask this form to close.
            try
            {
                _reportName = "3dayplan.frx";
                InitDataType1();
                GetHistoryVisitInfo();


                DimodeChurch.Forms.공통.새레포트출력 reportNew = new DimodeChurch.Forms.공통.새레포트출력();
                reportNew.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
                reportNew._reportName = _reportName;
                reportNew._dataTable = _printTable1;
                reportNew._tReporter = comboP1.Text;
                // When the two date texts are equal the report day is a single formatted date;
                // otherwise it is start ~ end, each formatted by DimodeDate.GetTimeType2.
                if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                {
                    reportNew._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                }
                else
                {
                    reportNew._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " 
                        + DimodeDate.GetTimeType2(timeIODateEnd.Text);
                }
                reportNew._printMode = printMode;

                // In print mode _screenKeep is set to false; otherwise it follows the chkPreview
                // check box.
                if (printMode)
                {
                    reportNew._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        reportNew._screenKeep = true;
                    }
                    else
                    {
                        reportNew._screenKeep = false;
                    }


                }
                reportNew.Show();



            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion 

        #region private void CallBackGetCode(string code, string cont, bool close) CallBack으로 Code 가져오기
        /// <summary>
        /// CallBack으로 Code 가져오기
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // code and cont are not used; the form closes only when close is true.
                if (close)
                {
                    this.Close();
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
        #endregion 

        #region private void InitDataType1() 출력 데이타 초기화 양식1
        private void InitDataType1()
        {
            try
            {
                // The sample day-plan query is run only for its column layout. DataTable.Clone
                // copies the schema without rows, so _printTable1 starts empty with the columns
                // GetHistoryVisitInfo writes to; writing a column the sample lacks would throw.
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());

                DataTable dataTable = ds.Tables[0];

                _printTable1 = dataTable.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion        

        #region private void GetHistoryVisitInfo() 심방기록보고서 조회
        private void GetHistoryVisitInfo()
        {
            // Appends one print row per visit in the period to _printTable1, combining member
            // details, decrypted contact fields and the staff member's day plan. Its conditions
            // resemble FillHistoryVisitInfo's but are assembled separately: there is no
            // privacy-level filter, V_PERMCODE_VRR uses a different subquery, and rows come from
            // Constants.TblNm.V_P. Errors are shown and swallowed, so the print dialog still opens
            // with whatever rows were added.
            try
            {
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;               

                ArrayList whereArr = new ArrayList();

                string pid = txtP1ID.Text.Trim();
                // Same staff-ID filter as FillHistoryVisitInfo, with the same placeholder when
                // txtP1ID is empty.
                if (pid.Equals(""))
                {
                    pid = "-99887766";
                    string strWhere = " P1ID =" + (Convert.ToDecimal(pid) + " " + " " + " OR P2ID = " + Convert.ToDecimal(pid) + " " + " OR P5id = " + Convert.ToDecimal(pid)) + " ";
                    whereArr.Add(new DictionaryEntry("", strWhere));
                }
                else
                {
                    string strWhere = " P1ID =" + (Convert.ToDecimal(pid) + " " + " " + " OR P2ID = " + Convert.ToDecimal(pid) + " " + " OR P5id = " + Convert.ToDecimal(pid)) + " ";
                    whereArr.Add(new DictionaryEntry("", strWhere));
                }


                StringBuilder sb = new StringBuilder();

                // V_PERMCODE_VAR adds no restriction. With V_PERMCODE_VRR, members are limited to
                // those whose RANGE is a CGNAME1 of a G row for the server's current year in which
                // USERPID serves under one of the three TRANGEBOSS titles; unlike
                // FillHistoryVisitInfo, this ignores m_RangeLevel and the SRANGE columns.
                // V_PERMCODE_VPR limits rows to the user's own staff IDs.
                if (Constants.Login.V_PERMCODE_VAR)
                {

                }
                else if (Constants.Login.V_PERMCODE_VRR)
                {
                    sb = new StringBuilder();

                    sb.Append("  [ID] IN  ");
                    sb.Append("               (");
                    sb.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE RANGE IN ");
                    sb.Append("                                                                       (");
                    sb.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() + "' and SRVNAME IN ( '" + Constants.StDf.TRANGEBOSS + "', '" + Constants.StDf.TRANGEBOSS1 + "', '" + Constants.StDf.TRANGEBOSS2 + "' )  AND ID = " + Constants.Login.USERPID);
                    sb.Append("                                                                       )");
                    sb.Append("               )");

                    whereArr.Add(new DictionaryEntry("", sb.ToString()));
                }
                else if (Constants.Login.V_PERMCODE_VPR)
                {
                    sb = new StringBuilder();

                    sb.Append(" (");
                    sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                    sb.Append(" )");

                    whereArr.Add(new DictionaryEntry("", sb.ToString()));
                }



                // When the range search button is hidden, a further condition on P1 with the
                // literal value 검색불가 is added to the list.
                if (!btnRangeSearch.Visible)
                {
                    whereArr.Add(new DictionaryEntry("P1", "검색불가"));

                }

                whereArr.Add(new DictionaryEntry("DAY", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));

                whereArr.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                string vGubunselectString = string.Empty;
                vGubunselectString = Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());
                if (!vGubunselectString.Trim().Equals(""))
                {
                    whereArr.Add(new DictionaryEntry("", vGubunselectString));
                }

                

                sb = new StringBuilder();                

                // Selects every column plus the decrypted content as CONTDEC. Phone and telephone
                // come decrypted from HANDPHONEENC and TELENC when USEENCYPTOPT is empty or ALL,
                // and from the plain HANDPHONE and TEL columns for PART. Both cases use the
                // aliases HANDPHONEDEC and TELDEC that the row copy reads.
                sb.AppendLine(" SELECT *,  ");
                sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");

                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                    sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb.AppendLine("HANDPHONE HANDPHONEDEC, ");
                    sb.AppendLine("TEL TELDEC ");
                }

                sb.AppendLine(" FROM " + Constants.TblNm.V_P);

                // The LEFT JOIN keeps visits whose member has no PIMAGE row; for those, PIMAGE is
                // null.
                sb.AppendLine(" LEFT JOIN  (SELECT ID ID1, PIMAGE FROM PIMAGE) PIMAGE ");
                sb.AppendLine(" ON V_P.ID = PIMAGE.ID1 ");
                // GetWhere is called with AndOr.And, so every collected condition must hold for a
                // row to be returned.
                sb.AppendLine(SQLStringBuilder.GetWhere(whereArr, SQLStringBuilder.AndOr.And));

                sb.AppendLine(" ORDER BY DAY DESC ");
                // whereArr is reused for the separate day-plan query: the staff ID (empty or "0"
                // becomes 0) and IODATE equal to the start date only. A multi-day range therefore
                // uses the start day's plan.
                whereArr = new ArrayList();

                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    whereArr.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    whereArr.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                }

                whereArr.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));

                StringBuilder sbDayPlan = new StringBuilder();
                sbDayPlan.AppendLine(" SELECT * ");
                sbDayPlan.AppendLine(" FROM " + Constants.TblNm.DAYPLAN);
                sbDayPlan.AppendLine(SQLStringBuilder.GetWhere(whereArr, SQLStringBuilder.AndOr.And));
                
                // The day-plan query runs before the visit query, and its first row, if any, is
                // copied into every print row.
                DataSet dsDayPlan = DataAccess.GetDataSet(sbDayPlan.ToString());


                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dataRow in ds.Tables[0].Rows)
                    {
                        DataRow tbRow1 = this._printTable1.NewRow();
                        // Joining DataRow values to strings turns database nulls into empty text,
                        // because DBNull converts to an empty string, so a missing part leaves a
                        // double space. SIDO A, GUGUN B, a null DONG and BUNJI 12 give "A B  12".
                        tbRow1["ADDR"] = dataRow["SIDO"] + " " + dataRow["GUGUN"] + " " + dataRow["DONG"] + " " + dataRow["BUNJI"];
                        tbRow1["RANGE"] = dataRow["RANGE"];
                        tbRow1["RANGE1"] = dataRow["RANGE1"];
                        tbRow1["RANGE2"] = dataRow["RANGE2"];
                        // The total fields join the three levels and end with a space: RANGE 1,
                        // RANGE1 2 and RANGE2 3 give "1 2 3 ". SRANGETOTAL below works the same
                        // way.
                        tbRow1["RANGETOTAL"] = dataRow["RANGE"] + " "+ dataRow["RANGE1"] + " " + dataRow["RANGE2"] + " ";
                        tbRow1["SRANGE"] = dataRow["SRANGE"];
                        tbRow1["SRANGE1"] = dataRow["SRANGE1"];
                        tbRow1["SRANGE2"] = dataRow["SRANGE2"];
                        tbRow1["SRANGETOTAL"] = dataRow["SRANGE"] + " " + dataRow["SRANGE1"] + " " + dataRow["SRANGE2"] + " ";
                        tbRow1["NAME"] = dataRow["NAME"];
                        tbRow1["NAMEDISTINCT"] = dataRow["NAMEDISTINCT"];
                        tbRow1["NAMETOTAL"] = dataRow["NAME"].ToString() + dataRow["NAMEDISTINCT"];
                        tbRow1["DAY"] = dataRow["DAY"];
                        tbRow1["STATE"] = dataRow["STATE"];
                        tbRow1["STATE1"] = dataRow["STATE1"];
                        tbRow1["CVNAME"] = dataRow["CVNAME"];
                        tbRow1["CVNAME1"] = dataRow["CVNAME1"];
                        tbRow1["CONT"] = dataRow["CONTDEC"];
                        tbRow1["CONT1"] = dataRow["CONT1"];
                        tbRow1["TEL"] = dataRow["TELDEC"];
                        tbRow1["HANDPHONE"] = dataRow["HANDPHONEDEC"];
                        tbRow1["SEC"] = dataRow["SEC"];
                        tbRow1["SEC1"] = dataRow["SEC1"];
                        tbRow1["P1"] = dataRow["P1"];
                        tbRow1["P2"] = dataRow["P2"];
                        tbRow1["P3"] = dataRow["P3"];
                        tbRow1["P4"] = dataRow["P4"];
                        tbRow1["VPLACE"] = dataRow["VPLACE"];
                        tbRow1["ILEVEL"] = dataRow["ILEVEL"];
                        // The print row's HID column receives the member's ID.
                        tbRow1["HID"] = dataRow["ID"];
                        tbRow1["CORE"] = dataRow["CORE"];
                        tbRow1["PARTNER"] = dataRow["PARTNER"];
                        // The photo is copied only when chkPic is checked; otherwise the print
                        // row's PIMAGE stays null.
                        if (chkPic.Checked)
                        {
                            tbRow1["PIMAGE"] = dataRow["PIMAGE"];
                        }


                        if (dsDayPlan.Tables[0].Rows.Count > 0)
                        {
                            tbRow1["DAYPLAN"] = (string)dsDayPlan.Tables[0].Rows[0]["DAYPLAN"].ToString();
                            tbRow1["DAYRESULT"] = (string)dsDayPlan.Tables[0].Rows[0]["DAYRESULT"].ToString();
                            tbRow1["BOSSSAY"] = (string)dsDayPlan.Tables[0].Rows[0]["BOSSSAY"].ToString();
                            // A four-character time such as 0930 is shown as 09시 30분. A value of
                            // any other length leaves that print column unset; LEAVINGTIME below
                            // follows the same rule.
                            if (dsDayPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4) tbRow1["ATTENDANCETIME"] = dsDayPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + dsDayPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                            if (dsDayPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4) tbRow1["LEAVINGTIME"] = dsDayPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + dsDayPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";
                        }

                        this._printTable1.Rows.Add(tbRow1);
                    }
                }
                else
                {
                    // With no visits, one row holding only the day-plan fields is added so the
                    // report still has a row. When there is no day plan either, its three text
                    // columns are set to empty strings.
                    DataRow tbRow1 = this._printTable1.NewRow();
                    if (dsDayPlan.Tables[0].Rows.Count > 0)
                    {
                        tbRow1["DAYPLAN"] = (string)dsDayPlan.Tables[0].Rows[0]["DAYPLAN"].ToString();
                        tbRow1["DAYRESULT"] = (string)dsDayPlan.Tables[0].Rows[0]["DAYRESULT"].ToString();
                        tbRow1["BOSSSAY"] = (string)dsDayPlan.Tables[0].Rows[0]["BOSSSAY"].ToString();
                        if (dsDayPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4) tbRow1["ATTENDANCETIME"] = dsDayPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + dsDayPlan.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                        if (dsDayPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4) tbRow1["LEAVINGTIME"] = dsDayPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + dsDayPlan.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";
                    }
                    else
                    {
                        tbRow1["DAYPLAN"] = "";
                        tbRow1["DAYRESULT"] = "";
                        tbRow1["BOSSSAY"] = "";
                    }
                    this._printTable1.Rows.Add(tbRow1);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private void GetDayPlan() 일일보고서 조회
        private void GetDayPlan()
        {
            try
            {

                ArrayList columns = new ArrayList();

                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    columns.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    columns.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }

                columns.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.DAYPLAN);
                sb.AppendLine(SQLStringBuilder.GetWhere(columns, SQLStringBuilder.AndOr.And));

                

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                DataTable table1 = ds.Tables[0];

                foreach (DataRow row in table1.Rows)
                {
                    _tDayPlan = row["DAYPLAN"].ToString();
                    _tDayResult = row["DAYRESULT"].ToString();
                    _tBossSay = row["BOSSSAY"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion         

        #region private void SetLastVisitDay(string hid)
        private void SetLastVisitDay(string hid)
        {
            // Does nothing when hid is "" or "0", the values that are saved as HID 0 for members
            // without one. Otherwise it passes the hid and the logged-in user's ID, PID and name
            // to PTable.SetLastVisitDay. Failures are shown, not rethrown, so the caller carries
            // on with its refresh.
            try
            {
                if (!hid.Equals("") && !hid.Equals("0"))
                {
                    PTable.SetLastVisitDay(hid, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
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
        #endregion        

        #region private void txtNAME_Leave(object sender, EventArgs e)
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the name box runs the same member lookup as the search button, so a
                // typed name is resolved to an ID before saving.
                btnManSearch_Click(sender, e);

             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }
        #endregion

        #region private void txtNAME_TextChanged(object sender, EventArgs e)
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the member ID and resets the category radio, so an
                // old ID cannot be saved under a new name.
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = "";
                    rdoBasic.Checked = true;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private bool CheckIdName()
        /// <summary>
        /// 아이디와 이름 체크
        /// </summary>
        private bool CheckIdName()
        {
            // Returns false, with a message, when the member ID is empty or "0" or when
            // PTable.IsIdNameCheck rejects the ID and name pair; only the second case moves focus
            // to the name box. There is no catch, so an exception from the lookup reaches the
            // caller's catch and nothing is saved.
            bool checkFlag = true;
            try
            {
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    checkFlag = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    if (!PTable.IsIdNameCheck(txtID.Text, txtName.Text))
                    {
                        checkFlag = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtName.Focus();
                    }
                }

            }
            finally
            {
            }

            return checkFlag;
        }
        #endregion

        #region private void txtP2_TextChanged(object sender, EventArgs e)
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the second staff name also clears its ID, so an emptied P2 is saved
                // with P2ID 0.
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private void txtP2_Leave(object sender, EventArgs e)
        /// <summary>
        /// 동명이인 찾기
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            // Resolves the typed second staff name through 동명이인선택.FindPidByNameLike, which returns
            // the chosen ID as Key and the name as Value. A null Key or Value leaves both boxes as
            // they are. The ID is written before the name, and the new non-empty name keeps it
            // because txtP2_TextChanged clears the ID only for empty text.
            try
            {
                if (txtP2.Text.Length == 0)
                    txtP2ID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 useForm = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry de = useForm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");

                    if (de.Key == null || de.Value == null)
                        return;

                    txtP2ID.Text = de.Key.ToString();
                    txtP2.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private void SetVisitVisible()
        private void SetVisitVisible()
        {
            // Hides New, Modify and Delete first, then reads the GROUPMENUPROGRAM row for the
            // user's group (group 0 when GROUPNO is empty), subsystem 1 and program SearchVisit.
            // Code.GetBoolByStar on its NEW, MODIFY and DELETE columns decides each button, and a
            // missing row keeps all three hidden. A non-numeric GROUPNO makes Convert.ToInt32
            // throw; the catch reports it and the buttons stay hidden.
            try
            {
                btnVisitNew.Visible = false;
                btnVisitModify.Visible = false;
                btnVisitDelete.Visible = false;

                StringBuilder sb = new StringBuilder();

                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                    sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sb.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnVisitNew.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    btnVisitModify.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnVisitDelete.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }

                // The visit-history tab is enabled only when the character at index 20 of
                // _permcode is "1". If _permcode is shorter than that, Substring throws, the catch
                // reports it, and the tab keeps its previous state.
                if (_permcode.Substring(20, 1).Equals("1"))
                { tabHistoryVisit.Enabled = true; }
                else { tabHistoryVisit.Enabled = false; }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing a start date also moves the end date to it, so the range is that one
                // day until the end is changed.
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Returns to the first tab.
            dimodeTabControl1.SelectedIndex = 0;
        }

        private void timeIODATE_userEventHandler_DateChanged(object sender, EventArgs e)
        {                  
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void txtP5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the third staff name also clears its ID, so P5ID is saved as 0.
                if (txtP5.Text.Equals("")) txtP5ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtP5_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as txtP2_Leave for the third staff member, writing txtP5ID and
                // txtP5.
                if (txtP5.Text.Length == 0)
                    txtP5ID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 useForm = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry de = useForm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP5.Text, "");

                    if (de.Key == null || de.Value == null)
                        return;

                    txtP5ID.Text = de.Key.ToString();
                    txtP5.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// PTable
        /// </summary>
        private void btnManSearch_Click(object sender, EventArgs e)
        {
            // Resolves txtName to a member: an empty name clears the ID. Otherwise
            // FindPidByNameLike supplies the ID and name, and null results leave both boxes as
            // they are. PTable.GetPinfoByid then fetches the member, and when exactly one row
            // comes back the category radio is reset to rdoBasic. That branch reads
            // _mdiForm.cboYear, so it needs _mdiForm to be set.
            try
            {
                // 1. 공란
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                
                // 2. 동명이인
                DimodeChurch.Forms.공통.동명이인선택 useForm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry de = useForm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

                if (de.Key == null || de.Value == null)
                    return;

                txtID.Text = de.Key.ToString();
                txtName.Text = de.Value.ToString();
                
                   DataTable dataTable = PTable.GetPinfoByid(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text);
                    // 3. 검색결과가 하나일 경우
                    if (dataTable.Rows.Count == 1)
                    {
                        string year = _mdiForm.cboYear.Text.Trim();                       
                        string id = txtID.Text.Trim();

                        rdoBasic.Checked = true;
                    }
             }
             catch (Exception ex)
             {
                 DisplayError(this.Name, ex.Message, ex);
             }
             finally
             {
             }
         }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the name box runs the lookup without leaving the field.
                if (e.KeyCode == Keys.Return)
                {
                    btnManSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtP2_MouseLeave(object sender, EventArgs e)
        {
            // When both Win8Point1 settings are on and a name was typed without a resolved ID,
            // moving the mouse off the box sends Tab. Focus then leaves the box and the Leave
            // handler runs the lookup. A box that already has an ID, or an empty name, sends
            // nothing.
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtP2ID.Text.Trim().Equals("")) return;
                if (txtP2.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");                
            }
        }

        private void txtP5_MouseLeave(object sender, EventArgs e)
        {
            // Same Tab trigger for the third staff name box.
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtP5ID.Text.Trim().Equals("")) return;
                if (txtP5.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            // Same Tab trigger for the member name box, whose Leave handler runs
            // btnManSearch_Click.
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtID.Text.Trim().Equals("")) return;
                if (txtName.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void 심방등록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the visit-type index and the three keep check boxes under VISIT for
                // GetReistryInformation to read back. An index outside 0 to 6, including -1,
                // leaves the stored GUBUN unchanged.
                if (cboVisitGubun.SelectedIndex.ToString().Equals("0")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("1")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");

                if (chkDay.Checked) DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "TRUE");
                else DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "FALSE");

                if (chkSEC.Checked) DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "TRUE");
                else DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "FALSE");

                if (chkiLevel.Checked) DimodeRegistry.SetRegistryProfile("VISIT", "CHKiLevel", "TRUE");
                else DimodeRegistry.SetRegistryProfile("VISIT", "CHKiLevel", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboVisitGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the visit type refreshes the list at once, except while tabDayPlanRes
                // is the selected tab.
                if (dimodeTabControl1.SelectedTab.Name.Equals("tabDayPlanRes"))
                {
                }
                else
                {
                    FillHistoryVisitInfo();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
