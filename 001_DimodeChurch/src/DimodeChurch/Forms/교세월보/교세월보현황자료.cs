/*
 * Searches the state-change history table (TblNm.P_STATE_HIS) for one kind of change and shows the
 * rows in the DvHistoryState grid. The filters are the change-code options, a member number or
 * name, the before and after section numbers, and a date range. The date range is rebuilt from the
 * year and month/period combos whenever either changes. btnSearch_Click builds the query with
 * SQLStringBuilder and stores its text in _lastQry, which the Excel export later writes to the
 * history log. It then calls ApplyStyle, which relies on the exact column names the search
 * selected. _mdiForm is captured from Owner during Load and must be set before the result-form
 * button, which passes the found member numbers to the MDI parent's docked result form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using System.Data.SqlClient;
using IxveNix.Win;




namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보현황자료 : DimodeBaseSDI
    {
        /// <summary>
        /// SQL text of the most recent search, empty until the first search runs; btnExcel_Click
        /// logs it so the history shows which query produced the exported rows.
        /// </summary>
        private string _lastQry = string.Empty;
        /// <summary>
        /// Assigned from base.Owner in Load and null until then; btnToResultForm_Click dereferences
        /// it, so using that button without an owning MDIForm throws and is reported by
        /// DisplayError.
        /// </summary>
        private MDIForm _mdiForm = null;
        
        public 교세월보현황자료()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Columns to select, in order; ApplyStyle looks up each of these names in the
                // grid, so removing or renaming one here makes ApplyStyle fail on the missing
                // column.
                ArrayList zSource = new ArrayList();
                zSource.Add("U");
                zSource.Add("변동전소교구번호");
                zSource.Add("변동후소교구번호");
                zSource.Add("성도변동일");
                zSource.Add("성도변동구분");
                zSource.Add("세대변동구분");
                zSource.Add("변동성도번호");
                zSource.Add("변동성도이름");

                zSource.Add("relative");
                zSource.Add("hid");

                zSource.Add("변경자이름");
                zSource.Add("변경시간");
                
                zSource.Add("ZUNSAINT");
                zSource.Add("HUSAINT");
                zSource.Add("ZUNFAM");
                zSource.Add("HUFAM");


                ArrayList wherePair = new ArrayList();
                string one_alch = "";
                string chstate = "";

                // Chooses which change-code column is filtered: the household column when optC is
                // checked, otherwise the member column; the brackets let it go straight into raw
                // SQL fragments below.
                if (this.optC.Checked) one_alch = "[세대변동구분]"; else one_alch = "[성도변동구분]";


                // Each specific option maps to a fixed code; these are independent ifs, so if
                // several were checked the last one wins, and if none of opt2–opt15 is checked
                // chstate stays empty.
                if (this.opt2.Checked) chstate = "2";
                if (this.opt3.Checked) chstate = "3";
                if (this.opt4.Checked) chstate = "4";
                if (this.opt5.Checked) chstate = "5";

                if (this.opt6.Checked) chstate = "75";
                if (this.opt7.Checked) chstate = "65";
                if (this.opt8.Checked) chstate = "76";
                if (this.opt9.Checked) chstate = "56";
                if (this.opt10.Checked) chstate = "57";
                if (this.opt11.Checked) chstate = "67";
                if (this.opt12.Checked) chstate = "91";
                if (this.opt13.Checked) chstate = "85";
                if (this.opt14.Checked) chstate = "86";
                if (this.opt15.Checked) chstate = "78";
                
                // Three cases: opt0 keeps any row whose code is not empty, opt1 keeps one fixed
                // set of nine codes, and any other option requires an exact match on chstate.
                // Throughout this form, an entry with an empty key carries a complete condition
                // text as its value.
                if (this.opt0.Checked)
                {
                    wherePair.Add(new DictionaryEntry("", (one_alch + " <> '' ")));
                }
                else if (this.opt1.Checked)
                {
                    wherePair.Add(new DictionaryEntry("", "(" + one_alch + " = '15' or " + one_alch + " = '16' or " + one_alch + " = '13' or " + one_alch + " = '05' or " + one_alch + " = '06' or " + one_alch + "= '03' or " + one_alch + "= '95' or " + one_alch + "= '96' or " + one_alch + "= '93')"));
                }
                else
                {
                    // Used as a key, the column name is passed without brackets, so they are
                    // stripped here; with opt3 checked and optC checked this becomes the pair
                    // (세대변동구분, "3").
                    wherePair.Add(new DictionaryEntry(one_alch.Replace("[", "").Replace("]", ""), chstate));
                }

                // A member number takes precedence over the name: the name is used only when txtID
                // is empty, and then as a %name% pattern. Convert.ToDecimal throws on non-numeric
                // text, which the catch reports.
                if (this.txtID.Text.Equals(""))
                {
                    if (!this.txtName.Text.Equals(""))
                        wherePair.Add(new DictionaryEntry("변동성도이름", "%" + this.txtName.Text + "%"));
                }
                else
                {
                    wherePair.Add(new DictionaryEntry("변동성도번호", Convert.ToDecimal(this.txtID.Text)));
                }

                // FULLGOSPELSTATISTICS "1" filters by exact match on the
                // lstSection_zun/lstSection_hu texts, and "2" uses the
                // lstSection_zun11/lstSection_hu11 controls; Load shows the matching pair. Any
                // other value adds no section filter.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    wherePair.Add(new DictionaryEntry("변동전소교구번호", this.lstSection_zun.Text));
                    wherePair.Add(new DictionaryEntry("변동후소교구번호", this.lstSection_hu.Text));
                }

                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    // If the text contains an asterisk, the asterisks are removed, single quotes
                    // are doubled to keep the literal intact, and a substring LIKE is used. For
                    // example "3*" gives 변동전소교구번호 Like '%3%'. Without an asterisk the value must
                    // match exactly, including an empty text.
                    if (((Control)this.lstSection_zun11).Text.Contains("*".ToString()))
                    {
                        wherePair.Add(new DictionaryEntry("", "변동전소교구번호 Like '%" + ((Control)this.lstSection_zun11).Text.Replace("*", "").Replace("'", "''") + "%'"));
                    }
                    else
                    {
                        wherePair.Add(new DictionaryEntry("변동전소교구번호", ((Control)this.lstSection_zun11).Text));
                    }

                    // Same asterisk rule as above, applied to the after-change section number.
                    if (((Control)this.lstSection_hu11).Text.Contains("*".ToString()))
                    {
                        wherePair.Add(new DictionaryEntry("", "변동후소교구번호 Like '%" + ((Control)this.lstSection_hu11).Text.Replace("*", "").Replace("'", "''") + "%'"));
                    }
                    else
                    {
                        wherePair.Add(new DictionaryEntry("변동후소교구번호", ((Control)this.lstSection_hu11).Text));
                    }
                }

                // The date filter pairs the start and end picker values in one nested entry keyed
                // by 성도변동일; the two pickers are set by the year and month handlers or directly by
                // the user.
                wherePair.Add(new DictionaryEntry("성도변동일", new DictionaryEntry(this.timeStart.Value, this.timeEnd.Value)));

                // The three order combos are passed as controls, so their current selections
                // (defaulted in Load to indexes 2, 3 and 4) decide the sort.
                ArrayList orderValues = new ArrayList();
                orderValues.Add(cboOrder1);
                orderValues.Add(cboOrder2);
                orderValues.Add(cboOrder3);
                string qry = SQLStringBuilder.GetSelectClause(zSource, IxveNix.Win.Constants.TblNm.P_STATE_HIS, wherePair, SQLStringBuilder.AndOr.And, orderValues);
                // Saved before execution so the Excel export logs the text even though the export
                // itself runs later.
                _lastQry = qry;
                DataSet ds = DataAccess.GetDataSet(qry);
                // Binds the first result table, turns off column sorting and clears the current
                // cell. ApplyStyle must run after binding because it addresses the columns the
                // binding creates.
                DvHistoryState.DataSource = ds.Tables[0];
                DvHistoryState.SortDisable();
                DvHistoryState.CurrentCell = null;

                this.ApplyStyle();




            }

            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }

        }

        /// <summary>
        /// 엑셀 버튼 클릭 이벤트...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no rows the export returns silently and nothing is written to history.
                if (DvHistoryState.Rows.Count == 0)
                    return;
                
                // The first history entry records the exported row count; the second, below,
                // records the query that produced those rows.
                string sConMsg = "[엑셀출력진입][건수:" + DvHistoryState.Rows.Count.ToString() + "]";
                DimodeExcel ss = new DimodeExcel();
                ss.ShowExcel(DvHistoryState);
                        
                ss.WriteHistory(sConMsg, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                ss.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                

            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }

            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows an information message and stops when the grid is empty.
                if (DvHistoryState.Rows.Count == 0)
                {
                    this.InformationMessage("검색된 분이 없습니다.");
                    return;
                }

                // Adds one "ID" entry per grid row holding that row's member number as text. A
                // member with several history rows contributes the same ID more than once.
                ArrayList wherePair = new ArrayList();
                foreach (DataGridViewRow item in DvHistoryState.Rows)
                {
                    wherePair.Add(new DictionaryEntry("ID", item.Cells["변동성도번호"].Value.ToString()));
                }

                ArrayList listItems = new ArrayList();

                // The result list is ordered by NAME.
                listItems.Add("NAME");

                //pTable 조회 쿼리 만들기
                string qryWhere10 = string.Empty;
                // Builds an OR-joined select on PTABLE over all the collected IDs, plus the NAME
                // ordering. In this method the text is only written to history; it is not executed
                // here.
                qryWhere10 = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", wherePair, SQLStringBuilder.AndOr.Or);
                qryWhere10 += SQLStringBuilder.GetOrder(listItems);  //orderby 생성 ...

                // Server date and local current time are passed to WriteHistory along with a
                // single placeholder parameter pair.
                String SDate = DimodeDate.GetServerYearMonthDay10();
                String ODate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList zPar = new ArrayList();
                zPar.Add(new DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(qryWhere10, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, zPar, SDate, ODate);
                // When MAINNEWSTATESHOW is "Y", the same IDs become one IN condition with its
                // WHERE keyword stripped so it can serve as an inline fragment. The constant
                // conditions 3=3 through 6=6 are always true and do not change the result.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList inwherePair = new ArrayList();
                    inwherePair.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", wherePair).Replace("WHERE", "")));
                    inwherePair.Add(new DictionaryEntry("", "3=3"));
                    inwherePair.Add(new DictionaryEntry("", "4=4"));
                    inwherePair.Add(new DictionaryEntry("", "5=5"));
                    inwherePair.Add(new DictionaryEntry("", "6=6"));
                     

                    // Per-STATE counts of the same set of people; this text is handed to the
                    // result form together with the person query.
                    System.Text.StringBuilder qry = new System.Text.StringBuilder();
                    qry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    qry.AppendLine(SQLStringBuilder.GetWhere(inwherePair, SQLStringBuilder.AndOr.And));
                    qry.AppendLine(" GROUP BY STATE ");

                    // The MDI form's _lastQry is cleared here and read again after FillPerson, so
                    // whatever it holds at that point is passed along with the count query.
                    _mdiForm._lastQry = "";
                    // The result form is looked up in _htDockingFormsNew under the same key after
                    // ShowResForm is called with that key, so ShowResForm has to come first.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).FillPerson(inwherePair, listItems, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).FillMainStateCountNewNew(_mdiForm._lastQry, qry.ToString());
                    ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).MainSelectStateData();
                }
                else
                {
                    // Otherwise the result form is filled from the OR-joined ID list, and the
                    // detail form is updated from it.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).FillPerson(wherePair, listItems, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).SetDataToDetailForm();
                }


            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }



        private void 교세월보현황자료_Load(object sender, EventArgs e)
        {
            try
            {
                // Clears the status text.
                this.toolStripStatusLabel1.Text = "";

                // Shows the pair of section controls that btnSearch_Click reads for the current
                // FULLGOSPELSTATISTICS value: plain lists for "1", the *11 controls for "2".
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    this.lstSection_zun.Visible = true;
                    this.lstSection_hu.Visible = true;
                    this.lstSection_zun11.Visible = false;
                    this.lstSection_hu11.Visible = false;
                }
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    this.lstSection_zun.Visible = false;
                    this.lstSection_hu.Visible = false;
                    this.lstSection_zun11.Visible = true;
                    this.lstSection_hu11.Visible = true;
                }

                // Casting a null Owner gives null without error, but an owner of another type
                // throws here and is reported by the catch.
                _mdiForm = (MDIForm)base.Owner;

                // The month/period handlers treat indexes 12 to 18 of cboMonth as multi-month
                // periods and any other index as a month text ending in 월.
                DefineLists.FillYears(ref this.cboYear);
                DefineLists.FillBungi(ref this.cboMonth);

                // Convert.ToInt32 drops any leading zero, so "03" becomes "3월". If that item
                // exists, selecting it raises cboMonth_SelectedIndexChanged, which sets the date
                // range.
                string strDate = DimodeDate.GetMonthType3();
                this.cboMonth.SelectedItem = Convert.ToInt32(strDate) + "월";


                // Each order list needs at least five items for the default indexes 2, 3 and 4;
                // fewer items throw, and the catch reports the error.
                PTable.FillFullGospelOrderLIst(ref this.cboOrder1);
                this.cboOrder1.SelectedIndex = 2;

                PTable.FillFullGospelOrderLIst(ref this.cboOrder2);
                this.cboOrder2.SelectedIndex = 3;

                PTable.FillFullGospelOrderLIst(ref this.cboOrder3);
                this.cboOrder3.SelectedIndex = 4;


                // In the "the3rd2" environment only, the legend label gets a different fixed text.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                    this.dimodeLabel5.Text = "A : 5, B : 6, C : 3, R : 7, S : 8";
            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the date range when the year box loses focus, because a typed year does not go
        /// through cboMonth_SelectedIndexChanged; the mapping is the same as in that handler.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {

                // Periods: indexes 12–15 are the four quarters, 16 and 17 are the two halves, and
                // 18 is the whole year. For example, index 13 with year 2024 gives 2024-04-01 to
                // 2024-06-30.
                if (this.cboMonth.SelectedIndex == 12)
                {
                    this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-03-31";

                }
                else if (this.cboMonth.SelectedIndex == 13)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-04-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 14)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-09-30";
                }
                else if (this.cboMonth.SelectedIndex == 15)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-10-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 16)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 17)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 18)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // For a single month the end day comes from DateTime.DaysInMonth. For example,
                    // "2월" in 2024 gives 2024-2-01 to 2024-2-29. int.Parse throws if the year is
                    // empty or the month text is not a number.
                    this.timeStart.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-" + "01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(this.cboYear.Text.ToString().ToString()), int.Parse(this.cboMonth.Text.ToString().Replace("월", ""))).ToString();

                }

            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Recomputes timeStart/timeEnd whenever the month or period selection changes, using the
        /// same index rules as cboYear_Leave.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboMonth.SelectedIndex == 12)
                {
                    this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-03-31";

                }
                else if (this.cboMonth.SelectedIndex == 13)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-04-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 14)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-09-30";
                }
                else if (this.cboMonth.SelectedIndex == 15)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-10-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 16)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 17)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 18)
                {

                    this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // Month text such as "11월" has 월 removed, so 2023 becomes 2023-11-01 to
                    // 2023-11-30.
                    this.timeStart.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-" + "01";
                    this.timeEnd.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(this.cboYear.Text.ToString().ToString()), int.Parse(this.cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Refills all four section lists for the chosen year; the *11 lists use FillGroup1Fggn in
        /// the "fggn" environment and the type 2 variant otherwise, while the plain lists always
        /// use type 1.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                DefineLists.FillGroup1Type2(ref this.lstSection_zun, this.cboYear.Text, "", "", "", "", "", "", 1);
                DefineLists.FillGroup1Type2(ref this.lstSection_hu, this.cboYear.Text, "", "", "", "", "", "", 1);

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("fggn"))
                {   
                    DefineLists.FillGroup1Fggn(ref this.lstSection_zun11, this.cboYear.Text);
                    DefineLists.FillGroup1Fggn(ref this.lstSection_hu11, this.cboYear.Text);
                }
                else
                {
                    DefineLists.FillGroup1Type2(ref this.lstSection_zun11, this.cboYear.Text, "", "", "", "", "", "", 2);
                    DefineLists.FillGroup1Type2(ref this.lstSection_hu11, this.cboYear.Text, "", "", "", "", "", "", 2);
                }
            }

            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        //교인 동명이인 처리 루틴...
        private void txtPARTNER_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // Clearing the name also clears the member number, so a stale number cannot keep
                // filtering the search after the name is removed.
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";
            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        private void txtName_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears the member number; otherwise the typed text goes to
                // 동명이인선택.FindPidByNameLike with the encryption option and environment key.
                if (this.txtName.Text.Length == 0)
                    this.txtID.Text = string.Empty;
                else
                {
                    동명이인선택 zSearchDongname = new 동명이인선택();
                    DictionaryEntry de = zSearchDongname.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");
                    // If nothing was chosen, the name is left as typed and the member number is cleared.
                    if (de.Key == null || de.Value == null)
                    {
                        this.txtID.Text = string.Empty;
                        return;
                    }

                    // The returned key becomes the member number and the returned value replaces
                    // the typed name.
                    this.txtID.Text = de.Key.ToString();
                    this.txtName.Text = de.Value.ToString();
                }
            }


            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Swallows every key so txtID cannot be edited by typing; its value comes only from
        /// txtName_Leave, txtPARTNER_TextChanged and btnClear_Click.
        /// </summary>
        private void txtID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Also suppresses character input so nothing typed reaches txtID.
        /// </summary>
        private void txtID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Resets the name, number and section selections and returns the options to optC and opt0;
        /// the dates, order combos and grid are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.txtName.Text = "";
                this.txtID.Text = "";

                this.lstSection_hu.SelectedIndex = -1;
                this.lstSection_zun.SelectedIndex = -1;

                this.lstSection_hu11.SelectedIndex = -1;
                this.lstSection_zun11.SelectedIndex = -1;

                this.optC.Checked = true;
                this.opt0.Checked = true;

            }

            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Hides every grid column, then shows exactly the columns btnSearch_Click selects, in the
        /// same order, each with its header, width and DisplayIndex. The DataGridView column
        /// indexer returns null for an unknown name, so a missing column throws here and the catch
        /// reports it.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvHistoryState.ColumnsInvisibleAll();
                // A 40-pixel header height fits the two-line headers built with
                // Environment.NewLine.
                DvHistoryState.ColumnHeadersHeight = 40;
                // Running display position; it is incremented after each column so the grid order
                // follows the statement order below.
                int display = 0;

                //U
                DvHistoryState.Columns["U"].HeaderText = "일련번호";
                DvHistoryState.Columns["U"].Visible = true;
                DvHistoryState.Columns["U"].DisplayIndex = display;
                DvHistoryState.Columns["U"].Width = 70;
                // The first three columns are frozen so they stay in view while scrolling
                // horizontally.
                DvHistoryState.Columns["U"].Frozen = true;
                display++;

                //변동전소교구
                DvHistoryState.Columns["변동전소교구번호"].HeaderText = "변동전소교구" + Environment.NewLine + "번호";
                DvHistoryState.Columns["변동전소교구번호"].Visible = true;
                DvHistoryState.Columns["변동전소교구번호"].DisplayIndex = display;
                DvHistoryState.Columns["변동전소교구번호"].Width = 70;
                DvHistoryState.Columns["변동전소교구번호"].Frozen = true;
                display++;

                //변동후소교구
                DvHistoryState.Columns["변동후소교구번호"].HeaderText = "변동후소교구" + Environment.NewLine + "번호";
                DvHistoryState.Columns["변동후소교구번호"].Visible = true;
                DvHistoryState.Columns["변동후소교구번호"].DisplayIndex = display;
                DvHistoryState.Columns["변동후소교구번호"].Width = 70;
                DvHistoryState.Columns["변동후소교구번호"].Frozen = true;
                display++;

                // 성도변동일
                DvHistoryState.Columns["성도변동일"].HeaderText = "성도변동일";
                DvHistoryState.Columns["성도변동일"].Visible = true;
                DvHistoryState.Columns["성도변동일"].DisplayIndex = display;
                DvHistoryState.Columns["성도변동일"].Width = 85;
                display++;

                //성도변동구분
                DvHistoryState.Columns["성도변동구분"].HeaderText = "성도변동" + Environment.NewLine + "구분";
                DvHistoryState.Columns["성도변동구분"].Visible = true;
                DvHistoryState.Columns["성도변동구분"].DisplayIndex = display;
                DvHistoryState.Columns["성도변동구분"].Width = 70;
                display++;
                
                //세대변동구분
                DvHistoryState.Columns["세대변동구분"].HeaderText = "세대변동" + Environment.NewLine + "구분";
                DvHistoryState.Columns["세대변동구분"].Visible = true;
                DvHistoryState.Columns["세대변동구분"].DisplayIndex = display;
                DvHistoryState.Columns["세대변동구분"].Width = 70;
                display++;

                //변동성도번호
                DvHistoryState.Columns["변동성도번호"].HeaderText = "변동성도" + Environment.NewLine + "번호";
                DvHistoryState.Columns["변동성도번호"].Visible = true;
                DvHistoryState.Columns["변동성도번호"].DisplayIndex = display;
                DvHistoryState.Columns["변동성도번호"].Width = 70;
                display++;

                //변동성도이름
                DvHistoryState.Columns["변동성도이름"].HeaderText = "변동성도" + Environment.NewLine + "이름";
                DvHistoryState.Columns["변동성도이름"].Visible = true;
                DvHistoryState.Columns["변동성도이름"].DisplayIndex = display;
                DvHistoryState.Columns["변동성도이름"].Width = 70;
                display++;

                //관계
                DvHistoryState.Columns["relative"].HeaderText = "가족관계";
                DvHistoryState.Columns["relative"].Visible = true;
                DvHistoryState.Columns["relative"].DisplayIndex = display;
                DvHistoryState.Columns["relative"].Width = 85;
                display++;

                //세대주번호
                DvHistoryState.Columns["hid"].HeaderText = "세대주번호";
                DvHistoryState.Columns["hid"].Visible = true;
                DvHistoryState.Columns["hid"].DisplayIndex = display;
                DvHistoryState.Columns["hid"].Width = 85;
                display++;

                //변경자이름
                DvHistoryState.Columns["변경자이름"].HeaderText = "변경자이름";
                DvHistoryState.Columns["변경자이름"].Visible = true;
                DvHistoryState.Columns["변경자이름"].DisplayIndex = display;
                DvHistoryState.Columns["변경자이름"].Width = 85;
                display++;

                //변경시간
                DvHistoryState.Columns["변경시간"].HeaderText = "변경시간";
                DvHistoryState.Columns["변경시간"].Visible = true;
                DvHistoryState.Columns["변경시간"].DisplayIndex = display;
                DvHistoryState.Columns["변경시간"].Width = 70;
                display++;

                
                //이전성도등급
                DvHistoryState.Columns["ZUNSAINT"].HeaderText = "이전성도" + Environment.NewLine + "등급";
                DvHistoryState.Columns["ZUNSAINT"].Visible = true;
                DvHistoryState.Columns["ZUNSAINT"].DisplayIndex = display;
                DvHistoryState.Columns["ZUNSAINT"].Width = 70;
                display++;

                //변경성도등급
                DvHistoryState.Columns["HUSAINT"].HeaderText = "변경성도" + Environment.NewLine + "등급";
                DvHistoryState.Columns["HUSAINT"].Visible = true;
                DvHistoryState.Columns["HUSAINT"].DisplayIndex = display;
                DvHistoryState.Columns["HUSAINT"].Width = 70;
                display++;

                //이전세대등급
                DvHistoryState.Columns["ZUNFAM"].HeaderText = "이전세대" + Environment.NewLine + "등급";
                DvHistoryState.Columns["ZUNFAM"].Visible = true;
                DvHistoryState.Columns["ZUNFAM"].DisplayIndex = display;
                DvHistoryState.Columns["ZUNFAM"].Width = 70;
                display++;

                //변경세대등급
                DvHistoryState.Columns["HUFAM"].HeaderText = "변경세대" + Environment.NewLine + "등급";
                DvHistoryState.Columns["HUFAM"].Visible = true;
                DvHistoryState.Columns["HUFAM"].DisplayIndex = display;
                DvHistoryState.Columns["HUFAM"].Width = 70;
                display++;


            }

            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Opens the info form modelessly and gives it this form's MDI reference; unlike the other
        /// handlers it has no try/catch, so an exception here is not passed to DisplayError.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            교인구분색인정보 zF = new 교인구분색인정보();
            zF._mdiForm = _mdiForm;
            zF.Show(); 
        }      
    }
}
