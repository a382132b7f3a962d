/*
 * Fills a form of up to ten numbered rows with the people whose RID matches the one taken from the
 * open person form, and lets the user pick a person by name for a row. The Load handler formats
 * captions with StDf.TRNAME and fills the relation combo boxes. It reads the PERSMFRM registry
 * value to choose 개인신상2 or 개인신상3 from the MDI docking table, and copies id, hid, rid and rid1 from
 * that form into this form's fields. It then queries the person table, sorted by RRELORD and
 * BIRTH, and writes row N of the result into the controls whose names end in N. Each btnSearchN
 * handler reads only txtCoreN, asks 동명이인선택 for a match and writes the chosen ID and name back into
 * txtHidN and txtCoreN, with errors going to DisplayError instead of propagating.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.DataAccess;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경New : DimodeBaseSDI
    {

        /// <summary>
        /// Runs when the form loads, and what it shows depends on the id and rid fields it copies
        /// from the person form, so the rows reflect whoever was selected there at that moment. If
        /// the docking table entry is absent or is not of the cast type, the cast or the getter
        /// call after it throws, and the rest of the load is skipped.
        /// </summary>
        private void 세대주변경_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer captions are used as format strings, so {0} in them becomes
                // StDf.TRNAME. A stray brace in any of them raises FormatException and jumps to
                // the catch, skipping everything below.
                Text = string.Format(Text, StDf.TRNAME);
                lblStatus3.Text = string.Format(lblStatus3.Text, StDf.TRNAME);
                btnAllSetting.Text = string.Format(btnAllSetting.Text, StDf.TRNAME);
                dimodeLabel37.Text = string.Format(dimodeLabel37.Text, StDf.TRNAME);

                // Each of the ten per-row relation combo boxes gets the same list from
                // DefineLists; the row loop later sets their Text to the loaded RREL value.
                DefineLists.FillRelativeList(ref cboRelative1);
                DefineLists.FillRelativeList(ref cboRelative2);
                DefineLists.FillRelativeList(ref cboRelative3);
                DefineLists.FillRelativeList(ref cboRelative4);
                DefineLists.FillRelativeList(ref cboRelative5);
                DefineLists.FillRelativeList(ref cboRelative6);
                DefineLists.FillRelativeList(ref cboRelative7);
                DefineLists.FillRelativeList(ref cboRelative8);
                DefineLists.FillRelativeList(ref cboRelative9);
                DefineLists.FillRelativeList(ref cboRelative10);

                // The second set of ten combo boxes, held in cboRelativeAArray, is filled the same
                // way and preset to "본인"; the array must hold at least ten entries or indexing
                // throws.
                for (int i = 0; i < 10; i++)
                {
                    DefineLists.FillRelativeList(ref cboRelativeAArray[i]);
                    cboRelativeAArray[i].Text = "본인";
                }

                // The registry value decides which person form supplies the IDs; an empty value
                // falls back to 개인신상2.
                string pForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (pForm.Equals(""))
                {
                    pForm = "개인신상2";
                }

                // Only these two form names are handled; for any other registry value, id, hid,
                // rid and rid1 keep whatever they held before Load ran.
                if (pForm.Equals("개인신상2"))
                {
                    // Both branches read the same four values through the same getters; only the
                    // form type and the docking key differ.
                    개인신상2 pF = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = pF.Getid();
                    hid = pF.GetHid();
                    rid = pF.GetRid();
                    rid1 = pF.GetRid1();
                }
                else if (pForm.Equals("개인신상3"))
                {
                    // Same four reads as the branch above, from the 개인신상3 entry instead.
                    개인신상3 pF = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = pF.Getid();
                    hid = pF.GetHid();
                    rid = pF.GetRid();
                    rid1 = pF.GetRid1();
                }

                // txtNewid shows rid before the empty-value substitution below, so an empty rid
                // leaves this box blank rather than showing the sentinel.
                txtNewid.Text = rid;

                // Example: with rid = "" it becomes "-998877", the name lookup below runs with
                // that value, and the query takes the ID branch.
                if (rid.Equals(""))
                {
                    rid = "-998877";
                }

                // The lookup runs with rid as it now stands, which may already be the sentinel;
                // txtNewName then shows whatever GetNameById returns for it.
                String pName = PTable.GetNameById(rid);
                txtNewName.Text = pName;

                // pRel holds the filter conditions as key/value pairs and pSort the sort columns,
                // and both go to SQLStringBuilder together.
                ArrayList pRel = new ArrayList();
                ArrayList pSort = new ArrayList();
                // rid was replaced by "-998877" just above when it was empty, so that placeholder
                // selects the single person by ID; otherwise the RID branch supplies the filter.
                if (rid.Equals("-998877"))
                {
                    pRel.Add(new DictionaryEntry("ID", id));
                }
                else
                {
                    // With a real rid the filter is on RID equal to it; the second entry has an
                    // empty key and carries the raw condition that RID is neither null nor zero.
                    pRel.Add(new DictionaryEntry("RID", rid));
                    pRel.Add(new DictionaryEntry("", "isnull(RID, 0) <> 0"));
                }
                // Sorting by RRELORD first and BIRTH second fixes which person lands in slot 1,
                // slot 2 and so on; people with equal RRELORD are ordered by BIRTH.
                pSort.Add("RRELORD");
                pSort.Add("BIRTH");

                // BasicSelectItems supplies the column list. The loop below reads ID, NAME, RCORE,
                // RREL, RID and RRELORD by name, so each must be among the selected columns or the
                // row indexer throws.
                string LstrSql = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, TblNm.PTABLE, pRel, (SQLStringBuilder.AndOr)0, pSort);
                // Only the first table of the returned DataSet is read.
                DataSet pDataSet = DataAccess.GetDataSet(LstrSql);


                // i1 counts rows from 1 and picks the slot; if the query returns no rows, this
                // loop makes no slot visible.
                int i1 = 1;
                foreach (DataRow dr in pDataSet.Tables[0].Rows)
                {

                    // Each branch makes its row's panel and controls visible, then copies the
                    // row's values into them; the ten branches differ only in the number in the
                    // control names.
                    if (i1 == 1)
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
                        txtRrelOrd1.Visible = true;
                        chk1.Visible = true;

                        // A null column gives empty text here, since DBNull converts to an empty
                        // string.
                        lblid1.Text = dr["ID"].ToString();
                        lblName1.Text = dr["NAME"].ToString();
                        // The relation label is built as "(RCORE의 RREL)"; for example RCORE "A"
                        // and RREL "B" give "(A의 B)".
                        lblRelative1.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative1.Text = dr["RREL"].ToString();
                        // RID and RCORE are written twice: into txtHid1 and txtCore1, which
                        // btnSearch1_Click overwrites, and into the lbl copies, which nothing in
                        // this file writes again, so the loaded values stay visible beside any
                        // edit.
                        txtHid1.Text = dr["RID"].ToString();
                        txtCore1.Text = dr["RCORE"].ToString();
                        txtRrelOrd1.Text = dr["RRELORD"].ToString();
                        lblHid1.Text = dr["RID"].ToString();
                        lblCore1.Text = dr["RCORE"].ToString();
                        lblRrelOrd1.Text = dr["RRELORD"].ToString();
                    }
                    // Slot 2 takes the second row with the same steps as slot 1.
                    if (i1 == 2)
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
                        txtRrelOrd2.Visible = true;
                        chk2.Visible = true;

                        lblid2.Text = dr["ID"].ToString();
                        lblName2.Text = dr["NAME"].ToString();
                        lblRelative2.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative2.Text = dr["RREL"].ToString();
                        txtHid2.Text = dr["RID"].ToString();
                        txtCore2.Text = dr["RCORE"].ToString();
                        txtRrelOrd2.Text = dr["RRELORD"].ToString();
                        lblHid2.Text = dr["RID"].ToString();
                        lblCore2.Text = dr["RCORE"].ToString();
                        lblRrelOrd2.Text = dr["RRELORD"].ToString();


                    }
                    // Slot 3 takes the third row with the same steps.
                    if (i1 == 3)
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
                        txtRrelOrd3.Visible = true;
                        chk3.Visible = true;

                        lblid3.Text = dr["ID"].ToString();
                        lblName3.Text = dr["NAME"].ToString();
                        lblRelative3.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative3.Text = dr["RREL"].ToString();
                        txtHid3.Text = dr["RID"].ToString();
                        txtCore3.Text = dr["RCORE"].ToString();
                        txtRrelOrd3.Text = dr["RRELORD"].ToString();
                        lblHid3.Text = dr["RID"].ToString();
                        lblCore3.Text = dr["RCORE"].ToString();
                        lblRrelOrd3.Text = dr["RRELORD"].ToString();
                    }
                    if (i1 == 4)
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
                        txtRrelOrd4.Visible = true;
                        chk4.Visible = true;

                        lblid4.Text = dr["ID"].ToString();
                        lblName4.Text = dr["NAME"].ToString();
                        lblRelative4.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative4.Text = dr["RREL"].ToString();
                        txtHid4.Text = dr["RID"].ToString();
                        txtCore4.Text = dr["RCORE"].ToString();
                        txtRrelOrd4.Text = dr["RRELORD"].ToString();
                        lblHid4.Text = dr["RID"].ToString();
                        lblCore4.Text = dr["RCORE"].ToString();
                        lblRrelOrd4.Text = dr["RRELORD"].ToString();
                    }
                    if (i1 == 5)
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
                        txtRrelOrd5.Visible = true;
                        chk5.Visible = true;

                        lblid5.Text = dr["ID"].ToString();
                        lblName5.Text = dr["NAME"].ToString();
                        lblRelative5.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative5.Text = dr["RREL"].ToString();
                        txtHid5.Text = dr["RID"].ToString();
                        txtCore5.Text = dr["RCORE"].ToString();
                        txtRrelOrd5.Text = dr["RRELORD"].ToString();
                        lblHid5.Text = dr["RID"].ToString();
                        lblCore5.Text = dr["RCORE"].ToString();
                        lblRrelOrd5.Text = dr["RRELORD"].ToString();
                    }
                    if (i1 == 6)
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
                        txtRrelOrd6.Visible = true;
                        chk6.Visible = true;

                        lblid6.Text = dr["ID"].ToString();
                        lblName6.Text = dr["NAME"].ToString();
                        lblRelative6.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative6.Text = dr["RREL"].ToString();
                        txtHid6.Text = dr["RID"].ToString();
                        txtCore6.Text = dr["RCORE"].ToString();
                        txtRrelOrd6.Text = dr["RRELORD"].ToString();
                        lblHid6.Text = dr["RID"].ToString();
                        lblCore6.Text = dr["RCORE"].ToString();
                        lblRrelOrd6.Text = dr["RRELORD"].ToString();
                    }
                    if (i1 == 7)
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
                        txtRrelOrd7.Visible = true;
                        chk7.Visible = true;

                        lblid7.Text = dr["ID"].ToString();
                        lblName7.Text = dr["NAME"].ToString();
                        lblRelative7.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative7.Text = dr["RREL"].ToString();
                        txtHid7.Text = dr["RID"].ToString();
                        txtCore7.Text = dr["RCORE"].ToString();
                        txtRrelOrd7.Text = dr["RRELORD"].ToString();
                        lblHid7.Text = dr["RID"].ToString();
                        lblCore7.Text = dr["RCORE"].ToString();
                        lblRrelOrd7.Text = dr["RRELORD"].ToString();
                    }
                    if (i1 == 8)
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
                        txtRrelOrd8.Visible = true;
                        chk8.Visible = true;

                        lblid8.Text = dr["ID"].ToString();
                        lblName8.Text = dr["NAME"].ToString();
                        lblRelative8.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative8.Text = dr["RREL"].ToString();
                        txtHid8.Text = dr["RID"].ToString();
                        txtCore8.Text = dr["RCORE"].ToString();
                        txtRrelOrd8.Text = dr["RRELORD"].ToString();
                        lblHid8.Text = dr["RID"].ToString();
                        lblCore8.Text = dr["RCORE"].ToString();
                        lblRrelOrd8.Text = dr["RRELORD"].ToString();
                    }
                    if (i1 == 9)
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
                        txtRrelOrd9.Visible = true;
                        chk9.Visible = true;

                        lblid9.Text = dr["ID"].ToString();
                        lblName9.Text = dr["NAME"].ToString();
                        lblRelative9.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative9.Text = dr["RREL"].ToString();
                        txtHid9.Text = dr["RID"].ToString();
                        txtCore9.Text = dr["RCORE"].ToString();
                        txtRrelOrd9.Text = dr["RRELORD"].ToString();
                        lblHid9.Text = dr["RID"].ToString();
                        lblCore9.Text = dr["RCORE"].ToString();
                        lblRrelOrd9.Text = dr["RRELORD"].ToString();
                    }
                    // Slot 10 is the last branch; there is none for an eleventh row.
                    if (i1 == 10)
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
                        txtRrelOrd10.Visible = true;
                        chk10.Visible = true;

                        lblid10.Text = dr["ID"].ToString();
                        lblName10.Text = dr["NAME"].ToString();
                        lblRelative10.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative10.Text = dr["RREL"].ToString();
                        txtHid10.Text = dr["RID"].ToString();
                        txtCore10.Text = dr["RCORE"].ToString();
                        txtRrelOrd10.Text = dr["RRELORD"].ToString();
                        lblHid10.Text = dr["RID"].ToString();
                        lblCore10.Text = dr["RCORE"].ToString();
                        lblRrelOrd10.Text = dr["RRELORD"].ToString();
                    }

                    // The counter still rises past 10, so later rows match no branch and are not
                    // shown; with 12 rows, slots 1 to 10 are filled and rows 11 and 12 are
                    // dropped.
                    i1 = i1 + 1;
                }

                // Focus starts on the new-name box, which was just filled from GetNameById.
                this.ActiveControl = txtNewName;

                // This replaces the caption formatted at the top of the method, so the final title
                // is TRNAME followed by "변경관리", whatever the designer text held.
                Text = StDf.TRNAME + "변경관리";
            }
            catch (Exception e1)
            {
                // DisplayError gets the form name, the message and the exception; nothing after
                // the failing step runs, so slots filled before it stay filled and later ones stay
                // as the designer left them.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up a person for row 1 from the name in txtCore1; the chosen ID goes into txtHid1
        /// and the chosen name back into txtCore1.
        /// </summary>
        private void btnSearch1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears the row's ID without opening a search, so a blank name
                // never keeps a stale ID.
                if (txtCore1.Text.Equals(""))
                {
                    txtHid1.Text = string.Empty;
                    return;
                }

                // A new 동명이인선택 is created on each click and used only for this one lookup.
                동명이인선택 dF = new 동명이인선택();
                // The call gets the encryption option from StDf, the key from Constants, the typed
                // name and an empty fourth argument; the returned DictionaryEntry is read as ID in
                // Key and name in Value.
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore1.Text, "");

                // A null key or value means nothing was chosen or found. The typed name stays and
                // the hidden ID is cleared, so no earlier ID is left beside it.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid1.Text = string.Empty;
                    return;
                }

                // Writing Value back replaces the typed text with the name of the chosen person,
                // so txtCore1 and txtHid1 always describe the same person after a successful pick.
                txtHid1.Text = objDe.Key.ToString();
                txtCore1.Text = objDe.Value.ToString();


            }
            catch (Exception e1)
            {
                // A failure in the lookup is shown through DisplayError, and the row's boxes keep
                // whatever they held when it failed.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same lookup as btnSearch1_Click, bound to txtCore2 and txtHid2; a change to the lookup
        /// must be repeated in each row's handler.
        /// </summary>
        private void btnSearch2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears txtHid2 and returns before any search.
                if (txtCore2.Text.Equals(""))
                {
                    txtHid2.Text = string.Empty;
                    return;
                }
                동명이인선택 dF = new 동명이인선택();
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore2.Text, "");

                // When no one is chosen, the typed name stays and the hidden ID is cleared.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid2.Text = string.Empty;
                    return;
                }

                // The ID goes into the row's hidden box and the matched name replaces the typed
                // one.
                txtHid2.Text = objDe.Key.ToString();
                txtCore2.Text = objDe.Value.ToString();


            }
            catch (Exception e1)
            {
                // Any failure in row 2's lookup is reported through DisplayError.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 3's lookup, working only on txtCore3 and txtHid3.
        /// </summary>
        private void btnSearch3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears txtHid3 and returns before any search.
                if (txtCore3.Text.Equals(""))
                {
                    txtHid3.Text = string.Empty;
                    return;
                }

                동명이인선택 dF = new 동명이인선택();
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore3.Text, "");

                // When no one is chosen, the typed name stays and the hidden ID is cleared.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid3.Text = string.Empty;
                    return;
                }

                txtHid3.Text = objDe.Key.ToString();
                txtCore3.Text = objDe.Value.ToString();

            }
            catch (Exception e1)
            {
                // Any failure in row 3's lookup is reported through DisplayError.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 4's lookup, working only on txtCore4 and txtHid4.
        /// </summary>
        private void btnSearch4_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears txtHid4 and returns before any search.
                if (txtCore4.Text.Equals(""))
                {
                    txtHid4.Text = string.Empty;
                    return;
                }

                동명이인선택 dF = new 동명이인선택();
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore4.Text, "");

                // When no one is chosen, the typed name stays and the hidden ID is cleared.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid4.Text = string.Empty;
                    return;
                }

                txtHid4.Text = objDe.Key.ToString();
                txtCore4.Text = objDe.Value.ToString();

            }
            catch (Exception e1)
            {
                // Any failure in row 4's lookup is reported through DisplayError.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 5's lookup, working only on txtCore5 and txtHid5.
        /// </summary>
        private void btnSearch5_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears txtHid5 and returns before any search.
                if (txtCore5.Text.Equals(""))
                {
                    txtHid5.Text = string.Empty;
                    return;
                }

                동명이인선택 dF = new 동명이인선택();
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore5.Text, "");

                // When no one is chosen, the typed name stays and the hidden ID is cleared.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid5.Text = string.Empty;
                    return;
                }

                txtHid5.Text = objDe.Key.ToString();
                txtCore5.Text = objDe.Value.ToString();


            }
            catch (Exception e1)
            {
                // Any failure in row 5's lookup is reported through DisplayError.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 6's lookup, working only on txtCore6 and txtHid6.
        /// </summary>
        private void btnSearch6_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears txtHid6 and returns before any search.
                if (txtCore6.Text.Equals(""))
                {
                    txtHid6.Text = string.Empty;
                    return;
                }

                동명이인선택 dF = new 동명이인선택();
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore6.Text, "");

                // When no one is chosen, the typed name stays and the hidden ID is cleared.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid6.Text = string.Empty;
                    return;
                }

                txtHid6.Text = objDe.Key.ToString();
                txtCore6.Text = objDe.Value.ToString();


            }
            catch (Exception e1)
            {
                // Any failure in row 6's lookup is reported through DisplayError.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 7's lookup, working only on txtCore7 and txtHid7.
        /// </summary>
        private void btnSearch7_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears txtHid7 and returns before any search.
                if (txtCore7.Text.Equals(""))
                {
                    txtHid7.Text = string.Empty;
                    return;
                }

                동명이인선택 dF = new 동명이인선택();
                System.Collections.DictionaryEntry objDe = dF.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore7.Text, "");

                // When no one is chosen, the typed name stays and the hidden ID is cleared.
                if (objDe.Key == null || objDe.Value == null)
                {
                    txtHid7.Text = string.Empty;
                    return;
                }

                // The ID goes into txtHid7 and the matched name replaces the typed one in
                // txtCore7.
                txtHid7.Text = objDe.Key.ToString();
                txtCore7.Text = objDe.Value.ToString();


            }
            catch (Exception e1)
            {
                // Any failure in row 7's lookup is reported through DisplayError.
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }
   

    }
}
