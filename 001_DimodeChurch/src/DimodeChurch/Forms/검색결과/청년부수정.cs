/*
 * Assigns the members selected in the docked search-result form to a four-level group for a chosen
 * year. Picking a year fills the first list box. Each list selection clears the lists below it,
 * fills the next level and stores the selected item's key in the hidden txtCode. On register, the
 * existing TblNm.YOUTHCA rows for each member and year are handled as the radio buttons choose:
 * AUTH_FLAG cleared, rows deleted, or left alone. A new row is then inserted and the member's
 * TblNm.PTABLE row is updated with the same levels. The owning MDIForm is read in Load and used
 * again on register and on close, where it refreshes the result grid.
 */
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System;
using System.Collections;
using System.Windows.Forms;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 청년부수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Owning MDI form, set by SetMdiform during Load. btnNew_Click and the FormClosed handler
        /// dereference it, so the form must be shown with an MDIForm as its Owner.
        /// </summary>
        MDIForm _mdiForm = null;

        public 청년부수정()
        {
            InitializeComponent();
        }

        #region 이벤트

        /// <summary>
        /// 등록버튼 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                string beforeLogMsg = "";
                // htParamSearch is a single fixed pair passed as the parameter list of every
                // history entry. The date and time below are taken once per click, so all entries
                // written in one click, across all members, share the same stamp.
                ArrayList htParamSearch = new ArrayList();
                htParamSearch.Add(new DictionaryEntry("-1", "없음"));
                string datNowLine = DimodeDate.GetServerYearMonthDay10();
                string tm = DimodeDate.GetCurrentDateTimeType5();
                // With no top-level group selected, the user must accept two confirmations in a
                // row, and each accepted one is logged. These come before the member and year
                // checks, so they can be asked even when those checks then stop the work.
                if (listCGName.SelectedIndex == -1)
                {
                    beforeLogMsg = "부서 선택 없이 작업을 진행하시겠습니까?";
                    DialogResult dr = ConfirmMessage(beforeLogMsg);
                    if (dr != DialogResult.OK) return;
                    DataAccess.WriteHistory(beforeLogMsg, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                            , htParamSearch, datNowLine, tm);

                    beforeLogMsg = "정말 부서 선택 없이 작업을 진행하시겠습니까?";
                    dr = ConfirmMessage(beforeLogMsg);
                    if (dr != DialogResult.OK) return;
                    DataAccess.WriteHistory(beforeLogMsg, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                            , htParamSearch, datNowLine, tm);
                }

                // The result form is brought up before its entry in _htDockingFormsNew is fetched
                // and cast. Each returned DictionaryEntry carries a member ID as Key and a name as
                // Value.
                _mdiForm.ShowResForm("검색결과");
                ArrayList pidname = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                // No selected member closes this form, whereas a missing year below only returns
                // and leaves the form open.
                if (pidname.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }
                if (cboYear.SelectedIndex == -1)
                {
                    InformationMessage("년도을 선택하세요.");
                    return;
                }

                // Each member is handled by separate Execute calls with no transaction here. An
                // exception part-way leaves earlier members' changes written and jumps to the
                // catch without the completion message.
                foreach (DictionaryEntry de in pidname)
                {
                    int ret = 0;

                    // ID plus the year text form the condition pairs for the first two handling
                    // options, so they target this member's rows for the chosen year.
                    ArrayList htUDUpdateAdded = new ArrayList();
                    htUDUpdateAdded.Add(new DictionaryEntry("ID", de.Key.ToString())); //이 아이디로 수정하자.
                    htUDUpdateAdded.Add(new DictionaryEntry("YEAR", cboYear.Text));

                    ///처리방법
                    if (rdoProcess1.Checked == true)
                    {
                        // First option: sets AUTH_FLAG to an empty string on the matched rows but
                        // keeps them. The row inserted below gets "1", which sets it apart from
                        // them.
                        ArrayList al = new ArrayList();
                        al.Add(new DictionaryEntry("AUTH_FLAG", ""));
                        string userGroupDeleteQry = SQLStringBuilder.GetUpdateClause(TblNm.YOUTHCA, al, htUDUpdateAdded);
                        ret = DataAccess.Execute(userGroupDeleteQry, this.Name, ((DimodeFlatButton)sender).Text, de.Key.ToString(), de.Value.ToString());

                        beforeLogMsg = "기존 항목 모두 활동안함으로 변경";
                        DataAccess.WriteHistory(beforeLogMsg, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                                , htParamSearch, datNowLine, tm);
                    }
                    else if (rdoProcess2.Checked == true)
                    {
                        // Second option: removes the matched rows so the insert below takes their
                        // place.
                        string userGroupDeleteQry = SQLStringBuilder.GetDeleteClause(TblNm.YOUTHCA, htUDUpdateAdded);
                        ret = DataAccess.Execute(userGroupDeleteQry, this.Name, ((DimodeFlatButton)sender).Text, de.Key.ToString(), de.Value.ToString());

                        beforeLogMsg = "기존 항목 모두 삭제 후 새로 입력";
                        DataAccess.WriteHistory(beforeLogMsg, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                                , htParamSearch, datNowLine, tm);
                    }
                    else if (rdoProcess3.Checked == true)
                    {
                        // Third option changes nothing before the insert, so any existing row for
                        // the year stays as it was beside the new one. Like the other options, it
                        // logs one history entry per member.
                        beforeLogMsg = "기존 항목과 상관없이 추가 입력";
                        DataAccess.WriteHistory(beforeLogMsg, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                                , htParamSearch, datNowLine, tm);
                    }


                    // All four list texts are stored even when a level is unselected. CODE comes
                    // from txtCode, which holds the key of the deepest level currently selected,
                    // because choosing in a higher list empties the lower ones. For example,
                    // picking level 1 then level 2 stores the level 2 key; picking level 1 again
                    // brings back the level 1 key.
                    ArrayList htUDInsert = new ArrayList();
                    htUDInsert.Add(new DictionaryEntry("ID", de.Key.ToString())); //이 아이디로 수정하자.
                    htUDInsert.Add(new DictionaryEntry("NAME", de.Value.ToString()));
                    htUDInsert.Add(new DictionaryEntry("YOUTH", listCGName.Text));
                    htUDInsert.Add(new DictionaryEntry("YOUTH1", listCGName1.Text));
                    htUDInsert.Add(new DictionaryEntry("YOUTH2", listCGName2.Text));
                    htUDInsert.Add(new DictionaryEntry("YOUTH3", listCGName3.Text));
                    htUDInsert.Add(new DictionaryEntry("CODE", txtCode.Text));
                    htUDInsert.Add(new DictionaryEntry("YEAR", cboYear.Text));
                    htUDInsert.Add(new DictionaryEntry("AUTH_FLAG", "1"));


                    string newStateInsertClause =
                    SQLStringBuilder.GetInsertClause(TblNm.YOUTHCA, htUDInsert);

                    ret = DataAccess.Execute(newStateInsertClause, this.Name, ((DimodeFlatButton)sender).Text, de.Key.ToString(), de.Value.ToString());


                    // Copies the same four levels onto the member's TblNm.PTABLE row, keyed by ID
                    // alone, and records the year in YOUTHSTATE. The timestamp is taken fresh for
                    // each member, unlike the shared history time.
                    ArrayList htUDUpdateMain_pid = new ArrayList();
                    htUDUpdateMain_pid.Add(new DictionaryEntry("YOUTH", listCGName.Text));
                    htUDUpdateMain_pid.Add(new DictionaryEntry("YOUTH1", listCGName1.Text));
                    htUDUpdateMain_pid.Add(new DictionaryEntry("YOUTH2", listCGName2.Text));
                    htUDUpdateMain_pid.Add(new DictionaryEntry("YOUTH3", listCGName3.Text));
                    htUDUpdateMain_pid.Add(new DictionaryEntry("YOUTHSTATE", cboYear.Text));
                    htUDUpdateMain_pid.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    ArrayList htUDClauseMain_pid = new ArrayList();
                    htUDClauseMain_pid.Add(new DictionaryEntry("ID", de.Key.ToString()));

                    string newStateUpdateClause =
                    SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, htUDUpdateMain_pid, htUDClauseMain_pid, SQLStringBuilder.AndOr.AND);

                    ret = DataAccess.Execute(newStateUpdateClause, this.Name, ((DimodeFlatButton)sender).Text, de.Key.ToString(), de.Value.ToString());

                }
                // Reached only if no statement threw. Closing then raises the FormClosed handler,
                // which refreshes the result grid.
                InformationMessage("자료 처리가 완료되었습니다.");
                this.Close();
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        private void listCGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early when nothing is selected. Otherwise it clears levels 2 to 4 so no
                // list shows children of an earlier choice, then fills level 2 filtered by this
                // selection and the year.
                if (listCGName.SelectedIndex == -1) return;
                this.txtCode.Text = listCGName.SelectedItemKey;
                this.listCGName1.Items.Clear();
                this.listCGName2.Items.Clear();
                this.listCGName3.Items.Clear();
                // Parent texts are passed in level order, with empty strings for levels not yet
                // chosen. The last argument is the level being filled: 2 here, 1 in FillListBox,
                // and 3 and 4 in the lower handlers.
                DefineLists.FillGroup1Type2(ref listCGName1, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, this.listCGName.SelectedItem.ToString(), "", "", "", 2);
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        private void listCGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listCGName1.SelectedIndex == -1) return;
                this.txtCode.Text = listCGName1.SelectedItemKey;
                this.listCGName2.Items.Clear();
                this.listCGName3.Items.Clear();
                // Reads listCGName's selection too, which is present because level 2 is only ever
                // filled from a level 1 selection.
                DefineLists.FillGroup1Type2(ref listCGName2, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, this.listCGName.SelectedItem.ToString(), this.listCGName1.SelectedItem.ToString(), "", "", 3);
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        private void listCGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listCGName2.SelectedIndex == -1) return;
                this.txtCode.Text = listCGName2.SelectedItemKey;
                this.listCGName3.Items.Clear();
                // Same step one level lower: only level 4 is cleared, and all three parent
                // selections filter it.
                DefineLists.FillGroup1Type2(ref listCGName3, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, this.listCGName.SelectedItem.ToString(), this.listCGName1.SelectedItem.ToString(), this.listCGName2.SelectedItem.ToString(), "", 4);
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        private void listCGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listCGName3.SelectedIndex == -1) return;
                // Deepest level: it only records the key, as no list lies below it.
                this.txtCode.Text = listCGName3.SelectedItemKey;
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        private void 청년부수정_Load(object sender, EventArgs e)
        {
            try
            {
                // The owner must be read first because the default year comes from the MDI form.
                // Load has no catch, so a null Owner, a non-MDIForm owner or non-numeric year text
                // makes Load throw.
                SetMdiform();
                DefineLists.FillYears(ref cboYear);
                // Selecting an item raises cboYear_SelectedIndexChanged, which fills the top list.
                // The lookup is by value, so it matches only if FillYears added items equal to
                // this Int32.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
            }
            finally
            {
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A year change empties all four levels before the top level is refilled, so no
                // selection survives from another year. txtCode keeps its last value until a list
                // item is picked.
                listCGName.Items.Clear();
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                FillListBox();
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        #endregion
        #region 메서드

        /// <summary>
        /// 오너인 MDI폼의 변수를 가져온다.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // Direct cast: a non-MDIForm owner throws InvalidCastException, and a null owner
                // leaves _mdiForm null.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        private void FillListBox()
        {
            try
            {
                DefineLists.FillGroup1Type2(ref listCGName, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, "", "", "", "", 1);
            }
            finally
            {
            }
        }

        private void 청년부수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try 
            {
                // Runs on every close, including the closes in btnNew_Click. When the flag is "Y",
                // counts are refilled from the MDI form's last queries and the grid is refreshed,
                // but only if _lastQryFirst is non-empty. With "Y" and an empty last query,
                // nothing is refreshed.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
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
                    // Any other flag value refreshes the grid without refilling counts.
                    _mdiForm.ShowResForm("검색결과");

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing here also raises the FormClosed handler, so the result grid refreshes
                // even when nothing was registered.
                this.Close();
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        #endregion
    }
}
