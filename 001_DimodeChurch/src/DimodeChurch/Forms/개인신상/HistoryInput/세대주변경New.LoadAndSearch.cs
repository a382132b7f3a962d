/*
 * Loads the household members who share the selected person's household head and lets the user
 * reassign each member's head. On load, the relationship combo boxes are filled. The ID, HID and
 * CORE values of the main window's current row are read, and up to ten member rows, ordered by
 * RELAORD then BIRTH, are copied into ten numbered slots of panels, labels, text boxes and check
 * boxes. Each slot keeps an editable head id/name pair in txtHidN/txtCoreN and an untouched copy
 * of the loaded pair in lblHidN/lblCoreN. The matching btnSearchN handler replaces only the
 * editable pair, using the name typed in txtCoreN. The save button is shown only to administrators
 * or to users whose permission code allows it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	public partial class 세대주변경New : DimodeBaseSDI
	{
        #region : 세대원변경화면 최초 로드 :       
        /// <summary>
        /// Form Load handler. It runs once, before the user can press any search button, because
        /// the search handlers read and write the txtHidN/txtCoreN boxes this method fills. Any
        /// exception inside it, including a failed query or a null cell value, is caught at the end
        /// and reported through DisplayError, leaving the form partly filled.
        /// </summary>
        private void 세대주변경_Load(object sender, System.EventArgs e)
        {
            try
            {
                // 관계명 설정
                DefineLists.FillRelativeList(ref cboRelative1);
                // Each of the ten slot combo boxes gets the same relationship list, so that the
                // row loop below can set its Text to one of the list entries.
                DefineLists.FillRelativeList(ref cboRelative2);
                DefineLists.FillRelativeList(ref cboRelative3);
                DefineLists.FillRelativeList(ref cboRelative4);
                DefineLists.FillRelativeList(ref cboRelative5);
                DefineLists.FillRelativeList(ref cboRelative6);
                DefineLists.FillRelativeList(ref cboRelative7);
                DefineLists.FillRelativeList(ref cboRelative8);
                DefineLists.FillRelativeList(ref cboRelative9);
                DefineLists.FillRelativeList(ref cboRelative10);
                // The second set of ten combo boxes in cboRelativeAArray also gets the
                // relationship list, and every one of them starts at "본인". The loop assumes the
                // array holds at least ten non-null entries; a shorter array throws here and sends
                // control to the catch block.
                for (int k = 0; k < 10; k++)
                {
                    DefineLists.FillRelativeList(ref cboRelativeAArray[k]);
                    cboRelativeAArray[k].Text = "본인";
                }
                // ComboBox에 값을 지정하기 전에 관계명을 설정한다.

                string OID = "";
                string HID = "";
                string CORE = "";

                // 개인선택에서 넘어온 데이터를 MDI에 Set하며
                // 이는 개인신상2에서 읽음.
                string QryString = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                // 레지스트리에 이전에 셋이 안되어있으면 오류나므로 예외 처리
                if (QryString.Equals(""))
                {
                    // An empty registry value is replaced with "개인신상2", so QryString is never
                    // empty after this point.
                    QryString = "개인신상2";
                }

                // The three values come from the main form's current row. If any Value is null,
                // the ToString call throws a NullReferenceException, which the catch block
                // reports. Nothing below runs in that case.
                OID = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                HID = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                CORE = _mdiForm.CurrentCellsNew["CORE"].Value.ToString();
                // The new-head boxes start with the current household head's id and name, not the
                // selected person's own ID.
                txtNewid.Text = HID;
                txtNewName.Text = CORE;

                // The WHERE list holds DictionaryEntry pairs of column name and value, and the
                // sort list holds column names in priority order. Both are handed to
                // SQLStringBuilder.GetSelectClause.
                ArrayList WhereConditions = new ArrayList();
                ArrayList sortFields = new ArrayList();

                WhereConditions.Add(new DictionaryEntry("HID", HID));
                // This entry has an empty key, and its value is a complete SQL predicate. It drops
                // rows whose HID is NULL or 0, together with the HID filter above.
                WhereConditions.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));

                // Members are ordered by RELAORD first, and BIRTH breaks ties. That order decides
                // which member lands in slot 1, slot 2 and so on.
                sortFields.Add("RELAORD");
                sortFields.Add("BIRTH");

                string sQryString = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, TblNm.PTABLE, WhereConditions, SQLStringBuilder.AndOr.And, sortFields);

                // Only the first table of the returned DataSet is read. An empty result leaves
                // every slot panel in its designer state, with no member shown.
                DataSet ds = DataAccess.GetDataSet(sQryString);
                // i is the 1-based slot number for the current row. The first row fills slot 1 and
                // the tenth fills slot 10. An eleventh or later row matches no branch, so it is
                // read but not displayed.
                int i = 1;

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Slot 1 pattern, repeated for slots 2 to 10 below. The method makes the
                    // slot's controls visible, shows the member's id and name, and builds a
                    // caption from the member's current head and relationship. It then loads the
                    // editable head pair and stores a copy of that pair that the search button
                    // never changes.
                    if (i == 1)
                    {
                        dimodePanel1.Visible = true;
                        lblLeftRight1.Visible = true;
                        btnSearch1.Visible = true;
                        lblEtc1.Visible = true;
                        lblRight1.Visible = true;
                        lblName1.Visible = true;
                        lblRelative1.Visible = true;
                        cboRelative1.Visible = true;
                        txtHid1.Visible = true;
                        txtCore1.Visible = true;
                        chk1.Visible = true;
                        // lblid1 holds the member's own ID, so later code can tell which person
                        // this slot describes. lblName1 shows the member's NAME.
                        lblid1.Text = dr["ID"].ToString();
                        lblName1.Text = dr["NAME"].ToString();
                        // Example: a row with CORE "X" and RELATIVE "본인" gives the caption "(X의
                        // 본인)".
                        lblRelative1.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        // Setting Text selects the matching list entry when RELATIVE is in the
                        // relationship list filled above.
                        cboRelative1.Text = dr["RELATIVE"].ToString();
                        // txtHid1/txtCore1 are the editable head id and name. btnSearch1_Click can
                        // overwrite them, and clearing txtCore1 before a search empties txtHid1.
                        txtHid1.Text = dr["HID"].ToString();
                        txtCore1.Text = dr["CORE"].ToString();

                        // 원래 관계 보관
                        lblHid1.Text = dr["HID"].ToString();
                        // lblHid1/lblCore1 are not touched by the search handler. After a search,
                        // comparing them with txtHid1/txtCore1 shows whether this member's head
                        // was changed.
                        lblCore1.Text = dr["CORE"].ToString();
                    }
                    // Same steps as slot 1, applied to the second row with the "2" controls.
                    if (i == 2)
                    {
                        dimodePanel2.Visible = true;
                        lblLeftRight2.Visible = true;
                        btnSearch2.Visible = true;
                        lblEtc2.Visible = true;
                        lblRight2.Visible = true;
                        lblName2.Visible = true;
                        lblRelative2.Visible = true;
                        cboRelative2.Visible = true;
                        txtHid2.Visible = true;
                        txtCore2.Visible = true;
                        chk2.Visible = true;
                        lblid2.Text = dr["ID"].ToString();
                        lblName2.Text = dr["NAME"].ToString();
                        lblRelative2.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative2.Text = dr["RELATIVE"].ToString();
                        txtHid2.Text = dr["HID"].ToString();
                        txtCore2.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid2.Text = dr["HID"].ToString();
                        lblCore2.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the third row and the "3" controls.
                    if (i == 3)
                    {
                        dimodePanel3.Visible = true;
                        lblLeftRight3.Visible = true;
                        btnSearch3.Visible = true;
                        lblEtc3.Visible = true;
                        lblRight3.Visible = true;
                        lblName3.Visible = true;
                        lblRelative3.Visible = true;
                        cboRelative3.Visible = true;
                        txtHid3.Visible = true;
                        txtCore3.Visible = true;
                        chk3.Visible = true;
                        lblid3.Text = dr["ID"].ToString();
                        lblName3.Text = dr["NAME"].ToString();
                        lblRelative3.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative3.Text = dr["RELATIVE"].ToString();
                        txtHid3.Text = dr["HID"].ToString();
                        txtCore3.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid3.Text = dr["HID"].ToString();
                        lblCore3.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the fourth row and the "4" controls.
                    if (i == 4)
                    {
                        dimodePanel4.Visible = true;
                        lblLeftRight4.Visible = true;
                        btnSearch4.Visible = true;
                        lblEtc4.Visible = true;
                        lblRight4.Visible = true;
                        lblName4.Visible = true;
                        lblRelative4.Visible = true;
                        cboRelative4.Visible = true;
                        txtHid4.Visible = true;
                        txtCore4.Visible = true;
                        chk4.Visible = true;
                        lblid4.Text = dr["ID"].ToString();
                        lblName4.Text = dr["NAME"].ToString();
                        lblRelative4.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative4.Text = dr["RELATIVE"].ToString();
                        txtHid4.Text = dr["HID"].ToString();
                        txtCore4.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid4.Text = dr["HID"].ToString();
                        lblCore4.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the fifth row and the "5" controls.
                    if (i == 5)
                    {
                        dimodePanel5.Visible = true;
                        lblLeftRight5.Visible = true;
                        btnSearch5.Visible = true;
                        lblEtc5.Visible = true;
                        lblRight5.Visible = true;
                        lblName5.Visible = true;
                        lblRelative5.Visible = true;
                        cboRelative5.Visible = true;
                        txtHid5.Visible = true;
                        txtCore5.Visible = true;
                        chk5.Visible = true;
                        lblid5.Text = dr["ID"].ToString();
                        lblName5.Text = dr["NAME"].ToString();
                        lblRelative5.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative5.Text = dr["RELATIVE"].ToString();
                        txtHid5.Text = dr["HID"].ToString();
                        txtCore5.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid5.Text = dr["HID"].ToString();
                        lblCore5.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the sixth row and the "6" controls.
                    if (i == 6)
                    {
                        dimodePanel6.Visible = true;
                        lblLeftRight6.Visible = true;
                        btnSearch6.Visible = true;
                        lblEtc6.Visible = true;
                        lblRight6.Visible = true;
                        lblName6.Visible = true;
                        lblRelative6.Visible = true;
                        cboRelative6.Visible = true;
                        txtHid6.Visible = true;
                        txtCore6.Visible = true;
                        chk6.Visible = true;
                        lblid6.Text = dr["ID"].ToString();
                        lblName6.Text = dr["NAME"].ToString();
                        lblRelative6.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative6.Text = dr["RELATIVE"].ToString();
                        txtHid6.Text = dr["HID"].ToString();
                        txtCore6.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid6.Text = dr["HID"].ToString();
                        lblCore6.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the seventh row and the "7" controls.
                    if (i == 7)
                    {
                        dimodePanel7.Visible = true;
                        lblLeftRight7.Visible = true;
                        btnSearch7.Visible = true;
                        lblEtc7.Visible = true;
                        lblRight7.Visible = true;
                        lblName7.Visible = true;
                        lblRelative7.Visible = true;
                        cboRelative7.Visible = true;
                        txtHid7.Visible = true;
                        txtCore7.Visible = true;
                        chk7.Visible = true;
                        lblid7.Text = dr["ID"].ToString();
                        lblName7.Text = dr["NAME"].ToString();
                        lblRelative7.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative7.Text = dr["RELATIVE"].ToString();
                        txtHid7.Text = dr["HID"].ToString();
                        txtCore7.Text = dr["CORE"].ToString();

                        // 원래 관계 보관
                        lblHid7.Text = dr["HID"].ToString();
                        lblCore7.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the eighth row and the "8" controls.
                    if (i == 8)
                    {
                        dimodePanel8.Visible = true;
                        lblLeftRight8.Visible = true;
                        btnSearch8.Visible = true;
                        lblEtc8.Visible = true;
                        lblRight8.Visible = true;
                        lblName8.Visible = true;
                        lblRelative8.Visible = true;
                        cboRelative8.Visible = true;
                        txtHid8.Visible = true;
                        txtCore8.Visible = true;
                        chk8.Visible = true;
                        lblid8.Text = dr["ID"].ToString();
                        lblName8.Text = dr["NAME"].ToString();
                        lblRelative8.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative8.Text = dr["RELATIVE"].ToString();
                        txtHid8.Text = dr["HID"].ToString();
                        txtCore8.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid8.Text = dr["HID"].ToString();
                        lblCore8.Text = dr["CORE"].ToString();
                    }
                    // Same steps for the ninth row and the "9" controls.
                    if (i == 9)
                    {
                        dimodePanel9.Visible = true;
                        lblLeftRight9.Visible = true;
                        btnSearch9.Visible = true;
                        lblEtc9.Visible = true;
                        lblRight9.Visible = true;
                        lblName9.Visible = true;
                        lblRelative9.Visible = true;
                        cboRelative9.Visible = true;
                        txtHid9.Visible = true;
                        txtCore9.Visible = true;
                        chk9.Visible = true;
                        lblid9.Text = dr["ID"].ToString();
                        lblName9.Text = dr["NAME"].ToString();
                        lblRelative9.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative9.Text = dr["RELATIVE"].ToString();
                        txtHid9.Text = dr["HID"].ToString();
                        txtCore9.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid9.Text = dr["HID"].ToString();
                        lblCore9.Text = dr["CORE"].ToString();
                    }
                    // Slot 10 is the last slot. A household with twelve members shows only the
                    // first ten in RELAORD/BIRTH order.
                    if (i == 10)
                    {
                        dimodePanel10.Visible = true;
                        lblLeftRight10.Visible = true;
                        btnSearch10.Visible = true;
                        lblEtc10.Visible = true;
                        lblRight10.Visible = true;
                        lblName10.Visible = true;
                        lblRelative10.Visible = true;
                        cboRelative10.Visible = true;
                        txtHid10.Visible = true;
                        txtCore10.Visible = true;
                        chk10.Visible = true;
                        lblid10.Text = dr["ID"].ToString();
                        lblName10.Text = dr["NAME"].ToString();
                        lblRelative10.Text = "(" + dr["CORE"].ToString() + "의 " + dr["RELATIVE"].ToString() + ")";
                        cboRelative10.Text = dr["RELATIVE"].ToString();
                        txtHid10.Text = dr["HID"].ToString();
                        txtCore10.Text = dr["CORE"].ToString();
                        // 원래 관계 보관
                        lblHid10.Text = dr["HID"].ToString();
                        lblCore10.Text = dr["CORE"].ToString();
                    }
                    // i is increased after all ten checks, so each row matches at most one slot.
                    i++;
                }// End of Foreach for Show        

                // The save button starts hidden, and only the checks below can show it.
                btnSave.Visible = false;

                // Administrators get the save button at once. The early return also skips the
                // focus assignment at the end, so focus stays wherever the form puts it by
                // default.
                if (Constants.Login.IS_ADMIN)
                {
                    btnSave.Visible = true;
                    return;
                }

                // A permission code of 127 characters or fewer leaves the save button hidden.
                // Longer codes are checked at one position.
                if (_permcode.Length > 127)
                {
                    // Substring(1, 1) is the second character of the code. For example, a code
                    // beginning "01" shows the button, and one beginning "00" keeps it hidden.
                    if (_permcode.Substring(1, 1).Equals("1"))
                        btnSave.Visible = true;
                    else
                        btnSave.Visible = false;
                }
                // Non-admin users who reach this line start typing in the new head name box.
                ActiveControl = txtNewName;
            }
            catch (Exception ex)
            {
                // The form's Name, the message and the exception go to DisplayError. The load
                // stops at the failing step, with no retry.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Looks up a household head for slot 1 from the name typed in txtCore1. It uses
        /// 동명이인선택.FindPidByNameLike and writes the chosen key and value back into the slot's
        /// editable head pair.
        /// </summary>
        private void btnSearch1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name counts as clearing the slot's new head: the id box is emptied and
                // no lookup is made.
                if (txtCore1.Text.Equals(""))
                {
                    txtHid1.Text = string.Empty;
                    return;
                }
                // A new 동명이인선택 instance is created for each click. The name search passes
                // StDf.USEENCYPTOPT, Constants.EVNKEY, the typed name and an empty string.
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore1.Text, "");
                // DictionaryEntry is a struct, so a result with nothing chosen has a null Key or
                // Value. In that case both text boxes keep their current contents.
                if (Core.Key == null || Core.Value == null) return;
                // The entry's Key becomes the head id and its Value replaces the typed name, so a
                // partial name like a prefix is swapped for the stored full name.
                txtHid1.Text = Core.Key.ToString();
                txtCore1.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                // Errors from the lookup are reported like load errors, and the slot's boxes keep
                // whatever was written before the failure.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Slot 2 version of the search handler. It reads txtCore2 and writes txtHid2/txtCore2,
        /// with the same empty-name and null-result rules.
        /// </summary>
        private void btnSearch2_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore2.Text.Equals(""))
                {
                    txtHid2.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore2.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid2.Text = Core.Key.ToString();
                txtCore2.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Slot 3 version of the search handler, working on txtHid3/txtCore3.
        /// </summary>
        private void btnSearch3_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore3.Text.Equals(""))
                {
                    txtHid3.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore3.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid3.Text = Core.Key.ToString();
                txtCore3.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Slot 4 version of the search handler, working on txtHid4/txtCore4.
        /// </summary>
        private void btnSearch4_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore4.Text.Equals(""))
                {
                    txtHid4.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore4.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid4.Text = Core.Key.ToString();
                txtCore4.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Slot 5 version of the search handler, working on txtHid5/txtCore5.
        /// </summary>
        private void btnSearch5_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore5.Text.Equals(""))
                {
                    txtHid5.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore5.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid5.Text = Core.Key.ToString();
                txtCore5.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Slot 6 version of the search handler, working on txtHid6/txtCore6.
        /// </summary>
        private void btnSearch6_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore6.Text.Equals(""))
                {
                    txtHid6.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore6.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid6.Text = Core.Key.ToString();
                txtCore6.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Slot 7 version of the search handler, working on txtHid7/txtCore7.
        /// </summary>
        private void btnSearch7_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore7.Text.Equals(""))
                {
                    txtHid7.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore7.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid7.Text = Core.Key.ToString();
                txtCore7.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Slot 8 version of the search handler, working on txtHid8/txtCore8.
        /// </summary>
        private void btnSearch8_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore8.Text.Equals(""))
                {
                    txtHid8.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore8.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid8.Text = Core.Key.ToString();
                txtCore8.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Slot 9 version of the search handler, working on txtHid9/txtCore9.
        /// </summary>
        private void btnSearch9_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore9.Text.Equals(""))
                {
                    txtHid9.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore9.Text, "");
                if (Core.Key == null || Core.Value == null) return;
                txtHid9.Text = Core.Key.ToString();
                txtCore9.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Slot 10 version of the search handler, working on txtHid10/txtCore10. As in the other
        /// slots, lblHid10/lblCore10 keep the values loaded from the database whatever this handler
        /// writes.
        /// </summary>
        private void btnSearch10_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty txtCore10 clears txtHid10 and ends the click without opening the
                // lookup.
                if (txtCore10.Text.Equals(""))
                {
                    txtHid10.Text = string.Empty;
                    return;
                }
                동명이인선택 CoreChoice = new 동명이인선택();
                DictionaryEntry Core = CoreChoice.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore10.Text, "");
                // When the lookup returns no choice, slot 10's boxes stay as they were.
                if (Core.Key == null || Core.Value == null) return;
                txtHid10.Text = Core.Key.ToString();
                txtCore10.Text = Core.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

	}
}
