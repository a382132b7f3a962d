/*
 * A form that adds a church activity record for every person currently selected in the owning MDI
 * form's 검색결과 docked form. On load it takes its owner as the MDI form, fills the year and position
 * combos, fills the top-level list and shows the save button only when a permission character is
 * set. Each list's selection handler clears txtCode and every deeper list, stores the selected key
 * in txtCode and fills the next level from the chain of names chosen above it. Saving builds one
 * insert per person, plus optional person-table updates, and runs the inserts before the updates.
 * Closing refreshes the search-result grid.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 활동수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Assigned in SetMdiform during Load; FillComboBox, btnNew_Click and the FormClosed
        /// handler all dereference it, so the form has to be shown with an MDIForm as its Owner.
        /// </summary>
        private MDIForm _mdiForm = null;

        public 활동수정()
        {
            InitializeComponent();
            // When UseG5 is false the fifth-level list is hidden but still cleared by the
            // handlers, and its SelectedItemValue is still written as CGNAME5.
            listCGName4.Visible = IxveNix.Win.Constants.StDf.UseG5;
        }

        /// <summary>
        /// Fills the top level only, passing the year text, empty parent names and level 1; called
        /// from Load and after every year change.
        /// </summary>
        private void FillListBox()
        {
            try
            {
                // FillGroup1Type2 receives the year, the parent names for levels 1 to 4 in order,
                // and the level being filled.
                DefineLists.FillGroup1Type2(ref listCGName, cboYear.Text, "", "", "", "", "", "", 1);
            }
            finally
            {
            }
        }
        private void FillComboBox()
        {
            try
            {
                // 년도콤보
                DefineLists.FillYears(ref cboYear);

                // The owner's year text is converted to an int before matching an item, so a
                // non-numeric owner value throws here and Load's catch reports it. If this changes
                // the selection, cboYear_SelectedIndexChanged runs and resets the lists.
                cboYear.SelectedItem = Convert.ToInt32(this._mdiForm.cboYear.Text);

                // 직책 채우기
                DefineLists.FillJDList(ref comboJD);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The four level handlers follow one pattern. For example, picking A in listCGName and
        /// then B in listCGName1 leaves txtCode holding B's key, clears lists 2 to 4, and fills
        /// listCGName2 with parents A and B at level 3.
        /// </summary>
        private void listCGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the -1 check, so a lost selection leaves no stale code behind.
                txtCode.Text = string.Empty;

                if (listCGName.SelectedIndex == -1) return;

                // txtCode always reflects the list whose selection changed last; btnNew_Click
                // writes it as GID and classifies it against the code ranges.
                txtCode.Text = listCGName.SelectedItemKey;

                // Deeper lists are emptied so they never show children of a previous parent.
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                // Level 2 is filled using the year and the first-level name as parent.
                DefineLists.FillGroup1Type2(ref listCGName1, cboYear.SelectedItemValue, "", "", listCGName.SelectedItem.ToString(), "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void listCGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;

                if (listCGName1.SelectedIndex == -1) return;

                // listCGName is not cleared here, so its selection is still valid as the first
                // parent name.
                txtCode.Text = listCGName1.SelectedItemKey;
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                DefineLists.FillGroup1Type2(ref listCGName2, cboYear.SelectedItemValue, "", "", listCGName.SelectedItem.ToString(), listCGName1.SelectedItem.ToString(), "", "", 3);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void listCGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;

                if (listCGName2.SelectedIndex == -1) return;

                txtCode.Text = listCGName2.SelectedItemKey;
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                DefineLists.FillGroup1Type2(ref listCGName3, cboYear.SelectedItemValue, "", "", listCGName.SelectedItem.ToString(), listCGName1.SelectedItem.ToString(), listCGName2.SelectedItem.ToString(), "", 4);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void listCGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;

                if (listCGName3.SelectedIndex == -1) return;

                txtCode.Text = listCGName3.SelectedItemKey;
                listCGName4.Items.Clear();

                // 상세조직 선택시 추가
                DefineLists.FillGroup1Type2(ref listCGName4, cboYear.Text, "", "", listCGName.Text.ToString(), listCGName1.Text.ToString(), listCGName2.Text.ToString(), listCGName3.Text.ToString(), 5);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A new year invalidates every level, so all five lists and the code are reset
                // before the top level is refilled.
                listCGName.Items.Clear();
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                txtCode.Text = string.Empty;

                FillListBox();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 활동수정_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the owner must be set before FillComboBox reads its year combo,
                // and SetPermcode, which reads _permcode, runs after GetPermCode.
                SetMdiform();
                FillComboBox();
                FillListBox();
                GetPermCode();
                SetPermcode();

                // The appointment date starts at the server value; btnNew_Click falls back to the
                // same value if it is blanked.
                timeMovedDay.timeDateValue = IxveNix.Win.Constants.StDf.ServerYearMonth10;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList sqls = new ArrayList();
                ArrayList sqlsP = new ArrayList();

                // The result form is shown first so the 검색결과 entry can be looked up in
                // _htDockingFormsNew on the next line.
                _mdiForm.ShowResForm("검색결과");
                // Each entry is a DictionaryEntry whose Key is used as the person ID and whose
                // Value is used as the name.
                ArrayList personNames = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();

                if (personNames.Count == 0)
                {
                    // With nobody selected the form closes immediately instead of waiting for
                    // input.
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }

                // 년도가 선택되있는지 체크
                if (cboYear.SelectedIndex == -1 || listCGName.SelectedIndex == -1)
                {
                    // Only the year and the first level are required; deeper lists may be left
                    // unselected when saving.
                    InformationMessage("년도을 선택하세요. 1단계 명칭을 선택하세요.");
                    return;
                }

                // 2004.11.17 직책란이 비어 있는지 체크
                if (comboJD.Text.Trim().Equals(""))
                {
                    InformationMessage("직책란이 비어 있습니다.");
                    return;
                }

                if (timeMovedDay.timeDateValue.Trim().Equals(""))
                {
                    timeMovedDay.timeDateValue = IxveNix.Win.Constants.StDf.ServerYearMonth10;
                }

                // Builds one column set per person; statements are only queued here and run after
                // the loop.
                foreach (DictionaryEntry item in personNames)
                {
                    ArrayList columns = new ArrayList();

                    // 활동명을 넣는다.
                    columns.Add(new DictionaryEntry("ID", item.Key.ToString()));
                    columns.Add(new DictionaryEntry("NAME", item.Value.ToString()));
                    // CGNAME1 to CGNAME5 come from listCGName through listCGName4, so the column
                    // number is one higher than the list suffix.
                    columns.Add(new DictionaryEntry("CGNAME1", listCGName.SelectedItemValue));
                    columns.Add(new DictionaryEntry("CGNAME2", listCGName1.SelectedItemValue));
                    columns.Add(new DictionaryEntry("CGNAME3", listCGName2.SelectedItemValue));
                    columns.Add(new DictionaryEntry("CGNAME4", listCGName3.SelectedItemValue));
                    columns.Add(new DictionaryEntry("CGNAME5", listCGName4.SelectedItemValue));

                    columns.Add(new DictionaryEntry("SRVNAME", comboJD.SelectedItemValue));
                    columns.Add(new DictionaryEntry("GID", txtCode.Text));

                    string tmpCODE = txtCode.Text.Trim();

                    // PRGGBN is chosen by the first code range that contains txtCode: range code
                    // gives 2 or 1 depending on chkSrange, school range 3, youth range 4, none
                    // empty. chkSrange is created hidden and unchecked, so by default a range code
                    // gets 1.
                    if (IxveNix.Win.DimodeUtils.Code.CodeContain(tmpCODE, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
                    {
                        if (chkSrange.Checked)
                        {
                            columns.Add(new DictionaryEntry("PRGGBN", "2"));
                        }
                        else
                        {
                            columns.Add(new DictionaryEntry("PRGGBN", "1"));
                        }
                    }
                    else if (IxveNix.Win.DimodeUtils.Code.CodeContain(tmpCODE, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO))
                    {
                        columns.Add(new DictionaryEntry("PRGGBN", "3"));
                    }
                    else if (IxveNix.Win.DimodeUtils.Code.CodeContain(tmpCODE, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO))
                    {
                        columns.Add(new DictionaryEntry("PRGGBN", "4"));
                    }
                    else
                    {
                        columns.Add(new DictionaryEntry("PRGGBN", ""));
                    }

                    columns.Add(new DictionaryEntry("YEAR", cboYear.Text));
                    columns.Add(new DictionaryEntry("MOVEDDAY", timeMovedDay.timeDateValue));
                    // The end day is the last day of the selected year, so year text Y gives
                    // "Y-12-31".
                    columns.Add(new DictionaryEntry("ENDDAY", cboYear.Text + "-12-31"));
                    columns.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                    if (chkAuth_Flag.Checked)
                    {
                        // chkAuth_Flag starts checked, so AUTH_FLAG is 1 unless the user clears
                        // it.
                        columns.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }
                    else
                    {
                        columns.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                    }

                    // SRVORD is the order value for the position text, stored next to the position
                    // value from SRVNAME.
                    columns.Add(new DictionaryEntry("SRVORD", IxveNix.Win.DimodeUtils.DefineLists.GetJdOrd(comboJD.Text.Trim())));

                    // Every person gets an insert into table G regardless of the branches below.
                    string insertClause = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.G, columns);
                    sqls.Add(insertClause);

                    // The person-table update is queued only when this setting is Y and txtCode
                    // lies in the range codes. One environment also requires the selected year to
                    // equal the server year, another skips it through continue after the insert is
                    // already queued, and all others apply it for any year.
                    if (IxveNix.Win.Constants.StDf.USEPSRVNAMEYN.Equals("Y"))
                    {
                        // 현재년도만
                        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                        {
                            if (cboYear.Text.Equals(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear()))
                            {
                                // 부서이면서 선택된 등록부서일때만
                                if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text.Trim(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
                                {
                                    ArrayList col1 = new ArrayList();
                                    col1.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                                    col1.Add(new DictionaryEntry("RVORD", IxveNix.Win.DimodeUtils.DefineLists.GetJdOrd(comboJD.Text.Trim())));

                                    // The key is passed through GetZero and converted to decimal;
                                    // an ID of 0 is excluded by the check below.
                                    decimal ID = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Key.ToString()));
                                    ArrayList where1 = new ArrayList();
                                    where1.Add(new DictionaryEntry("ID", ID));

                                    if (where1.Count > 0 && ID != 0)
                                    {
                                        string updateClause1 = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, col1, where1);
                                        sqlsP.Add(updateClause1);
                                    }
                                }
                            }
                        }
                        else if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                        {
                            continue;
                        }
                        else  // 전체
                        {
                            // 부서이면서 선택된 등록부서일때만
                            if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text.Trim(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
                            {
                                ArrayList col1 = new ArrayList();
                                col1.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                                col1.Add(new DictionaryEntry("RVORD", IxveNix.Win.DimodeUtils.DefineLists.GetJdOrd(comboJD.Text.Trim())));

                                decimal ID = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Key.ToString()));
                                ArrayList where1 = new ArrayList();
                                where1.Add(new DictionaryEntry("ID", ID));

                                if (where1.Count > 0 && ID != 0)
                                {
                                    string updateClause1 = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, col1, where1);
                                    sqlsP.Add(updateClause1);
                                }
                            }
                        }
                    }
                }

                // The inserts run as one batch passed with the form name, the button text and the
                // selected people; a result of 0 throws, so the catch shows the error, the updates
                // never run and the form stays open.
                if (sqls.Count > 0)
                {
                    int row = DataAccess.ExecuteMultiple(sqls, this.Name, ((DimodeFlatButton)sender).Text, personNames);

                    if (row == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");

                    // The person-table updates run only after the inserts have reported rows.
                    if (sqlsP.Count > 0)
                    {
                        row = DataAccess.ExecuteMultiple(sqlsP, this.Name, ((DimodeFlatButton)sender).Text, personNames);
                    }

                    InformationMessage("자료 처리가 완료되었습니다.");

                    // Closing raises the FormClosed handler, which refreshes the search-result
                    // grid.
                    this.Close();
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

        private void SetMdiform()
        {
            try
            {
                // If Owner is not an MDIForm the cast throws, and Load's catch displays the error
                // before anything is filled.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        private void 활동수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // When this setting is Y, the refresh happens only if the owner holds a non-empty
                // _lastQryFirst, and it recomputes the state counts from the stored query before
                // reloading the grid; otherwise the grid is always reloaded.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    if (!_mdiForm._lastQryFirst.Equals(""))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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

        private void SetPermcode()
        {
            try
            {
                // Hidden first, so the save button stays hidden unless the check below passes.
                btnNew.Visible = false;

                // The button becomes visible only when _permcode is longer than 127 characters and
                // its character at index 173 is "1".
                if (this._permcode.Length > 127)
                {
                    if (_permcode.Substring(173, 1).Equals("1"))
                    {
                        btnNew.Visible = true;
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

        private void listCGName4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;

                if (listCGName4.SelectedIndex == -1) return;

                // The fifth level has no children, so this handler only records the selected key.
                txtCode.Text = listCGName4.SelectedItemKey;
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
