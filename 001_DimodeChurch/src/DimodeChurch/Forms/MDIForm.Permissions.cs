/*
 * Decides which toolbar buttons, menu items and search controls the MDI main form shows to the
 * logged-in user, from rows for the user's group in MENUGROUPINFO and GROUPMENUPROGRAM, and
 * handles several toolbar clicks. GetPermCode loads the group's PERMCODE string into the shared
 * _permcode field, and SetPermcode reads that field to show or hide three buttons; administrators
 * skip the check. SetMenuShowHide hides a fixed list of controls and then runs one query per
 * program id, setting each control's visibility from the USE column of the first matching row. The
 * click handlers switch the window to a layout that opens a 바코드출석저장 form, rebuild the combined
 * address column of PTABLE in SQL, and call ReSetTime when DBDISCONNECTYN is "Y".
 */
namespace DimodeChurch.Forms
{
    using System;
    using IxveNix.Win;
    using System.Windows.Forms;
    using IxveNix.Win.BaseForms;
    using System.Text;
    using System.Data;
    using static IxveNix.Win.Constants;
    using Microsoft.Win32;
    using IxveNix.Win.DimodeUtils;

    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Loads the PERMCODE string of the logged-in user's group into _permcode for SetPermcode
        /// to read. It has no try/catch of its own, so a query failure, or a non-numeric GROUPNO
        /// making Convert.ToInt32 throw FormatException, goes to whoever calls it.
        /// </summary>
        private void GetPermCode()
        {
            StringBuilder strQuery = new StringBuilder();
            // An empty GROUPNO is queried as group 0 instead of being passed to Convert.ToInt32,
            // which throws on an empty string.
            if (Constants.Login.GROUPNO.Equals(""))
            {
                strQuery.AppendLine(" SELECT * ");
                strQuery.AppendLine(" FROM " + TblNm.MENUGROUPINFO);
                strQuery.AppendLine(" WHERE  GROUPNO = 0" );
            }
            else
            {
                strQuery.AppendLine(" SELECT * ");
                strQuery.AppendLine(" FROM " + TblNm.MENUGROUPINFO);
                strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
            }
            DataSet dsShare = DataAccess.GetDataSet(strQuery.ToString());
            // When the group has no MENUGROUPINFO row, _permcode keeps whatever value it already
            // had; when there are several rows, only the first row's PERMCODE is used.
            if (dsShare.Tables[0].Rows.Count > 0)
            {
                // ToString turns a DBNull PERMCODE into an empty string, which then fails the
                // length check in SetPermcode and keeps the buttons hidden for non-administrators.
                _permcode = dsShare.Tables[0].Rows[0]["PERMCODE"].ToString();
            }
        }

        /// <summary>
        /// Shows or hides toolStripButtonRangeAdjust, toolStripButtonAtt and toolStripButtonAddr
        /// from the login and from _permcode as GetPermCode filled it. The three buttons share one
        /// decision, so they are either all visible or all hidden.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                // All three are hidden first, so every path below, including a thrown exception,
                // ends in a defined state; only a branch that passes a check turns them back on.
                toolStripButtonRangeAdjust.Visible = false;
                toolStripButtonAtt.Visible = false;
                toolStripButtonAddr.Visible = false;
                // Administrators see the buttons whatever _permcode holds, and the early return
                // skips the permission string entirely.
                if (Constants.Login.IS_ADMIN)
                {
                    toolStripButtonRangeAdjust.Visible = true;
                    toolStripButtonAtt.Visible = true;
                    toolStripButtonAddr.Visible = true;
                    return;
                }
                    // The permission string must be longer than 127 characters before it is
                    // inspected; the character at index 1, the second one, then decides. For
                    // example, a 128-character code starting "01" shows the buttons, while one
                    // starting "00", or any code of 127 characters or fewer, leaves them hidden.
                    // If _permcode is null, the Length access throws and the catch reports it.
                    if (_permcode.Length > 127)
                    {
                        if (_permcode.Substring(1, 1).Equals("1"))
                        {
                            toolStripButtonRangeAdjust.Visible = true;
                            toolStripButtonAtt.Visible = true;
                            toolStripButtonAddr.Visible = true;
                        }
                    }
                
            }
            catch (Exception ex)
            {
                // Errors are shown through DisplayError with the form name and are not rethrown,
                // so the caller carries on with the buttons hidden.
                this.DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Sets visibility of menu items, toolbar buttons and search controls from
        /// GROUPMENUPROGRAM, with one query per PROGRAMID filtered by the login group and
        /// Constants.SUBSYSTEMNO. Each block builds a new query and runs it, and when at least one
        /// row comes back it sets the control's Visible from the first row's USE column through
        /// Code.GetBoolByStar.
        /// </summary>
        private void SetMenuShowHide()
        {
            try
            {
                // Every control in this list starts hidden, so a program id with no matching row
                // leaves its control hidden. 복수검색 is not in the list, so when its query returns no
                // row it keeps its current visibility.
                사역보고.Visible = false;
                toolWorkPlan.Visible = false;
                업무계획.Visible = false;
                사역.Visible = false;
                수요출결.Visible = false;
                금요출결.Visible = false;
                전체출결.Visible = false;
                출결.Visible = false;
                목장.Visible = false;
                검색.Visible = false;
                btnAreaSearch.Visible = false;
                Range1RR.Visible = false;
                Range2RR.Visible = false;
                Range2FF.Visible = false;
                Range1FF.Visible = false;
                이름검색.Visible = false;
                이름검색1.Visible = false;
                btnName1.Visible = false;
                btnSearchHouseHolder.Visible = false;
                toolStripD12.Visible = false;
                //그룹별 프로그램 - 사역보고서 보임 처리 
                StringBuilder strQuery = new StringBuilder();

                // As in GetPermCode, an empty GROUPNO is queried as group 0. Otherwise GROUPNO
                // must be numeric, or Convert.ToInt32 throws and the catch at the end skips every
                // later block, leaving those controls hidden.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    // Rows are matched on group, SUBSYSTEMNO and PROGRAMID together, so a row
                    // stored for another subsystem never affects these controls.
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'DayReport' ");
                    // When CSMNUUSE is "Y", only rows whose CS column holds '*' count; a program
                    // row without '*' in CS then matches nothing and its control stays hidden.
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO) ;
                    strQuery.AppendLine(" AND PROGRAMID = 'DayReport' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                DataSet dsShare = DataAccess.GetDataSet(strQuery.ToString());
                // Only the first row is read; further rows for the same group, subsystem and
                // program id are ignored.
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    사역보고.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                // Each block needs a fresh StringBuilder because AppendLine only adds text;
                // reusing the old one would append a second SELECT to the previous query.
                strQuery = new StringBuilder();
                //그룹별 프로그램 - 업무계획서 보임 처리 
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'ReportVisitAndWork' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'ReportVisitAndWork' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    업무계획.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //주간사역 메뉴 보임 처리 
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'ReportAll' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'ReportAll' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    사역.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //임원계획서 보임 처리 
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'WokrCarPlan' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'WokrCarPlan' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // toolWorkPlan is driven by the 'WokrCarPlan' row, separately from 업무계획, which
                    // follows 'ReportVisitAndWork' above.
                    toolWorkPlan.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //출석 보임 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'Attention' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'Attention' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // One 'Attention' row drives both 출결 and 전체출결, so this method always shows or
                    // hides them together.
                    출결.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                    전체출결.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //목장 출석 보임 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'AttentionCell' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'AttentionCell' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    목장.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //출석(수요예배) 메뉴 보임 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " +Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'AttentionWednesday' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'AttentionWednesday' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    수요출결.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //출석(금요예배) 메뉴 보임 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'AttentionFriday' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'AttentionFriday' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    금요출결.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //교회검색 보이기 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchChurch' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchChurch' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // The 'SearchChurch' row controls 검색, and btnAreaSearch plus the four Range
                    // controls only when MAINRANGEUSEYN is "Y"; with any other value those five
                    // stay hidden from the reset at the top even if USE is on.
                    검색.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                    if (Constants.StDf.MAINRANGEUSEYN.Equals("Y"))
                    {
                        btnAreaSearch.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                        Range1RR.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                        Range2RR.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                        Range2FF.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                        Range1FF.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                    }
                }
                strQuery = new StringBuilder();
                //복수검색 보이기 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchChurchMultiple' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchChurchMultiple' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // 복수검색 follows the 'SearchChurchMultiple' row only when such a row exists;
                    // with no row nothing here touches it.
                    복수검색.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //이름검색 메뉴 보이기 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchName' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchName' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // Whatever value MAINNEWSTATESHOW has, the 'SearchName' row's USE gives 이름검색1
                    // and 이름검색 the same visibility.
                    if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        이름검색1.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                        이름검색.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());

                    }
                    else
                    {
                        이름검색1.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                        이름검색.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                    }
                }
                strQuery = new StringBuilder();
                //동거가족 화면 보일 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchFamily' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchFamily' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // btnName1 follows the 'SearchFamily' row, and btnSearchHouseHolder below
                    // follows the 'SearchFaithHolder' row.
                    btnName1.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                strQuery = new StringBuilder();
                //세대주 화면 보일 처리
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO );
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchFaithHolder' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchFaithHolder' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    btnSearchHouseHolder.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
                //D12 보이기 처리
                strQuery = new StringBuilder();
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = 0" + " AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchD12' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                else
                {
                    strQuery.AppendLine(" SELECT * ");
                    strQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQuery.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                    strQuery.AppendLine(" AND PROGRAMID = 'SearchD12' ");
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        strQuery.AppendLine(" AND CS = '*' ");
                    }
                }
                dsShare = DataAccess.GetDataSet(strQuery.ToString());
                if (dsShare.Tables[0].Rows.Count > 0)
                {
                    // toolStripD12 is set in the last block, so an exception in any earlier block
                    // leaves it hidden.
                    toolStripD12.Visible = Code.GetBoolByStar(dsShare.Tables[0].Rows[0]["USE"].ToString());
                }
            }
            catch (Exception ex1)
            {
                // Any failure, such as a query error, a missing USE column or a non-numeric
                // GROUPNO, is reported with the form name; controls already set keep their new
                // visibility and the rest stay as the reset left them.
                this.DisplayError(this.Name, ex1.Message, ex1);
            }

        }
        
        /// <summary>
        /// After OK on the confirmation dialog, leaves dimodeMenuStrip1 as the visible strip, sets
        /// _use_barcode_only, closes four child forms by name and opens a new 바코드출석저장 form. Any
        /// other dialog result leaves the layout unchanged.
        /// </summary>
        private void toolStripButtonReconnect_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgRes = this.ConfirmMessage("바코드 출석저장 메뉴만 나오게 설정을 할까요?");
                if (dlgRes == DialogResult.OK)
                {
                    // dimodeMenuStrip1 is made visible while the three tool strips, the family and
                    // householder search strips and dimodeMainMenu are hidden, and
                    // _use_barcode_only records this mode in a field of the form.
                    this.dimodeMenuStrip1.Visible = true;
                    _use_barcode_only = true;
                    dimodeToolStrip1.Visible = false;
                    dimodeToolStrip2.Visible = false;
                    dimodeToolStrip3.Visible = false;
                    this.familySearchToolStrip.Visible = false;

                    this.householderSearchToolStrip.Visible = false;
                    this.dimodeMainMenu.Visible = false;

                    // Child forms are closed by name through ExistFormClose before the new form is
                    // opened.
                    this.ExistFormClose("트리보기검색");
                    this.ExistFormClose("개인신상2");
                    this.ExistFormClose("검색결과");

                    this.ExistFormClose("교인검색");

                    // A new instance is created on every confirmed click; Owner is set after Show
                    // so the new form is owned by this window, which in Windows Forms keeps it
                    // above its owner, and BringToFront then raises it.
                    DimodeChurch.Forms.바코드.바코드출석저장 obj = new DimodeChurch.Forms.바코드.바코드출석저장();

                    obj.Show();
                    obj.Owner = this;
                    obj.BringToFront();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebuilds the combined address of every row in PTABLE with one UPDATE that has no WHERE
        /// clause, choosing the target column from the USEENCYPTOPT setting, then reports
        /// completion and enables toolStripButtonAtt.
        /// </summary>
        private void toolStripButtonAddr_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                int affectRow = 0;
                // With an empty or "ALL" option the address is stored encrypted: BUNJIENC is
                // decrypted with dbo.ftnGetDecryptNData, joined to SIDO, GUGUN and DONG with
                // single spaces, and encrypted again into ADDRENC with dbo.ftnGetEncryptNData,
                // both calls using Constants.EVNKEY.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    strQuery.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                    // ISNULL turns each missing part into an empty string, so one NULL column does
                    // not make the whole SQL Server concatenation NULL under default settings; the
                    // spaces stay, so SIDO 'A', GUGUN NULL, DONG 'C' and a number part '12' give
                    // 'A  C 12' with two spaces.
                    strQuery.AppendLine(" SET ADDRENC = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', ISNULL(SIDO, '') +  ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '')+ ' ' + ISNULL(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC), ''))");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // With "PART" only the plain columns are used and the result goes to ADDR; any
                    // other option value adds nothing to strQuery before Execute runs.
                    strQuery.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                    strQuery.AppendLine(" SET ADDR = ISNULL(SIDO, '') +  ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '')+ ' ' + ISNULL(BUNJI, '') ");
                }

                // Execute receives the form name and a label string along with the SQL text, and
                // its result is stored in affectRow.
                affectRow = DataAccess.Execute(strQuery.ToString(), this.Name, "메뉴자동입력");
                this.InformationMessage("자료 처리가 완료되었습니다.");
                // toolStripButtonAtt is enabled only after the UPDATE returns without an
                // exception; on failure the catch shows the error and the button's Enabled state
                // stays as it was.
                toolStripButtonAtt.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Calls ReSetTime only when DBDISCONNECTYN is "Y"; with any other value the click does
        /// nothing.
        /// </summary>
        private void finishTime_Click(object sender, EventArgs e)
        {
            if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
            {
                this.ReSetTime();
            }
        }
    }
}
