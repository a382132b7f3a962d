/*
 * Sets up and runs a daily report form: loading configures controls from the StDf.C_ENV setting
 * and the Login role flags, then fills the grids for today's date. The person in comboP1 and the
 * ID in txtP1ID, together with the date in timeIODATE, are the shared state that saving,
 * refreshing and the existence checks all key on. Saving writes the DAYPLAN row for that date and
 * person, inserting or updating after a lookup, and then does the same for the following day's
 * plan from memoNextDAYPLAN. Deleting removes the selected DAYPLAN row by its U value, and the
 * range search refreshes whichever tab is showing. Each grid refresh other than the day-plan-info
 * fill skips FillNextDayPlan when the environment is snnc.
 */
using static DimodeChurch.Constants;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;


namespace DimodeChurch.Forms.보고서
{
    /// <summary>
    /// 일일사역보고서.
    /// </summary>
    public partial class 일일사역보고서 : DimodeBaseSDI
    {
        #region "이벤트 메서드"

        /// <summary>
        /// 로드시.
        /// </summary>
        private void 일일사역보고서_Load(object sender, System.EventArgs e)
        {
            // Any exception during setup goes to DisplayError, so the form still opens but every
            // setup step after the failing one is skipped.
            try
            {
                // 컨텍스트 메뉴 추가
                AddContextMenu(this.memoCONT);
                AddContextMenu(this.memoCONT1);
                AddContextMenu(this.memoDAYPLAN);
                AddContextMenu(this.memoDAYRESULT);
                AddContextMenu(this.memoNextDAYPLAN);
                AddContextMenu(this.memoBOSSMEMO);
                AddContextMenu(this.memoBOSSSAY);
                AddContextMenu(this.nextweek);

                // 기본 폼설정
                this.SetMdiform();

                // 환경설정에 따라 변경
                if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    // Under cs_manna, any one of the three role flags is enough to show the level
                    // controls, the CONT1 memo and the update-day-plan button; every other user
                    // has all six hidden.
                    if (Login.IS_PASTOR == true || Login.IS_PRIMEPASTOR == true || Login.IS_EVENGELIST == true)
                    {
                        this.lblLevel.Visible = true;
                        this.comboiLevel.Visible = true;
                        this.chkiLevel.Visible = true;
                        this.lblCont1.Visible = true;
                        this.memoCONT1.Visible = true;
                        this.btnUpdateDayPlan.Visible = true;
                    }
                    else
                    {
                        this.lblLevel.Visible = false;
                        this.comboiLevel.Visible = false;
                        this.chkiLevel.Visible = false;
                        this.lblCont1.Visible = false;
                        this.memoCONT1.Visible = false;
                        this.btnUpdateDayPlan.Visible = false;
                    }
                    // These drop-down styles are set only under cs_manna, where they limit the
                    // three combos to their list items; other environments keep the designer
                    // style.
                    this.cboSec.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.cboSec1.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.comboiLevel.DropDownStyle = ComboBoxStyle.DropDownList;
                }

                // The three environment checks are independent and each compares the trimmed,
                // lower-cased setting, so a value such as " SNNC " still matches here. Under snnc
                // the time combos, yoil and the nextweek memo replace memoDAYPLAN and
                // memoNextDAYPLAN, and label 18 gets the next-week caption instead of the tomorrow
                // caption.
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    this.dimodeLabel13.Visible = true;
                    this.dimodeLabel19.Visible = true;
                    this.dimodeLabel10.Visible = true;
                    this.dimodeLabel2.Visible = true;
                    this.dimodeLabel23.Visible = true;
                    this.dimodeLabel22.Visible = true;
                    this.combostartHour.Visible = true;
                    this.combostartMinute.Visible = true;
                    this.comboendHour.Visible = true;
                    this.comboendMinute.Visible = true;
                    this.yoil.Visible = true;
                    this.dimodeLabel18.Text = "다음주사역계획";
                    this.nextweek.Visible = true;
                    this.memoNextDAYPLAN.Visible = false;
                    this.memoDAYPLAN.Visible = false;
                    this.dimodeLabel3.Visible = false;
                }
                else
                {
                    this.dimodeLabel13.Visible = false;
                    this.dimodeLabel19.Visible = false;
                    this.dimodeLabel10.Visible = false;
                    this.dimodeLabel2.Visible = false;
                    this.dimodeLabel23.Visible = false;
                    this.dimodeLabel22.Visible = false;
                    this.combostartHour.Visible = false;
                    this.combostartMinute.Visible = false;
                    this.comboendHour.Visible = false;
                    this.comboendMinute.Visible = false;
                    this.yoil.Visible = false;
                    this.dimodeLabel18.Text = "내일사역계획";
                    this.nextweek.Visible = false;
                    this.memoNextDAYPLAN.Visible = true;
                    this.memoDAYPLAN.Visible = true;
                    this.dimodeLabel3.Visible = true;
                }

                // The BOSSSAYRE label, memo and button are shown only under kochuck and hidden for
                // every other environment.
                if (StDf.C_ENV.Trim().ToLower().Equals("kochuck"))
                {
                    this.lblBOSSSAYRE.Visible = true;
                    this.memoBOSSSAYRE.Visible = true;
                    this.btnBOSSSAYRE.Visible = true;
                }
                else
                {
                    this.lblBOSSSAYRE.Visible = false;
                    this.memoBOSSSAYRE.Visible = false;
                    this.btnBOSSSAYRE.Visible = false;
                }

                // This reads btnPrint's visibility as it stands at this point. The permission
                // block further down sets btnPrint again, but these radio buttons and txtTitle are
                // not revisited afterwards.
                if (this.btnPrint.Visible == false)
                {
                    this.radioDay.Visible = false;
                    this.radioDayNew.Visible = false;
                    this.radioSapn.Visible = false;
                    this.txtTitle.Visible = false;
                }
          
                // 콤보박스 채우기.
                this.FillComboBox();

                // 툴팁 정보 가져오기
                this.FillToolTip();

                // 이전 선택 정보 가져오기.
                GetReistryInformation();

                // 그리드 정렬기능 없애기.
                this.DvHistoryVisit.SortDisable();

                // 라인 수에 따라 사이즈 변경
                DvHistoryVisit.ColumnHeadersHeightSizeMode = 
                    DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Turning on wrapping and sizing rows to all cells lets multi-line history text
                // grow each row's height, while the header height stays fixed.
                DvHistoryVisit.RowsDefaultCellStyle.WrapMode = 
                    DataGridViewTriState.True;                
                DvHistoryVisit.AutoSizeRowsMode = 
                    DataGridViewAutoSizeRowsMode.AllCells;

                // 그리드 정렬기능 없애기.
                this.DvDayPlanRes.SortDisable();

                // 라인 수에 따라 사이즈 변경
                DvDayPlanRes.RowsDefaultCellStyle.WrapMode = 
                    DataGridViewTriState.True;                
                // The same wrapping and row sizing apply to the plan/result grid, so long plan
                // text is shown in full rather than cut off.
                DvDayPlanRes.AutoSizeRowsMode = 
                    DataGridViewAutoSizeRowsMode.AllCells;

                // 심방 일지
                string tDate = DimodeDate.GetTodayType1();

                // The visit-history range is built from today's date string using the month-start
                // and last-day helpers.
                this.timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(tDate);
                this.timeIODateEnd.Value = DimodeDate.GetMonthLastDay(tDate);

                // 사역계획/결과/상급보고.
                timeIODATE.timeDateValue = DimodeDate.GetServerYearMonthDay10();  // 조회일자는 오늘 기준으로.
                // The day name follows the date in timeIODATE. It is only visible under snnc, but
                // it is saved with every report.
                string yoli = DimodeDate.GetDayName(timeIODATE.timeDateValue);
                this.yoil.Text = yoli.ToString();

                // 아래 그리드 관련. 관리자인 경우 현재 교역자에 대한 자료를, 일반 교역자인 경우는 사용자 정보를 가져온다.
                timeDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();  // 조회일자는 오늘 기준으로.

                // 권한에 따라.
                if (Login.IS_PRIMEPASTOR == true)
                {
                    // Only the prime pastor role can use the two boss-memo buttons; every other
                    // role sees them disabled.
                    this.btnBOSSMEMODAY.Enabled = true;
                    this.btnBOSSSAY.Enabled = true;
                }
                else
                {
                    this.btnBOSSMEMODAY.Enabled = false;
                    this.btnBOSSSAY.Enabled = false;
                }

                if (Login.IS_PRIMEPASTOR == true || Login.IS_ADMIN == true || Login.IS_RANGELIMITUSE == true)
                {
                    // Prime pastors, admins and range-limited users can choose another person and
                    // see the all-plans option. Everyone else is locked to their own ID, which is
                    // set into txtP1ID below.
                    this.comboP1.Enabled = true;
                    this.txtP1ID.Enabled = true;
                    this.rdoDayPlanAll.Visible = true;
                }
                else
                {
                    this.comboP1.Enabled = false;
                    this.txtP1ID.Enabled = false;
                    this.rdoDayPlanAll.Visible = false;
                }

                StringBuilder tSbQry = new StringBuilder();
                // The logged-in user's ID is appended directly into the query text, and the query
                // returns that person's NAME and NAMEDISTINCT from P.
                tSbQry.AppendLine(" SELECT NAME, NAMEDISTINCT FROM P WHERE ID = " + Login.USERPID);

                System.Data.DataSet tDsRes = DataAccess.GetDataSet(tSbQry.ToString());

                // When the row is found, the combo text becomes the two columns run through
                // Code.GetFd and joined with no separator.
                if (tDsRes.Tables[0].Rows.Count > 0)
                {
                    this.comboP1.Text = Code.GetFd(tDsRes.Tables[0].Rows[0]["NAME"].ToString())
                    + Code.GetFd(tDsRes.Tables[0].Rows[0]["NAMEDISTINCT"].ToString());
                }
                else if (tDsRes.Tables[0].Rows.Count <= 0)
                {
                    // This early return skips everything that follows: the ID box, the
                    // visit-permission buttons, all grid fills and the label texts. The form then
                    // stays only partly set up.
                    InformationMessage("해당하는 교역자가 없습니다.");
                    return;
                }

                // 사용자 ID 텍스트 박스에 채우기.
                this.txtP1ID.Text = Login.USERPID;

                // 심방등록 여부에 따른 버튼 비활성화.
                if (Login.IS_ADMIN == true)
                {
                    // 최고 관리자는 항상 허용
                    this.btnVisitNew.Visible = true;
                    // Admins get the visit, print and Excel buttons whatever their IS_VISIT flag
                    // says.
                    this.btnVisitModify.Visible = true;
                    this.btnVisitDelete.Visible = true;
                    this.btnPrint.Visible = true;
                    this.btnExcel.Visible = true;
                }
                else
                {
                    // A user with IS_VISIT has the buttons set by SetVisitVisible. A user without
                    // it has all five hidden and gets a message, but loading continues, so the
                    // grids are still filled.
                    if (Login.IS_VISIT == true)
                    {
                        // 심방 권한
                        SetVisitVisible();
                    }
                    else
                    {
                        this.btnVisitNew.Visible = false;
                        this.btnVisitModify.Visible = false;
                        this.btnVisitDelete.Visible = false;
                        this.btnPrint.Visible = false;
                        this.btnExcel.Visible = false;

                        InformationMessage("심방 권한이 없습니다.");
                    }
                }

                // 하단 그리드 채우기
                FillTodayDayPlan();

                // Under snnc, memoNextDAYPLAN is hidden (see above), so the next-day plan is not
                // loaded.
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                }
                else
                {
                   FillNextDayPlan(timeIODATE.timeDateValue);
                }

                // 계획 결과
               FillDayPlan_First_load();
                
                // Clearing CurrentCell leaves DvDayPlanRes with no current row. Delete therefore
                // asks the user to pick a row until one is clicked.
                this.DvDayPlanRes.CurrentCell = null;  // CurrentCell 의 구별이 없음.
                
                // 계획 결과 라디오버튼 텍스트 설정
                this.rdoDayPlanMe.Text = StDf.TVISIT1NAME;
                // The radio button and label captions come from the two TVISIT name settings, not
                // from the designer.
                this.dimodeLabel9.Text = StDf.TVISIT2NAME;

                // 심방에서 모집단정보 보여주기
                if (StDf.SHOWVGUBUN.Equals("Y"))
                {
                    // SHOWVGUBUN must be exactly "Y". Unlike the C_ENV checks it is not trimmed or
                    // lower-cased, so "y" hides the four group radios.
                    this.rdoBasic.Visible = true;
                    this.rdoGu.Visible = true;
                    this.rdoSTCA.Visible = true;
                    this.rdoYouth.Visible = true;
                }
                else
                {
                    this.rdoBasic.Visible = false;
                    this.rdoGu.Visible = false;
                    this.rdoSTCA.Visible = false;
                    this.rdoYouth.Visible = false;
                }

                // 월간심방결과
                if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("2") && Login.V_PERMCODE_VAR == true)
                    this.comboP1.Enabled = true;

                // 청십
                if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    // There is no else branch, so non-admins under cs_manna and every user in
                    // other environments keep the designer visibility of these two buttons.
                    if (Login.IS_ADMIN == true)
                    {
                        this.btnLastCont.Visible = true;
                        this.btnLastContDel.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and exception are reported under this form's name.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

      
        /// <summary>
        /// 교역자 선택시.
        /// </summary>
        private void comboP1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This handler has no catch, so a failure in any fill below propagates to the caller
            // of the event instead of reaching DisplayError.
            try
            {
                // SelectedIndex is -1 when the selection is cleared. Returning here keeps the
                // previous ID and grids rather than refreshing for no person.
                if (comboP1.SelectedIndex == -1) return;
                // The ID box is updated before the refreshes, so it already matches the newly
                // selected person when they run.
                this.txtP1ID.Text = comboP1.SelectedItemKey;

                // 하단 그리드 채우기
                FillTodayDayPlan();

                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                }
                else
                {
                    FillNextDayPlan(timeIODATE.timeDateValue);
                }

                // 아래 그리드 표시.
                FillDayPlanInfo();
                // The boss memo is refreshed last, after the plan grids, for the same person.
                FillBossMemo();
            }
            finally
            {
            }
        }


        /// <summary>
        /// 신규.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Empty text and "0" both count as no person chosen, and nothing is written.
                if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                {
                    InformationMessage("담당 교역자를 입력해주세요.");
                    return;
                }

                // The date is trimmed before the check, so a date made only of spaces is also
                // rejected.
                if (this.timeIODATE.timeDateValue.Trim().Equals(""))
                {
                    InformationMessage("등록할 날짜를 확인해 주세요.");
                    return;
                }

                // tCol lists only P1ID and DAYPLAN because the query below is used just to find
                // out whether a row exists for this date and person.
                int iRes = 0;
                string tSelect = "";

                ArrayList tCol = new ArrayList();
                tCol.Add("P1ID");
                tCol.Add("DAYPLAN");

                ArrayList tDateS = new ArrayList();
                tDateS.Add(new DictionaryEntry("IODATE", timeIODATE.timeDateValue));
                if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                {
                    tDateS.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    // If txtP1ID holds text that is not a number, Convert.ToDecimal throws a
                    // FormatException, which the catch below reports before anything is written.
                    tDateS.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
                }

                // The existence query matches on IODATE and P1ID only. A row found this way is
                // updated; otherwise a new row is inserted.
                tSelect = SQLStringBuilder.GetSelectClause(tCol, TblNm.DAYPLAN, tDateS, null);

                ArrayList tSet = new ArrayList();
                ArrayList tWhere = new ArrayList();
                System.Data.DataSet tDs1 = DataAccess.GetDataSet(tSelect);
                DialogResult tMsgRsg = DialogResult.None;

                // Only updates ask for confirmation. Cancelling returns before the next-day plan
                // is touched, and a new row is inserted without asking.
                if (tDs1.Tables[0].Rows.Count > 0)
                {
                    tMsgRsg = ConfirmMessage("정말 수정하시겠습니까?");
                    if (tMsgRsg != DialogResult.OK) return;

                    tWhere = new ArrayList();
                    // Here tWhere lists the report columns with their new values, and tDateS
                    // repeats the IODATE and P1ID pair from the existence check. Single quotes are
                    // stripped from the free text, so "it's" is stored as "its".
                    tWhere.Add(new DictionaryEntry("DAYPLAN", this.memoDAYPLAN.Text.Replace("'", "")));
                    tWhere.Add(new DictionaryEntry("DAYRESULT", this.memoDAYRESULT.Text.Replace("'", "")));
                    tWhere.Add(new DictionaryEntry("DAWNPRAY", this.comboDAWNPRAY.SelectedItem));
                    tWhere.Add(new DictionaryEntry("SPORTS", this.comboSPORTS.SelectedItem));
                    // The two combo texts are joined with nothing between them: combos showing
                    // "09" and "30" store "0930".
                    tWhere.Add(new DictionaryEntry("ATTENDANCETIME", (this.comboATTENDANCETIME1.Text + this.comboATTENDANCETIME2.Text).Replace("'", "")));
                    tWhere.Add(new DictionaryEntry("LEAVINGTIME", (this.comboLEAVINGTIME1.Text + this.comboLEAVINGTIME2.Text).Replace("'", "")));
                    // starttime and endtime are built as hour value + ":" + minute value, for
                    // example "09:30". They are written even in environments where these combos
                    // are hidden.
                    tWhere.Add(new DictionaryEntry("starttime", this.combostartHour.SelectedItemValue + ":" + this.combostartMinute.SelectedItemValue));
                    tWhere.Add(new DictionaryEntry("endtime", this.comboendHour.SelectedItemValue + ":" + this.comboendMinute.SelectedItemValue));
                    tWhere.Add(new DictionaryEntry("yoil", this.yoil.Text.Replace("'", "")));
                    tWhere.Add(new DictionaryEntry("nextweek", this.nextweek.Text.Replace("'", "")));

                    tDateS = new ArrayList();
                    tDateS.Add(new DictionaryEntry("IODATE", timeIODATE.timeDateValue));
                    if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                    {
                        tDateS.Add(new DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        // Convert.ToInt32 is used here, while the existence check used ToDecimal.
                        // Text such as "12.5" passes the check but throws at this line.
                        tDateS.Add(new DictionaryEntry("P1ID", Convert.ToInt32(this.txtP1ID.Text)));
                    }

                    tSelect = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, tWhere, tDateS);
                    // The sender is cast to DimodeFlatButton to read its caption for the log
                    // arguments, so this handler works only when it is raised by that button type;
                    // any other sender throws InvalidCastException.
                    iRes = DataAccess.Execute(tSelect, this.Name + ":" + this.tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");

                    // Zero affected rows is treated as a failure. The throw jumps to DisplayError
                    // and skips the next-day save and the refresh.
                    if (iRes == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                }
                else
                {
                    tSet = new ArrayList();
                    tSet.Add(new DictionaryEntry("IODATE", timeIODATE.timeDateValue));
                    // Only an insert stores P1 from the combo value; an update leaves the P1
                    // column as it was.
                    tSet.Add(new DictionaryEntry("P1", this.comboP1.SelectedItemValue));

                    if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                    {
                        tSet.Add(new DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        tSet.Add(new DictionaryEntry("P1ID", Convert.ToInt32(this.txtP1ID.Text)));
                    }

                    tSet.Add(new DictionaryEntry("DAYPLAN", this.memoDAYPLAN.Text.Replace("'", "")));
                    tSet.Add(new DictionaryEntry("DAYRESULT", this.memoDAYRESULT.Text.Replace("'", "")));
                    tSet.Add(new DictionaryEntry("DAWNPRAY", this.comboDAWNPRAY.SelectedItem));
                    tSet.Add(new DictionaryEntry("SPORTS", this.comboSPORTS.SelectedItem));
                    tSet.Add(new DictionaryEntry("ATTENDANCETIME", (this.comboATTENDANCETIME1.Text + this.comboATTENDANCETIME2.Text).Replace("'", "")));
                    tSet.Add(new DictionaryEntry("LEAVINGTIME", (this.comboLEAVINGTIME1.Text + this.comboLEAVINGTIME2.Text).Replace("'", "")));
                    // New rows get fixed default hours of 09:00 to 18:00 in
                    // SHOUR/SMINUTE/EHOUR/EMINUTE. Updates do not touch these columns.
                    tSet.Add(new DictionaryEntry("SHOUR", "09"));
                    tSet.Add(new DictionaryEntry("SMINUTE", "00"));
                    tSet.Add(new DictionaryEntry("EHOUR", "18"));
                    tSet.Add(new DictionaryEntry("EMINUTE", "00"));
                    tSet.Add(new DictionaryEntry("starttime", this.combostartHour.SelectedItemValue + ":" + this.combostartMinute.SelectedItemValue));
                    tSet.Add(new DictionaryEntry("endtime", this.comboendHour.SelectedItemValue + ":" + this.comboendMinute.SelectedItemValue));
                    tSet.Add(new DictionaryEntry("yoil", this.yoil.Text.Replace("'", "")));
                    tSet.Add(new DictionaryEntry("nextweek", this.nextweek.Text.Replace("'", "")));

                    tSelect = SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, tSet);

                    iRes = DataAccess.Execute(tSelect, this.Name + ":" + this.tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");

                    if (iRes == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                }

                // 다음날짜 계획 저장.
                // 다음날짜
                System.DateTime tDate = Convert.ToDateTime(timeIODATE.timeDateValue);
                // Adding one day moves across month and year ends, so the 31st of a month gives
                // the 1st of the next. The date text is parsed by Convert.ToDateTime using the
                // current culture.
                System.DateTime dtIODATE =new DateTime();
                dtIODATE = tDate.AddDays(1);

                // 다음날짜로 해당하는 저장된 자료가 있는지 없는지 확인.
                ArrayList tNext = new ArrayList();
                // Unlike the first existence check, this lookup also matches on P1. A next-day row
                // stored with a different P1 is not found and leads to an insert.
                tNext.Add(new DictionaryEntry("IODATE", Convert.ToString(DimodeDate.GetShortDateString(dtIODATE))));
                tNext.Add(new DictionaryEntry("P1", this.comboP1.SelectedItemValue));

                if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                {
                    tNext.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    tNext.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
                }

                StringBuilder hSbQry = new StringBuilder();
                hSbQry.AppendLine(" SELECT * ");
                hSbQry.AppendLine(" FROM " + TblNm.DAYPLAN);
                // The conditions are joined with AND, so all three of IODATE, P1 and P1ID must
                // match.
                hSbQry.AppendLine(SQLStringBuilder.GetWhere(tNext, SQLStringBuilder.AndOr.AND));

                System.Data.DataSet tDs2 = DataAccess.GetDataSet(hSbQry.ToString());

                // 조회결과가 없으면.
                if (tDs2.Tables[0].Rows.Count == 0)
                {
                    // An empty next-day memo writes nothing, so an existing next-day plan is left
                    // unchanged rather than cleared.
                    if (!this.memoNextDAYPLAN.Text.Equals(""))
                    {
                        tSet = new ArrayList();
                        tSet.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dtIODATE)));
                        tSet.Add(new DictionaryEntry("P1", this.comboP1.SelectedItemValue));

                        if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                        {
                            tSet.Add(new DictionaryEntry("P1ID", 0));
                        }
                        else
                        {
                            tSet.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
                        }

                        // The next-day row gets only its plan text and the default hours; its
                        // result and time fields are left to that day's own save.
                        tSet.Add(new DictionaryEntry("DAYPLAN", this.memoNextDAYPLAN.Text.Replace("'", "")));
                        tSet.Add(new DictionaryEntry("SHOUR", "09"));
                        tSet.Add(new DictionaryEntry("SMINUTE", "00"));
                        tSet.Add(new DictionaryEntry("EHOUR", "18"));
                        tSet.Add(new DictionaryEntry("EMINUTE", "00"));

                        tSelect = SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, tSet);

                        // The affected-row count is not checked here, so a zero result still goes
                        // on to the refresh.
                        iRes = DataAccess.Execute(tSelect, this.Name + ":" + this.tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");
                    }
                }
                else
                {
                    // 조회결과가 있으면. update.
                    if (!this.memoNextDAYPLAN.Text.Equals(""))
                    {
                        // As in the main update, tWhere holds the values written (just DAYPLAN)
                        // and tNext holds the date, P1 and P1ID match.
                        tWhere = new ArrayList();
                        tWhere.Add(new DictionaryEntry("DAYPLAN", this.memoNextDAYPLAN.Text.Replace("'", "")));

                        tNext = new ArrayList();
                        tNext.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dtIODATE)));
                        tNext.Add(new DictionaryEntry("P1", this.comboP1.SelectedItemValue));

                        if (this.txtP1ID.Text.Equals("")|| this.txtP1ID.Text.Equals("0"))
                        {
                            tNext.Add(new DictionaryEntry("P1ID", 0));
                        }
                        else
                        {
                            tNext.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
                        }

                        tSelect = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, tWhere, tNext);

                        iRes = DataAccess.Execute(tSelect, this.Name + ":" + this.tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");
                    }
                }

                // 아래 그리드 표시.
                FillDayPlanInfo();

                // After saving, the first tab is selected so the refreshed grid is shown.
                this.dimodeTabControl1.SelectedIndex = 0;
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
        /// 범위조회.
        /// </summary>
        private void btnRangeSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The tab is identified by its Name, not its index. tabDayPlanRes refreshes the
                // plan grid and next-day plan; any other tab refreshes the visit history.
                if (this.dimodeTabControl1.SelectedTab.Name.Equals("tabDayPlanRes"))
                {
                    FillDayPlanInfo();

                    if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                    {
                    }
                    else
                    {
                        // The next-day plan reloads for the date in timeIODATE, except under snnc,
                        // where its memo is hidden.
                        FillNextDayPlan(timeIODATE.timeDateValue);
                    }
                }
                else
                {
                    FillHistoryVisitInfo();
                }

                // The plan grid's current cell is cleared even when only the history grid was
                // refreshed, so delete always needs a fresh row choice.
                this.DvDayPlanRes.CurrentCell = null;  // CurrentCell 의 구별이 없음.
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
        /// 삭제.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A current row is needed because the delete is keyed on that row's U cell. After
                // loading or a search, CurrentRow is null until a row is clicked.
                if (DvDayPlanRes.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                // A null U value makes ToString throw, and the exception is reported through
                // DisplayError; an empty string gets a message instead.
                if (DvDayPlanRes.CurrentRow.Cells["U"].Value.ToString().Equals(""))
                {
                    InformationMessage("일련번호 값이 잘못되었습니다.");
                    return;
                }

                DialogResult tMsgRsg = ConfirmMessage("정말 삭제하시겠습니까?");
                if (tMsgRsg != DialogResult.OK) return;

                ArrayList tDate = new ArrayList();
                // The delete matches on U alone, so exactly the rows with that U value are
                // removed, whatever their date or person.
                tDate.Add(new DictionaryEntry("U", DvDayPlanRes.CurrentRow.Cells["U"].Value.ToString()));

                string tSelect = SQLStringBuilder.GetDeleteClause(TblNm.DAYPLAN, tDate); ;

                int iRes = DataAccess.Execute(tSelect, this.Name + ":" + this.tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");
                // As in the save, zero affected rows is raised as an error and the grids are not
                // refreshed.
                if (iRes == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is read before the grid is refilled, so it is still the position of
                // the deleted row.
                int iCurRow = DvDayPlanRes.CurrentRow.Index;

                FillDayPlanInfo();

                // The selection moves to the row above the deleted one: index 3 selects index 2.
                // Index 0 is bumped to 1 so that index 0 is selected rather than -1.
                if (iCurRow == 0) iCurRow++;

                // When the refilled grid is empty, no cell is selected and the index is not used.
                if (DvDayPlanRes.Rows.Count != 0) DvDayPlanRes.CurrentCell = this.DvDayPlanRes.Rows[iCurRow - 1].Cells[0];

                // The date is reset to today, so the lower grids and next-day plan show today's
                // data after a delete, whatever date was being viewed.
                timeIODATE.timeDateValue = DimodeDate.GetServerYearMonthDay10();  // 조회일자는 오늘 기준으로.

                // 하단 그리드 채우기
                FillTodayDayPlan();

                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                }
                else
                {
                    FillNextDayPlan(timeIODATE.timeDateValue);
                }

                // The boss memo is refreshed after the plan grids, matching the order used when a
                // person is chosen.
                FillBossMemo();

                // The completion message appears only when every step above has succeeded; any
                // exception skips it.
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }



        #region "닫기"

        /// <summary>
        /// 닫기시
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing the form raises its closing events; an exception from them is reported
                // under this form's name.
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


        #endregion
    }
}
