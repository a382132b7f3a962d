/*
 * Fills the form's shared _printTable for one print type at a time, and for the two picture-list
 * types also opens a report window on that table. Each PrintData method first checks the docked
 * 검색결과 form for data. It then takes ids from one of four sources, picked by radio button: a blank
 * form, the person shown in the docked person form, every searched row, or only the selected rows.
 * A source's Init method runs once before its Set method is called for each id, so rows from all
 * ids pile up in the same result. The search and select paths reset _seqNo to 1 first, and
 * GetGroupPermCode separately loads the permission code of the logged-in user's menu group into
 * _groupPermcode.
 */
namespace DimodeChurch.Forms.인쇄
{
    using DimodeChurch.Forms;
    using DimodeChurch.Forms.공통;
    using DimodeChurch.Forms.보기;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    public partial class 교적부인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Reads the PERMCODE of the logged-in user's menu group from the MENUGROUPINFO table into
        /// _groupPermcode. There is no catch block here, so a failed query or a failed number
        /// conversion goes straight to the caller.
        /// </summary>
        private void GetGroupPermCode()
        {
            try
            {
                StringBuilder query = new StringBuilder();
                // An empty GROUPNO on the login is looked up as group 0, so a user with no group
                // still gets the permission code stored for that row.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MENUGROUPINFO);
                    query.AppendLine(" WHERE  GROUPNO = 0");
                }
                else
                {
                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MENUGROUPINFO);
                    // GROUPNO passes through Convert.ToInt32 before it goes into the SQL text, so
                    // "3" yields "WHERE GROUPNO = 3", while a value that is not a whole number
                    // throws FormatException before any query runs.
                    query.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                }
                // The query selects every column, but only PERMCODE from the first row returned is
                // read below.
                DataSet groupInfo = DataAccess.GetDataSet(query.ToString());
                // When no row matches the group, _groupPermcode is not assigned and keeps the
                // value it had before this call.
                if (groupInfo.Tables[0].Rows.Count > 0)
                {
                    this._groupPermcode = groupInfo.Tables[0].Rows[0]["PERMCODE"].ToString();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 1 by calling InitDataType1 once and then SetDataType1 for
        /// each person id from the chosen source. No report window is opened here.
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                // Every branch below depends on this check, so when the search result list is
                // empty nothing is rebuilt and _printTable keeps its previous contents.
                if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData())
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                }
                else if (this.radioCURRENT.Checked)
                {
                    // Unlike the search and select branches, this branch leaves _seqNo as it is
                    // rather than resetting it to 1.
                    string pid = string.Empty;
                    // The profile names which person form is docked. An empty value means 개인신상2. A
                    // value other than 개인신상2 or 개인신상3 leaves pid empty, and SetDataType1 is
                    // still called with it.
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        // Hashtable returns null for a missing key, and the cast keeps that null,
                        // so if this form is not docked the Getid call throws
                        // NullReferenceException and the catch below reports it.
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                    }
                    // Init must come before Set, because InitDataType1 replaces _printTable with
                    // an empty copy of the person query's columns that SetDataType1 then adds rows
                    // to.
                    this.InitDataType1();
                    this.SetDataType1(pid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    // _seqNo restarts at 1 for every search print, so numbering does not carry
                    // over from an earlier print.
                    this._seqNo = 1;
                    // The search result form is shown before its id list is read, and the list is
                    // read from the same docked instance that the data check looked at.
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    // The table is reset once, before the loop, so three searched ids give one
                    // table that holds the rows of all three people. With an empty list the table
                    // keeps only its columns.
                    this.InitDataType1();
                    foreach (string pid in searchedPids)
                    {
                        this.SetDataType1(pid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    // This check is separate from the data check above, so a list that has rows
                    // but no selected rows ends with a message and no table is built.
                    if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData())
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                        this.InitDataType1();
                        foreach (string pid in selectedPids)
                        {
                            this.SetDataType1(pid);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception in the branches, including a failed cast or a failed lookup, is
                // shown through DisplayError with this form's Name and does not reach the caller.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 2 through InitDataType2 and SetDataType2. Only this type
        /// and the picture-list types offer the blank-form choice.
        /// </summary>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                // The data check is skipped for the blank form, so a blank sheet can be made even
                // when the search list is empty.
                if (!this.radioEmpty.Checked)
                {
                    bool hasData = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!hasData)
                    {
                        this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        // Returning from inside the try still runs the empty finally block, and no
                        // table is initialised on this path.
                        return;
                    }
                }
                if (this.radioEmpty.Checked)
                {
                    // In this method the blank-form choice adds one row with ID and AGE set to
                    // DBNull rather than reading the person form. All other columns keep their
                    // defaults.
                    this.InitDataType2();
                    DataRow blankRow = this._printTable.NewRow();
                    blankRow["ID"] = DBNull.Value;
                    blankRow["AGE"] = DBNull.Value;
                    this._printTable.Rows.Add(blankRow);
                }
                else if (this.radioCURRENT.Checked)
                {
                    // The profile lookup here matches the one in PrintDataType1: an empty value
                    // falls back to 개인신상2, and an unknown name passes an empty pid to
                    // SetDataType2.
                    string pid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                    }
                    this.InitDataType2();
                    this.SetDataType2(pid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    // As in type 1, the search and select branches reset the running number and
                    // call InitDataType2 once before the per-id loop.
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    this.InitDataType2();
                    foreach (string pid in searchedPids)
                    {
                        this.SetDataType2(pid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    // When nothing is selected, the message is the only effect. Unlike the
                    // picture-list methods there is no early return here, but none is needed
                    // because no further code follows.
                    bool hasSelection = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasSelection)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                        this.InitDataType2();
                        foreach (string pid in selectedPids)
                        {
                            this.SetDataType2(pid);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 3 from two sets of ids. Person ids go through
        /// InitDataType2 and SetDataType2, then household ids go through InitDataType3 and
        /// SetDataType3, in that order.
        /// </summary>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData())
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                }
                else if (this.radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    // The person form supplies both ids here, so switching the profile between
                    // 개인신상2 and 개인신상3 changes where both the person id and the household id come
                    // from.
                    string hid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                        hid = personForm2.GetHid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                        hid = personForm3.GetHid();
                    }
                    // The type-2 step runs in full before the type-3 step begins. Any shared state
                    // the type-2 step leaves, such as _printTable or _seqNo, is in place before
                    // InitDataType3 runs.
                    this.InitDataType2();
                    this.SetDataType2(pid);
                    this.InitDataType3();
                    this.SetDataType3(hid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    // Person ids and household ids come back as two separate lists, and each list
                    // drives its own loop, so the two loops may run a different number of times.
                    ArrayList searchedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    this.InitDataType2();
                    foreach (string pid in searchedPids)
                    {
                        this.SetDataType2(pid);
                    }
                    // InitDataType3 is called once, after the whole person loop has finished, and
                    // before any household id is processed.
                    this.InitDataType3();
                    foreach (string hid in searchedHids)
                    {
                        this.SetDataType3(hid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    bool hasSelection = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasSelection)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                        // The selected person ids and household ids are read one right after the
                        // other from the same 검색결과 instance, so both come from the same selection.
                        ArrayList selectedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                        this.InitDataType2();
                        foreach (string pid in selectedPids)
                        {
                            this.SetDataType2(pid);
                        }
                        this.InitDataType3();
                        foreach (string hid in selectedHids)
                        {
                            this.SetDataType3(hid);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 4 through InitDataType4New and SetDataType4New, driven by
        /// person ids. It does not use the InitDataType4 and SetDataType4 pair that PrintDataType8
        /// calls with household ids.
        /// </summary>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData())
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                }
                else if (this.radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                    }
                    // Only the person id is needed for this type, so the current branch does not
                    // ask the person form for a household id.
                    this.InitDataType4New();
                    this.SetDataType4New(pid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    this.InitDataType4New();
                    foreach (string pid in searchedPids)
                    {
                        this.SetDataType4New(pid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    // _seqNo is reset before the selection check, so even when nothing is selected
                    // the counter still goes back to 1.
                    this._seqNo = 1;
                    if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData())
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                        this.InitDataType4New();
                        foreach (string pid in selectedPids)
                        {
                            this.SetDataType4New(pid);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 6 from household ids alone, through InitDataType3 and
        /// SetDataType3.
        /// </summary>
        private void PrintDataType6(bool printMode)
        {
            try
            {
                if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData())
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                }
                else if (this.radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                        hid = personForm2.GetHid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                        hid = personForm3.GetHid();
                    }
                    // The current branch reads both the person id and the household id, but only
                    // the household id reaches SetDataType3.
                    this.InitDataType3();
                    this.SetDataType3(hid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList searchedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    // One household per id: each entry of the searched household list is passed to
                    // SetDataType3 in list order, after a single reset.
                    this.InitDataType3();
                    foreach (string hid in searchedHids)
                    {
                        this.SetDataType3(hid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    bool hasSelection = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasSelection)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                        ArrayList selectedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                        this.InitDataType3();
                        foreach (string hid in selectedHids)
                        {
                            this.SetDataType3(hid);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 7. In every branch it follows the same steps as
        /// PrintDataType6, with household ids passed to InitDataType3 and SetDataType3.
        /// </summary>
        private void PrintDataType7(bool printMode)
        {
            try
            {
                if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData())
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                }
                else if (this.radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                        hid = personForm2.GetHid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                        hid = personForm3.GetHid();
                    }
                    // The household id comes from whichever person form the PERMSFRM profile
                    // names. If the profile names neither form, SetDataType3 receives an empty
                    // string.
                    this.InitDataType3();
                    this.SetDataType3(hid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList searchedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    this.InitDataType3();
                    foreach (string hid in searchedHids)
                    {
                        this.SetDataType3(hid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    bool hasSelection = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasSelection)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                        ArrayList selectedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                        // The table is reset once for the whole selection, so selecting two
                        // households gives the rows of both in the order the selection list
                        // returns them.
                        this.InitDataType3();
                        foreach (string hid in selectedHids)
                        {
                            this.SetDataType3(hid);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the rows for print type 8, which combines several sources. It covers person rows,
        /// household rows, education and G rows, and, depending on two check boxes, STCA and youth
        /// history. Each source is reset once and then filled for every id.
        /// </summary>
        private void PrintDataType8(bool printMode)
        {
            try
            {
                if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData())
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                }
                else
                {
                    // The STCA and youth history sources are reset ahead of the radio branches,
                    // whatever the check boxes say, so an unchecked box leaves them empty and not
                    // holding an earlier print's rows.
                    this.InitDataSTCA();
                    this.InitDataYouthca();
                    if (this.radioCURRENT.Checked)
                    {
                        string pid = string.Empty;
                        string hid = string.Empty;
                        string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                        if (personFormName.Equals(""))
                        {
                            personFormName = "개인신상2";
                        }
                        if (personFormName.Equals("개인신상2"))
                        {
                            개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                            pid = personForm2.Getid();
                            hid = personForm2.GetHid();
                        }
                        else if (personFormName.Equals("개인신상3"))
                        {
                            개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                            pid = personForm3.Getid();
                            hid = personForm3.GetHid();
                        }
                        // The current branch runs the type-2, type-3, education and G steps in
                        // this order. It does not call InitDataType4 or SetDataType4, which the
                        // search and select branches do.
                        this.InitDataType2();
                        this.SetDataType2(pid);
                        this.InitDataType3();
                        this.SetDataType3(hid);
                        this.InitDataEdu();
                        this.SetDataE(pid);
                        this.InitDataG();
                        this.SetDataG(pid);
                        // History rows are added only when the matching check box is ticked. Both
                        // boxes are read at the moment the print runs.
                        if (this.chkShowSTCAHistory.Checked)
                        {
                            this.SetDataSTCA(pid);
                        }
                        if (this.chkShowYouthcaHistory.Checked)
                        {
                            this.SetDataYOUTHCA(pid);
                        }
                    }
                    else if (this.radioSEARCH.Checked)
                    {
                        this._seqNo = 1;
                        this._mdiForm.ShowResForm("검색결과");
                        ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                        ArrayList searchedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                        this.InitDataType2();
                        foreach (string pid in searchedPids)
                        {
                            this.SetDataType2(pid);
                        }
                        this.InitDataType3();
                        foreach (string hid in searchedHids)
                        {
                            this.SetDataType3(hid);
                        }
                        // The type-4 step here goes through InitDataType4 and SetDataType4 with
                        // household ids, while PrintDataType4 itself uses the New pair with person
                        // ids.
                        this.InitDataType4();
                        foreach (string hid in searchedHids)
                        {
                            this.SetDataType4(hid);
                        }
                        // Education and G rows are keyed by person id, so they loop over the same
                        // searched person list used for the type-2 step.
                        this.InitDataEdu();
                        foreach (string pid in searchedPids)
                        {
                            this.SetDataE(pid);
                        }
                        this.InitDataG();
                        foreach (string pid in searchedPids)
                        {
                            this.SetDataG(pid);
                        }
                        if (this.chkShowSTCAHistory.Checked)
                        {
                            // The STCA history loop has no reset of its own, because InitDataSTCA
                            // already ran before the radio branches.
                            foreach(string pid in searchedPids)
                                this.SetDataSTCA(pid);
                        }
                        if (this.chkShowYouthcaHistory.Checked)
                        {
                            foreach (string pid in searchedPids)
                                this.SetDataYOUTHCA(pid);
                        }
                    }
                    else if (this.radioSELECT.Checked)
                    {
                        // _seqNo is reset before the selection check, as in the search branch, so
                        // the type-2 through G steps all start counting from 1.
                        this._seqNo = 1;
                        if (!((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData())
                        {
                            this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        }
                        else
                        {
                            this._mdiForm.ShowResForm("검색결과");
                            ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                            ArrayList selectedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                            this.InitDataType2();
                            foreach (string pid in selectedPids)
                            {
                                this.SetDataType2(pid);
                            }
                            this.InitDataType3();
                            foreach (string hid in selectedHids)
                            {
                                this.SetDataType3(hid);
                            }
                            this.InitDataType4();
                            foreach (string hid in selectedHids)
                            {
                                // Each selected household id is passed to SetDataType4 once, in
                                // the order GetSelectedHIDs returns them.
                                this.SetDataType4(hid);
                            }
                            this.InitDataEdu();
                            foreach (string pid in selectedPids)
                            {
                                this.SetDataE(pid);
                            }
                            this.InitDataG();
                            foreach (string pid in selectedPids)
                            {
                                this.SetDataG(pid);
                            }
                            if (this.chkShowSTCAHistory.Checked)
                            {
                                foreach (string pid in selectedPids)
                                    this.SetDataSTCA(pid);
                            }
                            if (this.chkShowYouthcaHistory.Checked)
                            {
                                foreach (string pid in selectedPids)
                                    this.SetDataYOUTHCA(pid);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills _printTable for the fast picture list from household ids and then opens a 새레포트출력
        /// window on it. Its data check and blank-form handling are the same as in PrintDataType2.
        /// </summary>
        private void PrintDataPicListFast(bool printMode)
        {
            try
            {
                // For any choice other than the blank form, an empty search list ends the method
                // before a report window is created.
                if (!this.radioEmpty.Checked)
                {
                    bool hasData = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!hasData)
                    {
                        this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }
                // The blank form still gets one row, so the report opens with a single empty entry
                // and not with no rows at all.
                if (this.radioEmpty.Checked)
                {
                    this.InitDataPicListFast();
                    DataRow blankRow = this._printTable.NewRow();
                    blankRow["ID"] = DBNull.Value;
                    blankRow["AGE"] = DBNull.Value;
                    this._printTable.Rows.Add(blankRow);
                }
                else if (this.radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                        hid = personForm2.GetHid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                        hid = personForm3.GetHid();
                    }
                    this.InitDataPicListFast();
                    // The current branch passes the household id, not the person id, to
                    // SetDataPicListFast. The person id it reads goes nowhere.
                    this.SetDataPicListFast(hid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList searchedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    // Search prints reset the table once and add the rows for every searched
                    // household id.
                    this.InitDataPicListFast();
                    foreach (string hid in searchedHids)
                    {
                        this.SetDataPicListFast(hid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    bool hasSelection = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasSelection)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        // The early return here means an empty selection does not open the report
                        // window that the code after this block would show.
                        return;
                    }
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList selectedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    this.InitDataPicListFast();
                    foreach (string hid in selectedHids)
                    {
                        this.SetDataPicListFast(hid);
                    }
                }
                // All branches end up here, and so does the case where no radio is checked. In
                // that case no Init ran, and the report gets whatever _printTable already held
                // from an earlier print.
                새레포트출력 reportForm = new 새레포트출력();
                // The new window reports back through its FormSendEvent to CallBackGetCode on this
                // form. A fresh window, and a fresh subscription, is made on every print.
                reportForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(this.CallBackGetCode);
                reportForm._reportName = this._reportName;
                // The report window receives a reference to the same DataTable object, not a copy.
                // A later print that runs Init gives _printTable a new table and does not touch
                // this one.
                reportForm._dataTable = this._printTable;
                reportForm._printMode = printMode;
                reportForm._title = this.txtTitle.Text;
                // _screenKeep is true only for a preview with the preview box ticked. With
                // printMode true the box is ignored and the value is false, and with printMode
                // false and the box clear it is also false.
                if (printMode)
                {
                    reportForm._screenKeep = false;
                }
                else if (this.chkPreview.Checked)
                {
                    reportForm._screenKeep = true;
                }
                else
                {
                    reportForm._screenKeep = false;
                }
                reportForm._title = this.txtTitle.Text;
                // Form.Show returns at once without waiting for the window to close, so this
                // method finishes while the report window stays open.
                reportForm.Show();
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow and same Init as PrintDataPicListFast, but rows are added by
        /// SetDataPicListVisitFast from person ids rather than household ids.
        /// </summary>
        private void PrintDataPicListVisitFast(bool printMode)
        {
            try
            {
                if (!this.radioEmpty.Checked)
                {
                    bool hasData = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!hasData)
                    {
                        this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }
                // The blank form reuses InitDataPicListFast, so it needs the ID and AGE columns
                // that this method sets to DBNull.
                if (this.radioEmpty.Checked)
                {
                    this.InitDataPicListFast();
                    DataRow blankRow = this._printTable.NewRow();
                    blankRow["ID"] = DBNull.Value;
                    blankRow["AGE"] = DBNull.Value;
                    this._printTable.Rows.Add(blankRow);
                }
                else if (this.radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;
                    string personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (personFormName.Equals(""))
                    {
                        personFormName = "개인신상2";
                    }
                    if (personFormName.Equals("개인신상2"))
                    {
                        개인신상2 personForm2 = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        pid = personForm2.Getid();
                        hid = personForm2.GetHid();
                    }
                    else if (personFormName.Equals("개인신상3"))
                    {
                        개인신상3 personForm3 = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        pid = personForm3.Getid();
                        hid = personForm3.GetHid();
                    }
                    this.InitDataPicListFast();
                    // This variant passes the person id, while the plain picture list passes the
                    // household id. The household id read just above is not used here.
                    this.SetDataPicListVisitFast(pid);
                }
                else if (this.radioSEARCH.Checked)
                {
                    this._seqNo = 1;
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList searchedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    this.InitDataPicListFast();
                    // Each searched person id adds its rows to the one table reset before the
                    // loop.
                    foreach (string pid in searchedPids)
                    {
                        this.SetDataPicListVisitFast(pid);
                    }
                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    bool hasSelection = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasSelection)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        // Returning here skips the report window, as in the plain picture list.
                        return;
                    }
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList selectedPids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList selectedHids = ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    this.InitDataPicListFast();
                    foreach (string pid in selectedPids)
                    {
                        this.SetDataPicListVisitFast(pid);
                    }
                }
                새레포트출력 reportForm = new 새레포트출력();
                reportForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(this.CallBackGetCode);
                reportForm._reportName = this._reportName;
                reportForm._dataTable = this._printTable;
                reportForm._printMode = printMode;
                reportForm._title = this.txtTitle.Text;
                // The _screenKeep choice follows the same three cases as in PrintDataPicListFast.
                // For example, a preview with the box ticked gives true, and a direct print gives
                // false.
                if (printMode)
                {
                    reportForm._screenKeep = false;
                }
                else if (this.chkPreview.Checked)
                {
                    reportForm._screenKeep = true;
                }
                else
                {
                    reportForm._screenKeep = false;
                }
                reportForm._title = this.txtTitle.Text;
                reportForm.Show();
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives _printTable the column layout of the person query used by print type 1, with no
        /// rows in it. SetDataType1 then adds to that layout.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                // The query is built with the id "-1", and only its first result table is used,
                // for its columns.
                DataTable schemaTable = DataAccess.GetDataSet(PTable.GetPersonQueryType3("-1", false)).Tables[0];
                // DataTable.Clone copies the columns and constraints but not the rows, so whatever
                // rows the query returned are not carried into _printTable. If the query fails,
                // the catch reports it and _printTable keeps its earlier table.
                this._printTable = schemaTable.Clone();
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
    }
}
