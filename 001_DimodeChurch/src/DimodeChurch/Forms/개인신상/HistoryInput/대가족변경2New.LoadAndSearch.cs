/*
 * Fills a form for changing household links in the person table. On load it formats the captions
 * and fills the relation combo boxes. It then reads the current person's identifiers from a docked
 * viewer form, queries the person table and lays up to ten result rows into ten fixed slots of
 * controls. Each slot pairs editable text boxes with label copies of the loaded RID1, RCORE1 and
 * RRELORD1 values. Each slot's search button looks up a person by the name typed in that slot's
 * core box and writes the chosen key and name back into the same slot. Load is what makes the
 * slots visible and sets the id fields the query depends on.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2New : DimodeBaseSDI
    {
        /// <summary>
        /// Load handler that prepares the whole form in one pass: captions, combo lists, the
        /// identifiers of the person being edited, then the query and slot filling. Any exception
        /// thrown along the way, including a missing docked form or a malformed caption format, is
        /// caught at the end and shown through DisplayError, so the rest of the steps after the
        /// failing one are skipped and the form stays partly filled.
        /// </summary>
        private void 세대주변경_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Each caption is treated as a format string whose placeholder receives TR1NAME; a
                // caption with no placeholder comes back unchanged, while stray braces make
                // string.Format throw and end the load through the catch below.
                this.Text = string.Format(this.Text, IxveNix.Win.Constants.StDf.TR1NAME);
                lblStatus1.Text = string.Format(lblStatus1.Text, IxveNix.Win.Constants.StDf.TR1NAME);
                lblStatus2.Text = string.Format(lblStatus2.Text, IxveNix.Win.Constants.StDf.TR1NAME);
                lblStatus3.Text = string.Format(lblStatus3.Text, IxveNix.Win.Constants.StDf.TR1NAME);
                btnAllSetting.Text = string.Format(btnAllSetting.Text, IxveNix.Win.Constants.StDf.TR1NAME);
                dimodeLabel37.Text = string.Format(dimodeLabel37.Text, IxveNix.Win.Constants.StDf.TR1NAME);

                // The ten fixed relation combos, one per slot, get the same relation list before
                // any row sets their text.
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

                // The second set of ten combos in cboRelativeAArray is filled separately from the
                // per-slot combos and each is defaulted to "본인"; the array must hold at least ten
                // non-null entries or the loop throws.
                for (int i = 0; i < 10; i++)
                {
                    DefineLists.FillRelativeList(ref cboRelativeAArray[i]);
                    cboRelativeAArray[i].Text = "본인";

                }

                // The registry setting picks which docked viewer form supplies the identifiers; an
                // empty setting falls back to "개인신상2".
                string mFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (mFormName.Equals(""))
                {
                    mFormName = "개인신상2";
                }


                // Only "개인신상2" and "개인신상3" are handled; any other setting leaves id, hid, rid and
                // rid1 at whatever values the fields already hold.
                if (mFormName.Equals("개인신상2"))
                {
                    // The docked form is looked up by key in the MDI form's table; if it is not
                    // there the lookup gives null and the Getid call below throws, which the catch
                    // reports.
                    Forms.보기.개인신상2 여보기 = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];


                    id = 여보기.Getid();
                    hid = 여보기.GetHid();
                    rid = 여보기.GetRid();
                    rid1 = 여보기.GetRid1();
                }
                else if (mFormName.Equals("개인신상3"))
                {
                    Forms.보기.개인신상3 여보기 = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];

                    id = 여보기.Getid();
                    hid = 여보기.GetHid();
                    rid = 여보기.GetRid();
                    rid1 = 여보기.GetRid1();
                }

                // The text box shows rid1 before the sentinel replacement below, so an empty rid1
                // displays as blank rather than as the sentinel.
                txtNewid.Text = rid1;

                if (rid1.Equals(""))
                {
                    // An empty rid1 is swapped for the sentinel "-998877" so the name lookup and
                    // the filter choice below can test a single value.
                    rid1 = "-998877";
                }

                // The name is looked up with the possibly replaced rid1, so the sentinel value
                // itself is what gets passed when no rid1 was set.
                string newRidName = PTable.GetNameById(rid1);


                txtNewName.Text = newRidName;

                ArrayList andFieldArrayList;
                ArrayList orderArrayList;

                andFieldArrayList = new ArrayList();
                orderArrayList = new ArrayList();

                // With the sentinel, the filter is just ID equal to the current id, so at most
                // that person's row comes back; otherwise every row whose RID1 equals rid1 is
                // selected.
                if (rid1.Equals("-998877"))
                {
                    andFieldArrayList.Add(new DictionaryEntry("ID", id));
                }

                else
                {
                    andFieldArrayList.Add(new DictionaryEntry("RID1", rid1));
                    // This entry has an empty field name and carries a literal SQL condition as
                    // its value, adding the requirement that RID1 is neither null nor zero.
                    andFieldArrayList.Add(new DictionaryEntry("", @"isnull(RID1, 0) <> 0"));

                }

                // Sorting by RRELORD1 and then BIRTH fixes which row lands in which slot: the
                // first row in this order goes to slot 1, the second to slot 2, and so on.
                orderArrayList.Add("RRELORD1");
                orderArrayList.Add("BIRTH");

                string sql = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, IxveNix.Win.Constants.TblNm.PTABLE,
                            andFieldArrayList, SQLStringBuilder.AndOr.AND, orderArrayList);

                // The whole result is loaded at once; only the first table of the data set is read
                // below.
                DataSet ds = DataAccess.GetDataSet(sql);

                // i1 is the 1-based slot number for the current row; it rises once per row, so
                // rows past the tenth match no block and are ignored.
                int i1 = 1;


                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Slot 1. The slot's panel and controls are shown only when a row reaches it,
                    // so with three rows slots 4 to 10 keep their designer visibility.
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

                        // A null column reads as DBNull, whose ToString is an empty string, so
                        // missing values appear as blank text rather than throwing.
                        lblid1.Text = dr["ID"].ToString();
                        lblName1.Text = dr["NAME"].ToString();
                        // The relation label joins core and relation as "(core의 relation)"; for
                        // RCORE1 "A" and RREL1 "B" it reads "(A의 B)".
                        lblRelative1.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative1.Text = dr["RREL1"].ToString();
                        txtHid1.Text = dr["RID1"].ToString();
                        txtCore1.Text = dr["RCORE1"].ToString();
                        txtRrelOrd1.Text = dr["RRELORD1"].ToString();

                        // The lbl copies hold the values as loaded, separate from the txt boxes
                        // above that the user can edit.
                        lblHid1.Text = dr["RID1"].ToString();
                        lblCore1.Text = dr["RCORE1"].ToString();
                        lblRrelOrd1.Text = dr["RRELORD1"].ToString();

                    }
                    // Slot 2, filled from the second row in RRELORD1, BIRTH order with the same
                    // field mapping as slot 1.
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
                        lblRelative2.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative2.Text = dr["RREL1"].ToString();
                        txtHid2.Text = dr["RID1"].ToString();
                        txtCore2.Text = dr["RCORE1"].ToString();
                        txtRrelOrd2.Text = dr["RRELORD1"].ToString();

                        lblHid2.Text = dr["RID1"].ToString();
                        lblCore2.Text = dr["RCORE1"].ToString();
                        lblRrelOrd2.Text = dr["RRELORD1"].ToString();

                    }
                    // Slot 3, same mapping: ID, NAME, RREL1, RID1, RCORE1 and RRELORD1 go to the
                    // slot's own controls.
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
                        lblRelative3.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative3.Text = dr["RREL1"].ToString();
                        txtHid3.Text = dr["RID1"].ToString();
                        txtCore3.Text = dr["RCORE1"].ToString();
                        txtRrelOrd3.Text = dr["RRELORD1"].ToString();

                        lblHid3.Text = dr["RID1"].ToString();
                        lblCore3.Text = dr["RCORE1"].ToString();
                        lblRrelOrd3.Text = dr["RRELORD1"].ToString();

                    }
                    // Slot 4, same visibility and field mapping as the earlier slots.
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
                        lblRelative4.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative4.Text = dr["RREL1"].ToString();
                        txtHid4.Text = dr["RID1"].ToString();
                        txtCore4.Text = dr["RCORE1"].ToString();
                        txtRrelOrd4.Text = dr["RRELORD1"].ToString();
                        lblHid4.Text = dr["RID1"].ToString();
                        lblCore4.Text = dr["RCORE1"].ToString();
                        lblRrelOrd4.Text = dr["RRELORD1"].ToString();
                    }
                    // Slot 5, same visibility and field mapping.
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
                        lblRelative5.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative5.Text = dr["RREL1"].ToString();
                        txtHid5.Text = dr["RID1"].ToString();
                        txtCore5.Text = dr["RCORE1"].ToString();
                        txtRrelOrd5.Text = dr["RRELORD1"].ToString();
                        lblHid5.Text = dr["RID1"].ToString();
                        lblCore5.Text = dr["RCORE1"].ToString();
                        lblRrelOrd5.Text = dr["RRELORD1"].ToString();
                    }
                    // Slot 6, same visibility and field mapping.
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
                        lblRelative6.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative6.Text = dr["RREL1"].ToString();
                        txtHid6.Text = dr["RID1"].ToString();
                        txtCore6.Text = dr["RCORE1"].ToString();
                        txtRrelOrd6.Text = dr["RRELORD1"].ToString();
                        lblHid6.Text = dr["RID1"].ToString();
                        lblCore6.Text = dr["RCORE1"].ToString();
                        lblRrelOrd6.Text = dr["RRELORD1"].ToString();
                    }
                    // Slot 7, same visibility and field mapping.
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
                        lblRelative7.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative7.Text = dr["RREL1"].ToString();
                        txtHid7.Text = dr["RID1"].ToString();
                        txtCore7.Text = dr["RCORE1"].ToString();
                        txtRrelOrd7.Text = dr["RRELORD1"].ToString();
                        lblHid7.Text = dr["RID1"].ToString();
                        lblCore7.Text = dr["RCORE1"].ToString();
                        lblRrelOrd7.Text = dr["RRELORD1"].ToString();
                    }
                    // Slot 8, same visibility and field mapping.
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
                        lblRelative8.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative8.Text = dr["RREL1"].ToString();
                        txtHid8.Text = dr["RID1"].ToString();
                        txtCore8.Text = dr["RCORE1"].ToString();
                        txtRrelOrd8.Text = dr["RRELORD1"].ToString();
                        lblHid8.Text = dr["RID1"].ToString();
                        lblCore8.Text = dr["RCORE1"].ToString();
                        lblRrelOrd8.Text = dr["RRELORD1"].ToString();
                    }
                    // Slot 9, same visibility and field mapping.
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
                        lblRelative9.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative9.Text = dr["RREL1"].ToString();
                        txtHid9.Text = dr["RID1"].ToString();
                        txtCore9.Text = dr["RCORE1"].ToString();
                        txtRrelOrd9.Text = dr["RRELORD1"].ToString();
                        lblHid9.Text = dr["RID1"].ToString();
                        lblCore9.Text = dr["RCORE1"].ToString();
                        lblRrelOrd9.Text = dr["RRELORD1"].ToString();
                    }
                    // Slot 10 is the last slot; a household with more than ten matching rows shows
                    // only its first ten in sort order.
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
                        lblRelative10.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative10.Text = dr["RREL1"].ToString();
                        txtHid10.Text = dr["RID1"].ToString();
                        txtCore10.Text = dr["RCORE1"].ToString();
                        txtRrelOrd10.Text = dr["RRELORD1"].ToString();

                        lblHid10.Text = dr["RID1"].ToString();
                        lblCore10.Text = dr["RCORE1"].ToString();
                        lblRrelOrd10.Text = dr["RRELORD1"].ToString();
                    }

                    // The counter rises for every row, including those past ten, so it ends one
                    // above the number of rows read.
                    i1 = i1 + 1;
                }

                // Focus goes to the new-name box once the slots are filled.
                this.ActiveControl = txtNewName;

                // The window caption is replaced outright here, so the formatted caption set at
                // the start of the load stays only if an exception stops the load before this
                // line.
                this.Text = IxveNix.Win.Constants.StDf.TR1NAME + "변경관리";


            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }

        /// <summary>
        /// Slot 1 search: an empty core box clears the slot's hid box and returns without a lookup,
        /// so clearing the name also clears the linked id.
        /// </summary>
        private void btnSearch1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCore1.Text.Equals(""))
                {
                    txtHid1.Text = string.Empty;
                    return;
                }

                // A new lookup object is made on each click; the typed core text is passed as the
                // name to match, along with the encryption option and key constants.
                동명이인선택 imsi = new 동명이인선택();

                DictionaryEntry de = imsi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore1.Text, "");
                // A null Key or Value means no person came back, and both boxes are left as they
                // were.
                if (de.Key == null || de.Value == null) return;
                // The returned Key becomes the slot's hid and the Value replaces the typed text;
                // for example, a match with key 15 writes "15" into txtHid1.
                txtHid1.Text = de.Key.ToString();
                txtCore1.Text = de.Value.ToString();
            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }


        /// <summary>
        /// Slot 2 search, same steps as slot 1 on txtCore2 and txtHid2: empty text clears the hid,
        /// otherwise the lookup result fills both boxes.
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

                동명이인선택 imsi = new 동명이인선택();
                DictionaryEntry de = imsi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore2.Text, "");
                // Leaves slot 2 unchanged when the lookup returns no key or no value.
                if (de.Key == null || de.Value == null) return;
                txtHid2.Text = de.Key.ToString();
                txtCore2.Text = de.Value.ToString();
            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }

        /// <summary>
        /// Slot 3 search on txtCore3 and txtHid3, with the same empty-name and no-result handling.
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

                동명이인선택 imsi = new 동명이인선택();
                DictionaryEntry de = imsi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore3.Text, "");
                // No result keeps slot 3's typed name and existing hid.
                if (de.Key == null || de.Value == null) return;
                txtHid3.Text = de.Key.ToString();
                txtCore3.Text = de.Value.ToString();
            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }

        /// <summary>
        /// Slot 4 search on txtCore4 and txtHid4, with the same empty-name and no-result handling.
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

                동명이인선택 imsi = new 동명이인선택();
                DictionaryEntry de = imsi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore4.Text, "");
                // No result keeps slot 4 as it was.
                if (de.Key == null || de.Value == null) return;
                txtHid4.Text = de.Key.ToString();
                txtCore4.Text = de.Value.ToString();
            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }

        /// <summary>
        /// Slot 5 search on txtCore5 and txtHid5, with the same empty-name and no-result handling.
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

                동명이인선택 imsi = new 동명이인선택();
                DictionaryEntry de = imsi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore5.Text, "");
                // No result keeps slot 5 as it was.
                if (de.Key == null || de.Value == null) return;
                txtHid5.Text = de.Key.ToString();
                txtCore5.Text = de.Value.ToString();
            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }

        /// <summary>
        /// Slot 6 search on txtCore6 and txtHid6, with the same empty-name and no-result handling.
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

                동명이인선택 imsi = new 동명이인선택();
                DictionaryEntry de = imsi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore6.Text, "");
                // No result keeps slot 6 as it was; otherwise the key and name below overwrite the
                // slot's hid and core boxes.
                if (de.Key == null || de.Value == null) return;
                txtHid6.Text = de.Key.ToString();
                txtCore6.Text = de.Value.ToString();
            }

            catch (Exception exp) { DisplayError(this.Name, exp.Message, exp); }
        }
    }
}
