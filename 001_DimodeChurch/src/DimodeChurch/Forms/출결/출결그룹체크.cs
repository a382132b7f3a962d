/*
 * Lets a user pick an attendance group for a chosen year, and optionally a subgroup, then view its
 * members for one day and record whether each one attended. The selection, date and search
 * handlers all lead into FillAttSpecial. It rebuilds the grid from the database, fills the total
 * and present counts, and uses isOwnerWrite to decide whether the check column and the save button
 * appear. Grid handlers record the indexes of touched rows in _attList. btnSaveAndClose_Click
 * walks that list, updates or inserts one record per row (GetAttSepcialCount decides which), then
 * reloads. The sort choice is read from the registry on load and written back on close, and the
 * setup buttons open other forms after a permission check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 출결그룹체크
    /// </summary>
    public class 출결그룹체크 : DimodeBaseSDI
    {
        public 출결그룹체크()
        {
            InitializeComponent();

            SetPermissions(this.Name);

            // Both boxes only show counts that FillAttSpecial writes after each query, so the user
            // cannot type into them.
            this.txtTotal.ReadOnly = true;
            this.txtAtt.ReadOnly = true;
        }

        #region 전역변수
        /// <summary>
        /// Value that the next click on the 출석 header writes into every row. It starts true, so the
        /// first click checks all rows, and each click flips it.
        /// </summary>
        private bool _allCheck = true;
        /// <summary>
        /// Indexes of grid rows the user has touched; saving writes only these rows. Entries are
        /// boxed ints, and Contains compares them by value, so no index is stored twice.
        /// FillAttSpecial clears it on every rebuild, because indexes from an earlier binding point
        /// at other members.
        /// </summary>
        private System.Collections.ArrayList _attList = new System.Collections.ArrayList();
        public string attDate = string.Empty;
        #endregion

        #region 이벤트 핸들러 정의
        /// <summary>
        /// Owner captured at load and handed on to the form opened by btnSetup2_Click.
        /// </summary>
        MDIForm _mdiForm = null;

        // Load
        private void 특별관리대상자출결_Load(object sender, EventArgs e)
        {
            try
            {
                // The cast requires the owner to be null or an MDIForm; any other owner type
                // throws InvalidCastException, which lands in the catch below.
                _mdiForm = (MDIForm)this.Owner;

                DefineLists.FillYears(ref cboSearchYear);
                // The item is selected as an int, not as text. Changing the selection can raise
                // cboSearchYear_SelectedIndexChanged, which also refills the group combo.
                cboSearchYear.SelectedItem = System.Convert.ToInt32(DimodeDate.GetServerYear());

                // Fills the top-level group combo. The admin and attendance-admin flags are passed
                // as one bool, together with the user id, the year text and the include-ended
                // checkbox.
                GroupAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);

                // 출결순서
                if (DimodeRegistry.GetRigistryProfile("GROUPATTSAVE", "ORDER").Equals("1"))
                {
                    // The stored values 1, 2 and 3 are the ones 출결그룹체크_FormClosed writes. A
                    // missing or different value leaves radioName, which starts checked, in
                    // effect.
                    this.radioName.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("GROUPATTSAVE", "ORDER").Equals("2"))
                {
                    this.radioBirth.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("GROUPATTSAVE", "ORDER").Equals("3"))
                {
                    this.radioCv.Checked = true;
                }

                // 조회일 셋팅
                string iodate = DimodeDate.GetServerYearMonthDay10();
                // Setting Value raises only ValueChanged, whose handler is empty, so no query runs
                // here; the grid stays empty until a group is chosen.
                this.timeIODateStart.Value = iodate;
            }
            catch (Exception ex)
            {
                // Every handler reports failures this way, passing the form name, the message and
                // the exception.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 이전
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // The single | evaluates both tests; either an index of -1 or empty text counts as
                // no group chosen, and the grid is emptied.
                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    comboMultiSeekDef.Focus();
                    return;
                }

                // With no subgroup chosen, the creator of the top group (or an admin) goes on to
                // load the whole top group. Other users are stopped if the top group has children.
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 관리자이면 자동검색
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                    }
                    else
                    {
                        // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                        if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }

                // The picker's text is parsed back into a DateTime; AddDays handles month and year
                // boundaries.
                DateTime dt = System.Convert.ToDateTime(timeIODateStart.Value);
                DateTime paydate;
                paydate = new DateTime();

                paydate = dt.AddDays(-1);

                // Writing Value in code does not raise CloseUp, so the reload below has to be
                // called here.
                timeIODateStart.Value = DimodeDate.GetShortDateString(paydate);

                // Reloads members and attendance for the new day.
                FillAttSpecial(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 다음
        private void btnFwd_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the previous-day button: no group chosen empties the grid and
                // moves focus to the group combo.
                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    comboMultiSeekDef.Focus();
                    return;
                }

                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 관리자이면 자동검색
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                    }
                    else
                    {
                        // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                        if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }

                DateTime dt = System.Convert.ToDateTime(timeIODateStart.Value);
                DateTime paydate;
                paydate = new DateTime();

                // One day forward; the rest mirrors btnPrev_Click.
                paydate = dt.AddDays(1);

                timeIODateStart.Value = DimodeDate.GetShortDateString(paydate);

                FillAttSpecial(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 그룹선택 콤보 선택시
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Empties the grid first, so members of the previous group never stay on screen
                // under the new selection.
                FillAttSpecial(true);

                string defadminsubcode = string.Empty;
                string operator1 = string.Empty;

                // An empty user id is replaced by a fixed numeric literal, so the id= and pid=
                // comparisons in the SQL below still have a number after them.
                string atype = Constants.Login.USERPID;
                if (atype.Equals(""))
                {
                    atype = "-99887766";
                }

                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    // Resetting the subgroup can raise comboMultiSeekDefSub_SelectedIndexChanged
                    // if it had a selection.
                    comboMultiSeekDefSub.SelectedIndex = -1;

                    StringBuilder sb = new StringBuilder();
                    // Lists the depth-2 groups with useattspecial set that the user either holds
                    // r1 rights on or created (pid). The outer query then keeps those whose
                    // parentu is the chosen top group, ordered by U.
                    sb.AppendLine(" select * from multi_seek_def where u in ( ");
                    sb.AppendLine(" SELECT  U ");
                    sb.AppendLine(" FROM    multi_seek_def   ");
                    sb.AppendLine(" WHERE   depth =2 AND isnull(useattspecial, 0) = 1 and u in (select defid from multi_seek_right where id=" + atype + " and r1 = 1) 	    " );
                    sb.AppendLine(" union all			     " );
                    sb.AppendLine(" select U from multi_seek_def  " );
                    // The key goes through Convert.ToDecimal, so a non-numeric key throws
                    // FormatException before any query runs.
                    sb.AppendLine(" where  depth = 2 and pid = " + atype + " AND isnull(useattspecial, 0) = 1) and parentu = " + System.Convert.ToDecimal(comboMultiSeekDef.SelectedItemKey));
                    sb.AppendLine(" order by U");

                    // Cleared before filling, so the list holds only children of the current top
                    // group.
                    this.comboMultiSeekDefSub.Items.Clear();
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());

                    foreach (DataRow dr in ds.Tables[0].Rows)
                        this.comboMultiSeekDefSub.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));

                    // Creators and admins get the grid at once for the top group without choosing
                    // a subgroup; FillAttSpecial may widen that to the child groups.
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                        FillAttSpecial(false);
                    }
                }
                
                // The remaining checks only end the handler early; no further work follows them.
                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    return; 
                }

                // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 하위가 있다면,.
                    if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    { 
                        return; 
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void comboMultiSeekDefSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the grid before checking, so a rejected choice leaves it empty.
                FillAttSpecial(true);

                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                // Without a subgroup, creators and admins fall through to the load; others with a
                // parent group get a prompt.
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 관리자이면 자동검색
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                    }
                    else
                    {
                        // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                        if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }

                // Loads the grid for the subgroup, or for the top group in the fall-through case.
                FillAttSpecial(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 검색 버튼 클릭시
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown here, but FillAttSpecial resets its visibility from isOwnerWrite. The
                // early-return paths call FillAttSpecial(true), which hides it again.
                this.btnSaveAndClose.Visible = true;

                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 관리자이면 자동검색
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                        FillAttSpecial(false);
                    }
                    else
                    {
                        // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                        if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }

                FillAttSpecial(false);
                // The status text is set only after a load that passed every check.
                this.lbStatus.Text = "검색을 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Decides whether the current user may record attendance for the selected group. It
        /// returns true if the user created the group (PID), holds R2 in the rights table, or is an
        /// admin or attendance admin. The checks run in that order and stop at the first match.
        /// There is no catch, so database errors reach the caller's handler.
        /// </summary>
        private bool isOwnerWrite()
        {
            bool myResult = false;
            try
            {
                decimal decDefId = -1;

                // Uses the subgroup key when both combos hold a selection; otherwise it uses the
                // top group key.
                if ((comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals(""))
                    && (comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals("")))
                {
                    //하위에 위치한 결과를 이용하여 쿼리를 만든다.
                    decDefId = Convert.ToDecimal(Code.GetZero(this.comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    //상위에 위치한 결과
                    decDefId = Convert.ToDecimal(Code.GetZero(this.comboMultiSeekDef.SelectedItemKey));
                }
                
                // Same empty-id substitution as in the group combo handler, keeping the PID and ID
                // comparisons numeric.
                string atype = Constants.Login.USERPID;
                if (atype.Equals(""))
                {
                    atype = "-99887766";
                }

                // 자신이 생성한 권한일 때, 참가를 보여준다.
                StringBuilder sb = new StringBuilder();
                // First test: a group row whose PID equals the user, meaning the user created it.
                sb.AppendLine(" select COUNT(*) from " + TblNm.MULTI_SEEK_DEF);
                sb.AppendLine(" WHERE U = " + decDefId);
                sb.AppendLine(" AND PID = " + atype);
                int count = Code.GetNumberFromDataBaseType2(sb.ToString());

                if (count > 0)
                {
                    myResult = true;
                    return myResult;
                }


                // 권한 테이블에 설정된 값에 대해서 참가를 보여주어야함.
                sb = new StringBuilder();
                // Second test: a rights row for this group and user with R2 set.
                sb.AppendLine(" select COUNT(*) from " + TblNm.MULTI_SEEK_RIGHT);
                sb.AppendLine(" WHERE DEFID = " + decDefId);
                sb.AppendLine(" AND ISNULL(R2, 0) = '1' AND ID = " + atype);
                count = Code.GetNumberFromDataBaseType2(sb.ToString());

                if (count > 0)
                {
                    myResult = true;
                    return myResult;
                }


                // 관리자권한 둘중 하나라면.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    myResult = true;
                    return myResult;
                }
            }
            finally
            { }

            // Reached only when none of the three tests matched.
            return myResult;
        }

        // 행 더블 클릭
        private void DvMultiSeekName_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Flips a check box on a single click. The grid is ReadOnly with EditOnF2, so clicking
            // does not toggle the cell; it is set in code instead.
            try
            {
                int intColumnIndex = e.ColumnIndex;
                int intRowIndex = e.RowIndex;
                // Header clicks arrive with RowIndex -1 and are ignored here;
                // ColumnHeaderMouseClick handles them.
                if (intRowIndex < 0) return;

                // Only bool-typed cells are toggled; clicks on text columns change nothing.
                if (this.DvMultiSeekName.Rows[intRowIndex].Cells[intColumnIndex].ValueType == typeof(bool))
                {
                    // The new cell is discarded at once; the cast on the next line supplies the
                    // real one.
                    DataGridViewCheckBoxCell cell = new DataGridViewCheckBoxCell();
                    cell = (DataGridViewCheckBoxCell)this.DvMultiSeekName.Rows[intRowIndex].Cells[intColumnIndex];
                    // An unset cell counts as unchecked, so the first click checks it.
                    if (cell.Value == null) cell.Value = false;
                    // Values are compared through their string form, True or False; any other text
                    // leaves the cell as it is.
                    switch (cell.Value.ToString())
                    {
                        case "True":
                            cell.Value = false;
                            break;
                        case "False":
                            cell.Value = true;
                            break;
                    }

                    // The row is marked for saving even if a second click returns it to its loaded
                    // state.
                    if (!this._attList.Contains(intRowIndex))
                    {
                        this._attList.Add(intRowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        //Head 헤드 DvMultiSeekName 클릭...
        private void DvMultiSeekName_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                DataGridView dg1 = (DataGridView)sender;
                // The clicked column's name picks the action; only the check column does more than
                // repaint headers.
                string state = dg1.Columns[e.ColumnIndex].Name;

                // Header BackColor only shows once headers stop using visual styles, so this must
                // come before the colors are set.
                this.DvMultiSeekName.EnableHeadersVisualStyles = false;

                for (int i = 0; i < this.DvMultiSeekName.Columns.Count; i++)
                {
                    // Every header is reset, so only the most recently clicked check header stays
                    // highlighted.
                    this.DvMultiSeekName.Columns[i].HeaderCell.Style.BackColor = Color.GhostWhite;
                }

                //출석 + 전체선택 ...
                if (state.Equals("CheckBoxAttSpec"))
                {
                    this.DvMultiSeekName.Columns[e.ColumnIndex].HeaderCell.Style.BackColor = Color.GreenYellow;
                    for (int y = 0; y < this.DvMultiSeekName.RowCount; y++)
                    {
                        // Writes _allCheck into each row. Starting from true, the first click
                        // checks all rows and flips the flag to false; the second click clears all
                        // rows and flips it back.
                        this.DvMultiSeekName.Rows[y].Cells[e.ColumnIndex].Value = _allCheck;
                    }

                    if (_allCheck)
                    {
                        _allCheck = false;
                    }
                    else
                    {
                        _allCheck = true;
                    }

                    // Every row joins _attList, so the next save writes the bulk choice for all of
                    // them.
                    foreach (DataGridViewRow dr in this.DvMultiSeekName.Rows)
                    {
                        if (!this._attList.Contains(dr.Index))
                        {
                            this._attList.Add(dr.Index);
                        }
                    }
                }

                // Clearing the current cell removes the focus box left by the header click.
                this.DvMultiSeekName.CurrentCell = null;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 리스트 채워주기.
        private void FillAttSpecial(bool blClear)
        {
            try
            {
                // With blClear true, defid stays -1 instead of a group key and isOwnerWrite is
                // skipped, so isOwner stays false and the check column and save button are hidden.
                bool isOwner = false;
                string defid = "-1";

                if (blClear)
                {
                    defid = "-1";
                }
                else
                {
                    if (
                        (comboMultiSeekDef.SelectedIndex > -1
                            && !this.comboMultiSeekDef.Text.Equals(""))
                        && (comboMultiSeekDefSub.SelectedIndex > -1
                            && !this.comboMultiSeekDefSub.Text.Equals(""))
                       )
                    {
                        // Both combos chosen: the grid shows the subgroup, and ownership is judged
                        // on the subgroup.
                        defid = this.comboMultiSeekDefSub.SelectedItemKey;
                        isOwner = isOwnerWrite();
                    }
                    else
                    {
                        // 아무것도 선택하지 않은 상태에선 상위는 무결하다.
                        defid = this.comboMultiSeekDef.SelectedItemKey;
                        // Only the top group chosen: ownership is judged on the top group. If it
                        // has children and the user is its creator or an admin, defid becomes
                        // GroupAtt.GetChildU's result, which goes straight into the IN list below.
                        isOwner = isOwnerWrite();

                        // 하위 그룹이 있는 지 찾는다.
                        if (GroupAtt.isHasChild(this.comboMultiSeekDef.SelectedItemKey))
                        {
                            // 생성자인지 파악한다.
                            if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, this.comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                            {
                                // 상위 디펜스의 하위 디펜스를 가져오는 방식으로 변경.
                                defid = GroupAtt.GetChildU(this.comboMultiSeekDef.SelectedItemKey);
                            }
                        }
                    }
                }

                // Counts, columns and _attList are reset before the query, so a failure below
                // leaves an empty grid rather than a stale one.
                txtAtt.Text = "";
                txtTotal.Text = "";
                // Keeps the new-row placeholder out of Rows, so Rows.Count and the loops below see
                // only members.
                DvMultiSeekName.AllowUserToAddRows = false;
                DvMultiSeekName.Columns.Clear();
                this._attList.Clear();

                DvMultiSeekName.SortDisable();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT DefID, U, ID, NAME, NAMEDISTINCT ");
                // ATTSPEC is computed per member by a database function for the picked date; the
                // picker text is embedded as a quoted literal.
                sb.AppendLine(" , dbo.ftnGetAttSpecial(ID, DEFID, '" + timeIODateStart.Value + "', '1') ATTSPEC");
                sb.AppendLine(" ,CVNAME, CVNAME1 ");

                // Phone numbers are decrypted in the query with EVNKEY when the option is empty or
                // ALL, and read as stored when it is PART. The column setup below looks up TEL and
                // HANDPHONE by name, so they have to come from one of these branches.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sb.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb.AppendLine(",TEL");
                    sb.AppendLine(",HANDPHONE");
                }

                sb.AppendLine(" FROM VIEW_MultiSeekName_P ");
                // defid is inserted verbatim: a single key, -1, or the GetChildU result.
                sb.AppendLine(" WHERE DefID IN ( " + defid + " )");
                if (this.chkAttOk.Checked)
                {
                    // The ATTSPEC expression is repeated because SQL does not let WHERE refer to a
                    // select-list alias.
                    sb.AppendLine(" AND  dbo.ftnGetAttSpecial(ID, DEFID, '" + timeIODateStart.Value + "', '1')  = '1' ");
                }

                // 옵션에 따라 정렬순서 정함.
                if (this.radioName.Checked)
                {
                    // The three radio buttons share one group box, so at most one is checked and
                    // only one ORDER BY is appended.
                    sb.AppendLine(" ORDER BY NAME, ISNULL(NAMEDISTINCT, '') ");
                }
                if (this.radioBirth.Checked)
                {
                    sb.AppendLine(" ORDER BY BIRTH, NAME, ISNULL(NAMEDISTINCT, '') ");
                }
                if (this.radioCv.Checked)
                {
                    // Sorts by the order a database function derives from both position names,
                    // then by CV with blanks after all smaller values, then by name.
                    sb.AppendLine(" ORDER BY dbo.ftnGetCvordByCvnames(cvname, cvname1 ), ISNULL(CV, 99999999), NAME, ISNULL(NAMEDISTINCT, '') ");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.DvMultiSeekName.SuspendLayout();
                // Binding raises DataBindingComplete, which clears the selection.
                this.DvMultiSeekName.DataSource = ds.Tables[0];

                // 갯수 보여주기
                decimal totCount = (decimal)ds.Tables[0].Rows.Count;
                // Formats with thousands separators: 1234 rows shows as 1,234, and an empty result
                // shows 0.
                this.txtTotal.Text = string.Format("{0:#,##0}", totCount);

                // Present members are counted from the rows already fetched; with 출석자만 검색 on, both
                // boxes show the same number.
                DataRow[] drs = ds.Tables[0].Select("ATTSPEC = '1'");
                int attCount = drs.Length;
                this.txtAtt.Text = string.Format("{0:#,##0}", attCount);

                // 보여줄 컬럼 및 순서 결정
                int index = 0;
                // Display order follows index: DefID 0, U 1, ID 2, NAME 3, NAMEDISTINCT 4, CVNAME
                // 5, CVNAME1 6, TEL 7, HANDPHONE 8, ATTSPEC 9, check column 10. DefID stays
                // hidden, but saving still reads its cell.
                DvMultiSeekName.Columns["DefID"].HeaderText = "그룹키";
                DvMultiSeekName.Columns["DefID"].Width = 65;
                DvMultiSeekName.Columns["DefID"].DisplayIndex = index;
                DvMultiSeekName.Columns["DefID"].Visible = false;
                index++;

                DvMultiSeekName.Columns["U"].HeaderText = "일련번호";
                DvMultiSeekName.Columns["U"].Width = 65;
                DvMultiSeekName.Columns["U"].DisplayIndex = index;
                DvMultiSeekName.Columns["U"].Visible = false;
                index++;

                DvMultiSeekName.Columns["ID"].HeaderText = "교번";
                DvMultiSeekName.Columns["ID"].Width = 65;
                DvMultiSeekName.Columns["ID"].DisplayIndex = index;
                DvMultiSeekName.Columns["ID"].Visible = true;
                index++;

                DvMultiSeekName.Columns["NAME"].HeaderText = "이름";
                DvMultiSeekName.Columns["NAME"].Width = 75;
                DvMultiSeekName.Columns["NAME"].DisplayIndex = index;
                DvMultiSeekName.Columns["NAME"].Visible = true;
                index++;

                DvMultiSeekName.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvMultiSeekName.Columns["NAMEDISTINCT"].Width = 35;
                DvMultiSeekName.Columns["NAMEDISTINCT"].DisplayIndex = index;
                DvMultiSeekName.Columns["NAMEDISTINCT"].Visible = true;
                index++;

                DvMultiSeekName.Columns["CVNAME"].HeaderText = "직분";
                DvMultiSeekName.Columns["CVNAME"].Width = 90;
                DvMultiSeekName.Columns["CVNAME"].DisplayIndex = index;
                DvMultiSeekName.Columns["CVNAME"].Visible = true;
                index++;

                DvMultiSeekName.Columns["CVNAME1"].HeaderText = "세부직분";
                DvMultiSeekName.Columns["CVNAME1"].Width = 100;
                DvMultiSeekName.Columns["CVNAME1"].DisplayIndex = index;
                DvMultiSeekName.Columns["CVNAME1"].Visible = true;
                index++;

                DvMultiSeekName.Columns["TEL"].HeaderText = "전화번호";
                DvMultiSeekName.Columns["TEL"].Width = 100;
                DvMultiSeekName.Columns["TEL"].DisplayIndex = index;
                DvMultiSeekName.Columns["TEL"].Visible = true;
                index++;

                DvMultiSeekName.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvMultiSeekName.Columns["HANDPHONE"].Width = 100;
                DvMultiSeekName.Columns["HANDPHONE"].DisplayIndex = index;
                DvMultiSeekName.Columns["HANDPHONE"].Visible = true;
                index++;

                // ATTSPEC stays hidden; its value only seeds the check boxes below.
                DvMultiSeekName.Columns["ATTSPEC"].HeaderText = "출결";
                DvMultiSeekName.Columns["ATTSPEC"].Width = 100;
                DvMultiSeekName.Columns["ATTSPEC"].DisplayIndex = index;
                DvMultiSeekName.Columns["ATTSPEC"].Visible = false;
                index++;

                // A new unbound check column is made on each fill, because Columns.Clear above
                // removed the previous one.
                checkcolumnSpec = new DataGridViewCheckBoxColumn(false);
                checkcolumnSpec.HeaderText = "출석";
                checkcolumnSpec.DataPropertyName = "CheckBoxAttSpec";
                checkcolumnSpec.Name = "CheckBoxAttSpec";
                checkcolumnSpec.Width = 45;
                checkcolumnSpec.DisplayIndex = index;
                DvMultiSeekName.Columns.Add(checkcolumnSpec);
                
                // Only users who pass isOwnerWrite see the check column and, just below, the save
                // button.
                DvMultiSeekName.Columns["CheckBoxAttSpec"].Visible = isOwner;
                index++;

                this.btnSaveAndClose.Visible = isOwner;
                
                foreach (DataGridViewRow rows in DvMultiSeekName.Rows)
                {
                    // A row is checked when its stored value is 1. A DBNull value prints as an
                    // empty string and leaves the box unchecked.
                    if (rows.Cells["ATTSPEC"].Value.ToString().Equals("1"))
                    {
                        DataGridViewCheckBoxCell checkcolumn = (DataGridViewCheckBoxCell)rows.Cells["CheckBoxAttSpec"];
                        checkcolumn.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell checkcolumn = (DataGridViewCheckBoxCell)rows.Cells["CheckBoxAttSpec"];
                        checkcolumn.Value = false;
                    }

                }


                DvMultiSeekName.SortDisable();

                // No cell is left current, so no row looks selected after a reload.
                DvMultiSeekName.CurrentCell = null;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Same preconditions as loading, checked again because the combos can change after
                // the grid was filled.
                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 관리자이면 자동검색
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {                        
                    }
                    else
                    {
                        // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                        if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {                            
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }

                // With nothing bound, there is nothing to write.
                if (DvMultiSeekName.Rows.Count < 1)
                {
                    InformationMessage("저장할 내용이 없습니다.");
                    return;
                }
                DialogResult dlg = ConfirmMessage("정말 저장하시겠습니까?");

                // Any answer but OK cancels without writing.
                if (dlg != DialogResult.OK)
                    return;

                string SQL = "";

                string id = "";
                string name = "";
                string defid = "";
                string attendance = "";
                // The picker's text is the IODATE key both for the existence check and for the
                // write.
                string iodate = this.timeIODateStart.Value;
                string gubun = "";

                int count = 0;
                string query = "";
                int result = 0;

                // Only rows in _attList are written. Rows the user merely entered through
                // CellEnter are written too, with their current check value.
                foreach (int i in this._attList)
                {
                    id = DvMultiSeekName.Rows[i].Cells["ID"].Value.ToString();
                    name = DvMultiSeekName.Rows[i].Cells["NAME"].Value.ToString();
                    defid = DvMultiSeekName.Rows[i].Cells["DEFID"].Value.ToString();

                    // A checked value, in either spelling, saves as 1; anything else saves as 0.
                    if (DvMultiSeekName.Rows[i].Cells["CheckBoxAttSpec"].Value.ToString().Equals("True")
                        || DvMultiSeekName.Rows[i].Cells["CheckBoxAttSpec"].Value.ToString().Equals("true"))
                    {
                        attendance = "1";
                    }
                    else
                    {
                        attendance = "0";
                    }

                    // 해당 날짜에 대한 정보 카운트해서 있는 지 확인.
                    count = GetAttSepcialCount(defid, id, iodate, "1");

                    query = "";

                    if (count > 0)
                    {
                        // 수정.
                        ArrayList column = new ArrayList();
                        ArrayList where = new ArrayList();

                        column.Add(new System.Collections.DictionaryEntry("ATTENDANCE", attendance));

                        where.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(id)));
                        where.Add(new System.Collections.DictionaryEntry("IODATE", iodate));
                        where.Add(new System.Collections.DictionaryEntry("DEFID", defid));
                        where.Add(new System.Collections.DictionaryEntry("GUBUN", "1"));

                        // Updates only ATTENDANCE, matched on ID as a decimal, IODATE, DEFID and
                        // GUBUN.
                        query = SQLStringBuilder.GetUpdateClause(TblNm.ATT_SPECIAL, column, where, SQLStringBuilder.AndOr.And);
                        result = DataAccess.Execute(query, this.Name, "저장", id, name);
                    }
                    else
                    {
                        // 디펜스의 하위 포함 출력 형태에 다른 문제점 때문에, 로직 보완함.
                        ArrayList column = new ArrayList();

                        column.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(id)));
                        column.Add(new System.Collections.DictionaryEntry("IODATE", iodate));
                        column.Add(new System.Collections.DictionaryEntry("DEFID", defid));
                        column.Add(new System.Collections.DictionaryEntry("ATTENDANCE", attendance));
                        column.Add(new System.Collections.DictionaryEntry("ETC", ""));
                        column.Add(new System.Collections.DictionaryEntry("GUBUN", "1"));

                        // A new record gets an empty ETC and GUBUN 1, the same key the update path
                        // matches on.
                        query = SQLStringBuilder.GetInsertClause(TblNm.ATT_SPECIAL, column);
                        // Each row is executed on its own, with the form name, the action label,
                        // id and name passed along with the SQL.
                        result = DataAccess.Execute(query, this.Name, "저장", id, name);
                    }
                }

                // Reloads from the database, so the checks show what was stored and _attList
                // starts empty again.
                FillAttSpecial(false);

                this.lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Counts ATT_SPECIAL rows for one group, member, date and gubun; 0 means no record yet.
        /// defid and id are placed in the SQL unquoted and iodate and gubun quoted. Exceptions pass
        /// to the caller.
        /// </summary>
        public static int GetAttSepcialCount(string defid, string id, string iodate, string gubun)
        {
            int myResult = 0;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + TblNm.ATT_SPECIAL);
                sb.AppendLine(" WHERE defid = " + defid);
                sb.AppendLine(" AND ID = " + id);
                sb.AppendLine(" AND IODATE = '" + iodate + "'");
                sb.AppendLine(" AND gubun = '" + gubun + "'");

                myResult = Code.GetNumberFromDataBaseType2(sb.ToString());
            }
            finally
            { }

            return myResult;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stores the sort choice.
            this.Close();
        }

        private void DvMultiSeekName_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every binding, so no row starts out highlighted.
            this.DvMultiSeekName.ClearSelection();
            this.DvMultiSeekName.CurrentCell = null;
        }
        #endregion

        /// <summary>
        /// Empty: date changes reload only through timeIODateStart_CloseUp, when the drop-down
        /// calendar closes.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void timeIODateStart_CloseUp(object sender, EventArgs e)
        {
            try
            {
                // Same checks as the other load paths, but with no prompts; a non-creator whose
                // group has children just gets an empty grid.
                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    comboMultiSeekDef.Focus();
                    return;
                }

                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // 관리자이면 자동검색
                    if (GroupAtt.isLevel1Creater(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                        FillAttSpecial(false);
                    }
                    else
                    {
                        // 중분류가 선택되지 않았을 경우..이때, 하위가 있는지 체크.
                        if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            return;
                        }
                    }
                }

                FillAttSpecial(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Opens the multi-search attendance form for the selected group and date, then reloads
        /// this grid once it closes.
        /// </summary>
        private void btnOrFind_Click(object sender, EventArgs e)
        {
            try
            {
                // 검색
                if (comboMultiSeekDef.SelectedIndex == -1 | comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    return;
                }


                복수검색출결저장 frm = new 복수검색출결저장();

                // The subgroup key is passed when both combos are chosen; otherwise the top group
                // key is.
                if ((comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals(""))
                    && (comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals("")))
                {
                    //하위에 위치한 결과를 이용하여 쿼리를 만든다.
                    frm.defid = this.comboMultiSeekDefSub.SelectedItemKey;
                }
                else
                {
                    //상위에 위치한 결과
                    frm.defid = this.comboMultiSeekDef.SelectedItemKey;
                }


                // Unlike FillAttSpecial, the expansion to child groups here does not depend on the
                // user being the creator: any parent group without a chosen subgroup sends
                // GetChildU's result and sets hasChild to 1.
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        frm.hasChild = 1;
                        frm.defid = GroupAtt.GetChildU(comboMultiSeekDef.SelectedItemKey);
                    }                    
                }

                frm.attDate = timeIODateStart.Value;

                
                // Modal, so the reload below runs only after that form closes.
                frm.ShowDialog();

                FillAttSpecial(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnStatistics_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally; this form stays open.
                출결그룹통계 frm = new 출결그룹통계();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool hasPerm = false;

                // Permission is looked up by a menu key, the user's group number and
                // StDf.CSMNUUSE; on success this form closes and 출결그룹관리 replaces it.
                hasPerm = ExtUtil.isPerm("AttentionSpecialDef", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (hasPerm)
                {
                    출결그룹관리 frm = new 출결그룹관리();
                    frm.Show();

                    this.Close();
                }
                else
                {
                    // Without permission the form stays open and only a message is shown.
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool hasPerm = false;

                hasPerm = ExtUtil.isPerm("AttentionSpecialPerson", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (hasPerm)
                {
                    출결그룹관리대상자입력 frm = new 출결그룹관리대상자입력();
                    // Passes on the owner captured at load, then closes this form.
                    frm.Owner = this._mdiForm;
                    frm.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool hasPerm = false;

                // Same pattern as btnSetup1_Click, with its own menu key, opening 출결그룹권한설정.
                hasPerm = ExtUtil.isPerm("AttentionSpecialPermission", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (hasPerm)
                {
                    출결그룹권한설정 frm = new 출결그룹권한설정();
                    frm.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool hasPerm = false;

                // Same pattern, opening 출결그룹통계 modeless and closing this form, unlike
                // btnStatistics_Click, which keeps it open.
                hasPerm = ExtUtil.isPerm("AttentionSpecialStatistic", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (hasPerm)
                {
                    출결그룹통계 frm = new 출결그룹통계();
                    frm.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void DvMultiSeekName_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Marks the row whose cell edit ended for saving.
                if (!this._attList.Contains(DvMultiSeekName.CurrentRow.Index))
                {
                    this._attList.Add(DvMultiSeekName.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void DvMultiSeekName_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Entering any cell marks its row, so moving through rows adds them to _attList
                // even without a change.
                if (!this._attList.Contains(DvMultiSeekName.CurrentRow.Index))
                {
                    this._attList.Add(DvMultiSeekName.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void 출결그룹체크_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Stores 1, 2 or 3 for the checked order; the load handler reads the same key
                // back.
                if (this.radioName.Checked)
                    DimodeRegistry.SetRegistryProfile("GROUPATTSAVE", "ORDER", "1");
                else if (this.radioBirth.Checked)
                    DimodeRegistry.SetRegistryProfile("GROUPATTSAVE", "ORDER", "2");
                else if (this.radioCv.Checked)
                    DimodeRegistry.SetRegistryProfile("GROUPATTSAVE", "ORDER", "3");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new year refills the top group combo with the same arguments as at load.
            GroupAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling include-ended refills the top group combo as well.
            GroupAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
        }

        #region Windows Form Designer generated code

        /// <summary>	Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>	
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">	true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // Releases components only when called from Dispose; the base class then releases the
            // form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboMultiSeekDefSub = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvMultiSeekName = new IxveNix.Win.Controls.DimodeDataGridView();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblATTSNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAtt = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrev = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFwd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnOrFind = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnStatistics = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkAttOk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioCv = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioBirth = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.dimodeGroupBoxFill1.Controls.Add(this.chkEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAttOk);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnStatistics);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnOrFind);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFwd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrev);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblATTSNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMultiSeekDefSub);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvMultiSeekName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMultiSeekDef);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(871, 812);
            // 
            // comboMultiSeekDefSub
            // 
            this.comboMultiSeekDefSub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDefSub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDefSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiSeekDefSub.FormattingEnabled = true;
            this.comboMultiSeekDefSub.Location = new System.Drawing.Point(226, 38);
            this.comboMultiSeekDefSub.Name = "comboMultiSeekDefSub";
            this.comboMultiSeekDefSub.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDefSub.TabIndex = 1;
            this.comboMultiSeekDefSub.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDefSub_SelectedIndexChanged);
            // 
            // comboMultiSeekDef
            // 
            this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiSeekDef.FormattingEnabled = true;
            this.comboMultiSeekDef.Location = new System.Drawing.Point(23, 38);
            this.comboMultiSeekDef.Name = "comboMultiSeekDef";
            this.comboMultiSeekDef.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDef.TabIndex = 0;
            this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);
            // 
            // DvMultiSeekName
            // 
            this.DvMultiSeekName.AllowUserToAddRows = false;
            this.DvMultiSeekName.AllowUserToDeleteRows = false;
            this.DvMultiSeekName.AllowUserToResizeRows = false;
            this.DvMultiSeekName.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvMultiSeekName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvMultiSeekName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvMultiSeekName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvMultiSeekName.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvMultiSeekName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvMultiSeekName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvMultiSeekName.Location = new System.Drawing.Point(22, 127);
            this.DvMultiSeekName.Margin = new System.Windows.Forms.Padding(2);
            this.DvMultiSeekName.MultiSelect = false;
            this.DvMultiSeekName.Name = "DvMultiSeekName";
            this.DvMultiSeekName.ReadOnly = true;
            this.DvMultiSeekName.RowHeadersVisible = false;
            this.DvMultiSeekName.RowTemplate.Height = 23;
            this.DvMultiSeekName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvMultiSeekName.Size = new System.Drawing.Size(828, 609);
            this.DvMultiSeekName.StandardTab = true;
            this.DvMultiSeekName.TabIndex = 37;
            this.DvMultiSeekName.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMultiSeekName_ColumnHeaderMouseClick);
            this.DvMultiSeekName.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellEndEdit);
            this.DvMultiSeekName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellClick);
            this.DvMultiSeekName.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellEnter);
            this.DvMultiSeekName.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvMultiSeekName_DataBindingComplete);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(104, 79);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 4;
            this.timeIODateStart.Value = "2007-12-03";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.timeIODateStart.CloseUp += new System.EventHandler(this.timeIODateStart_CloseUp);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 790);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(871, 22);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // lblATTSNAME
            // 
            this.lblATTSNAME.BackColor = System.Drawing.Color.Transparent;
            this.lblATTSNAME.Location = new System.Drawing.Point(294, 84);
            this.lblATTSNAME.Name = "lblATTSNAME";
            this.lblATTSNAME.Size = new System.Drawing.Size(83, 21);
            this.lblATTSNAME.TabIndex = 374;
            this.lblATTSNAME.Text = "전체합계 : ";
            this.lblATTSNAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(378, 83);
            this.txtTotal.MaxLength = 50;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(56, 21);
            this.txtTotal.TabIndex = 6;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NOMAL;
            // 
            // txtAtt
            // 
            this.txtAtt.BackColor = System.Drawing.SystemColors.Info;
            this.txtAtt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtt.Location = new System.Drawing.Point(529, 82);
            this.txtAtt.MaxLength = 50;
            this.txtAtt.Name = "txtAtt";
            this.txtAtt.Size = new System.Drawing.Size(56, 21);
            this.txtAtt.TabIndex = 7;
            this.txtAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAtt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NOMAL;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(445, 83);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(83, 21);
            this.dimodeLabel2.TabIndex = 376;
            this.dimodeLabel2.Text = "출석합계 : ";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(429, 37);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(776, 102);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSaveAndClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSaveAndClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndClose.ForeColor = System.Drawing.Color.White;
            this.btnSaveAndClose.Location = new System.Drawing.Point(695, 102);
            this.btnSaveAndClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndClose.TabIndex = 8;
            this.btnSaveAndClose.Text = "저장";
            this.btnSaveAndClose.UseVisualStyleBackColor = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrev.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.ForeColor = System.Drawing.Color.White;
            this.btnPrev.Location = new System.Drawing.Point(25, 75);
            this.btnPrev.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 32);
            this.btnPrev.TabIndex = 3;
            this.btnPrev.Text = "◀";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFwd
            // 
            this.btnFwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnFwd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnFwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFwd.ForeColor = System.Drawing.Color.White;
            this.btnFwd.Location = new System.Drawing.Point(197, 75);
            this.btnFwd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnFwd.Name = "btnFwd";
            this.btnFwd.Size = new System.Drawing.Size(75, 32);
            this.btnFwd.TabIndex = 5;
            this.btnFwd.Text = "▶";
            this.btnFwd.UseVisualStyleBackColor = false;
            this.btnFwd.Click += new System.EventHandler(this.btnFwd_Click);
            // 
            // btnOrFind
            // 
            this.btnOrFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnOrFind.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnOrFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrFind.ForeColor = System.Drawing.Color.White;
            this.btnOrFind.Location = new System.Drawing.Point(695, 73);
            this.btnOrFind.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnOrFind.Name = "btnOrFind";
            this.btnOrFind.Size = new System.Drawing.Size(156, 23);
            this.btnOrFind.TabIndex = 377;
            this.btnOrFind.Text = "복수검색출결저장";
            this.btnOrFind.UseVisualStyleBackColor = false;
            this.btnOrFind.Click += new System.EventHandler(this.btnOrFind_Click);
            // 
            // btnStatistics
            // 
            this.btnStatistics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnStatistics.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnStatistics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatistics.ForeColor = System.Drawing.Color.White;
            this.btnStatistics.Location = new System.Drawing.Point(877, 21);
            this.btnStatistics.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Size = new System.Drawing.Size(75, 23);
            this.btnStatistics.TabIndex = 378;
            this.btnStatistics.Text = "통계";
            this.btnStatistics.UseVisualStyleBackColor = false;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // chkAttOk
            // 
            this.chkAttOk.AutoSize = true;
            this.chkAttOk.BackColor = System.Drawing.Color.Transparent;
            this.chkAttOk.CheckedByStar = "";
            this.chkAttOk.CheckedByYN = "N";
            this.chkAttOk.Location = new System.Drawing.Point(327, 65);
            this.chkAttOk.Name = "chkAttOk";
            this.chkAttOk.Size = new System.Drawing.Size(100, 16);
            this.chkAttOk.TabIndex = 379;
            this.chkAttOk.Text = "출석자만 검색";
            this.chkAttOk.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(23, 744);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(827, 1);
            this.label5.TabIndex = 384;
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Config;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(239, 753);
            this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(108, 22);
            this.btnSetup3.TabIndex = 382;
            this.btnSetup3.Text = "3.권한설정";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Config;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(131, 753);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(108, 22);
            this.btnSetup2.TabIndex = 381;
            this.btnSetup2.Text = "2.대상자입력";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Config;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(23, 753);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(108, 22);
            this.btnSetup1.TabIndex = 380;
            this.btnSetup1.Text = "1.출결그룹관리";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Config;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(347, 753);
            this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(108, 22);
            this.btnSetup5.TabIndex = 385;
            this.btnSetup5.Text = "5.출결통계";
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioCv);
            this.dimodeGroupBox1.Controls.Add(this.radioName);
            this.dimodeGroupBox1.Controls.Add(this.radioBirth);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(510, 29);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(247, 41);
            this.dimodeGroupBox1.TabIndex = 389;
            // 
            // radioCv
            // 
            this.radioCv.AutoSize = true;
            this.radioCv.BackColor = System.Drawing.Color.Transparent;
            this.radioCv.Location = new System.Drawing.Point(163, 11);
            this.radioCv.Name = "radioCv";
            this.radioCv.Size = new System.Drawing.Size(71, 16);
            this.radioCv.TabIndex = 391;
            this.radioCv.Text = "직분순서";
            this.radioCv.UseVisualStyleBackColor = true;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioName.Checked = true;
            this.radioName.Location = new System.Drawing.Point(12, 11);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(71, 16);
            this.radioName.TabIndex = 389;
            this.radioName.TabStop = true;
            this.radioName.Text = "이름순서";
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // radioBirth
            // 
            this.radioBirth.AutoSize = true;
            this.radioBirth.BackColor = System.Drawing.Color.Transparent;
            this.radioBirth.Location = new System.Drawing.Point(86, 11);
            this.radioBirth.Name = "radioBirth";
            this.radioBirth.Size = new System.Drawing.Size(71, 16);
            this.radioBirth.TabIndex = 390;
            this.radioBirth.Text = "생년월일";
            this.radioBirth.UseVisualStyleBackColor = true;
            // 
            // chkEnd
            // 
            this.chkEnd.AutoSize = true;
            this.chkEnd.BackColor = System.Drawing.Color.Transparent;
            this.chkEnd.CheckedByStar = "";
            this.chkEnd.CheckedByYN = "N";
            this.chkEnd.Location = new System.Drawing.Point(174, 14);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(96, 16);
            this.chkEnd.TabIndex = 392;
            this.chkEnd.TabStop = false;
            this.chkEnd.Text = "종료포함검색";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 10);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel3.TabIndex = 391;
            this.dimodeLabel3.Text = "검색년도";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboSearchYear
            // 
            this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new System.Drawing.Point(90, 12);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
            this.cboSearchYear.TabIndex = 390;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);
            // 
            // 출결그룹체크
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 812);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "출결그룹체크";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "4.출결그룹체크";
            this.Load += new System.EventHandler(this.특별관리대상자출결_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.출결그룹체크_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Unbound check column holding the attendance choice, recreated by every FillAttSpecial
        /// call.
        /// </summary>
        private DataGridViewCheckBoxColumn checkcolumnSpec;
        /// <summary>
        /// Subgroup list, rebuilt by comboMultiSeekDef_SelectedIndexChanged from the chosen top
        /// group.
        /// </summary>
        private DimodeComboBox comboMultiSeekDefSub;        
        private DimodeDataGridView DvMultiSeekName;
        private DimodeComboBox comboMultiSeekDef;
        /// <summary>
        /// Its Value is handled as text in yyyy-MM-dd form and placed directly into the queries and
        /// saved records.
        /// </summary>
        private DimodeDateTimePicker timeIODateStart;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeLabel lblATTSNAME;
        private DimodeTextBox txtAtt;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtTotal;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSaveAndClose;
        private DimodeFlatButton btnFwd;
        private DimodeFlatButton btnPrev;
        private DimodeFlatButton btnOrFind;
        private DimodeFlatButton btnStatistics;
        /// <summary>
        /// Read only when the grid is next filled; toggling it alone does not reload.
        /// </summary>
        private DimodeCheckBox chkAttOk;
        private System.Windows.Forms.Label label5;

        private DimodeFlatButton btnSetup3;
        private DimodeFlatButton btnSetup2;
        private DimodeFlatButton btnSetup1;
        private DimodeFlatButton btnSetup5;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radioCv;
        private DimodeRadioButton radioName;
        private DimodeRadioButton radioBirth;
        private DimodeCheckBox chkEnd;
        private DimodeLabel dimodeLabel3;
        private DimodeComboBox cboSearchYear;
    }
}
