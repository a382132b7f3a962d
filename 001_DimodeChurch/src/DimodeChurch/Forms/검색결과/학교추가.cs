/*
 * Assigns a church-school grouping (year, up to four levels of group name, and school grade) to
 * every member selected in the owner's search-result window. Load takes the owner as the main MDI
 * form, fills the year and grade lists, and shows the register button only when the permission
 * code allows it. The year and name combos form a cascade: each choice clears the lower levels,
 * copies its key into the code box and fills the next level, so the code box holds the key of the
 * level chosen last. Register writes the STCA rows and then the member table for each selected
 * member, saves the choices to the registry and closes. Closing refreshes the search-result
 * window, and a right-click restores the saved choices.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;


namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// 학교추가
    /// </summary>
    public partial class 학교추가 : DimodeBaseSDI
    {
        #region : Member Variables

        /// <summary>
        /// _mdiForm
        /// </summary>
        private MDIForm _mdiForm = null;

        #endregion : Member Variables

        #region : Constructor

        /// <summary>
        /// 학교추가
        /// </summary>
        public 학교추가()
        {
            // Only the designer controls are built here; _mdiForm stays null until Load calls
            // SetMdiform.
            InitializeComponent();


        }

        #endregion : Constructor

        #region Methods
        #region FillComboBox()

        /// <summary>
        /// 콤보박스를 채우는 메서드이다.
        /// </summary>
        private void FillComboBox()
        {
            // Needs _mdiForm, so it must run after SetMdiform. If the main window's year text is
            // not numeric, Convert.ToInt32 throws, and the empty finally lets the exception reach
            // Load's catch.
            try
            {
                // 년도을 채운다.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.cboYear);
                // Selecting a year raises cboYear_SelectedIndexChanged, which fills the
                // first-level name combo for that year.
                this.cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);

                // 학년을 채운다.
                IxveNix.Win.DimodeUtils.DefineLists.FillSchoolYearList(ref this.comboSchoolYear);
            }
            finally
            {
            }


        }
        #endregion FillComboBox()


        #endregion



        #region Event

        #region 학교추가_Load(object sender, EventArgs e)

        /// <summary>
        /// 학교추가_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void 학교추가_Load(object sender, EventArgs e)
        {
            try
            {
                // The title is built at run time from the school-name constant plus a fixed
                // suffix, so it replaces the designer's Text.
                this.Text = Constants.StDf.TSCHOOLNAME + "이동";
                // Runs first, because FillComboBox and the closing handler both read _mdiForm.
                this.SetMdiform();                

                this.FillComboBox();
                this.GetPermCode();
                // Reads _permcode, so it stays after GetPermCode.
                this.SetPermcode();
            }
            catch (System.Exception Exp)
            {
                // Any failure in the steps above is reported, and the form stays open with
                // whatever was filled so far.
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion 학교추가_Load(object sender, EventArgs e)

        /// <summary>
        /// First-level name chosen: the cascade restarts from the second level.
        /// </summary>
        private void comboGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex to -1, here or in a parent handler, raises this event
                // again; the guard makes those resets do nothing else.
                if (cboGname.SelectedIndex == -1) return;

                txtCode.Text = cboGname.SelectedItemKey;

                // Lower levels are cleared before the refill so that names from the previous
                // branch are not saved alongside the new first-level name.
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                

                // Across the cascade the argument list gains one parent name per level and the
                // trailing number goes from 1 to 4. This call passes the year, the school code
                // range constants, the first-level name and level 2.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(
                                                                                ref this.cboGname1,
                                                                                this.cboYear.Text,
                                                                                Constants.StDf.TSCHOOLCODEFROME,
                                                                                Constants.StDf.TSCHOOLCODETO,
                                                                                this.cboGname.Text,
                                                                                "", "", "", 2);
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Second-level name chosen: clears levels three and four and fills level three.
        /// </summary>
        private void comboGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname1.SelectedIndex == -1) return;

                txtCode.Text = cboGname1.SelectedItemKey;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // Passes the first two level names and level 3.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(
                                                                                ref this.cboGname2,
                                                                                this.cboYear.Text,
                                                                                Constants.StDf.TSCHOOLCODEFROME,
                                                                                Constants.StDf.TSCHOOLCODETO,
                                                                                this.cboGname.Text,
                                                                                this.cboGname1.Text,
                                                                                "", "", 3);
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Third-level name chosen: clears level four and fills it.
        /// </summary>
        private void comboGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname2.SelectedIndex == -1) return;

                txtCode.Text = cboGname2.SelectedItemKey;
                cboGname3.SelectedIndex = -1;

                // Passes the first three level names and level 4.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(
                                                                                ref this.cboGname3,
                                                                                this.cboYear.Text,
                                                                                Constants.StDf.TSCHOOLCODEFROME,
                                                                                Constants.StDf.TSCHOOLCODETO,
                                                                                this.cboGname.Text,
                                                                                this.cboGname1.Text,
                                                                                this.cboGname2.Text,
                                                                                "", 4);
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The fourth level is the end of the cascade, so only the code box changes.
        /// </summary>
        private void comboGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname3.SelectedIndex == -1) return;
                
                txtCode.Text = cboGname3.SelectedItemKey;
               
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This handler has no catch, so an exception here reaches the code that changed the
        /// selection, such as FillComboBox during Load.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.SelectedIndex == -1) return;

                // Level 1 takes no parent names, only the year and the school code range.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(
                                                                             ref cboGname,
                                                                             cboYear.Text,
                                                                             Constants.StDf.TSCHOOLCODEFROME,
                                                                             Constants.StDf.TSCHOOLCODETO,
                                                                             "",
                                                                             "", "", "", 1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Register: finds the selected members, handles their existing STCA rows for the chosen
        /// year, inserts a new row for each, and then updates each member record.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The result window is shown first so that its entry in _htDockingFormsNew can be
                // read on the next line.
                _mdiForm.ShowResForm("검색결과");
                // Each entry is a DictionaryEntry whose Key is the member ID and whose Value is
                // the member name; both are used in the SQL and in the Execute calls below.
                ArrayList arrPIDList = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();

                // With no members selected, the form closes without writing anything.
                if (arrPIDList.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    Close();
                    return;
                }

                // The year is the only choice checked; empty name or grade combos are written as
                // empty strings.
                if (cboYear.SelectedIndex == -1)
                {
                    InformationMessage("년도을 선택하세요.");
                    return;
                }

                // 기존 정보를 활동안함으로 설정한다.
                foreach (DictionaryEntry obj in arrPIDList)
                {
                    // Where clause built per member on ID and YEAR, shared by the update and the
                    // delete below.
                    ArrayList arrWhWh = new ArrayList();
                    arrWhWh.Add(new DictionaryEntry("ID", obj.Key.ToString())); //------ where                 
                    arrWhWh.Add(new DictionaryEntry("YEAR", cboYear.Text)); //------ where
                    
                    // The radio buttons form one group and rdoProcess1 starts checked, so one of
                    // these branches is always chosen.
                    if (rdoProcess1.Checked)
                    {
                        ArrayList arrUpdate = new ArrayList();
                        // Clearing AUTH_FLAG marks that member's existing rows for the year as
                        // inactive; the insert below uses "1" for the new row.
                        arrUpdate.Add(new DictionaryEntry("AUTH_FLAG", "")); //------ update

                        string strUpdate = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.TblNm.STCA, arrUpdate, arrWhWh);
                        int xx = DataAccess.Execute(strUpdate, Name, ((DimodeFlatButton)sender).Text, obj.Key.ToString(), obj.Value.ToString());
                    }
                    else if (rdoProcess2.Checked)
                    {
                        // Removes every STCA row for this member and year before the insert.
                        string strDelete = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(Constants.TblNm.STCA, arrWhWh);
                        int xx = DataAccess.Execute(strDelete, Name, ((DimodeFlatButton)sender).Text, obj.Key.ToString(), obj.Value.ToString());
                    }
                    else if (rdoProcess3.Checked)
                    {
                    }


                }

                // 교회학교 정보를 INSERT해준다.
                foreach (DictionaryEntry obj in arrPIDList)
                {
                    

                    // The second loop inserts one STCA row per member with the current selections
                    // and AUTH_FLAG "1". With rdoProcess3 this may leave several rows for the same
                    // year.
                    int temp = 0;
                    ArrayList arr = new ArrayList();
                    arr.Add(new DictionaryEntry("ID", obj.Key.ToString()));
                    arr.Add(new DictionaryEntry("NAME", obj.Value.ToString()));
                    arr.Add(new DictionaryEntry("GNAME", cboGname.Text));
                    arr.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
                    arr.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
                    arr.Add(new DictionaryEntry("GNAME3", cboGname3.Text));
                    arr.Add(new DictionaryEntry("CODE", txtCode.Text));
                    arr.Add(new DictionaryEntry("SchoolYear", comboSchoolYear.Text));
                    arr.Add(new DictionaryEntry("YEAR", cboYear.Text));
                    arr.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                    string strInsert = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.TblNm.STCA, arr);
                    temp = DataAccess.Execute(strInsert, Name, ((DimodeFlatButton)sender).Text, obj.Key.ToString(), obj.Value.ToString());
                }


                // 교인정보를 UPDATE 해준다.
                foreach (DictionaryEntry objectEntry in arrPIDList)
                {
                    int temp = 0;
                    ArrayList arrInsRD = new ArrayList();
                    ArrayList arrUpdate = new ArrayList();
                    System.Text.StringBuilder sbDupl = new System.Text.StringBuilder();
                    sbDupl.AppendLine(" SELECT * ");
                    sbDupl.AppendLine(" FROM " + Constants.TblNm.STCA);
                    // The ID is converted to int, so a non-numeric key throws here; the catch then
                    // ends the whole click, and this method does not roll back rows written
                    // earlier.
                    sbDupl.AppendLine(" WHERE ID = " + Convert.ToInt32(objectEntry.Key.ToString()));
                    sbDupl.AppendLine(" ORDER BY YEAR DESC, U DESC ");

                    System.Data.DataSet ds = DataAccess.GetDataSet(sbDupl.ToString());

                    // Only the row count of this query is checked: any STCA row for the member
                    // means the member record takes the form's current selections.
                    if (ds.Tables[0].Rows.Count != 0)
                    {

                        arrUpdate.Clear();
                        arrUpdate.Add(new DictionaryEntry("GNAME", cboGname.Text)); 
                        arrUpdate.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
                        arrUpdate.Add(new DictionaryEntry("GNAME2", cboGname2.Text)); 
                        arrUpdate.Add(new DictionaryEntry("GNAME3", cboGname3.Text)); 
                        arrUpdate.Add(new DictionaryEntry("GCODE", txtCode.Text)); 
                        // GNAMESTATE receives the selected year text.
                        arrUpdate.Add(new DictionaryEntry("GNAMESTATE", cboYear.Text));                         
                        arrUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1())); 

                        arrInsRD.Add(new DictionaryEntry("ID", objectEntry.Key.ToString())); 

                        string strUpdate = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, arrUpdate, arrInsRD);
                        temp = DataAccess.Execute(strUpdate, Name, ((DimodeFlatButton)sender).Text, objectEntry.Key.ToString(), objectEntry.Value.ToString());
                    }
                    else
                    {

                        // With no STCA row, the member's group fields are cleared but UPDATEDATE
                        // is still set.
                        arrUpdate.Clear();
                        arrUpdate.Add(new DictionaryEntry("GNAME", "")); 
                        arrUpdate.Add(new DictionaryEntry("GNAME1", ""));
                        arrUpdate.Add(new DictionaryEntry("GNAME2", "")); 
                        arrUpdate.Add(new DictionaryEntry("GNAME3", "")); 
                        arrUpdate.Add(new DictionaryEntry("GCODE", "" )); 
                        arrUpdate.Add(new DictionaryEntry("GNAMESTATE", ""));                         
                        arrUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1())); 

                        arrInsRD.Add(new DictionaryEntry("ID", objectEntry.Key.ToString()));

                        string strUpdate = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, arrUpdate, arrInsRD);
                        temp = DataAccess.Execute(strUpdate, Name, ((DimodeFlatButton)sender).Text, objectEntry.Key.ToString(), objectEntry.Value.ToString());
                    }
                }



                // Choices are saved only after all writes have finished without an exception, so a
                // right-click can restore them on the next use.
                SetRegistryInfomation();
                InformationMessage("완료하였습니다.");
                // Closing raises 학교추가_FormClosed, which refreshes the search-result window.
                Close();


            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Also raises 학교추가_FormClosed, so the result window is refreshed even when nothing
                // was registered.
                Close();
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion Event

        #region : SetMdiform

        /// <summary>
        /// set mdi form
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // A null Owner gives a null _mdiForm, and FillComboBox then throws into Load's
                // catch; an owner of another type throws InvalidCastException here.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        #endregion : SetMdiform

        #region : Event - 학교추가_FormClosed

        /// <summary>
        /// Event - 학교추가_FormClosed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 학교추가_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // In this mode the counts and the grid are rebuilt only when a previous main query
                // exists; otherwise only the grid is refreshed.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    if (!_mdiForm._lastQryFirst.Equals(""))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion : 학교추가_FormClosed

        /// <summary>
        /// BUTTON 권한을 준다.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnNew.Visible = false;
                // The check uses the character at zero-based index 175, the 176th position. The
                // length guard keeps Substring from throwing: a code of 175 characters or fewer
                // leaves the button hidden.
                if (_permcode.Length > 176 - 1)
                {

                    if (_permcode.Substring(176 - 1, 1).Equals("1"))
                    {
                        btnNew.Visible = true;
                    }
                   
                }
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }


        #region : SetRegistryInfomation, GetRegistryInfomation


        /// <summary>
        /// SetRegistryInfomation
        /// </summary>
        private void SetRegistryInfomation()
        {
            // Stores the year and the four level names under the PSEARCHLIST section. The grade
            // and the code box are not saved.
            try
            {
                DimodeRegistry.SetRegistryProfile("PSEARCHLIST", "EDIT_STCA_YEAR", cboYear.Text);
                DimodeRegistry.SetRegistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME", cboGname.Text);
                DimodeRegistry.SetRegistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME1", cboGname1.Text);
                DimodeRegistry.SetRegistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME2", cboGname2.Text);
                DimodeRegistry.SetRegistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME3", cboGname3.Text);
                
            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
        }

        /// <summary>
        /// GetRegistryInfomation
        /// </summary>
        private void GetRegistryInfomation()
        {
            // Order matters: each assignment can raise its combo's SelectedIndexChanged, which
            // fills the next list before that level's saved value is selected.
            try
            {
                cboYear.SelectedItem = DimodeRegistry.GetRigistryProfile("PSEARCHLIST", "EDIT_STCA_YEAR");
                cboGname.SelectedItem = DimodeRegistry.GetRigistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME");
                cboGname1.SelectedItem = DimodeRegistry.GetRigistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME1");
                cboGname2.SelectedItem = DimodeRegistry.GetRigistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME2");
                cboGname3.SelectedItem = DimodeRegistry.GetRigistryProfile("PSEARCHLIST", "EDIT_STCA_GNAME3");

            }
            catch (System.Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
        }


        #endregion : SetRegistryInfomation, GetRegistryInfomation

        /// <summary>
        /// Right-click on the form's fill area restores the choices saved by the last successful
        /// registration.
        /// </summary>
        private void dimodeGroupBoxFill1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GetRegistryInfomation();
            }
        }
    }
}
