/*
 * Handles the visit records tab of the attendance form. Selecting a person in DvAttend clears the
 * visit panel and loads that person's photo, name and ID. It then loads their visit rows into
 * DvVisit and selecting a visit row copies its values into the panel. The visit query and the New,
 * Modify and Delete buttons are limited by the login's role flags and range strings. Each button
 * writes to TblNm.V, refills DvVisit through FillVisitInfo, then reselects a row, which refills
 * the panel through DvVisit_CurrentCellChanged.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.DimodeUtils.ExtUtil;
using IxveNix.Common;
using System.Drawing;

namespace DimodeChurch.Forms.출결
{
    public partial class 청년출결 : DimodeBaseSDI
    {
        #region MethodGroup
        /// <summary>
        /// Shows the visits for person ID in DvVisit, newest DAY first. The rows are matched on the
        /// person's HID, not on ID, and are filtered by the current login's permissions.
        /// </summary>
        private void FillVisitInfo(string ID)
        {
            DataSet ds = null;
            string sHid = string.Empty;
            try
            {
                StringBuilder sbWhere = new StringBuilder();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
                // Convert.ToDecimal throws on an empty or non-numeric ID, so only a number reaches
                // the SQL text; the caller's catch shows the error.
                sb.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));
                DataSet dsT = DataAccess.GetDataSet(sb.ToString());
                // With no matching person the method returns before rebinding, so DvVisit keeps
                // whatever rows it showed before.
                if (dsT.Tables[0].Rows.Count == 0) return;

                // A null or empty HID falls back to the person's own ID. For example, ID 120 with
                // no HID gives sHid "120", and ID 120 with HID 45 gives "45".
                if (dsT.Tables[0].Rows[0]["HID"] == DBNull.Value || dsT.Tables[0].Rows[0]["HID"].ToString().Equals("")) sHid = dsT.Tables[0].Rows[0]["ID"].ToString();
                else sHid = dsT.Tables[0].Rows[0]["HID"].ToString();

                // 컨트롤에 보여질 컬럼Array
                ArrayList alColumns = new ArrayList();
                alColumns.Add("P1");
                alColumns.Add("P1ID");
                alColumns.Add("P2");
                alColumns.Add("P2ID");
                alColumns.Add("DAY");
                // Decrypts CONTENC in the query with EVNKEY and names the result CONT.
                // FillVisitPanelInfo and the row selections below look up that column by this
                // name.
                alColumns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                alColumns.Add("FOLLOW");
                alColumns.Add("U");

                // 쿼리 조건절
                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("HID", Convert.ToDecimal(sHid)));
                // Further conditions appended below narrow the rows by role. Outside the
                // prime-pastor and admin roles, rows whose ilevel is '비밀' or '비공개' are kept only
                // when the login's USERPID equals p1id, p2id or p5id. Other ilevel values,
                // including null, are always kept.
                alWhere.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // 목사님인 경우
                if (Constants.Login.IS_PRIMEPASTOR)
                {
                    // 모든 비공개와 비밀에 대해서 조회 가능.
                }
                else if (Constants.Login.IS_ADMIN)
                {
                    // 모든 비공개와 비밀에 대해서 조회 가능.
                }
                else
                {
                    // 목사님도 아니고 부서관리자도 아닌 경우에는 본인과 관련된 것만 비공개 / 비밀 말고는 모두 가능.
                    alWhere.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                }

                // 목사님은 권한 무시하고 임의 구역조회 가능한 조건
                if (Constants.Login.IS_ADMIN)
                {
                    // 관리자면 구역조건 무시되어야 함.
                }
                else if (Constants.Login.IS_PRIMEPASTOR)
                {
                }
                else
                {
                    // The range filters are reached only when the login is neither admin nor prime
                    // pastor; those two roles see every range. The flags are tested in order VAR,
                    // VRR, VPR, so the first one that is set decides.
                    if (Constants.Login.V_PERMCODE_VAR)
                    {
                        // 목사님 + 관리기능 + 아무조건없음
                    }
                    else if (Constants.Login.V_PERMCODE_VRR)
                    {
                        // 구역조건 + 구역자료는 가능
                        sbWhere = new StringBuilder();
                        // The levels are cumulative. Level 1 needs RANGE or SRANGE in the level-1
                        // list. Level 2 adds RANGE1 or SRANGE1 in the level-2 list, and level 3
                        // adds RANGE2 or SRANGE2 in the level-3 list. The m_RangeStrLevel strings
                        // are pasted directly inside IN ( ), so each must already be a
                        // comma-separated SQL value list.
                        if (Constants.Login.m_RangeLevel.Equals(1))
                        {
                            sbWhere.Append("  [ID] IN  ");
                            sbWhere.Append("               (");
                            sbWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                            sbWhere.Append("               )  ");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(2))
                        {
                            sbWhere.Append("  [ID] IN  ");
                            sbWhere.Append("               (");
                            sbWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                            sbWhere.Append("               )  ");
                        }

                        if (Constants.Login.m_RangeLevel.Equals(3))
                        {
                            sbWhere.Append("  [ID] IN  ");
                            sbWhere.Append("               (");
                            sbWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                            sbWhere.Append("               )  ");
                        }
                        alWhere.Add(new DictionaryEntry("", sbWhere.ToString()));
                    }
                    else if (Constants.Login.V_PERMCODE_VPR)
                    {
                        // 목양구역조건
                        sbWhere = new StringBuilder();
                        // Keeps only visits where the login is p1id, p2id or p5id. This is applied
                        // on top of the confidentiality condition above.
                        sbWhere.Append(" (");
                        sbWhere.Append(" P1id = "+Constants.Login.USERPID + " OR P2id = "+ Constants.Login.USERPID + " OR P5id = "+ Constants.Login.USERPID);
                        sbWhere.Append(" )");
                        alWhere.Add(new DictionaryEntry("", sbWhere.ToString()));
                    }
                    else // 심방 부서원 혹은 아무 권한없는 사람이라면
                    {
                        // 심방 권한이 없음 - 사실 이리로 들어올수 없음. 메뉴얼적으로 표현
                        alWhere.Add(new DictionaryEntry("ID", -9999999));
                    }
                }

                // 정렬조건
                ArrayList alOrders = new ArrayList();
                // Descending DAY puts the most recent visit at row 0, which is the row selected
                // after binding.
                alOrders.Add(new DictionaryEntry("DAY", "DESC"));


                string sSQL = SQLStringBuilder.GetSelectClause(alColumns, TblNm.V, alWhere, alOrders);
                ds = DataAccess.GetDataSet(sSQL);

                // The handler is detached while DataSource changes, so binding does not refill the
                // panel for intermediate cells. It is reattached before CurrentCell is set so that
                // this explicit selection does fill the panel.
                DvVisit.CurrentCellChanged -= new EventHandler(DvVisit_CurrentCellChanged);
                this.DvVisit.DataSource = ds.Tables[0];
                DvVisit.CurrentCellChanged += new EventHandler(DvVisit_CurrentCellChanged);
                // With no rows nothing is selected, so FillVisitPanelInfo is not called and the
                // panel keeps its current values.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"];
                }
                ApplyStyleVisit();
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }


        /// <summary>
        /// Shows the selected person's photo, name and ID. txtID set here is later read by
        /// FillVisitPanelInfo's range check and by the button handlers.
        /// </summary>
        private void FillPictureInfo(string ID, string NAME)
        {
            try
            {
                picFace.Image = IxveNix.Win.DimodeUtils.ExtUtil.FillPicture(ID, "개인");
                txtName.Text = NAME;
                txtID.Text = ID;
            }
            finally
            {
            }
        }
        #endregion

        #region VisitPanelMethodGroup
        /// <summary>
        /// Copies the visit at RowIndex into the panel and sets the visibility of New, Modify and
        /// Delete for this row. Column lookups by name such as "P1id" and "follow" depend on the
        /// grid's column names, which come from the aliases in FillVisitInfo's query.
        /// </summary>
        private void FillVisitPanelInfo(Int32 RowIndex)
        {
            try
            {
                txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();


                // Admin shows all three buttons whatever the row. Otherwise the first set flag
                // among VAU, VRU and VPU decides, and with none of them set all three buttons are
                // hidden.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        btnNew.Visible = true;
                        btnModify.Visible = true;
                        btnDelete.Visible = true;
                    }
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {
                        // The range check uses the person in txtID, not the visit row, so for VRU
                        // every visit of the same person gets the same result.
                        if (Constants.VisitRange(txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        // For VPU the decision is made per visit, from the U value of the selected
                        // row.
                        if (Constants.VisitMy(DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else // 심방 부서원 혹은 아무 권한없는 사람이라면
                    {
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the visit input fields for a new entry. The person fields and the button
        /// visibility are left unchanged.
        /// </summary>
        private void ClearVisitPanelInfo()
        {
            try
            {
                txtP1.Text = string.Empty;
                txtP1ID.Text = string.Empty;
                txtP2.Text = string.Empty;
                txtP2ID.Text = string.Empty;
                // The quoted hyphens in the format force '-' as the separator whatever the current
                // culture's date separator is.
                timeDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                memoCont.Text = string.Empty;
                memoFollow.Text = string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties the photo, name and ID fields.
        /// </summary>
        private void ClearPictureInfo()
        {
            try
            {
                picFace.Image = null;
                txtName.Text = "";
                txtID.Text = "";
            }
            finally
            {
            }
        }
        #endregion

        #region UserEvents
        /// <summary>
        /// The order of calls matters. FillPictureInfo sets txtID before FillVisitInfo rebinds
        /// DvVisit, because selecting the first visit runs FillVisitPanelInfo, which reads txtID
        /// for the range check.
        /// </summary>
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid is empty or being rebound, so there is no
                // person to load.
                if (DvAttend.CurrentRow == null) return;
                ClearVisitPanelInfo();
                FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
            }
            catch (Exception ex)
            {
                // Any exception from the loads, such as a non-numeric ID, is shown to the user
                // instead of propagating out of the event.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Guards against a null CurrentRow, which occurs when the grid has no rows.
                if (DvVisit.CurrentRow == null) return;
                FillVisitPanelInfo( DvVisit.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 심방 입력 패널의 값을 클리어(Clear) 함
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the visit fields are cleared; the selected person and the grid selection stay.
            try
            {
                ClearVisitPanelInfo();              
            }
            finally
            {
            }
        }

        /// <summary>
        /// 등록 버튼 클릭시 발생 합니다.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Inserts a visit for the person in txtID using the panel values, then refills the
            // grid.
            try
            {
               
                // txtName is filled by FillPictureInfo from the attendance row, so an empty name
                // means no person has been loaded.
                if (txtName.Text.Length == 0)
                {
                    InformationMessage("심방대상자 입력이 비어 있습니다.");
                    txtName.Focus();
                    return;
                }
                if (txtP1.Text.Equals(""))
                {
                    InformationMessage("심방자1의 이름을 입력하세요.");
                    txtP1.Focus();
                    return;
                }

                string sHid = string.Empty;
                // HID is read again from the person table at save time. It stays empty unless
                // exactly one row matches the ID.
                if (!this.txtID.Text.Trim().Equals(""))
                {
                    DataTable dtP = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());
                    if (dtP.Rows.Count == 1)
                    {
                        sHid = dtP.Rows[0]["HID"].ToString();

                    }
                }

                // 업데이트할 칼럼Array
                ArrayList alInsColumns = new ArrayList();
                // Convert.ToDecimal throws on an empty or non-numeric txtID. The catch below shows
                // the message and nothing is inserted.
                alInsColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alInsColumns.Add(new DictionaryEntry("NAME", txtName.Text));
                alInsColumns.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alInsColumns.Add(new DictionaryEntry("HID", Convert.ToInt32(Code.GetZero(sHid))));
                alInsColumns.Add(new DictionaryEntry("P1", txtP1.Text));
                // An empty P1ID is stored as an empty string; converting "" to decimal would throw
                // a FormatException.
                if (txtP1ID.Text.Equals("")) alInsColumns.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else alInsColumns.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                alInsColumns.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals("")) alInsColumns.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
                else alInsColumns.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                // The value is an SQL expression that encrypts the memo in the database with
                // EVNKEY. Single quotes are removed from the text so the literal stays closed; for
                // example "it's" is saved as "its".
                alInsColumns.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                // FOLLOW loses its single quotes the same way as the memo, so a note containing
                // apostrophes is not saved verbatim.
                alInsColumns.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

                string sSQL = SQLStringBuilder.GetInsertClause(TblNm.V, alInsColumns);
                int nRow = DataAccess.Execute(sSQL, base.Name, (sender as DimodeFlatButton).Text, txtID.Text, txtName.Text);
                // Zero affected rows is treated as a failure. The exception goes to the catch,
                // which shows the message, and the grid is not refilled.
                if (nRow == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillVisitInfo(txtID.Text.Trim());
                if (DvVisit.Rows.Count > 0) DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 수정 버튼 클릭시 발생 합니다.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Rewrites the selected visit with the current panel values, after a confirmation.
            try
            {
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                // Any answer other than OK cancels without touching the database.
                DialogResult drRes = ConfirmMessage("정말 수정하시겠습니까?");
                if (drRes != DialogResult.OK) return;

                // Builds the same column set as btnNew_Click, including the fresh HID lookup, so
                // an edit also brings HID up to date.
                string sHid = string.Empty;
                if (!this.txtID.Text.Trim().Equals(""))
                {
                    DataTable dtP = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());
                    if (dtP.Rows.Count == 1)
                    {
                        sHid = dtP.Rows[0]["HID"].ToString();
                    }
                }


                // 업데이트할 칼럼Array
                ArrayList alInsColumns = new ArrayList();
                alInsColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alInsColumns.Add(new DictionaryEntry("NAME", txtName.Text));
                alInsColumns.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alInsColumns.Add(new DictionaryEntry("HID", Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(sHid))));
                alInsColumns.Add(new DictionaryEntry("P1", txtP1.Text));
                if (txtP1ID.Text.Equals("")) alInsColumns.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else alInsColumns.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                alInsColumns.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals("")) alInsColumns.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
                else alInsColumns.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                alInsColumns.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                alInsColumns.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

                // 쿼리 조건절
                ArrayList alWhere = new ArrayList();
                // Only rows whose U equals the selected row's U are updated. The same U value is
                // read again after the update and used to reselect that row once the refill below
                // has moved the selection to row 0.
                alWhere.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string sSQL = SQLStringBuilder.GetUpdateClause(TblNm.V, alInsColumns, alWhere);
                int nRow = DataAccess.Execute(sSQL, base.Name, (sender as DimodeFlatButton).Text, txtID.Text, txtName.Text);
                // A zero row count means no row with that U was changed; the catch shows the
                // message and the grid is left as it was.
                if (nRow == 0) throw new Exception("수정하기가 실패하였습니다.");

                // 현재의 UniqueKey
                string sU = DvVisit.CurrentRow.Cells["U"].Value.ToString();
                // 수정 성공했으면 다시 정보를 가져옴
                FillVisitInfo(txtID.Text.Trim());
                
                // U가 같은 Row로 Focus를 이동
                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", sU)].Cells["CONT"];       
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 삭제 버튼 클릭시 발생 합니다.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the selected visit after a confirmation, then refills the grid and selects a
            // neighbouring row.
            try
            {
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }
                DialogResult drRes = ConfirmMessage("정말 삭제하시겠습니까?");
                if (drRes != DialogResult.OK) return;
                // 쿼리 조건절
                ArrayList alWhere = new ArrayList();
                // The delete targets only the rows whose U equals the selected row's U.
                alWhere.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));
                string sSQL = SQLStringBuilder.GetDeleteClause(TblNm.V, alWhere);
                int nRow = DataAccess.Execute(sSQL, base.Name, (sender as DimodeFlatButton).Text, txtID.Text, txtName.Text);
                // The current index is read after this check and before the refill, because the
                // refill rebinds the grid and selects row 0.
                if (nRow == 0) throw new Exception("삭제하기가 실패하였습니다.");
                // 삭제하고 Fill 보다 먼저 넣어줌
                int nRowIndex = DvVisit.CurrentRow.Index;
                // 삭제 성공했으면 다시 정보를 가져옴
                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

                // 이전 Row 바로 아래 기존 Selected된 Row
                if (nRowIndex == 0) nRowIndex++;
                // Selects the row just above the deleted one; a deleted first row selects the new
                // first row. For example, deleting index 3 selects index 2, and deleting index 0
                // raises nRowIndex to 1 and selects index 0. When the grid is now empty nothing is
                // selected.
                if (DvVisit.Rows.Count != 0) DvVisit.CurrentCell = DvVisit.Rows[nRowIndex - 1].Cells["CONT"];
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
