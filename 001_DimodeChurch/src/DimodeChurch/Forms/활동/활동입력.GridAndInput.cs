/*
 * Handles the grid-and-input side of the activity entry form. It sends the members listed in
 * DvHistoryGroup to the docked "검색결과" result form, clears and checks the name and ID boxes, lays
 * out the grid columns, and copies each member's yearly title and range boss into the person
 * table. Grid rows or the year combo feed SQL text built with SQLStringBuilder or StringBuilder,
 * which DataAccess runs, and result display goes through _mdiForm, which SetMdiform takes from
 * Owner while it is still null. The name box drives the ID box: emptying or leaving txtName resets
 * txtID or fills it from a lookup, and txtID refuses typing, so CheckIdName sees only values those
 * handlers set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using System.Text;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.활동
{
    public partial class 활동입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Opens the shared result form for every member in DvHistoryGroup, then writes a history
        /// entry; any exception is shown through DisplayError and the history entry is then
        /// skipped.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is no ID to search on, so the user is told and nothing is
                // opened or logged.
                if (DvHistoryGroup.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }

                //조건 구하기
                ArrayList arrSearchIDs = new ArrayList();

                // Each row adds one ("ID", value) pair; a row whose ID cell holds null throws on
                // ToString and ends in the catch block before anything is shown.
                foreach (DataGridViewRow row in DvHistoryGroup.Rows)
                {
                    //구성원 검색
                    arrSearchIDs.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                }

                // FillPerson gets a header list with the single NAME entry in both branches.
                ArrayList arrHeader = new ArrayList() { "NAME" };

                // The comparison is exact and case-sensitive, so only "Y" selects the state-count
                // path; any other value takes the plain path.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList arrField = new ArrayList();

                    // The IN condition over all grid IDs is built with its WHERE keyword removed,
                    // so it can stand as one term that GetWhere later joins with AND; the empty
                    // key marks the value as raw SQL text.
                    arrField.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", arrSearchIDs).Replace("WHERE", "")));
                    // These terms are true for every row, so with AND they leave the filter to the
                    // IN condition alone.
                    arrField.Add(new DictionaryEntry("", "3=3"));
                    arrField.Add(new DictionaryEntry("", "4=4"));
                    arrField.Add(new DictionaryEntry("", "5=5"));
                    arrField.Add(new DictionaryEntry("", "6=6"));

                    // Counts the same filtered members per STATE value; this text is handed to the
                    // result form together with _lastQry.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(arrField, SQLStringBuilder.AndOr.AND));
                    sb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied before the result form is filled, so the value passed to
                    // FillMainStateCountNewNew is whatever the calls in between leave there.
                    _mdiForm._lastQry = "";
                    // ShowResForm has to run before the _htDockingFormsNew lookups; if the entry
                    // is missing or of another type, the as-cast yields null and the following
                    // call throws into the catch block.
                    _mdiForm.ShowResForm("검색결과");

                    //선택한 분 FillPerson
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).FillPerson(arrField, arrHeader, SQLStringBuilder.AndOr.AND);

                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).FillMainStateCountNewNew(_mdiForm._lastQry, sb.ToString());

                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).MainSelectStateData();
                }
                else
                {
                    // This path gives FillPerson the raw ID pairs joined with OR instead of the
                    // prebuilt IN term, and then fills the detail form rather than the state
                    // counts.
                    _mdiForm.ShowResForm("검색결과");

                    //선택한 분 FillPerson
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).FillPerson(arrSearchIDs, arrHeader, SQLStringBuilder.AndOr.OR);

                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).SetDataToDetailForm();
                }

                #region CYCLE추가
                // Server date and current time stamp the history record written below.
                string datestr = DimodeDate.GetServerYearMonthDay10();
                string timestr = DimodeDate.GetCurrentDateTimeType5();

                // A single "-1" entry is the list argument WriteHistory receives for this search.
                ArrayList arrList = new ArrayList() { new DictionaryEntry("-1", "없음") };

                // The log text is the same ID pairs rendered by GetWhere with AND and with the
                // WHERE keyword removed.
                string LogStr = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(arrSearchIDs, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");

                // Reached only after the result form was filled without an exception, so a failed
                // search leaves no history entry.
                DataAccess.WriteHistory(LogStr
                                     , this.Name, "검색"
                                     , Constants.Login.USERID
                                     , Constants.Login.USERPID
                                     , Constants.Login.USERNAME
                                     , arrList
                                 , datestr
                                 , timestr);
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                Form temp = new Form();

            }
            finally { }
        }


        /// <summary>
        /// btnClear_Click
        /// </summary>
        /// <param name="sender"> sender </param>
        /// <param name="e">e</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the input panel; the title combo is the only field whose reset depends on a
            // check box.
            try
            {
                // While chkContinueSrvname is checked the chosen title stays, so several members
                // can be entered with the same one.
                if (!chkContinueSrvname.Checked)
                {
                    comboJD.SelectedIndex = -1;
                    comboJD.Text = string.Empty;
                }
                txtName.Text = string.Empty;
                txtID.Text = string.Empty;
                // All four group lists are emptied, and only listCGName is refilled below; the
                // other three stay empty.
                listCGName.Items.Clear();
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                // Refills the top group list for the year in cboYear, passing empty strings for
                // the other filters.
                DimodeUtils.DefineLists.FillGroup1Type2(ref listCGName, cboYear.Text, "", "", "", "", "", "", 1);
                // The auth flag goes back to checked, not unchecked, on every clear.
                chkAuth_Flag.Checked = true;
                txtUserID.Text = string.Empty;
                txtPassword.Text = string.Empty;
                this.timeCloseday.timeDateValue = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// DvHistoryGroup_CellClick
        /// </summary>
        /// <param name="sender"> sender </param> 
        /// <param name="e">e</param>
        private void DvHistoryGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header or an empty area can leave CurrentRow null, and FillPanelInfo
            // then is not called.
            try
            {
                if (this.DvHistoryGroup.CurrentRow == null)
                   return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// btnP_Rvname_Adjust_Click
        /// </summary>
        /// <param name="sender"> sender </param>
        /// <param name="e">e</param>
        private void btnP_Rvname_Adjust_Click(object sender, EventArgs e)
        {
            // Copies titles from the year's group rows into RVNAME on the person table, then
            // clears and recomputes RANGE2BOSS on every person row, as separate statements run one
            // after another.
            try
            {
                // Only the start of the code range is checked; with it empty the user is sent to
                // the settings screens and nothing is updated.
                if (Constants.StDf.TRANGECODEFROM == "")
                {
                    InformationMessage(Constants.StDf.TRANGENAME + "범위코드를 교회활동 설정 화면 또는 명칭정의 화면에서 입력해 주세요!");
                    return;
                }

                // Any answer other than OK stops before the first statement runs.
                DialogResult result = ConfirmMessage(cboYear.Text + " 년도 " + Constants.StDf.TRANGENAME + "직책을 개인신상에 적용하시겠습니까?");
                if (result != DialogResult.OK)
                    return;

                {
                    string _tblPTABLE = Constants.TblNm.PTABLE;
                    string _tblG = Constants.TblNm.G;

                    int tempInt = 0;

                    // Every UPDATE below joins the person table to the group table on ID and keeps
                    // only rows of the selected year, with GID inside the configured range and
                    // PRGGBN equal to '1'.
                    StringBuilder sb = new StringBuilder();

                    // The set of titles copied into RVNAME depends on C_ENV. The value is trimmed
                    // and lower-cased, so "Landerel " also takes this branch.
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        // 지역장-구역장 반영
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RVNAME = " + _tblG + ".SRVNAME FROM " + _tblPTABLE);
                        sb.AppendLine(" INNER JOIN " + _tblG + " ON " + _tblPTABLE + ".ID = " + _tblG + ".ID ");
                        // The year text and both range codes are embedded with their quotes
                        // doubled, and BETWEEN includes both ends of the range.
                        sb.AppendLine(" WHERE " + _tblG + ".[YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' AND " + _tblG + ".GID between '" + EscapeQuote(Constants.StDf.TRANGECODEFROM) + "' AND '" + EscapeQuote(Constants.StDf.TRANGECODETO) + "'");
                        // Each pass matches one exact title. A row passes only when its SRVNAME
                        // equals the given title.
                        sb.AppendLine(" AND isnull(" + _tblG + ".PRGGBN, '') = '1' AND ISNULL(" + _tblG + ".SRVNAME, '') = '부구역장'");

                        // Runs at once, so this title is in place before the next pass may
                        // overwrite it.
                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");

                        // A new builder is needed here; appending to the old one would send both
                        // UPDATE statements as one text.
                        sb = new StringBuilder();
                        // 지역장-구역장 반영
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RVNAME = " + _tblG + ".SRVNAME FROM " + _tblPTABLE);
                        sb.AppendLine(" INNER JOIN " + _tblG + " ON " + _tblPTABLE + ".ID = " + _tblG + ".ID ");
                        sb.AppendLine(" WHERE " + _tblG + ".[YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' AND " + _tblG + ".GID between '" + EscapeQuote(Constants.StDf.TRANGECODEFROM) + "' AND '" + EscapeQuote(Constants.StDf.TRANGECODETO) + "'");
                        // Each pass matches one exact title, so no row matches two passes. A member
                        // with G rows for several of these titles keeps the title of the later pass
                        // (order: 부구역장, 구역장, 지도위원).
                        sb.AppendLine(" AND isnull(" + _tblG + ".PRGGBN, '') = '1' AND ISNULL(" + _tblG + ".SRVNAME, '') = '구역장'");

                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");

                        sb = new StringBuilder();
                        // 지역장-구역장 반영
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RVNAME = " + _tblG + ".SRVNAME FROM " + _tblPTABLE);
                        sb.AppendLine(" INNER JOIN " + _tblG + " ON " + _tblPTABLE + ".ID = " + _tblG + ".ID ");
                        sb.AppendLine(" WHERE " + _tblG + ".[YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' AND " + _tblG + ".GID between '" + EscapeQuote(Constants.StDf.TRANGECODEFROM) + "' AND '" + EscapeQuote(Constants.StDf.TRANGECODETO) + "'");
                        // Runs last in this branch, so a member who also matched an earlier pass
                        // ends up with 지도위원.
                        sb.AppendLine(" AND isnull(" + _tblG + ".PRGGBN, '') = '1' AND ISNULL(" + _tblG + ".SRVNAME, '') = '지도위원'");

                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");
                    }
                    else if (Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                    {
                        // 부순장 반영
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RVNAME = " + _tblG + ".SRVNAME FROM " + _tblPTABLE);
                        sb.AppendLine(" INNER JOIN " + _tblG + " ON " + _tblPTABLE + ".ID = " + _tblG + ".ID ");
                        sb.AppendLine(" WHERE " + _tblG + ".[YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' AND " + _tblG + ".GID between '" + EscapeQuote(Constants.StDf.TRANGECODEFROM) + "' AND '" + EscapeQuote(Constants.StDf.TRANGECODETO) + "'");
                        sb.AppendLine(" AND isnull(" + _tblG + ".PRGGBN, '') = '1' AND ISNULL(" + _tblG + ".SRVNAME, '') = '부순장'");

                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");

                        sb = new StringBuilder();
                        // 순장 반영
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RVNAME = " + _tblG + ".SRVNAME FROM " + _tblPTABLE);
                        sb.AppendLine(" INNER JOIN " + _tblG + " ON " + _tblPTABLE + ".ID = " + _tblG + ".ID ");
                        sb.AppendLine(" WHERE " + _tblG + ".[YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' AND " + _tblG + ".GID between '" + EscapeQuote(Constants.StDf.TRANGECODEFROM) + "' AND '" + EscapeQuote(Constants.StDf.TRANGECODETO) + "'");
                        sb.AppendLine(" AND isnull(" + _tblG + ".PRGGBN, '') = '1' AND ISNULL(" + _tblG + ".SRVNAME, '') = '순장'");

                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");
                    }
                    else
                    {

                        // Any other environment copies every title in one pass instead of one
                        // title per pass.
                        sb = new StringBuilder();
                        // 직책 반영
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RVNAME = " + _tblG + ".SRVNAME FROM " + _tblPTABLE);
                        sb.AppendLine(" INNER JOIN " + _tblG + " ON " + _tblPTABLE + ".ID = " + _tblG + ".ID ");
                        sb.AppendLine(" WHERE " + _tblG + ".[YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' AND " + _tblG + ".GID between '" + EscapeQuote(Constants.StDf.TRANGECODEFROM) + "' AND '" + EscapeQuote(Constants.StDf.TRANGECODETO) + "'");
                        // Len(...) > 1 excludes NULL, empty and one-character titles: '집사' is
                        // copied, while a single letter or an empty SRVNAME leaves RVNAME
                        // unchanged.
                        sb.AppendLine(" AND isnull(" + _tblG + ".PRGGBN, '') = '1' AND Len(" + _tblG + ".SRVNAME) > 1");

                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");
                    }


                    // RANGE2BOSS is blanked on every person row, with no WHERE clause, before it
                    // is recomputed, so rows the function below leaves empty do not keep an old
                    // value.
                    sb = new StringBuilder();
                    sb.AppendLine("UPDATE " + _tblPTABLE + " SET RANGE2BOSS = '' ");
                    tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");

                    sb = new StringBuilder();
                    // A depth of "4" picks the database function that also takes RANGE3; any other
                    // value uses the three-level function.
                    if (Constants.StDf.RANGEDEPTH.Equals("4"))
                    {
                        // The function runs once per person row and gets the environment key, the
                        // range columns, the configured boss title and the selected year.
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RANGE2BOSS = dbo.ftnGetNewRange3Boss('" + EscapeQuote(Constants.EVNKEY) + "', RANGE, RANGE1, RANGE2, RANGE3,  '" + EscapeQuote(Constants.StDf.TRANGE2BOSSNAME) + "','" + this.cboYear.Text.Replace("'", "''") + "') ");
                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");
                    }
                    else
                    {
                        sb.AppendLine("UPDATE " + _tblPTABLE + " SET RANGE2BOSS = dbo.ftnGetNewRange2Boss('" + EscapeQuote(Constants.EVNKEY) + "', RANGE, RANGE1, RANGE2, '" + EscapeQuote(Constants.StDf.TRANGE2BOSSNAME) + "','" + this.cboYear.Text.Replace("'", "''") + "') ");
                        tempInt = DataAccess.Execute(sb.ToString(), this.Name, "개인신상적용");
                    }
                }

                // Shown only when every statement succeeded; if one throws, the catch reports it,
                // the later statements are skipped, and earlier updates stay because nothing here
                // rolls them back.
                InformationMessage(this.cboYear.Text + " 년도 " + Constants.StDf.TRANGENAME + "직책을 개인신상에 적용하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이중화한다
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubles each single quote, so "O'Neil" becomes "O''Neil"; null comes back as null,
            // which string concatenation then adds as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 아이디와 이름을 초기화한다
        /// </summary>
        private void ClearIdName()
        {
            try
            {
                // Clears both boxes; emptying txtName also fires txtNAME_TextChanged, which clears
                // txtID as well.
                this.txtName.Text = "";
                this.txtID.Text = "";
            }

            finally { }
        }

        /// <summary>
        /// 활동입력 폼에 대한 mdi form를 가져온다
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // Set only once: a null Owner leaves the field null, and an Owner that is not an
                // MDIForm throws, with no catch here, to the caller.
                if (this._mdiForm == null)
                {
                    this._mdiForm = (MDIForm)this.Owner;
                }
            }
            finally { }
        }


        /// <summary>
        /// txtNAME_TextChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the name drops the ID too, so an old ID cannot stay paired with no
                // name.
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// When focus leaves the name box, resolves the typed name to one member and writes that
        /// member's ID and stored name back into the two boxes.
        /// </summary>
        private void txtNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears the ID without a lookup.
                if (this.txtName.Text.Length == 0)
                    this.txtID.Text = string.Empty;
                else
                {
                    // The selection form is created only to call its lookup method and is not
                    // shown here.
                    DimodeChurch.Forms.공통.동명이인선택 fm = new DimodeChurch.Forms.공통.동명이인선택();

                    // Passes the encryption option and environment key together with the typed
                    // name and an empty last argument.
                    DictionaryEntry de = fm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, DimodeChurch.Constants.EVNKEY, this.txtName.Text, "");

                    // A null key or value means no member was chosen, and both boxes keep what the
                    // user typed.
                    if (de.Key == null || de.Value == null)
                        return;

                    // The key becomes the ID and the value replaces the typed name, so the name
                    // box always shows the stored name of the member found.
                    this.txtID.Text = de.Key.ToString();
                    this.txtName.Text = de.Value.ToString();

                    // Only in this environment does focus jump to the title combo, so the next
                    // entry step starts there.
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        comboJD.Focus();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// CheckIdName
        /// </summary>
        /// <returns>아이디이름을 체크한다.</returns>
        private bool CheckIdName()
        {
            // Starts as valid and only turns false on one of the two failures below.
            bool ret = true;
            try
            {
                // An empty ID or "0" is rejected at once, without a database check.
                if (this.txtID.Text.Equals("") || this.txtID.Text.Equals("0"))
                {
                    ret = false;

                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    // Otherwise the ID and name must match as a pair; only this failure moves
                    // focus back to the name box.
                    if (!DimodeUtils.PTable.IsIdNameCheck(this.txtID.Text, this.txtName.Text))
                    {
                        ret = false;

                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtName.Focus();
                    }
                }

            }
            finally { }

            // There is no catch, so an exception from the database check reaches the caller
            // instead of returning false.
            return ret;
        }

        /// <summary>
        /// 키 입력을 막는다.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Marks key presses as handled; WinForms still raises KeyPress after a handled
                // KeyDown, so the KeyPress handler below blocks the typed character itself.
                e.Handled = true;
            }
            finally { }
        }


        /// <summary>
        /// 키 입력을 막는다.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Stops the character from being inserted, so txtID changes only when code sets
                // it.
                e.Handled = true;
            }

            finally { }
        }

        /// <summary>
        /// DataGridView 컨트롤 컬럼린 스타일적용
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                // idx gives each column the next display position in code order: ID 0, NAME 1, GID
                // 2, CGNAME1 to CGNAME5 3 to 7, SRVNAME 8, MOVEDDAY 9, closeday 10, YEAR 11, then
                // the hidden columns and ACTIONGBN 15.
                int idx = 0;

                this.DvHistoryGroup.Columns["ID"].HeaderText = "교번";
                this.DvHistoryGroup.Columns["ID"].Visible = true;
                this.DvHistoryGroup.Columns["ID"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["ID"].Width = 60;
                idx++;

                this.DvHistoryGroup.Columns["NAME"].HeaderText = "성명";
                this.DvHistoryGroup.Columns["NAME"].Visible = true;
                this.DvHistoryGroup.Columns["NAME"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["NAME"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["GID"].HeaderText = "조직CODE";
                this.DvHistoryGroup.Columns["GID"].Visible = true;
                this.DvHistoryGroup.Columns["GID"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["GID"].Width = 90;
                idx++;

                this.DvHistoryGroup.Columns["CGNAME1"].HeaderText = "조직1";
                this.DvHistoryGroup.Columns["CGNAME1"].Visible = true;
                this.DvHistoryGroup.Columns["CGNAME1"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["CGNAME1"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["CGNAME2"].HeaderText = "조직2";
                this.DvHistoryGroup.Columns["CGNAME2"].Visible = true;
                this.DvHistoryGroup.Columns["CGNAME2"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["CGNAME2"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["CGNAME3"].HeaderText = "조직3";
                this.DvHistoryGroup.Columns["CGNAME3"].Visible = true;
                this.DvHistoryGroup.Columns["CGNAME3"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["CGNAME3"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["CGNAME4"].HeaderText = "조직4";
                this.DvHistoryGroup.Columns["CGNAME4"].Visible = true;
                this.DvHistoryGroup.Columns["CGNAME4"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["CGNAME4"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["CGNAME5"].HeaderText = "조직5";
                // The fifth group column shows only when UseG5 is set, but it still takes position
                // 7 either way.
                this.DvHistoryGroup.Columns["CGNAME5"].Visible = Constants.StDf.UseG5;
                this.DvHistoryGroup.Columns["CGNAME5"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["CGNAME5"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["SRVNAME"].HeaderText = "직책";
                this.DvHistoryGroup.Columns["SRVNAME"].Visible = true;
                this.DvHistoryGroup.Columns["SRVNAME"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["SRVNAME"].Width = 70;
                idx++;

                this.DvHistoryGroup.Columns["MOVEDDAY"].HeaderText = "임명일";
                this.DvHistoryGroup.Columns["MOVEDDAY"].Visible = true;
                this.DvHistoryGroup.Columns["MOVEDDAY"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["MOVEDDAY"].Width = 70;
                idx++;

                // Both branches give closeday the same header, width and position; only its
                // visibility depends on FULLGOSPELYN being exactly "Y".
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    this.DvHistoryGroup.Columns["closeday"].HeaderText = "해지일";
                    this.DvHistoryGroup.Columns["closeday"].Visible = true;
                    this.DvHistoryGroup.Columns["closeday"].DisplayIndex = idx;
                    this.DvHistoryGroup.Columns["closeday"].Width = 70;
                    idx++;
                }
                else
                {
                    this.DvHistoryGroup.Columns["closeday"].HeaderText = "해지일";
                    this.DvHistoryGroup.Columns["closeday"].Visible = false;
                    this.DvHistoryGroup.Columns["closeday"].DisplayIndex = idx;
                    this.DvHistoryGroup.Columns["closeday"].Width = 70;
                    idx++;
                }

                this.DvHistoryGroup.Columns["YEAR"].HeaderText = "년도";
                this.DvHistoryGroup.Columns["YEAR"].Visible = true;
                this.DvHistoryGroup.Columns["YEAR"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["YEAR"].Width = 50;
                this.DvHistoryGroup.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                idx++;

                // Hidden columns still use up display positions, which keeps ACTIONGBN last.
                this.DvHistoryGroup.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                this.DvHistoryGroup.Columns["AUTH_FLAG"].Visible = false;
                this.DvHistoryGroup.Columns["AUTH_FLAG"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["AUTH_FLAG"].Width = 50;
                idx++;

                this.DvHistoryGroup.Columns["U"].HeaderText = "U";
                this.DvHistoryGroup.Columns["U"].Visible = false;
                this.DvHistoryGroup.Columns["U"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["U"].Width = 100;
                idx++;

                this.DvHistoryGroup.Columns["PRGGBN"].HeaderText = "PRGGBN";
                this.DvHistoryGroup.Columns["PRGGBN"].Visible = false;
                this.DvHistoryGroup.Columns["PRGGBN"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["PRGGBN"].Width = 100;
                idx++;

                // The header text is split over two lines by the newline, and the column is tinted
                // to stand out from the read-only columns.
                this.DvHistoryGroup.Columns["ACTIONGBN"].HeaderText = "활동" + System.Environment.NewLine + "여부";
                this.DvHistoryGroup.Columns["ACTIONGBN"].Visible = true;
                this.DvHistoryGroup.Columns["ACTIONGBN"].DisplayIndex = idx;
                this.DvHistoryGroup.Columns["ACTIONGBN"].Width = 55;
                this.DvHistoryGroup.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.DvHistoryGroup.Columns["ACTIONGBN"].DefaultCellStyle.BackColor = Color.LightYellow;
                idx++;

                // Set after all columns so the header row has one fixed height; a missing column
                // name earlier throws into the catch and skips this line.
                this.DvHistoryGroup.ColumnHeadersHeight = 33;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        private void btnGetPreYearG_Click(object sender, EventArgs e)
        {
            // Each click flips the copy panel, so clicking twice hides it again.
            this.gbxGCopyProcess.Visible = !this.gbxGCopyProcess.Visible;
        }

        /// <summary>
        /// Pressing Enter in the title combo adds the current entry through SetAddG.
        /// </summary>
        private void comboJD_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is the Enter key; other keys are left to the combo box.
                if (e.KeyValue == 13)
                {
                    this.SetAddG();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
    }
}
