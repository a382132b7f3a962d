/*
 * Loads the members of one household into a fixed grid of up to ten numbered rows, and lets the
 * user pick people and their core relations by name in a second set of rows held in control
 * arrays. SearchGetFamList first writes a history record and hides every row. It then reads the id
 * values from whichever personal-info docked form the registry profile names, queries the person
 * table by household id and copies each result into the numbered controls. The array handlers all
 * work the same way: each takes a zero-based slot from the digits at the end of the sender's name,
 * then reads and writes that same slot in parallel arrays of name boxes, id boxes, core boxes,
 * core-id boxes and check boxes. A checked slot takes the new household head shown in txtNewid and
 * txtNewName as its core, so SearchGetFamList should run before a name search relies on those two
 * boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;

using FastReport;
using System.Data;

using IxveNix.DataAccess;
using Microsoft.Win32;
using System.Collections;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// 세대주변경체크후를 베이스로한 가족구성관리 과거드 수정/출력용 추가
    /// </summary>
    public partial class 대가족변경2New : DimodeBaseSDI
    {



        /// <summary>
        /// Rebuilds the household view. It fills the shared fields id, hid, rid and rid1 from the
        /// active personal form, shows rid as the new head, and loads every person whose HID equals
        /// hid into row slots 1 to 10. Any exception is reported through DisplayError and not
        /// rethrown, so the form may be left partly filled.
        /// </summary>
        private void SearchGetFamList()
        {
            try
            {

                //이력에 기록-----------------
                string yyyymmdd = DimodeDate.GetServerYearMonthDay10();
                // The date string and the timestamp string are both passed to WriteHistory below,
                // so the record carries the moment the load was requested.
                string yymmddhhmmss = DimodeDate.GetCurrentDateTimeType5();

                // WriteHistory receives the window label, the form name, a category, the logged-in
                // user's id, PID and name, and a list of key/value details. Here the list holds a
                // single entry with key "-1" and value "없음".
                string winname = "세대주 기준으로 불러오기 누름";
                ArrayList hlist = new ArrayList();
                hlist.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory(winname, this.Name, "세대주기준", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, hlist, yyyymmdd, yymmddhhmmss);

                //----------------------------

                //모두 안보이게...
                Setinvisible();

                //활성 여부 확인
                string mdichildEMPLFORM = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                // An empty registry value selects "개인신상2". For example, if the profile was never
                // written and returns "", the first branch below runs. If the value names neither
                // form, neither branch runs and id, hid, rid and rid1 keep whatever values they
                // held before.
                if (mdichildEMPLFORM.Equals("")) mdichildEMPLFORM = "개인신상2";

                //세대주기준---------------------------------------
                if (mdichildEMPLFORM.Equals("개인신상2"))
                {
                    // The active personal form is taken from the main window's docking table by
                    // its name and cast to its concrete type, so the key and the type must match.
                    개인신상2 f = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    // hid becomes the household filter for the query below, and rid becomes the
                    // new household head shown at the top of the form.
                    id = f.Getid();
                    hid = f.GetHid();
                    rid = f.GetRid();
                    // The 개인신상3 branch reads the same four values through the same getters, so the
                    // rest of the method does not depend on which form supplied them.
                    rid1 = f.GetRid1();
                }
                else if (mdichildEMPLFORM.Equals("개인신상3"))
                {
                    개인신상3 f = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = f.Getid();
                    hid = f.GetHid();
                    rid = f.GetRid();
                    rid1 = f.GetRid1();
                }



                //화면-----------------------------------

                txtNewid.Text = rid;
                // The head's display name is looked up from rid rather than taken from the
                // personal form, so it reflects the person table.
                String name = PTable.GetNameById(rid);
                txtNewName.Text = name;
                //----------------------------------

                //세대주기준---------------------------------------

                ArrayList where = new ArrayList();
                // Two conditions are joined with AND: HID equals hid, and a raw condition with an
                // empty key that excludes rows whose HID is null or zero.
                ArrayList orderby = new ArrayList();

                where.Add(new DictionaryEntry("HID", hid));
                where.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
                // Rows are sorted by RELAORD first and BIRTH second. Slot 1 therefore gets the
                // lowest relation order, and people with equal order appear from the earliest
                // birth date.
                orderby.Add("RELAORD");
                orderby.Add("BIRTH");

                // The select uses PTable.BasicSelectItems as its column list. It must include ID,
                // NAME, RCORE1, RREL1, RID1 and RRELORD1, because the loop reads those columns by
                // name.
                string q1m = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, Constants.TblNm.PTABLE, where, SQLStringBuilder.AndOr.AND, orderby);

                // Only the first table of the returned DataSet is read.
                DataSet ds1 = DataAccess.GetDataSet(q1m);

                // The counter is 1-based so that it matches the number suffix of each control
                // group, for example row 3 writes lblName3 and txtHid3.
                int row = 1;
                // Each row is routed to the slot whose number equals the counter. From the
                // eleventh row on, no branch matches, so those people are counted but not shown.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (row == 1)
                    {
                        // A matched slot becomes visible again after Setinvisible. Slots with no
                        // data stay hidden, so an empty result shows an empty grid.
                        lblLeftRight1.Visible = lblRight1.Visible = lblName1.Visible = lblRelative1.Visible = chk1.Visible = txtHid1.Visible = txtCore1.Visible = txtRrelOrd1.Visible = true;
                        cboRelative1.Visible = true;
                        lblEtc1.Visible = btnSearch1.Visible = true;
                        btnSearch1.Visible = true;

                        // The person's ID is kept in lblid1, which identifies the row for later
                        // processing.
                        lblid1.Text = dr["ID"].ToString();
                        lblName1.Text = dr["NAME"].ToString();
                        // The relation text is built as "(core의 relation)". For example, RCORE1
                        // "X" and RREL1 "Y" give "(X의 Y)".
                        lblRelative1.Text = "(" + dr["RCORE1"].ToString() + "의 " + dr["RREL1"].ToString() + ")";
                        cboRelative1.Text = dr["RREL1"].ToString();
                        // RID1, RCORE1 and RRELORD1 go into the editable text boxes. They are also
                        // written to lblHid1, lblCore1 and lblRrelOrd1, so the values as loaded
                        // stay available next to any edits.
                        txtHid1.Text = dr["RID1"].ToString();
                        txtCore1.Text = dr["RCORE1"].ToString();
                        txtRrelOrd1.Text = dr["RRELORD1"].ToString();

                        lblHid1.Text = dr["RID1"].ToString();
                        lblCore1.Text = dr["RCORE1"].ToString();
                        lblRrelOrd1.Text = dr["RRELORD1"].ToString();
                    }
                    // Slots 2 to 10 repeat slot 1's mapping exactly, changing only the control
                    // suffix. A change to one slot's columns has to be made in all ten.
                    if (row == 2)
                    {
                        lblLeftRight2.Visible = lblRight2.Visible = lblName2.Visible = lblRelative2.Visible = chk2.Visible = txtHid2.Visible = txtCore2.Visible = txtRrelOrd2.Visible = true;
                        cboRelative2.Visible = true;
                        lblEtc2.Visible = btnSearch2.Visible = true;
                        btnSearch2.Visible = true;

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
                    if (row == 3)
                    {
                        lblLeftRight3.Visible = lblRight3.Visible = lblName3.Visible = lblRelative3.Visible = chk3.Visible = txtHid3.Visible = txtCore3.Visible = txtRrelOrd3.Visible = true;
                        cboRelative3.Visible = true;
                        lblEtc3.Visible = btnSearch3.Visible = true;
                        btnSearch3.Visible = true;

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
                    if (row == 4)
                    {
                        lblLeftRight4.Visible = lblRight4.Visible = lblName4.Visible = lblRelative4.Visible = chk4.Visible = txtHid4.Visible = txtCore4.Visible = txtRrelOrd4.Visible = true;
                        cboRelative4.Visible = true;
                        lblEtc4.Visible = btnSearch4.Visible = true;
                        btnSearch4.Visible = true;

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
                    if (row == 5)
                    {
                        lblLeftRight5.Visible = lblRight5.Visible = lblName5.Visible = lblRelative5.Visible = chk5.Visible = txtHid5.Visible = txtCore5.Visible = txtRrelOrd5.Visible = true;
                        cboRelative5.Visible = true;
                        lblEtc5.Visible = btnSearch5.Visible = true;
                        btnSearch5.Visible = true;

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
                    if (row == 6)
                    {
                        lblLeftRight6.Visible = lblRight6.Visible = lblName6.Visible = lblRelative6.Visible = chk6.Visible = txtHid6.Visible = txtCore6.Visible = txtRrelOrd6.Visible = true;
                        cboRelative6.Visible = true;
                        lblEtc6.Visible = btnSearch6.Visible = true;
                        btnSearch6.Visible = true;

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
                    if (row == 7)
                    {
                        lblLeftRight7.Visible = lblRight7.Visible = lblName7.Visible = lblRelative7.Visible = chk7.Visible = txtHid7.Visible = txtCore7.Visible = txtRrelOrd7.Visible = true;
                        cboRelative7.Visible = true;
                        lblEtc7.Visible = btnSearch7.Visible = true;
                        btnSearch7.Visible = true;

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
                    if (row == 8)
                    {
                        lblLeftRight8.Visible = lblRight8.Visible = lblName8.Visible = lblRelative8.Visible = chk8.Visible = txtHid8.Visible = txtCore8.Visible = txtRrelOrd8.Visible = true;
                        cboRelative8.Visible = true;
                        lblEtc8.Visible = btnSearch8.Visible = true;
                        btnSearch8.Visible = true;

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
                    if (row == 9)
                    {
                        lblLeftRight9.Visible = lblRight9.Visible = lblName9.Visible = lblRelative9.Visible = chk9.Visible = txtHid9.Visible = txtCore9.Visible = txtRrelOrd9.Visible = true;
                        cboRelative9.Visible = true;
                        lblEtc9.Visible = btnSearch9.Visible = true;
                        btnSearch9.Visible = true;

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
                    if (row == 10)
                    {
                        lblLeftRight10.Visible = lblRight10.Visible = lblName10.Visible = lblRelative10.Visible = chk10.Visible = txtHid10.Visible = txtCore10.Visible = txtRrelOrd10.Visible = true;
                        cboRelative10.Visible = true;
                        lblEtc10.Visible = btnSearch10.Visible = true;
                        btnSearch10.Visible = true;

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
                    // The counter advances for every row, including those past slot 10.
                    row++;
                }

                //-----------------------------------------


                ActiveControl = txtNewName;

                //폼의 제목을 셋팅한다.
                this.Text = Constants.StDf.TR1NAME + "변경관리";
            }
            catch (Exception ex)
            {
                // The form name, the message and the exception object are passed together, so the
                // error report can name this form.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Pressing the button reloads the whole household from the active personal form. Any
        /// unsaved edits in the numbered rows are overwritten.
        /// </summary>
        private void btnHid_Click(object sender, EventArgs e)
        {
            SearchGetFamList();
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        //Array txtNameA 텍스트 박스 텍스트 변경시
        private void txtNameA11_TextChanged(object sender, EventArgs e)
        {
            string ctrlname = ((DimodeTextBox)sender).Name;
            // The slot is the name's number minus 11. For example, "txtNameA13" leaves "13",
            // giving slot 2. A control wired to this handler must follow this naming, or
            // Convert.ToInt32 throws here, and this handler has no try block.
            int ctrlIndex = Convert.ToInt32(ctrlname.Replace("txtNameA", "")) - 11;

            if (ctrlIndex < 0 && ctrlIndex > 10) return;

            //이름 를 지웠다면, id도 지운다.
            if (((DimodeTextBox)txtNameAArray[ctrlIndex]).Text.Equals(""))
            {
                ((DimodeTextBox)txtidAArray[ctrlIndex]).Text = "";
            }
        }


        //Array - 이름검색
        private void btnSearchA11_Click(object sender, EventArgs e)
        {
            try { 
                // Shared click handler for the name-search buttons. It uses the same naming rule:
                // "btnSearchA12" gives slot 1.
                string ctrlname = ((DimodeFlatButton)sender).Name;
                int ctrlIndex = Convert.ToInt32(ctrlname.Replace("btnSearchA", "")) - 11;

                if (ctrlIndex < 0 && ctrlIndex > 10) return;

                // With an empty name, the slot's id is cleared and no search runs.
                if (((DimodeTextBox)txtNameAArray[ctrlIndex]).Text.Equals(""))
                {
                    ((DimodeTextBox)txtidAArray[ctrlIndex]).Text = string.Empty;
                    return;
                }
                동명이인선택 uc = new 동명이인선택();

                // The lookup receives the encryption option, the environment key and the typed
                // name, with an empty final argument. It returns a DictionaryEntry whose Key is
                // the chosen person's id and whose Value is that person's name.
                DictionaryEntry obj = uc.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, ((DimodeTextBox)txtNameAArray[ctrlIndex]).Text, "");

                // If either part is null, nothing was chosen and the slot is left unchanged.
                // Otherwise the id is written before the name, so the name-change handler sees a
                // non-empty name and keeps the new id. If the slot's box is checked, its core is
                // then set to the new household head from txtNewid and txtNewName.
                if (obj.Key == null || obj.Value == null) return;

                ((DimodeTextBox)txtidAArray[ctrlIndex]).Text = obj.Key.ToString();
                ((DimodeTextBox)txtNameAArray[ctrlIndex]).Text = obj.Value.ToString();


                //체크되어 있으면 핵심을 새 세대주로 채운다.
                if (((DimodeCheckBox)chkAArray[ctrlIndex]).Checked == true)
                {
                    ((DimodeTextBox)txtHidAArray[ctrlIndex]).Text = txtNewid.Text;
                    ((DimodeTextBox)txtCoreAArray[ctrlIndex]).Text = txtNewName.Text;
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

        //Array - 핵심검색
        private void btnSearchA1111_Click(object sender, EventArgs e)
        {
            try { 
                // Shared click handler for the core-search buttons. Because "btnSearchA11" is
                // removed, "btnSearchA1111" leaves "11", giving slot 0, and "btnSearchA1113"
                // leaves "13", giving slot 2.
                string ctrlname = ((DimodeFlatButton)sender).Name;
                int ctrlIndex = Convert.ToInt32(ctrlname.Replace("btnSearchA11", "")) - 11;

                if (ctrlIndex < 0 && ctrlIndex > 10) return;

                // With an empty core name, this clears the person id box of the slot
                // (txtidAArray), not the core id box, and returns without searching.
                if (((DimodeTextBox)txtCoreAArray[ctrlIndex]).Text.Equals(""))
                {
                    ((DimodeTextBox)txtidAArray[ctrlIndex]).Text = string.Empty;
                    return;
                }
                동명이인선택 uc = new 동명이인선택();

                // The same person lookup is used as for names, but it is driven by the core box's
                // text.
                DictionaryEntry obj = uc.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, ((DimodeTextBox)txtCoreAArray[ctrlIndex]).Text, "");

                // On a selection, the core id and core name are written and the slot's check box
                // is set. Writing the core box raises txtCoreA11_TextChanged, which does nothing
                // because the text is not empty.
                if (obj.Key == null || obj.Value == null) return;

                ((DimodeTextBox)txtHidAArray[ctrlIndex]).Text = obj.Key.ToString();
                ((DimodeTextBox)txtCoreAArray[ctrlIndex]).Text = obj.Value.ToString();


                //선택을 하면 체크를 자동으로 체크 해준다.
                ((DimodeCheckBox)chkAArray[ctrlIndex]).Checked = true;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        //Array 핵심 텍스트 박스 텍스트 변경시
        private void txtCoreA11_TextChanged(object sender, EventArgs e)
        {
            string ctrlname = ((DimodeTextBox)sender).Name;
            // Same slot rule as above: "txtCoreA15" gives slot 4. When this box is emptied, the
            // core id in the same slot is cleared and its check box is unchecked, so a slot that
            // loses its core name does not stay marked as checked.
            int ctrlIndex = Convert.ToInt32(ctrlname.Replace("txtCoreA", "")) - 11;

            if (ctrlIndex < 0 && ctrlIndex > 10) return;


            //핵심을 지웠다면, 핵심id도 지운다.
            if (((DimodeTextBox)txtCoreAArray[ctrlIndex]).Text.Equals(""))
            {
                ((DimodeTextBox)txtHidAArray[ctrlIndex]).Text = "";
                ((DimodeCheckBox)chkAArray[ctrlIndex]).Checked = false;
            }

        }

        #region 유튜브 안내 동영상
        /// <summary>
        /// Keeps at most one guide video window open from this form. Any earlier one is closed
        /// before a new one is created.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new 유튜브동영상안내_세대주();
            // With a manual start position, the given Location is used as is, so the window opens
            // at point (0, 0).
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            // The window is shown modeless, so the user can keep working in this form while it is
            // open.
            _frmYou.Show();
            _frmYou.BringToFront();
        }
        #endregion

        /// <summary>
        /// Designer-style dispose. The components container is disposed only when disposing is true
        /// and it exists, and the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }


}
