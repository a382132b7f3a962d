/*
 * Lists user accounts in a grid, filtered by the selected program and an optional name search, and
 * fills the form's lookup combo boxes. Loading runs in a fixed order: an install-password check,
 * then the combo lists, then a refresh of the CVNAME and CVNAME1 columns in WD from P, then the
 * grid. The grid data comes from two queries: the user list, and a menu-group lookup whose first
 * matching GROUPNAME is copied into each user row before binding. The constructor hides some
 * controls and drops a tab page depending on StDf.C_ENV.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        private DimodeDataGridView DvUserInfo;
        private DimodeGroupBox gbGroupInfo;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtUserID;
        private DimodeComboBox cboCvname;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel lblPWDCheck;
        private DimodeTextBox txtPasswordRe;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtPassword;
        private DimodeComboBox cboCvname1;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeCheckBox chkENT;
        private DimodeCheckBox chkLIB;
        private DimodeCheckBox chkEPQ;
        private DimodeCheckBox chkCAR;
        private DimodeCheckBox chkEDU;
        private DimodeCheckBox chkROM;
        private DimodeCheckBox chkCEL;
        private DimodeCheckBox chkSCH;
        private DimodeCheckBox chkCSH;
        private DimodeCheckBox chkMEM;
        private DimodeCheckBox chkIS_VISIT;
        private DimodeCheckBox chkIS_TEL;
        private DimodeCheckBox chkPassword;
        private DimodeLabel dimodeLabel21;
        private DimodeTextBox txtUSERPID;
        private DimodeTextBox txtUSERNAME;
        private DimodeCheckBox chkIS_RANGE;
        private DimodeCheckBox chkIS_ADMIN;
        private DimodeComboBox cboDayPlanOrd;
        private DimodeTextBox txtDayPlanEtc;
        private DimodeCheckBox chkIS_DAYPLAN;
        private DimodeComboBox comboGROUPNAME;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel lblFREE2;
        private DimodeCheckBox chkGIB;
        private DimodeCheckBox chkIS_SCHOOLADMIN;
        private DimodeCheckBox chkIS_YOUTHADMIN;
        private DimodeGroupBox gbxGList;
        private DimodeLabel dimodeLabel8;
        private DimodeComboBox cboGYear;
        private DimodeComboBox cboJD;
        private DimodeComboBox cboCgname4;
        private DimodeComboBox cboCgname3;
        private DimodeComboBox cboCgname2;
        private DimodeComboBox cboCgname1;
        private DimodeLabel dimodeLabel63;
        private DimodeLabel dimodeLabel9;
        private DimodeCheckBox chkAUTH_FLAG;
        private DimodeDataGridView DvHistoryGroup;
        private DimodeTextBox txtCode;
        private DimodeCheckBox chkIS_SMS;
        private DimodeCheckBox chkSrange;
        private DimodeCheckBox chkIS_PWD;
        private DimodeLabel dimodeLabel7;
        private DimodeComboBox cboSearchPrgram;
        private DimodeCheckBox chkIS_DANGHOI;
        private DimodeCheckBox chkNMR;
        private DimodeCheckBox chkMOB;
        private DimodeCheckBox chkRnageLimitUse;
        private DimodeTextBox txtSearchName;
        private DimodeLabel dimodeLabel10;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeCheckBox chkVAU;
        private DimodeCheckBox chkVAR;
        private DimodeCheckBox chkVPU;
        private DimodeCheckBox chkVPR;
        private DimodeCheckBox chkVRU;
        private DimodeCheckBox chkVRA;
        private TabControl tabDetailOptions;
        private TabPage tabV;
        private TabPage tabSmartYoram;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeCheckBox chkMOPT4;
        private DimodeCheckBox chkMOPT3;
        private DimodeCheckBox chkMOPT2;
        private DimodeCheckBox chkMOPT1;
        private DimodeCheckBox chkMOPT5;
        private DimodeCheckBox chkMOPT6;
        private DimodeCheckBox chkWEBMEM;
        private DimodeCheckBox chkYOR;
        private DimodeCheckBox chkIS_ACADEMY;
        private DimodeCheckBox chkIS_NOTWEB;
        private DimodeCheckBox chkONLINE_ADMIN;
        private DimodeButton btnOnlineSetup;
        private DimodeButton btnWebMobileG_Option;
        private DimodeLabel dimodeLabel3;
        private DimodeCheckBox chkPASTORCASH;
        private DimodeCheckBox chkSearchProgramONLINE_IN;
        private DimodeCheckBox chkIS_ATTADMIN;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnClear;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnGClear;
        private DimodeFlatButton btnGDelete;
        private DimodeFlatButton btnGUpdate;
        private DimodeFlatButton btnGAdd;
        private DimodeFlatButton btnNewGroupMenu;
        private DimodeFlatButton btnNewGroup;
        private DimodeFlatButton dimodeButton1;
        private DimodeFlatButton bntClearWd;
        private DimodeCheckBox chkIS_dam;
        private DimodeFlatButton btnAdminCode;
        private DimodeTextBox txtUserNO;
        /// <summary>
        /// The table the user-list query selects from; FillGridViewInfo passes it to the SQL
        /// builder.
        /// </summary>
        private string TableName = TblNm.USERINFO;
        /// <summary>
        /// Holds the SQL of the most recent user-list query. It is set only after both queries in
        /// FillGridViewInfo have run, so a query that throws leaves the earlier value in place.
        /// </summary>
        private string _lastQry = "";
        private 유튜브동영상안내_사용자관리 _frmYou = new 유튜브동영상안내_사용자관리();
        private DimodeLabel lblYou;
        private DimodeCheckBox chkCs_barcode;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SetUIConfigration_CENV must run after InitializeComponent, because it changes controls
        /// and tab pages that InitializeComponent creates.
        /// </summary>
        public 사용자관리()
        {
            InitializeComponent();
            SetUIConfigration_CENV();
        }

        /// <summary>
        /// Each test trims and lowercases StDf.C_ENV first, so case and surrounding spaces in the
        /// setting do not matter.
        /// </summary>
        private void SetUIConfigration_CENV() {
            // A single environment value hides chkWEBMEM; every other value leaves it as the
            // designer set it.
            if (StDf.C_ENV.Trim().ToLower().Equals("elleto")) {
                chkWEBMEM.Visible = false;
            }
            // The empty branch is the keep case: for either of these two values the tab pages stay
            // as designed.
            if (StDf.C_ENV.Trim().ToLower().Equals("galberel") || StDf.C_ENV.Trim().ToLower().Equals("aldetra")) {
                
            } else {
                // For every other environment, the page at index 1 of tabDetailOptions is
                // disposed, which also removes it from the tab control. This assumes the control
                // has at least two pages.
                tabDetailOptions.TabPages[1].Dispose();
            }
        }



        /// <summary>
        /// Fills the lookup combos used by the detail fields and by the search filter. The empty
        /// finally block catches nothing, so any exception goes to the caller; in the Load handler
        /// it reaches DisplayError.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillCVNameList(ref cboCvname);
                DefineLists.FillDayPlanOrd(ref cboDayPlanOrd);
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);

                // Reads the year from the owner form's cboYear, so the form must be shown with an
                // MDIForm as Owner. A null owner fails on this line.
                string year = ((MDIForm)Owner).cboYear.Text;

                DefineLists.FillYears(ref cboGYear);
                // Preselects the owner's current year in the group-year list filled just above.
                cboGYear.SelectedItem = year;

                DefineLists.FillJDList(ref cboJD);

                DefineLists.FillProgram(ref cboSearchPrgram);
                // Selects the second program entry by default, so the first grid load is already
                // filtered by that program. The list must hold at least two entries.
                cboSearchPrgram.SelectedIndex = 1;
            }
            finally
            { }
        }


        /// <summary>
        /// Builds the user-list query from the search controls, runs it together with the
        /// menu-group query, merges group names into the user rows and binds the result to
        /// DvUserInfo. Exceptions are not caught here.
        /// </summary>
        private void FillGridViewInfo()
        {
            try
            {

                ArrayList selectFields = new ArrayList();
                // The literal "'' as GROUPNAME" entry gives the result table an empty GROUPNAME
                // column, which the merge loop below fills in.
                selectFields.AddRange(new object[] { "UserID",
                                                "UserName",
                                                "UserPID",
                                                "CVNAME",
                                                "CVNAME1",
                                                "'' as GROUPNAME",
                                                "UserNO",
                                                "MEM",
                                                "CSH",
                                                "SCH",
                                                "CEL",
                                                "ROM",
                                                "EDU",
                                                "CAR",
                                                "EPQ",
                                                "LIB",
                                                "ENT",
                                                "IS_VISIT",
                                                "IS_TEL",
                                                "IS_ADMIN",
                                                "IS_PRIME_PASTOR",
                                                "IS_RANGE",
                                                "DAYPLANORD",
                                                "DAYPLANETC",
                                                "IS_DAYPLAN",
                                                "GIB",
                                                "IS_SCHOOLADMIN",
                                                "IS_YOUTHADMIN",
                                                "IS_SMS",
                                                "IS_PWD",
                                                "IS_DANGHOI",
                                                "NMR",
                                                "MOB",
                                                "IS_RANGELIMITUSE",
                                                "V_PERMCODE",
                                                "MOPT1",
                                                "MOPT2",
                                                "MOPT3",
                                                "MOPT4",
                                                "MOPT5",
                                                "MOPT6",
                                                "WEBMEM",
                                                "YOR",
                                                "IS_ACADEMY",
                                                "IS_NOTWEB",
                                                "ONLINE_ADMIN",
                                                "IS_ATTADMIN",
                                                "cs_barcode"
                                                });

                ArrayList whereFields = new ArrayList();
                // An entry with an empty key is used for a full condition text. This one keeps two
                // fixed account IDs out of the list.
                whereFields.Add(new DictionaryEntry("", "UserID not in ('superuser','dimodeuser')"));
                // The program filter applies only when a program is selected. Each program name
                // maps to one column that must equal "*". For example, choosing "재정관리" adds the
                // pair ("CSH", "*"). A name that matches no branch adds no column filter, but the
                // online exclusion below still applies.
                if( cboSearchPrgram.SelectedIndex > -1 )
                {
                    if (cboSearchPrgram.Text.Trim().Equals("교적관리"))
                    {
                        whereFields.Add(new DictionaryEntry("MEM", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("재정관리"))
                    {
                        whereFields.Add(new DictionaryEntry("CSH", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("웹교회학교"))
                    {
                        whereFields.Add(new DictionaryEntry("SCH", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("웹구역관리"))
                    {
                        whereFields.Add(new DictionaryEntry("CEL", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("룸관리"))
                    {
                        whereFields.Add(new DictionaryEntry("ROM", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("제자훈련"))
                    {
                        whereFields.Add(new DictionaryEntry("EDU", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("차량관리"))
                    {
                        whereFields.Add(new DictionaryEntry("CAR", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("비품관리"))    //2021.07
                    {
                        whereFields.Add(new DictionaryEntry("EPQ", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("도서관관리"))    //2021.10
                    {
                        whereFields.Add(new DictionaryEntry("LIB", "*"));
                    }
                    else if (cboSearchPrgram.Text.Trim().Equals("출입통제")) {  // 2024.01.26
                        whereFields.Add(new DictionaryEntry("ENT", "*"));
                    } else if (cboSearchPrgram.Text.Trim().Equals("모바일교적")) {
                        whereFields.Add(new DictionaryEntry("MOB", "*"));
                    } else if (cboSearchPrgram.Text.Trim().Equals("종교인회계재정")) {
                        whereFields.Add(new DictionaryEntry("PASTORCASH", "*"));
                    }

                    // When the box is unchecked, users are left out if their WD row has IS_ONLINE
                    // '1', none of the four ONLINE_ flags set, and none of mem, csh, sch or cel
                    // equal to '*'. This test sits inside the program block, so with no program
                    // selected those users stay in the list.
                    if (chkSearchProgramONLINE_IN.Checked.Equals(false))
                    {
                        whereFields.Add("USERNO NOT IN (SELECT USERNO FROM " + TblNm.WD + " WHERE IS_ONLINE = '1'  AND ISNULL(ONLINE_ADMIN, '0') = 0 AND ISNULL(ONLINE_ROOM , '0') = 0 AND ISNULL(ONLINE_EDU, '0') = 0 AND ISNULL(ONLINE_GIBU, '0') = 0 and (isnull(mem,'') <> '*' and isnull(csh,'') <> '*' and isnull(sch,'') <> '*' and isnull(cel,'') <> '*'))");
                    }
                }
                // A blank search box adds no name condition.
                if (!txtSearchName.Text.Trim().Equals(""))
                {
                    // The name is trimmed and each single quote is doubled, so a name such as
                    // O'Neil stays inside the string literal. The % on both sides matches the text
                    // anywhere in PASTORNAME.
                    whereFields.Add(new DictionaryEntry("", "PASTORNAME like '%" + txtSearchName.Text.Trim().Replace("'", "''") + "%'"));
                }



                ArrayList orderFields = new ArrayList();
                // Sorts by PASTORNAME, which is not in the select list but can still be used for
                // ordering.
                orderFields.Add("PASTORNAME");


                string getUserListSQL = SQLStringBuilder.GetSelectClause(selectFields, TableName, whereFields, orderFields);
                // If the builder wraps the entry in brackets, this replace turns it back into the
                // literal expression. Otherwise the query would name a column called GROUPNAME
                // instead of producing an empty one.
                getUserListSQL = getUserListSQL.Replace("['' as GROUPNAME]", "'' as GROUPNAME");

                // Menu Query
                StringBuilder getMenuGroupInfo = new StringBuilder();
                // Pairs each user with their menu groups for subsystem 1. Only users whose MEM is
                // '1' or '*' are included, so other users keep an empty group name.
                getMenuGroupInfo.AppendLine("select A.USERID, B.GROUPNAME");
                getMenuGroupInfo.AppendLine("from " + TblNm.WD + " A ");
                getMenuGroupInfo.AppendLine("join " + TblNm.MENUGROUPUSER + " B ON A.USERID = B.USERID ");
                getMenuGroupInfo.AppendLine("WHERE B.SUBSYSTEMNO = 1 AND (A.MEM = '1' OR A.MEM = '*')");
                getMenuGroupInfo.AppendLine("ORDER BY USERID");


                // Both queries run before anything in the grid changes, so if either one throws,
                // the grid keeps its previous contents.
                DataSet pastorDS = DataAccess.GetDataSet(getUserListSQL);				
                DataSet groupInfo = DataAccess.GetDataSet(getMenuGroupInfo.ToString());
                _lastQry = getUserListSQL;



                // With no result table the method returns early and leaves the grid and its column
                // setup untouched. The group query's first table is assumed to exist.
                if (pastorDS.Tables.Count == 0) return;

                // 리스트 조인
                DataTable pasTable = pastorDS.Tables[0];
                DataTable groupTable = groupInfo.Tables[0];

                // This performs the join in memory: each user row is filled from the group table
                // one row at a time.
                foreach (DataRow r in pasTable.Rows)
                {
                    // Looks up the group rows for this user's USERID. A user with several groups
                    // gets whichever row Select returns first.
                    DataRow[] findRows = groupTable.Select("USERID = '" + r["USERID"].ToString() + "'");
                    if (findRows.Length > 0)
                    {
                        // Writing into the placeholder column works because the query created
                        // GROUPNAME as an ordinary column of the result table.
                        r["GROUPNAME"] = findRows[0]["GROUPNAME"];
                    }
                    else
                    {
                    }
                }
                // 리스트 조인 - END
                DvUserInfo.DataSource = pastorDS.Tables[0];

                // The labels go to the six visible columns in select order: UserID, UserName,
                // UserPID, CVNAME, CVNAME1 and GROUPNAME.
                DvUserInfo.ColumnsLabelText(new string[] { "아이디",
                                                "이름",
                                                "교적ID",
                                                "직분1",
                                                "직분2",
                                                "메뉴그룹"
                                                
                                                });

                // Only five widths are given for the six labelled columns, so GROUPNAME gets no
                // width from this list.
                DvUserInfo.ColumnsSize(new int[] {100,100,60,65,65});

                // These columns are hidden, not removed, so each row's permission flags stay in
                // the bound DataTable for code that reads the selected row.
                DvUserInfo.ColumnsInvisible(new string[] { "UserNO",
                                            "MEM",
                                            "CSH",
                                            "SCH",
                                            "CEL",
                                            "ROM",
                                            "EDU",
                                            "CAR",
                                            "EPQ",
                                            "LIB",
                                            "ENT",
                                            "IS_VISIT",
                                            "IS_TEL",
                                            "IS_ADMIN",
                                            "IS_PRIME_PASTOR",
                                            "IS_RANGE",
                                            "DAYPLANORD",
                                            "DAYPLANETC",
                                            "IS_DAYPLAN",
                                            "GIB",
                                            "IS_SCHOOLADMIN",
                                            "IS_YOUTHADMIN",
                                            "IS_SMS",
                                            "IS_PWD",
                                            "IS_DANGHOI",
                                            "NMR",
                                            "MOB",
                                            "IS_RANGELIMITUSE",
                                            "V_PERMCODE",
                                            "MOPT1",
                                            "MOPT2",
                                            "MOPT3",
                                            "MOPT4",
                                            "MOPT5",
                                            "MOPT6",
                                            "WEBMEM",
                                            "YOR",
                                            "IS_ACADEMY",
                                            "IS_NOTWEB",
                                            "ONLINE_ADMIN",
                                            "IS_ATTADMIN",
                                            "cs_barcode"
                                                });
            }
            finally
            { }
        }


        /// <summary>
        /// The order matters. The password check runs first so a refused check closes the form
        /// before any database work. The combos are filled before the grid, because the grid's
        /// filter reads cboSearchPrgram's selection.
        /// </summary>
        private void 사용자관리_Load(object sender, System.EventArgs e) {
            try {
                try {
                    CheckInstallPassword();
                    // _blExit is read right after CheckInstallPassword. When it is set, the form
                    // closes and none of the later steps run.
                    if (_blExit) { Close(); return; }
                    FillComboBox();

                    // Copies CVNAME and CVNAME1 from P into every WD row whose PASTORID matches a
                    // P.ID. WD rows with no matching P row get NULL in both columns. This runs
                    // before FillGridViewInfo so the grid shows the refreshed values.
                    StringBuilder updateSql = new StringBuilder();
                    updateSql.AppendLine("UPDATE WD SET ");
                    updateSql.AppendLine("CVNAME = (SELECT TOP 1 CVNAME FROM P WHERE ID = WD.PASTORID), ");
                    updateSql.AppendLine("CVNAME1 = (SELECT TOP 1 CVNAME1 FROM P WHERE ID = WD.PASTORID)");
                    int nCountUpdateSql = DataAccess.Execute(updateSql.ToString(), Name, "적용", "-1", "없음");


                    FillGridViewInfo();
                    // Clears lblFREE2's designer text and hides bntClearWd after every successful
                    // load.
                    lblFREE2.Text = string.Empty;
                    bntClearWd.Visible = false;


                    // A single environment value shows five extra option checkboxes; every other
                    // value leaves them as the designer set them.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                        chkIS_PWD.Visible = true;
                        chkIS_DANGHOI.Visible = true;
                        chkIS_ACADEMY.Visible = true;
                        chkNMR.Visible = true;
                        chkIS_ATTADMIN.Visible = true;
                    }

                    // Toolip 보이기 
                    ToolTip tip = new ToolTip();
                    // The ToolTip is created locally and attached only to chkCs_barcode.
                    tip.SetToolTip(chkCs_barcode, "바코드 출석 저장 메뉴만 나오게 할 때 사용합니다.");


                    String dimodePassWord = ExtUtil.GetDefnameValue("NAMECARD");
                    // chkCs_barcode is shown only when the NAMECARD value is exactly "777". Any
                    // other value hides it, overriding its designer visibility.
                    chkCs_barcode.Visible = dimodePassWord.Equals("777");

                } catch (Exception ex) {
                    // Any exception from these steps ends up here, including uncaught ones from
                    // FillComboBox and FillGridViewInfo. The steps after the failing one are
                    // skipped: if the grid query throws, lblFREE2 keeps its text and bntClearWd
                    // stays as the designer left it.
                    DisplayError(Name, ex.Message, ex);
                } finally { }
            } finally { }
        }
    }
}
