using System;
using System.Data;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using IxveNix.Win;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경New : DimodeBaseSDI
    {
        private void SearchGetFamList()
        {
            try
            {
                // 대상목록
                
                string tol = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();	// 누른일자 종료시간 가져온다
                string toltim = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                string log = "세대주 기준으로 불러오기 누름";
                System.Collections.ArrayList keylist = new System.Collections.ArrayList();
                keylist.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(log, this.Name, "세대주기준",
                                                        Constants.Login.USERID, Constants.Login.USERPID,
                                                        Constants.Login.USERNAME, keylist, tol, toltim);
                
                
                // Runs before the rows are read. Slots are only switched on below, so any slot
                // that should stay hidden must already be hidden when the loop starts.
                Setinvisible();
                // An empty registry value falls back to 개인신상2. Any value other than 개인신상2 or 개인신상3
                // matches neither branch, and id, hid, rid and rid1 keep whatever they held
                // before.
                string fpn = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (fpn.Equals("")) fpn = "개인신상2";
                if (fpn.Equals("개인신상2"))
                {
                    // The cast assumes this entry holds that form type, otherwise it throws
                    // InvalidCastException. A null entry makes Getid throw instead. Both end in
                    // the catch below.
                    개인신상2 frm = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = frm.Getid();
                    hid = frm.GetHid();
                    rid = frm.GetRid();
                    rid1 = frm.GetRid1();
                }
                else if (fpn.Equals("개인신상3"))
                {
                    개인신상3 frm = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = frm.Getid();
                    hid = frm.GetHid();
                    rid = frm.GetRid();
                    rid1 = frm.GetRid1();
                }

                // The new-head box takes rid, not hid. Its name is looked up separately, so an id
                // with no match leaves whatever GetNameById returns.
                this.txtNewid.Text = rid;
                string rname = PTable.GetNameById(rid);
                this.txtNewName.Text = rname;

                System.Collections.ArrayList delst = new System.Collections.ArrayList();
                System.Collections.ArrayList orderlst = new System.Collections.ArrayList();
                delst.Add(new System.Collections.DictionaryEntry("HID", hid));
                // isnull turns a NULL HID into 0, so this condition drops rows with no HID.
                // Together with the And on the HID match, a hid of 0 returns no rows.
                delst.Add(new System.Collections.DictionaryEntry("", "isnull(HID, 0) <> 0"));
                // This sort order decides which member lands in which numbered slot, and which
                // ones fall past slot 10.
                orderlst.Add("RELAORD");
                orderlst.Add("BIRTH");
                string queryA = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, IxveNix.Win.Constants.TblNm.PTABLE, delst, SQLStringBuilder.AndOr.And, orderlst);

                // With an empty result no slot is shown, but focus and the title are still set
                // below.
                DataSet ds = DataAccess.GetDataSet(queryA);
                int icount = 1;
                // Only the first ten rows fill a slot (icount 1 to 10, in RELAORD then BIRTH
                // order); from row 11 on no branch matches, so those members are skipped without
                // notice. The loop only ever sets Visible to true and never hides a slot.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (icount == 1)
                    {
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
                        lblid1.Text = dr["ID"].ToString();
                        lblName1.Text = dr["NAME"].ToString();
                        // With RCORE "A" and RREL "B" this shows "(A의 B)". A NULL column turns
                        // into an empty string through DBNull.ToString, giving "(의 )".
                        lblRelative1.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative1.Text = dr["RREL"].ToString();
                        // The txt boxes and the lbl copies get the same RID, RCORE and RRELORD
                        // values at load. Only later edits can make the two sets differ.
                        txtHid1.Text = dr["RID"].ToString();
                        txtCore1.Text = dr["RCORE"].ToString();
                        txtRrelOrd1.Text = dr["RRELORD"].ToString();
                        lblHid1.Text = dr["RID"].ToString();
                        lblCore1.Text = dr["RCORE"].ToString();
                        lblRrelOrd1.Text = dr["RRELORD"].ToString();
                    }
                    if (icount == 2)
                    {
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
                    if (icount == 3)
                    {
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
                    if (icount == 4)
                    {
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
                    if (icount == 5)
                    {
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
                    if (icount == 6)
                    {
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
                    if (icount == 7)
                    {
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
                    if (icount == 8)
                    {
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
                    if (icount == 9)
                    {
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
                    if (icount == 10)
                    {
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
                    icount++;
                }
                this.ActiveControl = this.txtNewName;
                this.Text = IxveNix.Win.Constants.StDf.TRNAME + "변경관리";

                
            }
            catch (Exception loadListE)
            {
                // Any failure, including a bad cast or a failed query, ends here. Slots filled
                // before the error stay visible and filled.
                base.DisplayError(this.Name, loadListE.Message, loadListE);
            }
            finally
            {
            }
        }
        private void btnHid_Click(object sender, System.EventArgs e)
        {
           SearchGetFamList();
        }
        #region 세대주 자동수정 기능(보류)
        private void dimodeGroupBoxFill1_Load(object sender, System.EventArgs e)
        {
 
        }

        private void txtNameA11_TextChanged(object sender, System.EventArgs e)
        {
            string tmpst = ((IxveNix.Win.Controls.DimodeTextBox)sender).Name;
            // The row index comes from the control's own name. For example "txtNameA13" gives 13 -
            // 11 = 2. A name that does not reduce to a number makes Convert.ToInt32 throw, and
            // this handler has no try block.
            int i = Convert.ToInt32(tmpst.Replace("txtNameA", "")) - 11;
            if (i < 0 && i > 10) return;
            // Clearing the name also clears the paired id, so an id never outlives its name text.
            if (txtNameAArray[i].Text.Equals(""))
            {
                txtidAArray[i].Text = "";
            }
        }

        private void btnSearchA11_Click(object sender, System.EventArgs e)
        {
            try
            {
                string tmpst = ((IxveNix.Win.Controls.DimodeFlatButton)sender).Name;
                int i = Convert.ToInt32(tmpst.Replace("btnSearchA", "")) - 11;
                if (i < 0 && i > 10) return;
                // An empty name clears the id and skips the lookup dialog entirely.
                if (txtNameAArray[i].Text.Equals(""))
                {
                    txtidAArray[i].Text = string.Empty;
                    return;
                }
                동명이인선택 frm = new 동명이인선택();
                System.Collections.DictionaryEntry a = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNameAArray[i].Text, "");
                // A lookup that yields a null Key or Value leaves every field of the row as it
                // was.
                if (a.Key == null || a.Value == null) return;
                txtidAArray[i].Text = a.Key.ToString();
                this.txtNameAArray[i].Text = a.Value.ToString();

                // Only checked rows take the new head's id and name as their own HID and core.
                // Unchecked rows keep their current values.
                if (chkAArray[i].Checked)
                {
                    this.txtHidAArray[i].Text = txtNewid.Text;
                    this.txtCoreAArray[i].Text = txtNewName.Text;
                }
            }
            catch (Exception loadListE)
            {
                base.DisplayError(this.Name, loadListE.Message, loadListE);
            }
            finally
            {
            }
        }

        private void btnSearchA1111_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 세대주읽음 선택 시
                string tmpst = ((IxveNix.Win.Controls.DimodeFlatButton)sender).Name;
                // Replace removes every occurrence of "btnSearchA11". So "btnSearchA1113" gives
                // "13", and 13 - 11 = 2, while "btnSearchA1111" gives 0.
                int i = Convert.ToInt32(tmpst.Replace("btnSearchA11", "")) - 11;
                if (i < 0 && i > 10) return;
                // This lookup searches by the core name, not the member name. An empty core clears
                // only the member id and returns.
                if (txtCoreAArray[i].Text.Equals(""))
                {
                    txtidAArray[i].Text = string.Empty;
                    return;
                }
                동명이인선택 frm = new 동명이인선택();
                System.Collections.DictionaryEntry a = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCoreAArray[i].Text, "");
                if (a.Key == null || a.Value == null) return;
                this.txtHidAArray[i].Text = a.Key.ToString();
                this.txtCoreAArray[i].Text = a.Value.ToString();
                // Picking a head checks the row's box. The core TextChanged handler unchecks it
                // again when the core text is emptied.
                this.chkAArray[i].Checked = true;
            }
            catch (Exception loadListE)
            {
                base.DisplayError(this.Name, loadListE.Message, loadListE);
            }
            finally
            {
            }
        }

        private void txtCoreA11_TextChanged(object sender, System.EventArgs e)
        {
            string tmpst = ((IxveNix.Win.Controls.DimodeTextBox)sender).Name;
            int i = Convert.ToInt32(tmpst.Replace("txtCoreA", "")) - 11;
            if (i < 0 && i > 10) return;
            // Emptying the core clears the row's HID and unchecks it, undoing what the head lookup
            // set.
            if (txtCoreAArray[i].Text.Equals(""))
            {
                this.txtHidAArray[i].Text = "";
                this.chkAArray[i].Checked = false;
            }
        }
        #endregion
        private void lblYou_Click(object sender, EventArgs e)
        {
            // Any earlier guide window is closed before a new one opens, so this form keeps at
            // most one open.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new 유튜브동영상안내_세대주();
            // Manual start position is required for Location to take effect. Without it the window
            // would open where Windows places it instead of at (0, 0).
            _frmYou.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose. The base call must still run in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
