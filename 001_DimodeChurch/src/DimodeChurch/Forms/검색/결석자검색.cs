/*
 * Builds a search for people who were absent from, or attended, a chosen span of weekly services,
 * then shows the matches in a shared result form or exports them to Excel. On load, the form fills
 * its filter combos and attendance-type radio buttons from the owner window and the settings in
 * Constants.StDf. It also snaps both calendars to a Sunday and writes the week numbers that every
 * query reads. btnSearch builds nested SQL through SQLStringBuilder: a person subquery left-joined
 * to a weekly attendance subquery, with per-week conditions. btnExcel runs five such queries over
 * shrinking week ranges into five sheets, writing each ID once. Both actions record a history
 * entry through DataAccess.WriteHistory.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using DimodeChurch.Forms.보기;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;

using Constants = IxveNix.Win.Constants;

namespace DimodeChurch.Forms.검색
{
    public partial class 결석자검색 : DimodeBaseSDI
    {
        #region MEMBERS
        /// <summary>
        /// Holds the owning MDIForm once SetMdiform runs during Load; it stays null before that.
        /// btnSearch uses it to open the "검색결과" docking form, to reach that form through
        /// _htDockingFormsNew, and to reset and read _lastQry.
        /// </summary>
        private MDIForm _mdiForm = null; // Dimode 원본폼
        #endregion

        /// <summary>
        /// Creates the controls and then applies permissions keyed by the form's Name.
        /// </summary>
        public 결석자검색()
        {
            InitializeComponent();

            // This runs after InitializeComponent because that method assigns Name = "결석자검색", so
            // SetPermissions receives the designer name instead of whatever Name held before.
            this.SetPermissions(Name);
        }

        /// <summary>
        /// Loads the range, state and attendance-type choices and relabels the attendance radio
        /// buttons from Constants.StDf. It throws if Owner is not an MDIForm, and the Load
        /// handler's catch displays that error.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year shown in the owner's cboYear scopes which range entries are listed, so
                // the form must be shown with an MDIForm as its Owner.
                string currYear = ((MDIForm)this.Owner).cboYear.Text;

                // Fills cboRange for the current year, bounded by the TRANGECODEFROM and
                // TRANGECODETO settings. The search later reads the combo's text, which may hold
                // one value or a comma-separated list.
                DefineLists.FillGroup1Type2(ref this.cboRange, currYear,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);

                // Each of the three checked combos yields comma-joined text through ValueSeparator
                // ", ". FillNormalCondNew later splits and trims that text into IN conditions on
                // STATE, STATE1 and STATE3.
                DefineLists.FillDefineItemLv1ListType1(ref this.cboState, Constants.TblNm.STATE);
                DefineLists.FillState1New(ref this.cboState1, Constants.TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref this.cboState3, Constants.TblNm.STATE3);
                // Clearing first keeps the list at exactly two entries. btnSearch compares the
                // text against "결석" and "출석", and "결석" is the default.
                this.comboAtendgubun.Items.Clear();
                this.comboAtendgubun.Items.Add("결석");
                this.comboAtendgubun.Items.Add("출석");
                this.comboAtendgubun.Text = "결석";

                // The Sunday-attendance button is always visible and starts checked in the
                // designer, so only its label comes from settings.
                rdoAtt.Text = Constants.StDf.ATTNAME;

                // A feature flag counts as on only when it equals "*". rdoAttS, rdoAttWen and
                // rdoAttF are already visible in the designer, so when their flag is off they stay
                // visible with their designer labels.
                if (Constants.StDf.ATTSUSE.Equals("*"))
                {
                    rdoAttS.Visible = true;
                    rdoAttS.Text = Constants.StDf.ATTSNAME;
                }

                if (Constants.StDf.ATTWENUSE.Equals("*"))
                {
                    rdoAttWen.Visible = true;
                    rdoAttWen.Text = Constants.StDf.ATTWENNAME;
                }

                if (Constants.StDf.ATTFUSE.Equals("*"))
                {
                    rdoAttF.Visible = true;
                    rdoAttF.Text = Constants.StDf.ATTFNAME;
                }

                // rdoAtt1 through rdoAtt10 start hidden in the designer and appear only when their
                // own flag equals "*". Each then gets the matching ATTNAME label.
                if (Constants.StDf.ATT1USE.Equals("*"))
                {
                    rdoAtt1.Visible = true;
                    rdoAtt1.Text = Constants.StDf.ATTNAME1;
                }

                if (Constants.StDf.ATT2USE.Equals("*"))
                {
                    rdoAtt2.Visible = true;
                    rdoAtt2.Text = Constants.StDf.ATTNAME2;
                }

                if (Constants.StDf.ATT3USE.Equals("*"))
                {
                    rdoAtt3.Visible = true;
                    rdoAtt3.Text = Constants.StDf.ATTNAME3;
                }

                if (Constants.StDf.ATT4USE.Equals("*"))
                {
                    rdoAtt4.Visible = true;
                    rdoAtt4.Text = Constants.StDf.ATTNAME4;
                }

                if (Constants.StDf.ATT5USE.Equals("*"))
                {
                    rdoAtt5.Visible = true;
                    rdoAtt5.Text = Constants.StDf.ATTNAME5;
                }

                if (Constants.StDf.ATT6USE.Equals("*"))
                {
                    rdoAtt6.Visible = true;
                    rdoAtt6.Text = Constants.StDf.ATTNAME6;
                }

                if (Constants.StDf.ATT7USE.Equals("*"))
                {
                    rdoAtt7.Visible = true;
                    rdoAtt7.Text = Constants.StDf.ATTNAME7;
                }

                if (Constants.StDf.ATT8USE.Equals("*"))
                {
                    rdoAtt8.Visible = true;
                    rdoAtt8.Text = Constants.StDf.ATTNAME8;
                }

                if (Constants.StDf.ATT9USE.Equals("*"))
                {
                    rdoAtt9.Visible = true;
                    rdoAtt9.Text = Constants.StDf.ATTNAME9;
                }

                if (Constants.StDf.ATT10USE.Equals("*"))
                {
                    rdoAtt10.Visible = true;
                    rdoAtt10.Text = Constants.StDf.ATTNAME10;
                }
            }
            finally
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Prepares the form: fills choices, labels the range combo, captures the owner, and
        /// initializes both week ends. Any exception is shown through DisplayError instead of
        /// escaping the Load event.
        /// </summary>
        private void 결석자검색_Load(object sender, EventArgs e)
        {
            try
            {
                this.FillComboBox();

                this.lblRangeName.Text = Constants.StDf.TRANGENAME;

                // This must run before any button is used, because btnSearch dereferences _mdiForm
                // without a null check.
                this.SetMdiform();
                // ChangeDate writes txtWeek first. txtWeek_TextChanged then returns early while
                // txtWeekTo is still empty. The Excel button's visibility is settled when
                // ChangeDateTo fills txtWeekTo.
                this.ChangeDate();
                this.ChangeDateTo();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Runs the attendance search and hands the matching IDs to the "검색결과" form. Steps:
        /// validate the dates, build a person subquery, build a weekly attendance subquery,
        /// left-join them with per-week conditions, optionally join visit data, run the query, then
        /// show the results and log the search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = null;

            try
            {
                // Both calendars must be in the same year. The attendance subquery filters on the
                // start picker's year only, and its W columns are numbered within that year.
                if (this.monthWeekPicker.SelectionStart.Year.ToString() != this.monthWeekPickerTo.SelectionStart.Year.ToString())
                {
                    InformationMessage("같은 년도만 검색이 됩니다.");
                    return;
                }

                // The week numbers come from the read-only boxes that ChangeDate and ChangeDateTo
                // fill. Text that is not a number throws here and is reported by the catch.
                int fromWeek = int.Parse(this.txtWeek.Text);
                int toWeek = int.Parse(this.txtWeekTo.Text);

                // With chkOnlyAttend, the range is widened by one week so the week before the
                // period can be tested separately. Example: weeks 10–12 become 9–12.
                if (chkOnlyAttend.Checked) fromWeek--;
                
                // Only reachable when chkOnlyAttend moved week 1 down to 0. No W00 column is ever
                // built, so the search stops with a message instead.
                if (fromWeek == 0) 
                {
                    InformationMessage("기간이전 주일 출석 기능을 이용하시려면 2월부터 선택하셔야합니다.");
                    return; 
                }

                // The first subquery selects ID and RANGE from Constants.TblNm.PTABLE, filtered by
                // range and the three state combos.
                ArrayList selectTables = new ArrayList();
                selectTables.AddRange(new object[] { "ID", "RANGE" });

                var whereCond = new ArrayList();
                var rangeList = new ArrayList();
                var rangeWhereList = new ArrayList();
                // Range text containing a comma becomes an IN condition over the split parts.
                // Example: "A,B" gives RANGE IN ('A','B'). Text with no comma becomes a single
                // RANGE equality entry.
                if (cboRange.Text.ToString().Contains(","))
                {
                    rangeList = new ArrayList(cboRange.Text.Split(','));
                    rangeWhereList = new ArrayList();
                    for (int i = 0; i < rangeList.Count; i++)
                    {
                        rangeWhereList.Add(new DictionaryEntry("RANGE", rangeList[i]));
                    }
                    // An entry whose key is "" carries ready-made condition text. Replace strips
                    // the "WHERE" keyword from the helper's output so the text can sit inside the
                    // combined condition list.
                    whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("RANGE", rangeWhereList).Replace("WHERE", "")));
                }
                else
                {
                    whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
                }

                // Empty state combos add nothing, so an unselected state filter does not narrow
                // the search.
                FillNormalCondNew(ref whereCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref whereCond, "STATE1", this.cboState1.Text, false);
                FillNormalCondNew(ref whereCond, "STATE3", this.cboState3.Text, false);

                // The person subquery is built from ID and RANGE with the range and state
                // conditions.
                string selectClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.PTABLE, whereCond);

                string attTableName = string.Empty;

                // The first checked radio button picks the weekly attendance table. If none is
                // checked, the code falls back to Constants.TblNm.ATT.
                if (rdoAtt.Checked) { attTableName = Constants.TblNm.ATT; }
                else if (rdoAttS.Checked) { attTableName = Constants.TblNm.ATT_S; }
                else if (rdoAttWen.Checked) { attTableName = Constants.TblNm.ATT_WEN; }
                else if (rdoAttF.Checked) { attTableName = Constants.TblNm.ATT_F; }
                else if (rdoAtt1.Checked) { attTableName = Constants.TblNm.ATT1; }
                else if (rdoAtt2.Checked) { attTableName = Constants.TblNm.ATT2; }
                else if (rdoAtt3.Checked) { attTableName = Constants.TblNm.ATT3; }
                else if (rdoAtt4.Checked) { attTableName = Constants.TblNm.ATT4; }
                else if (rdoAtt5.Checked) { attTableName = Constants.TblNm.ATT5; }
                else if (rdoAtt6.Checked) { attTableName = Constants.TblNm.ATT6; }
                else if (rdoAtt7.Checked) { attTableName = Constants.TblNm.ATT7; }
                else if (rdoAtt8.Checked) { attTableName = Constants.TblNm.ATT8; }
                else if (rdoAtt9.Checked) { attTableName = Constants.TblNm.ATT9; }
                else if (rdoAtt10.Checked) { attTableName = Constants.TblNm.ATT10; }
                else { attTableName = Constants.TblNm.ATT; }

                
                // selectTables and whereCond are reused. They are cleared before the attendance
                // subquery is described so no person columns or conditions leak into it.
                selectTables.Clear();
                selectTables.Add("ID");

                whereCond.Clear();

                // Columns are named W plus a two-digit week. Example: weeks 9 through 12 give W09,
                // W10, W11, W12, with the bound toWeek included.
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                }

                // Attendance rows are limited to the start picker's year. The earlier same-year
                // check makes this also the end picker's year.
                whereCond.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
                string selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, attTableName, whereCond);
                
                // The outer select list is LF.ID plus each week column. The per-week conditions
                // built in the loop below go to the join.
                selectTables.Clear();
                selectTables.Add("LF.ID");

                whereCond.Clear();
                // Each week in range gets one TrioEntry. The "결석" choice uses "!O" and the "출석"
                // choice uses "O". With chkOnlyAttend, the first (widened) week gets the opposite
                // value. Example for 결석 with weeks widened to 9–12: W09 "O", then W10, W11 and W12
                // "!O".
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                    if (this.comboAtendgubun.Text == "결석")
                    {
                        if (chkOnlyAttend.Checked)
                        {
                            if (loop == fromWeek)
                                whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "O"));
                            else
                                whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                        }
                        else
                        {
                            whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                        }
                    }
                    else if (this.comboAtendgubun.Text == "출석")
                    {
                        if (chkOnlyAttend.Checked)
                        {
                            if (loop == fromWeek)
                                whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                            else
                                whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "O"));
                        }
                        else
                        {
                            whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "O"));
                        }
                    }
                }

                // An empty except list is passed here. btnExcel passes RANGE2CODE and NAME
                // instead.
                var exceptTable = new ArrayList();
                // The person subquery and the attendance subquery are joined on ID, using the
                // outer select list and the per-week conditions just built.
                string leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, exceptTable);

                // The no-visit option wraps the previous join as the left side of a second left
                // join against the visit table V, selecting ID and DAY. chkOnlyAttend is cleared
                // whenever this box is checked, so the two options never combine here.
                if (chkNoVisit.Checked)
                {
                    selectClause = leftOuterJoinClause; // 이제 부터 타인이긴 하지만 기존 것을 사용한다.
                    selectTables.Clear();
                    whereCond.Clear();
                    selectTables.Add("ID");
                    selectTables.Add("DAY");

                    selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.V, whereCond);

                    selectTables.Clear();
                    selectTables.Add("DAY");
                    selectTables.Add("LF1.ID");

                    // The DAY condition gets the two picker dates as a nested pair, with "!"
                    // prefixed to the start value. ISNULL(DAY,'') makes people with no visit row
                    // compare as an empty string.
                    whereCond.Add(new DictionaryEntry("ISNULL(DAY,'')", new DictionaryEntry("!" + this.timeWeek.Value.ToString(), this.timeWeekTo.Value.ToString())));

                    leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, null);
                }

                // An empty table set ends the search silently. A table with no rows shows a
                // message and skips both the result form and the history entry.
                ds = DataAccess.GetDataSet(leftOuterJoinClause, Name, "검색");
                if (ds.Tables.Count == 0) return;

                if (ds.Tables[0].Rows.Count == 0)
                {
                    InformationMessage("검색된 사람이 없습니다.");
                    return;
                }

                // whereCond is reused as a list of ID equality entries, one per returned row, and
                // it feeds both the result form and the history text.
                whereCond.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    whereCond.Add(new DictionaryEntry("ID", dr["ID"].ToString()));
                }

                // Results are sorted by NAME, or by RANGE2CODE then NAME when Constants.StDf.C_ENV
                // matches one specific environment value.
                var orderByFieldNames = new ArrayList();

                // 특정 환경에서는 소그룹명까지 정렬기준 추가
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("mitario"))
                    orderByFieldNames.Add("RANGE2CODE, NAME");
                else
                    orderByFieldNames.Add("NAME");

                // When MAINNEWSTATESHOW is "Y", the IDs go in as a single IN condition combined
                // with AND, and a per-state count query is also sent to the result form.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    var whLog = new ArrayList();
                    // The IN text lists every found ID. The four literal equalities that follow
                    // are always true, so they do not narrow the result.
                    whLog.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", whereCond).Replace("WHERE", "")));
                    whLog.Add(new DictionaryEntry("", "3=3"));
                    whLog.Add(new DictionaryEntry("", "4=4"));
                    whLog.Add(new DictionaryEntry("", "5=5"));
                    whLog.Add(new DictionaryEntry("", "6=6"));

                    // This count query reuses the same ID conditions and groups the matching
                    // people by STATE.
                    StringBuilder sqlLog = new StringBuilder();

                    sqlLog.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sqlLog.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sqlLog.AppendLine(SQLStringBuilder.GetWhere(whLog, SQLStringBuilder.AndOr.And));
                    sqlLog.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form is filled. Its value when read
                    // two calls later therefore reflects only what was written during this search.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).
                        FillPerson(whLog, orderByFieldNames,
                        SQLStringBuilder.AndOr.And);
                    
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sqlLog.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Otherwise each ID is a separate equality combined with OR, so every listed
                    // person matches.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).
                        FillPerson(whereCond, orderByFieldNames,
                        SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).
                        SetDataToDetailForm();
                }

                // 이력 추가
                string curYMD = DimodeDate.GetServerYearMonthDay10();
                // The history entry records the current server date and time with the placeholder
                // reason code "-1".
                string curFullDate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList reasonCd = new ArrayList();
                reasonCd.Add(new DictionaryEntry("-1", "없음"));

                // The logged text is the ID list joined with AND, with the WHERE keyword removed.
                // It is not the original filter choices.
                string reasonStr = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                DataAccess.WriteHistory(reasonStr, Name, "검색",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    reasonCd, curYMD,
                    curFullDate);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Closes the form. Any exception raised while closing is shown through DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Casts Owner to MDIForm and stores it for btnSearch. An owner of another type throws, and
        /// Load's catch reports the error.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Checking this box unchecks chkNoVisit. That fires chkNoVisit's handler, which does
        /// nothing because its box is now unchecked.
        /// </summary>
        private void chkOnlyAttend_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkOnlyAttend.Checked) this.chkNoVisit.Checked = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirror of the handler above, so at most one of the two options is checked at a time.
        /// </summary>
        private void chkNoVisit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNoVisit.Checked) this.chkOnlyAttend.Checked = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }
        #region 결석자 엑셀
        /// <summary>
        /// Exports names and contact data for people absent over the selected weeks to a new Excel
        /// workbook with five sheets. Each sheet uses a range one week shorter than the previous
        /// sheet, ending at the same week. The button is only visible when the span is exactly five
        /// weeks.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {

            try
            {
                // 이력추가 
                StringBuilder reasonStr = new StringBuilder();
                reasonStr.AppendLine("5주간의 결석자 명단을 중복을 제거하고 엑셀로 출력합니다. 완료 메세지가 뜰 때까지 기다려주세요. 진행하시겠습니까?");

                // Nothing runs, and no history is written, unless the user confirms with OK.
                DialogResult exitWant = ConfirmMessage(reasonStr.ToString());

                if (exitWant != DialogResult.OK)
                {
                    return;
                }
                // 이력추가
                string curYMD = DimodeDate.GetServerYearMonthDay10();
                string curFullDate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList realReasonCd = new ArrayList();
                realReasonCd.Add(new DictionaryEntry("-1", "없음"));
                
                string realReasonStr = "결석자명단 5주 엑셀진입";

                // A start entry is logged before any query or Excel work. A separate completion
                // entry is written only if every step succeeds.
                DataAccess.WriteHistory(realReasonStr, 
                    Name, 
                    "엑셀",
                    Constants.Login.USERID, 
                    Constants.Login.USERPID, 
                    Constants.Login.USERNAME,
                    realReasonCd, 
                    curYMD,
                    curFullDate);


                //결석자 명단 엑셀
                ArrayList list = new ArrayList();

                // The `list` declared above collects every ID already written, across all five
                // sheets, so each person appears once in the workbook.
                int fromWeek = int.Parse(this.txtWeek.Text);
                int toWeek = int.Parse(this.txtWeekTo.Text);

                ArrayList selectTables = new ArrayList();
                // When USEENCYPTOPT is "" or "ALL", the phone number is read through the database
                // function ftnGetDecryptNData with Constants.EVNKEY and aliased HANDPHONE. When it
                // is "PART", the plain HANDPHONE column is read.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE" });
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "HANDPHONE" });
                }
                
                var whereCond = new ArrayList();
                var rangeList = new ArrayList();
                var rangeWhereList = new ArrayList();
                // The range filter and state filters are built the same way as in btnSearch.
                if (cboRange.Text.ToString().Contains(","))
                {
                    rangeList = new ArrayList(cboRange.Text.Split(','));
                    rangeWhereList = new ArrayList();
                    for (int i = 0; i < rangeList.Count; i++)
                    {
                        rangeWhereList.Add(new DictionaryEntry("RANGE", rangeList[i]));
                    }
                    whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("RANGE", rangeWhereList).Replace("WHERE", "")));
                }
                else
                {
                    whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
                }

                FillNormalCondNew(ref whereCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref whereCond, "STATE1", this.cboState1.Text, false);
                FillNormalCondNew(ref whereCond, "STATE3", this.cboState3.Text, false);

                string selectClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.PTABLE, whereCond);


                selectTables.Clear();
                selectTables.Add("ID");

                whereCond.Clear();

                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                }

                whereCond.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
                // The export always reads Constants.TblNm.ATT. The radio buttons and the 결석/출석
                // combo are not consulted, so every pass tests for "!O".
                string selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.ATT, whereCond);

                // The outer select list carries the person columns through LF for writing to the
                // sheet, followed by the week columns.
                selectTables.Clear();
                selectTables.Add("LF.ID");
                selectTables.Add("LF.NAME");
                selectTables.Add("LF.NAMEDISTINCT");
                selectTables.Add("LF.RANGE");
                selectTables.Add("LF.RANGE1");
                selectTables.Add("LF.RANGE2");
                selectTables.Add("LF.CVNAME");
                selectTables.Add("LF.CVNAME1");
                selectTables.Add("LF.HANDPHONE");

                whereCond.Clear();
                // The first pass requires "!O" in every week from fromWeek to toWeek. With weeks
                // 10–14, that is all five weeks, W10 through W14.
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                    whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));

                }

                // RANGE2CODE and NAME are passed as the except list to the join helper on every
                // pass.
                var exceptTable = new ArrayList();

                exceptTable.Add("RANGE2CODE");
                exceptTable.Add("NAME");

                string leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, exceptTable);

                int row = 1;

                // Excel is started through COM interop and shown immediately, so the user sees the
                // sheets fill while the remaining queries run.
                Excel.Application objApp = new Excel.Application();
                Excel._Workbook objBook = objApp.Workbooks.Add(Missing.Value);

                // The workbook's first sheet receives the five-week result and is named "5주차".
                Excel._Worksheet objSheet1 = (Excel._Worksheet)objBook.Sheets[1];
                objSheet1.Name = "5주차";
                objApp.Visible = true;

                DataSet ds = DataAccess.GetDataSet(leftOuterJoinClause, Name, "검색");
                
                // Rows are written from row 1 without a header. IDs already in `list` are skipped,
                // so a person matching several passes lands only on the first sheet that returned
                // them.
                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    if (!list.Contains(drs["ID"].ToString()))
                    {
                        list.Add(drs["ID"].ToString());

                        // The column order is ID, NAME, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1,
                        // HANDPHONE, and it is the same on every sheet.
                        objSheet1.Cells[row, 1] = drs["ID"].ToString();
                        objSheet1.Cells[row, 2] = drs["NAME"].ToString();
                        objSheet1.Cells[row, 3] = drs["RANGE"].ToString();
                        objSheet1.Cells[row, 4] = drs["RANGE1"].ToString();
                        objSheet1.Cells[row, 5] = drs["RANGE2"].ToString();
                        objSheet1.Cells[row, 6] = drs["CVNAME"].ToString();
                        objSheet1.Cells[row, 7] = drs["CVNAME1"].ToString();
                        objSheet1.Cells[row, 8] = drs["HANDPHONE"].ToString();

                        row++;
                    }
                }

                // The second pass rebuilds the person subquery from scratch because the previous
                // lists were cleared and repurposed.
                selectTables = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE" });
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "HANDPHONE" });
                }

                whereCond = new ArrayList();
                rangeList = new ArrayList();
                rangeWhereList = new ArrayList();
                if (cboRange.Text.ToString().Contains(","))
                {
                    rangeList = new ArrayList(cboRange.Text.Split(','));
                    rangeWhereList = new ArrayList();
                    for (int i = 0; i < rangeList.Count; i++)
                    {
                        rangeWhereList.Add(new DictionaryEntry("RANGE", rangeList[i]));
                    }
                    whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("RANGE", rangeWhereList).Replace("WHERE", "")));
                }
                else
                {
                    whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
                }

                FillNormalCondNew(ref whereCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref whereCond, "STATE1", this.cboState1.Text, false);
                FillNormalCondNew(ref whereCond, "STATE3", this.cboState3.Text, false);

                selectClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.PTABLE, whereCond);


                selectTables.Clear();
                selectTables.Add("ID");

                whereCond.Clear();
                
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                }

                whereCond.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
                selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.ATT, whereCond);

                selectTables.Clear();
                selectTables.Clear();
                selectTables.Add("LF.ID");
                selectTables.Add("LF.NAME");
                selectTables.Add("LF.NAMEDISTINCT");
                selectTables.Add("LF.RANGE");
                selectTables.Add("LF.RANGE1");
                selectTables.Add("LF.RANGE2");
                selectTables.Add("LF.CVNAME");
                selectTables.Add("LF.CVNAME1");
                selectTables.Add("LF.HANDPHONE");

                whereCond.Clear();
                // Raising fromWeek shortens the range by one week while toWeek stays fixed. With
                // weeks 10–14, this pass checks W11 through W14.
                fromWeek++;
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                    whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                }

                exceptTable = new ArrayList();

                exceptTable.Add("RANGE2CODE");
                exceptTable.Add("NAME");
                // The first argument of Worksheets.Add is the sheet to insert before. Each new
                // sheet is therefore placed ahead of the previous one.
                Excel._Worksheet objSheet2 = (Excel._Worksheet)objBook.Worksheets.Add(objSheet1, Type.Missing, Type.Missing, Type.Missing);
                objSheet2.Name = "4주차";

                // Each sheet starts writing at row 1 again, while the shared `list` keeps IDs from
                // earlier sheets out.
                row = 1;

                leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, exceptTable);

                ds = DataAccess.GetDataSet(leftOuterJoinClause, Name, "검색");

                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    if (!list.Contains(drs["ID"].ToString()))
                    {
                        list.Add(drs["ID"].ToString());

                        objSheet2.Cells[row, 1] = drs["ID"].ToString();
                        objSheet2.Cells[row, 2] = drs["NAME"].ToString();
                        objSheet2.Cells[row, 3] = drs["RANGE"].ToString();
                        objSheet2.Cells[row, 4] = drs["RANGE1"].ToString();
                        objSheet2.Cells[row, 5] = drs["RANGE2"].ToString();
                        objSheet2.Cells[row, 6] = drs["CVNAME"].ToString();
                        objSheet2.Cells[row, 7] = drs["CVNAME1"].ToString();
                        objSheet2.Cells[row, 8] = drs["HANDPHONE"].ToString();

                        row++;
                    }
                }

                selectTables = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE" });
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "HANDPHONE" });
                }

                whereCond = new ArrayList();
                rangeList = new ArrayList();
                rangeWhereList = new ArrayList();
                if (cboRange.Text.ToString().Contains(","))
                {
                    rangeList = new ArrayList(cboRange.Text.Split(','));
                    rangeWhereList = new ArrayList();
                    for (int i = 0; i < rangeList.Count; i++)
                    {
                        rangeWhereList.Add(new DictionaryEntry("RANGE", rangeList[i]));
                    }
                    whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("RANGE", rangeWhereList).Replace("WHERE", "")));
                }
                else
                {
                    whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
                }

                FillNormalCondNew(ref whereCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref whereCond, "STATE1", this.cboState1.Text, false);
                FillNormalCondNew(ref whereCond, "STATE3", this.cboState3.Text, false);

                selectClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.PTABLE, whereCond);


                selectTables.Clear();
                selectTables.Add("ID");

                whereCond.Clear();
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                }
                whereCond.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
                selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.ATT, whereCond);

                selectTables.Clear();
                selectTables.Add("LF.ID");
                selectTables.Add("LF.NAME");
                selectTables.Add("LF.NAMEDISTINCT");
                selectTables.Add("LF.RANGE");
                selectTables.Add("LF.RANGE1");
                selectTables.Add("LF.RANGE2");
                selectTables.Add("LF.CVNAME");
                selectTables.Add("LF.CVNAME1");
                selectTables.Add("LF.HANDPHONE");

                whereCond.Clear();
                // The third pass checks three weeks. With weeks 10–14, that is W12 through W14,
                // written to "3주차".
                fromWeek++;
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                    whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                }

                exceptTable = new ArrayList();

                exceptTable.Add("RANGE2CODE");
                exceptTable.Add("NAME");
                Excel._Worksheet objSheet3 = (Excel._Worksheet)objBook.Worksheets.Add(objSheet2, Type.Missing, Type.Missing, Type.Missing);
                objSheet3.Name = "3주차";

                row = 1;

                leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, exceptTable);

                ds = DataAccess.GetDataSet(leftOuterJoinClause, Name, "검색");

                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    if (!list.Contains(drs["ID"].ToString()))
                    {
                        list.Add(drs["ID"].ToString());

                        objSheet3.Cells[row, 1] = drs["ID"].ToString();
                        objSheet3.Cells[row, 2] = drs["NAME"].ToString();
                        objSheet3.Cells[row, 3] = drs["RANGE"].ToString();
                        objSheet3.Cells[row, 4] = drs["RANGE1"].ToString();
                        objSheet3.Cells[row, 5] = drs["RANGE2"].ToString();
                        objSheet3.Cells[row, 6] = drs["CVNAME"].ToString();
                        objSheet3.Cells[row, 7] = drs["CVNAME1"].ToString();
                        objSheet3.Cells[row, 8] = drs["HANDPHONE"].ToString();

                        row++;
                    }
                }

                selectTables = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE" });
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "HANDPHONE" });
                }
                whereCond = new ArrayList();
                rangeList = new ArrayList();
                rangeWhereList = new ArrayList();
                if (cboRange.Text.ToString().Contains(","))
                {
                    rangeList = new ArrayList(cboRange.Text.Split(','));
                    rangeWhereList = new ArrayList();
                    for (int i = 0; i < rangeList.Count; i++)
                    {
                        rangeWhereList.Add(new DictionaryEntry("RANGE", rangeList[i]));
                    }
                    whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("RANGE", rangeWhereList).Replace("WHERE", "")));
                }
                else
                {
                    whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
                }

                FillNormalCondNew(ref whereCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref whereCond, "STATE1", this.cboState1.Text, false);
                FillNormalCondNew(ref whereCond, "STATE3", this.cboState3.Text, false);

                selectClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.PTABLE, whereCond);


                selectTables.Clear();
                selectTables.Add("ID");

                whereCond.Clear();
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                }
                whereCond.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
                selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.ATT, whereCond);

                selectTables.Clear();
                selectTables.Clear();
                selectTables.Add("LF.ID");
                selectTables.Add("LF.NAME");
                selectTables.Add("LF.NAMEDISTINCT");
                selectTables.Add("LF.RANGE");
                selectTables.Add("LF.RANGE1");
                selectTables.Add("LF.RANGE2");
                selectTables.Add("LF.CVNAME");
                selectTables.Add("LF.CVNAME1");
                selectTables.Add("LF.HANDPHONE");

                whereCond.Clear();
                // The fourth pass checks two weeks. With weeks 10–14, that is W13 and W14, written
                // to "2주차".
                fromWeek++;
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                    whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                }

                exceptTable = new ArrayList();

                exceptTable.Add("RANGE2CODE");
                exceptTable.Add("NAME");
                Excel._Worksheet objSheet4 = (Excel._Worksheet)objBook.Worksheets.Add(objSheet3, Type.Missing, Type.Missing, Type.Missing);
                objSheet4.Name = "2주차";

                row = 1;

                leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, exceptTable);

                ds = DataAccess.GetDataSet(leftOuterJoinClause, Name, "검색");

                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    if (!list.Contains(drs["ID"].ToString()))
                    {
                        list.Add(drs["ID"].ToString());
                        objSheet4.Cells[row, 1] = drs["ID"].ToString();
                        objSheet4.Cells[row, 2] = drs["NAME"].ToString();
                        objSheet4.Cells[row, 3] = drs["RANGE"].ToString();
                        objSheet4.Cells[row, 4] = drs["RANGE1"].ToString();
                        objSheet4.Cells[row, 5] = drs["RANGE2"].ToString();
                        objSheet4.Cells[row, 6] = drs["CVNAME"].ToString();
                        objSheet4.Cells[row, 7] = drs["CVNAME1"].ToString();
                        objSheet4.Cells[row, 8] = drs["HANDPHONE"].ToString();

                        row++;
                    }
                }

                selectTables = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE" });
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    selectTables.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "RANGE", "RANGE1", "RANGE2", "RANGE2CODE", "CVNAME", "CVNAME1", "HANDPHONE" });
                }
                whereCond = new ArrayList();
                rangeList = new ArrayList();
                rangeWhereList = new ArrayList();
                if (cboRange.Text.ToString().Contains(","))
                {
                    rangeList = new ArrayList(cboRange.Text.Split(','));
                    rangeWhereList = new ArrayList();
                    for (int i = 0; i < rangeList.Count; i++)
                    {
                        rangeWhereList.Add(new DictionaryEntry("RANGE", rangeList[i]));
                    }
                    whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("RANGE", rangeWhereList).Replace("WHERE", "")));
                }
                else
                {
                    whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
                }

                FillNormalCondNew(ref whereCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref whereCond, "STATE1", this.cboState1.Text, false);
                FillNormalCondNew(ref whereCond, "STATE3", this.cboState3.Text, false);

                selectClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.PTABLE, whereCond);


                selectTables.Clear();
                selectTables.Add("ID");

                whereCond.Clear();
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                }
                whereCond.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
                selectAttClause = SQLStringBuilder.GetSelectClause(selectTables, Constants.TblNm.ATT, whereCond);

                selectTables.Clear();
                selectTables.Clear();
                selectTables.Add("LF.ID");
                selectTables.Add("LF.NAME");
                selectTables.Add("LF.NAMEDISTINCT");
                selectTables.Add("LF.RANGE");
                selectTables.Add("LF.RANGE1");
                selectTables.Add("LF.RANGE2");
                selectTables.Add("LF.CVNAME");
                selectTables.Add("LF.CVNAME1");
                selectTables.Add("LF.HANDPHONE");

                whereCond.Clear();
                // The last pass checks only toWeek. With weeks 10–14, that is W14, written to
                // "1주차".
                fromWeek++;
                for (int loop = fromWeek; loop < toWeek + 1; loop++)
                {
                    selectTables.Add("W" + string.Format("{0:D2}", loop));
                    whereCond.Add(new TrioEntry("W" + string.Format("{0:D2}", loop), "", "!O"));
                }

                exceptTable = new ArrayList();

                exceptTable.Add("RANGE2CODE");
                exceptTable.Add("NAME");
                Excel._Worksheet objSheet5 = (Excel._Worksheet)objBook.Worksheets.Add(objSheet4, Type.Missing, Type.Missing, Type.Missing);
                objSheet5.Name = "1주차";

                row = 1;

                leftOuterJoinClause = SQLStringBuilder.GetLeftOuterJoinClause(selectClause, selectAttClause, "ID", selectTables, whereCond, exceptTable);

                ds = DataAccess.GetDataSet(leftOuterJoinClause, Name, "검색");

                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    if (!list.Contains(drs["ID"].ToString()))
                    {
                        list.Add(drs["ID"].ToString());

                        objSheet5.Cells[row, 1] = drs["ID"].ToString();
                        objSheet5.Cells[row, 2] = drs["NAME"].ToString();
                        objSheet5.Cells[row, 3] = drs["RANGE"].ToString();
                        objSheet5.Cells[row, 4] = drs["RANGE1"].ToString();
                        objSheet5.Cells[row, 5] = drs["RANGE2"].ToString();
                        objSheet5.Cells[row, 6] = drs["CVNAME"].ToString();
                        objSheet5.Cells[row, 7] = drs["CVNAME1"].ToString();
                        objSheet5.Cells[row, 8] = drs["HANDPHONE"].ToString();

                        row++;
                    }
                }

                // 이력추가
                curYMD = DimodeDate.GetServerYearMonthDay10();
                curFullDate = DimodeDate.GetCurrentDateTimeType5();

                realReasonCd = new ArrayList();
                realReasonCd.Add(new DictionaryEntry("-1", "없음"));

                // The completion entry is written only after all five sheets are filled. An
                // exception on the way skips it and goes to DisplayError.
                realReasonStr = "결석자명단 4주 엑셀완료";

                DataAccess.WriteHistory(realReasonStr,
                    Name,
                    "엑셀",
                    Constants.Login.USERID,
                    Constants.Login.USERPID,
                    Constants.Login.USERNAME,
                    realReasonCd,
                    curYMD,
                    curFullDate);

                // The workbook is left open and unsaved in Excel for the user.
                InformationMessage("완료하였습니다.");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }

        #endregion

        /// <summary>
        /// Adds one IN condition (or NOT IN when isNot is true) on FieldName, built from Value. A
        /// null or empty Value adds nothing. Comma-separated text is split and each part trimmed:
        /// "A, B" gives the values "A" and "B". A single value is used untrimmed. Every call shown
        /// passes isNot = false.
        /// </summary>
        private void FillNormalCondNew(ref ArrayList whereCond, string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null)
                    return;

                if (Value.ToString().Length == 0)
                    return;

                ArrayList strArr = new ArrayList(Value.Split(','));
                ArrayList val = new ArrayList();

                // Both branches produce a one-entry-per-value list for the helper. Only the comma
                // case trims, which removes the spaces left by the ", " separator of the checked
                // combos.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < strArr.Count; i++)
                    {
                        val.Add(new DictionaryEntry(FieldName, strArr[i].ToString().Trim()));
                    }
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("",
                            SQLStringBuilder.GetNotInCondition(FieldName, val).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("",
                            SQLStringBuilder.GetInCondition(FieldName, val).Replace("WHERE", "")));
                    }
                }
                else
                {
                    val.Add(new DictionaryEntry(FieldName, Value.ToString()));
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("",
                            SQLStringBuilder.GetNotInCondition(FieldName, val).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("",
                            SQLStringBuilder.GetInCondition(FieldName, val).Replace("WHERE", "")));
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Moves the start calendar to the Sunday of its selected week, then copies that date and
        /// its week number into timeWeek and txtWeek. Setting txtWeek triggers txtWeek_TextChanged.
        /// </summary>
        private void ChangeDate()
        {
            try
            {

                // GetHashCode on a DayOfWeek returns its numeric value, with Sunday as 0.
                // Subtracting that many days gives the Sunday on or before the date. Example: a
                // Thursday (4) moves back 4 days; a Sunday stays put.
                this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(-this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The week number comes from DimodeAtt.Instance.GetDateByEtc for that Sunday. The
                // search and export parse this text as the integer that names the W columns.
                this.txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPicker.SelectionStart.ToShortDateString());
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Same as ChangeDate, but for the end calendar, timeWeekTo and txtWeekTo.
        /// </summary>
        private void ChangeDateTo()
        {
            try
            {

                this.monthWeekPickerTo.SetDate(this.monthWeekPickerTo.SelectionStart.AddDays(-this.monthWeekPickerTo.SelectionStart.DayOfWeek.GetHashCode()));
                this.timeWeekTo.Value = this.monthWeekPickerTo.SelectionStart.ToString("yyyy'-'MM'-'dd");
                this.txtWeekTo.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPickerTo.SelectionStart.ToShortDateString());
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Shows the Excel button only when the two week numbers span exactly five weeks. Either
        /// box being empty returns early and leaves the button as it was.
        /// </summary>
        private void txtWeekTo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtWeekTo.Text.Equals(""))
                {
                    return;
                }

                if (this.txtWeek.Text.Equals(""))
                {
                    return;
                }

                int toWeek = int.Parse(this.txtWeekTo.Text);
                int fromWeek = int.Parse(this.txtWeek.Text);

                // The span counts both ends. Example: weeks 10 to 14 give 14 − 10 + 1 = 5, so the
                // button is shown; weeks 10 to 13 give 4, so it is hidden.
                int btweenWeek = toWeek - fromWeek + 1;

                if (btweenWeek == 5)
                {
                    btnExcel.Visible = true;
                }
                else
                {
                    btnExcel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
               // Nothing
            }
        }

        /// <summary>
        /// Same check as txtWeekTo_TextChanged. It is attached to the start box so a change at
        /// either end re-evaluates the span.
        /// </summary>
        private void txtWeek_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtWeekTo.Text.Equals(""))
                {
                    return;
                }
                
                if (this.txtWeek.Text.Equals(""))
                {
                    return;
                }

                int toWeek = int.Parse(this.txtWeekTo.Text);
                int fromWeek = int.Parse(this.txtWeek.Text);

                int btweenWeek = toWeek - fromWeek + 1;

                if (btweenWeek == 5)
                {
                    btnExcel.Visible = true;
                }
                else
                {
                    btnExcel.Visible = false;    
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Picking a date re-snaps the start calendar to its Sunday and refreshes the start week
        /// number.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                this.ChangeDate();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }

        /// <summary>
        /// Picking a date re-snaps the end calendar to its Sunday and refreshes the end week
        /// number.
        /// </summary>
        private void monthWeekPickerTo_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                this.ChangeDateTo();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Nothing
            }
        }
    }
}
