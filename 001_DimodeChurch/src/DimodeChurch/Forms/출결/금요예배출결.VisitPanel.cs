/*
 * Shows and edits the pastoral visit records for whoever is selected in the attendance grid, and
 * records attendance marks and reasons from clicks on that grid. A change of row in DvAttend
 * clears the visit editor, loads the person's photo, name and ID, and then calls FillVisitInfo.
 * FillVisitInfo queries TblNm.V for that person's household, filters the rows by the login's
 * permissions and binds the result to DvVisit, whose selection then fills the editor through
 * FillVisitPanelInfo. The new, modify and delete buttons write to TblNm.V using the person in
 * txtID and the selected row's U key, then reload through FillVisitInfo and reselect a row. Clicks
 * on the C1 or R1 column of DvAttend go through CallAttend, which inserts or updates that week's
 * attendance record before the statistics are refreshed.
 */
using System;
using System.Text;

using System.Data;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using IxveNix.DataAccess;
using System.Collections;

using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms.출결
{
    public partial class 금요예배출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Column names in DvAttend: CallAttend only acts on clicks in these two columns, with C1
        /// holding the week's attendance mark and R1 the reason text.
        /// </summary>
        private const string C1_HEADER = "C1";
        private const string R1_HEADER = "R1";

        #region 출력 사진


        /// <summary>
        /// Resolves the household key first: the person's HID, or the person's own ID when HID is
        /// null or empty. It then loads every TblNm.V row with that HID and DELETE_FLAG 'S', adds
        /// the permission filters below, sorts by DAY descending and binds the result to DvVisit.
        /// For example, a person with ID 120 and HID 100 sees all visits stored under HID 100,
        /// while a person with no HID sees those stored under HID 120.
        /// </summary>
        private void FillVisitInfo(string ID)
        {
            DataSet ds = null;
            try
            {

                string 세대가족데이타 = string.Empty;
                StringBuilder p_sql = new StringBuilder();
                StringBuilder sbSQL = new StringBuilder();

                sbSQL.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
                // A non-numeric ID throws here. This method has only a finally block, so the
                // exception reaches the caller's catch.
                sbSQL.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));

                DataSet ds11 = DataAccess.GetDataSet(sbSQL.ToString());

                // When no person row is found, the method returns before binding, so DvVisit keeps
                // the data source it had before.
                if (ds11.Tables[0].Rows.Count == (int)STATUS.NOSELECT)
                {
                    return;
                }
                // An empty HID means the person is not linked to a household, so the person's own
                // ID is used as the household key.
                if (ds11.Tables[0].Rows[(int)STATUS.처음]["HID"] == System.DBNull.Value || ds11.Tables[0].Rows[(int)STATUS.처음]["HID"].ToString().Equals(string.Empty))
                {
                    세대가족데이타 = ds11.Tables[0].Rows[(int)STATUS.처음]["ID"].ToString();
                }
                else
                {
                    세대가족데이타 = ds11.Tables[0].Rows[(int)STATUS.처음]["HID"].ToString();
                }



                ArrayList pColumnList = new ArrayList();
                pColumnList.Add("P1");
                pColumnList.Add("P1ID");
                pColumnList.Add("P2");
                pColumnList.Add("P2ID");
                pColumnList.Add("DAY");
                // The stored CONTENC column is decrypted in SQL with EVNKEY and aliased as CONT,
                // the name that the grid, FillVisitPanelInfo and the selection code below read.
                pColumnList.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                pColumnList.Add("FOLLOW");
                // U is the row key that btnModify and btnDelete use in their WHERE clauses and
                // that VisitMy checks.
                pColumnList.Add("U");

                ArrayList pWhereList = new ArrayList();
                // The household key must convert to a decimal; both ID and HID values come from
                // the person table read above.
                pWhereList.Add(new DictionaryEntry("HID", Convert.ToDecimal(세대가족데이타)));
                pWhereList.Add(new DictionaryEntry("DELETE_FLAG", "S"));


                // First filter, on privacy: the prime pastor and admins see every row. Anyone else
                // sees a row whose ilevel is '비밀' or '비공개' only when their USERPID is the row's
                // P1ID, P2ID or P5ID. Rows with any other ilevel, including a null one, pass. The
                // entry carries an empty key with a whole SQL predicate as its value.
                if (Constants.Login.IS_PRIMEPASTOR)
                {
                    //제한없음            
                }
                else
                {
                    if (Constants.Login.IS_ADMIN)
                    {//관리자는 비공개명단도 표시

                    }
                    else
                    {
                        pWhereList.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') " +
                            "then " +
                            "case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") " +
                            "then '1' else '0' end " +
                            "else '1' end) = '1'"));
                    }
                }



                // Second filter, on scope. It is checked independently of the first, so a user who
                // is neither admin nor prime pastor gets both. V_PERMCODE_VAR adds nothing.
                // V_PERMCODE_VRR limits rows to people in the user's ranges. V_PERMCODE_VPR limits
                // rows to visits where the user is P1, P2 or P5. Any other user gets an ID
                // condition with a fixed constant.
                if (Constants.Login.IS_ADMIN)
                {
                }
                else
                {
                    if (Constants.Login.IS_PRIMEPASTOR)
                    {
                    }
                    else
                    {
                        if (Constants.Login.V_PERMCODE_VAR)//교구 심방전체조회
                        {

                        }
                        else if (Constants.Login.V_PERMCODE_VRR)//구역 심방전체조회
                        {

                            p_sql = new StringBuilder();
                            // Each level nests one more range pair, and RANGE or SRANGE may match
                            // at each level. Level 2, for example, requires RANGE or SRANGE in
                            // m_RangeStrLevel1 and also RANGE1 or SRANGE1 in m_RangeStrLevel2. If
                            // m_RangeLevel matches none of 1, 2 or 3, p_sql stays empty and an
                            // empty entry is still added below.
                            if (Constants.Login.m_RangeLevel.Equals(1))
                            {
                                p_sql.Append("  [ID] IN  ");
                                p_sql.Append("               (");
                                p_sql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                                p_sql.Append("               )  ");
                            }
                            if (Constants.Login.m_RangeLevel.Equals(2))
                            {
                                p_sql.Append("  [ID] IN  ");
                                p_sql.Append("               (");
                                p_sql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                                p_sql.Append("               )  ");
                            }
                            if (Constants.Login.m_RangeLevel.Equals(3))
                            {
                                p_sql.Append("  [ID] IN  ");
                                p_sql.Append("               (");
                                p_sql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                                p_sql.Append("               )  ");
                            }
                            pWhereList.Add(new DictionaryEntry("", p_sql.ToString()));
                        }
                        else if (Constants.Login.V_PERMCODE_VPR)//담당교인 
                        {
                            p_sql = new StringBuilder();
                            p_sql.Append(" (");
                            p_sql.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                            p_sql.Append(" )");
                            pWhereList.Add(new DictionaryEntry("", p_sql.ToString()));
                        }
                        else
                        {
                            pWhereList.Add(new DictionaryEntry("ID", -9999999));
                        }
                    }
                }
                ArrayList pOrderList = new ArrayList();
                // With the newest DAY first, row 0 is the most recent visit, and that is the row
                // selected after binding.
                pOrderList.Add(new DictionaryEntry("DAY", "DESC"));

                String selectQuery = DimodeUtils.SQLStringBuilder.GetSelectClause(pColumnList, TblNm.V, pWhereList, pOrderList);
                ds = DataAccess.GetDataSet(selectQuery);

                // The handler is detached while the DataSource changes so that the rebind does not
                // fill the panel from a half-bound grid. The CONT cell is then selected with the
                // handler attached again, which lets the change reach FillVisitPanelInfo.
                DvVisit.CurrentCellChanged -= new System.EventHandler(this.DvVisit_CurrentCellChanged);
                this.DvVisit.DataSource = ds.Tables[(int)STATUS.처음];
                DvVisit.CurrentCellChanged += new System.EventHandler(this.DvVisit_CurrentCellChanged);

                if (ds.Tables[(int)STATUS.처음].Rows.Count != (int)STATUS.NOSELECT)
                {
                    DvVisit.CurrentCell = DvVisit.Rows[(int)STATUS.처음].Cells["CONT"];
                }
                ApplyStyleVisit();

            }
            finally
            {
                // Runs on every exit, including the early return above, where ds is still null.
                if (ds != null) ds.Dispose();
            }

        }

        /// <summary>
        /// Sets the photo from ExtUtil.FillPicture for the 개인 kind, then the name and ID boxes.
        /// txtID becomes the person key that the write handlers and VisitRange read.
        /// </summary>
        private void FillPictureInfo(string ID, string NAME)
        {
            try
            {
                picFace.Image = DimodeUtils.ExtUtil.FillPicture(ID, VALERTNAME.개인.ToString());
                txtName.Text = NAME;
                txtID.Text = ID;

            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the selected visit row into the editor fields, then decides whether new, modify
        /// and delete are shown. Admins and V_PERMCODE_VAU always see them. V_PERMCODE_VRU sees
        /// them only when the person in txtID is within the user's ranges. V_PERMCODE_VPU sees them
        /// only when VisitMy accepts the row's U. Everyone else has them hidden. The three buttons
        /// are always shown or hidden together.
        /// </summary>
        private void FillVisitPanelInfo(int RowIndex)
        {

            try
            {

                this.txtP1.Text = this.DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                this.txtP1ID.Text = this.DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                this.txtP2.Text = this.DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                this.txtP2ID.Text = this.DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                // DAY goes through ToString, so a DBNull value gives an empty string rather than
                // throwing.
                this.timeDAY.timeDateValue = (string)this.DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                this.memoCont.Text = this.DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                this.memoFollow.Text = this.DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

                if (Constants.Login.IS_ADMIN)
                {
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.V_PERMCODE_VAU)
                    {//교구 심방        
                        this.btnNew.Visible = true;
                        this.btnModify.Visible = true;
                        this.btnDelete.Visible = true;

                    }
                    else if (Constants.Login.V_PERMCODE_VRU)//구역 심방수정 
                    {
                        // This range check looks at the person in txtID, not at the visit row, so
                        // the result is the same for every row of one person.
                        if (Constants.VisitRange(
            this.txtID.Text,
            Constants.Login.m_RangeLevel,
            Constants.Login.m_RangeStrLevel1,
            Constants.Login.m_RangeStrLevel2,
            Constants.Login.m_RangeStrLevel3))
                        {
                            this.btnNew.Visible = true;
                            this.btnModify.Visible = true;
                            this.btnDelete.Visible = true;
                        }
                        else
                        {
                            this.btnNew.Visible = false;
                            this.btnModify.Visible = false;
                            this.btnDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VPU)//담임 심방수정
                    {
                        // Unlike the range check, this one is per row: it passes the selected
                        // visit's U key.
                        if (Constants.VisitMy(this.DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
                        {
                            this.btnNew.Visible = true;
                            this.btnModify.Visible = true;
                            this.btnDelete.Visible = true;
                        }
                        else
                        {
                            this.btnNew.Visible = false;
                            this.btnModify.Visible = false;
                            this.btnDelete.Visible = false;
                        }
                    }
                    else
                    {
                        this.btnNew.Visible = false;
                        this.btnModify.Visible = false;
                        this.btnDelete.Visible = false;
                    }
                }

            }
            finally
            {

            }
        }


        /// <summary>
        /// Resets only the editor fields. The DvVisit selection, txtID and button visibility stay
        /// as they are.
        /// </summary>
        private void ClearVisitPanelInfo()
        {

            try
            {

                this.txtP1.Text = string.Empty;
                this.txtP1ID.Text = string.Empty;
                this.txtP2.Text = string.Empty;
                this.txtP2ID.Text = string.Empty;
                // The literal-quoted hyphens keep the culture's date separator out of the result,
                // so the value is always a four-digit year, two-digit month and two-digit day
                // joined by hyphens.
                this.timeDAY.timeDateValue = (string)DateTime.Now.ToString("yyyy'-'MM'-'dd");
                this.memoCont.Text = string.Empty;
                this.memoFollow.Text = string.Empty;

            }
            finally
            {

            }
        }


        /// <summary>
        /// Empties the photo, name and ID boxes. After this, btnNew stops at its empty-name check.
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

        /// <summary>
        /// The order matters. The editor is cleared first so that a person without visits does not
        /// keep the previous person's text. The picture step sets txtID before FillVisitInfo and
        /// FillPersonAtt run for the same ID.
        /// </summary>
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {

            try
            {
                if (DvAttend.CurrentRow == null) return;

                ClearVisitPanelInfo();

                FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());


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
        /// Fills the editor from whichever row became current. A null CurrentRow, as during an
        /// empty rebind, is ignored.
        /// </summary>
        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {

            try
            {
                if (DvVisit.CurrentRow == null) return;
                FillVisitPanelInfo(DvVisit.CurrentRow.Index);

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
        /// Clearing keeps txtID, so a following btnNew inserts a fresh visit for the same person.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {

            try
            {

                ClearVisitPanelInfo();

            }
            finally
            {

            }
        }

        /// <summary>
        /// Checks for a name and a first visitor, looks up the household HID, builds the column
        /// list and inserts one row into TblNm.V. It then reloads the list and selects a row. Any
        /// exception, including a failed conversion, is shown through DisplayError.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {

            try
            {

                if (this.txtName.Text.Length == 0)
                {
                    InformationMessage("심방대상자 입력이 비어 있습니다.");
                    this.txtName.Focus();
                    return;
                }
                if (this.txtP1.Text.Equals(string.Empty))
                {
                    InformationMessage("심방자1의 이름을 입력하세요.");
                    this.txtP1.Focus();
                    return;
                }

                string pid = string.Empty;
                if (!this.txtID.Text.Trim().Equals(string.Empty))
                {
                    // The HID is taken only when the lookup returns exactly STATUS.정상 rows.
                    // Otherwise pid stays empty and goes through Code.GetZero before the decimal
                    // conversion.
                    DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());
                    if (dt.Rows.Count == (int)STATUS.정상)
                    {
                        pid = dt.Rows[(int)STATUS.처음]["HID"].ToString();
                    }
                }

                ArrayList pWhereList = new ArrayList();
                // The name check above does not cover txtID, so an empty or non-numeric ID throws
                // here and ends in DisplayError.
                pWhereList.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                pWhereList.Add(new DictionaryEntry("NAME", this.txtName.Text));
                pWhereList.Add(new DictionaryEntry("DAY", this.timeDAY.timeDateValue));
                pWhereList.Add(new DictionaryEntry("HID", Convert.ToDecimal(DimodeUtils.Code.GetZero(pid))));
                pWhereList.Add(new DictionaryEntry("P1", this.txtP1.Text));
                // An empty visitor ID is stored as an empty string. Any other value must convert
                // to a decimal.
                if (this.txtP1ID.Text.Equals(string.Empty))
                    pWhereList.Add(new DictionaryEntry("P1ID", this.txtP1ID.Text));
                else
                    pWhereList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));

                pWhereList.Add(new DictionaryEntry("P2", this.txtP2.Text));
                if (this.txtP2ID.Text.Equals(string.Empty))
                    pWhereList.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
                else
                    pWhereList.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));
                // The memo goes into an encryption expression built from EVNKEY, and single quotes
                // are stripped from both memo fields, so "it's" is saved as "its".
                pWhereList.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCont.Text.Replace("'", string.Empty) + "')"));
                pWhereList.Add(new DictionaryEntry("FOLLOW", this.memoFollow.Text.Replace("'", string.Empty)));

                string sql = DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.V, pWhereList);
                int IntRtn = DataAccess.Execute(sql, base.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                // A result equal to STATUS.NOSELECT is treated as a failed insert and raised so
                // that the catch shows the message.
                if (IntRtn == (int)STATUS.NOSELECT) throw new Exception("DB처리시 문제가 발생하였습니다.");
                FillVisitInfo(txtID.Text.Trim());

                // Because FillVisitInfo sorts by DAY descending, the last row is the one with the
                // earliest DAY.
                if (DvVisit.Rows.Count > 0)
                    DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];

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
        /// Requires a selected visit and confirmation. It writes the same fields as btnNew into the
        /// row whose U matches the selected row, then reloads and reselects that same row by its U.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {

            try
            {
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;

                string pid = string.Empty;
                if (!this.txtID.Text.Trim().Equals(string.Empty))
                {
                    DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());
                    if (dt.Rows.Count == (int)STATUS.정상)
                    {
                        pid = dt.Rows[(int)STATUS.처음]["HID"].ToString();
                    }
                }

                ArrayList pWhereList = new ArrayList();
                pWhereList.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                pWhereList.Add(new DictionaryEntry("NAME", this.txtName.Text));
                pWhereList.Add(new DictionaryEntry("DAY", this.timeDAY.timeDateValue));
                pWhereList.Add(new DictionaryEntry("HID", Convert.ToDecimal(DimodeUtils.Code.GetZero(pid))));
                pWhereList.Add(new DictionaryEntry("P1", this.txtP1.Text));

                if (this.txtP1ID.Text.Equals(string.Empty))
                    pWhereList.Add(new DictionaryEntry("P1ID", this.txtP1ID.Text));
                else
                    pWhereList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));

                pWhereList.Add(new DictionaryEntry("P2", this.txtP2.Text));
                if (this.txtP2ID.Text.Equals(string.Empty))
                    pWhereList.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
                else
                    pWhereList.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));


                pWhereList.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCont.Text.Replace("'", string.Empty) + "')"));
                pWhereList.Add(new DictionaryEntry("FOLLOW", this.memoFollow.Text.Replace("'", string.Empty)));


                ArrayList whereList = new ArrayList();
                // The U key is read from the grid before the reload, because FillVisitInfo
                // replaces the data source and with it CurrentRow.
                whereList.Add(new DictionaryEntry("U", this.DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string sql = DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.V, pWhereList, whereList);
                int IntRtn = DataAccess.Execute(sql, base.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                if (IntRtn == (int)STATUS.NOSELECT) throw new Exception("수정하기가 실패하였습니다.");
                // The key is saved again before FillVisitInfo so that the edited row can be found
                // in the new binding.
                string selectUVal = this.DvVisit.CurrentRow.Cells["U"].Value.ToString();
                FillVisitInfo(txtID.Text.Trim());

                // ColumnContainsIndex returns the row index for the saved U value in the reloaded
                // grid, and that row's CONT cell becomes current, which refills the editor.
                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", selectUVal)].Cells["CONT"];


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
        /// Deletes the TblNm.V row matching the selected U after confirmation, reloads, and then
        /// selects the row just above the deleted position, which is the next newer visit in the
        /// DAY-descending order.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            try
            {

                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                ArrayList pWhereList = new ArrayList();
                pWhereList.Add(new DictionaryEntry("U", this.DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string sql = DimodeUtils.SQLStringBuilder.GetDeleteClause(TblNm.V, pWhereList);
                int IntRtn = DataAccess.Execute(sql, base.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                if (IntRtn == (int)STATUS.NOSELECT) throw new Exception("삭제하기가 실패하였습니다.");

                // The index is captured before the reload, since the rebind changes CurrentRow.
                int idx = DvVisit.CurrentRow.Index;
                FillVisitInfo(txtID.Text.Trim());

                // When the saved index equals STATUS.NOSELECT it is raised by one, so idx - 1
                // points back at that same position instead of one above it.
                if (idx == (int)STATUS.NOSELECT) idx++;
                // Selection is skipped when the reload left the grid with no rows.
                if (DvVisit.Rows.Count != (int)STATUS.NOSELECT)
                    DvVisit.CurrentCell = DvVisit.Rows[idx - 1].Cells["CONT"];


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

        #region 출석부 관련 코드
        /// <summary>
        /// Does nothing unless a row is current and the click is in C1 or R1. An empty U on the row
        /// means no attendance record exists yet for this person and week, so one is inserted with
        /// YEAR, ID, NAME and either the mark "O" or the reason text. Otherwise the existing record
        /// is updated by U. Errors propagate to DvAttend_CellClick.
        /// </summary>
        private void CallAttend(int ColumnIndex, object sender)
        {

            try
            {
                if (DvAttend.CurrentRow == null) return;
                if (!(ColumnIndex == DvAttend.Columns[C1_HEADER].Index || ColumnIndex == DvAttend.Columns[R1_HEADER].Index)) return;

                ArrayList pColumnList = new ArrayList();
                bool AddRow = false;

                ArrayList pSelectList = new ArrayList();

                DimodeUtils.DimodeAtt attStaticHelper = DimodeUtils.DimodeAtt.Instance;
                string curyearLastBeforeVal;
                string LastSunday;
                string CurSunday;

                curyearLastBeforeVal = attStaticHelper.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                LastSunday = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(curyearLastBeforeVal);
                // CurSunday is derived from the date selected in monthWeekPicker and serves as the
                // YEAR key for both the insert and the lookup of the new row.
                CurSunday = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());


                // Both null and empty count as no record, because a cell set outside data binding
                // can hold null.
                if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(string.Empty))
                {
                    ArrayList pWhereList = new ArrayList();
                    pWhereList.Add(new DictionaryEntry("YEAR", CurSunday));
                    pWhereList.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    pWhereList.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    if (ColumnIndex == DvAttend.Columns[C1_HEADER].Index)
                        pWhereList.Add(new DictionaryEntry(CurWeekFieldName, "O"));
                    else if (ColumnIndex == DvAttend.Columns[R1_HEADER].Index)
                        pWhereList.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells[R1_HEADER].Value.ToString()));

                    pSelectList.Add(new DictionaryEntry(
                        DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                        DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    String sql = DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, pWhereList);
                    int IntRtn = DataAccess.Execute(sql, base.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

                    AddRow = true;

                }
                else
                {

                    ArrayList pWhereList = new ArrayList();
                    if (ColumnIndex == DvAttend.Columns[C1_HEADER].Index)
                    {
                        // The stored value is GetAttValueType1 of the cell's current value,
                        // computed before the cell changes. The grid update below uses the same
                        // call on the same value, so the two match.
                        pWhereList.Add(new DictionaryEntry(CurWeekFieldName, IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[C1_HEADER].Value.ToString())));
                    }
                    else if (ColumnIndex == DvAttend.Columns[R1_HEADER].Index)
                        pWhereList.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells[R1_HEADER].Value.ToString()));

                    pSelectList.Add(new DictionaryEntry(
                         DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                         DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    ArrayList pWhereList2 = new ArrayList();
                    pWhereList2.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));

                    String sql = DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, pWhereList, pWhereList2);
                    int IntRtn = DataAccess.Execute(sql, base.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

                }

                // The C1 cell is updated in the grid directly, so the mark changes without waiting
                // for a reload.
                if (ColumnIndex == DvAttend.Columns[C1_HEADER].Index)
                {
                    DvAttend.CurrentRow.Cells[C1_HEADER].Value = IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[C1_HEADER].Value.ToString());
                }
                // After an insert the new record's U is read back by YEAR and ID and written into
                // the row, so the next click on this row updates that record instead of inserting
                // another.
                if (AddRow)
                {

                    ArrayList pColumnList1 = new ArrayList();
                    pColumnList1.Add("U");
                    ArrayList pWhereList1 = new ArrayList();
                    pWhereList1.Add(new DictionaryEntry("YEAR", CurSunday));
                    pWhereList1.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    String selectQuery = DimodeUtils.SQLStringBuilder.GetSelectClause(pColumnList1, TableName, pWhereList1);
                    DataSet ds = DataAccess.GetDataSet(selectQuery);
                    // When nothing comes back, the method stops with a message and skips
                    // FillPersonAtt.
                    if (ds.Tables.Count == (int)STATUS.NOSELECT)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }
                    if (ds.Tables[(int)STATUS.처음].Rows.Count == (int)STATUS.NOSELECT)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }
                    DvAttend.CurrentRow.Cells["U"].Value = ds.Tables[(int)STATUS.처음].Rows[(int)STATUS.처음][(int)STATUS.처음];

                }
                // Reloads the person's attendance history so that it reflects the write just made.
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

            }
            finally
            {

            }
        }

        /// <summary>
        /// Clicks on columns 0 and 1 reload the main data for any row, including the header row.
        /// Clicks on other columns record attendance only for data rows, since header clicks carry
        /// row index -1, and then refresh the statistics.
        /// </summary>
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {

                int CurCol = e.ColumnIndex;
                int CurRow = e.RowIndex;
                if (CurCol == 0 || CurCol == 1)
                {
                    FillMainData();
                }
                else
                {
                    if (CurRow > -1)
                    {
                        CallAttend(e.ColumnIndex, sender);
                        FillStatistic();

                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        #endregion 출석부 관련 코드
    }
}
