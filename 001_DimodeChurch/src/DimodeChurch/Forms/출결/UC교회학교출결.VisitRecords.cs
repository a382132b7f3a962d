/*
 * Shows and edits the visit records and attendance marks of the church-school member picked in the
 * attendance grid DvAttend. Picking a row clears the visit panel, shows the member's photo, name
 * and ID, loads the household's visit rows into DvVisit and refreshes that member's attendance.
 * Picking a visit row copies it into the panel and decides whether the New, Modify and Delete
 * buttons show. The three buttons build SQL with SQLStringBuilder, run it through
 * DataAccess.Execute, then reload with FillVisitInfo and reselect a row. Clicking an attendance
 * cell writes a mark or reason to the ATT table for the session year. txtID and txtName, set by
 * FillPictureInfo, are the shared target that every later step reads.
 */
namespace DimodeChurch.Forms.출결
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;


    using Excel = Microsoft.Office.Interop.Excel;

    using IxveNix.Win;
    using IxveNix.Win.Controls;

    using Constants = DimodeChurch.Constants;
    using TblNm = IxveNix.Win.Constants.TblNm;
    using StDf = IxveNix.Win.Constants.StDf;
    using DimodeChurch.Forms.교적;
    using DimodeChurch.Forms.통계;
    using IxveNix.Win.DimodeUtils;

    public partial class UC교회학교출결 : DimodeBaseUC
    {
        /// <summary>
        /// Loads the visits of the whole household the person belongs to, not only the person's own
        /// rows. It first resolves the household ID, then queries table V for church-school visits
        /// with DELETE_FLAG "S", narrowed by the login's permissions and sorted newest first.
        /// Exceptions are not caught here, so the calling handler's catch reports them.
        /// </summary>
        private void FillVisitInfo(string ID)
        {
            DataSet dataSet = null;

            string HID = string.Empty;

            try
            {
                StringBuilder subSQL = new StringBuilder();

                StringBuilder subSQL1 = new StringBuilder();

                subSQL1.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
                // Convert.ToDecimal throws on empty or non-numeric text, so a bad ID aborts the
                // load before any query runs.
                subSQL1.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));

                DataSet dstmp = DataAccess.GetDataSet(subSQL1.ToString());

                // With no person row the method returns early and DvVisit keeps whatever rows it
                // showed before.
                if (dstmp.Tables[0].Rows.Count == 0) { return; }

                // A person with no HID stands for their own household. For example, ID 1203 with a
                // null or empty HID gives HID "1203", so the query matches visits filed under HID
                // 1203.
                if (dstmp.Tables[0].Rows[0]["HID"] == DBNull.Value || dstmp.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                    HID = dstmp.Tables[0].Rows[0]["ID"].ToString();
                else
                    HID = dstmp.Tables[0].Rows[0]["HID"].ToString();

                ArrayList fields = new ArrayList();
                fields.Add("P1");
                fields.Add("P1ID");
                fields.Add("P2");
                fields.Add("P2ID");
                fields.Add("DAY");
                // The content is decrypted inside SQL with EVNKEY and aliased CONT. That alias is
                // the column name that FillVisitPanelInfo and the CurrentCell selections below
                // look up.
                fields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                fields.Add("FOLLOW");
                // U is the row key that Modify, Delete and the VisitMy check use to name a single
                // visit.
                fields.Add("U");

                // Each DictionaryEntry pairs a column with the value it must equal. An entry with
                // an empty key is used here to carry a whole raw SQL condition.
                ArrayList whereJoinStringArray = new ArrayList(); //조건문

                whereJoinStringArray.Add(new DictionaryEntry("VGUBUN", "교회학교"));
                whereJoinStringArray.Add(new DictionaryEntry("HID", Convert.ToDecimal(HID)));
                whereJoinStringArray.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                // For users who are neither prime pastor nor admin, the CASE yields '1' for every
                // row whose ilevel is not 비밀 or 비공개. Such rows always pass. A marked row passes
                // only when the user's USERPID equals that row's P1ID, P2ID or P5ID.
                if (!Constants.Login.IS_PRIMEPASTOR)
                {
                    if (!Constants.Login.IS_ADMIN)
                    {
                        whereJoinStringArray.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'")); // 인원정보에 비밀표시가 되어있다면 심방자에 포함되거나 당회장 이상인 경우만 심방조회가 가능
                    }
                }

                // A second, separate filter by visit-view permission, skipped for admins and prime
                // pastors. V_PERMCODE_VAR adds no condition, VRR limits by the user's range, VPR
                // limits to visits the user took part in, and anyone with none of these gets a
                // fixed ID condition.
                if (!Constants.Login.IS_ADMIN)
                {
                    if (!Constants.Login.IS_PRIMEPASTOR)
                    {
                        if (Constants.Login.V_PERMCODE_VAR)
                        {
                        }
                        else if (Constants.Login.V_PERMCODE_VRR)
                        {
                            subSQL = new StringBuilder();

                            // The range levels are cumulative. Level 1 checks RANGE/SRANGE against
                            // the level-1 list. Level 2 also requires RANGE1/SRANGE1 in the
                            // level-2 list, and level 3 adds RANGE2/SRANGE2 against the level-3
                            // list. The people found are matched against the visit's ID column.
                            if (Constants.Login.m_RangeLevel.Equals(1))
                            {
                                subSQL.Append("  [ID] IN  ");
                                subSQL.Append("               (");
                                subSQL.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                                subSQL.Append("               )  ");
                            }

                            if (Constants.Login.m_RangeLevel.Equals(2))
                            {
                                subSQL.Append("  [ID] IN  ");
                                subSQL.Append("               (");
                                subSQL.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                                subSQL.Append("               )  ");
                            }

                            if (Constants.Login.m_RangeLevel.Equals(3))
                            {
                                subSQL.Append("  [ID] IN  ");
                                subSQL.Append("               (");
                                subSQL.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                                subSQL.Append("               )  ");
                            }

                            whereJoinStringArray.Add(new DictionaryEntry("", subSQL.ToString()));
                        }
                        else if (Constants.Login.V_PERMCODE_VPR)
                        {
                            subSQL = new StringBuilder();

                            subSQL.Append(" (");
                            // Matches the same three visitor columns as the secrecy rule above, so
                            // a VPR user sees only visits where they were P1, P2 or P5.
                            subSQL.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                            subSQL.Append(" )");

                            whereJoinStringArray.Add(new DictionaryEntry("", subSQL.ToString()));
                        }
                        else
                        {
                            whereJoinStringArray.Add(new DictionaryEntry("ID", -9999999));
                        }
                    }
                }

                ArrayList columnOrderArray = new ArrayList();

                // Sorting DAY descending puts the newest visit at row 0, which is the row selected
                // after loading.
                columnOrderArray.Add(new DictionaryEntry("DAY", "DESC")); //정렬

                string tmpSQL = SQLStringBuilder.GetSelectClause(fields, TblNm.V, whereJoinStringArray, columnOrderArray);

                dataSet = DataAccess.GetDataSet(tmpSQL);

                // The handler is detached while the table is bound, so binding does not fill the
                // panel. It is reattached before the explicit CurrentCell assignment, so that
                // assignment does fill the panel through DvVisit_CurrentCellChanged.
                DvVisit.CurrentCellChanged -= DvVisit_CurrentCellChanged;
                DvVisit.DataSource = dataSet.Tables[0];
                DvVisit.CurrentCellChanged += DvVisit_CurrentCellChanged;

                // With no visits, the panel is left as the caller set it.
                // DvAttend_CurrentCellChanged clears it first.
                if (dataSet.Tables[0].Rows.Count != 0)
                {
                    DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"];
                }
                ApplyStyleVisit();
            }
            finally
            {
                if (dataSet != null)
                    dataSet.Dispose();
            }
        }

        /// <summary>
        /// Sets txtID and txtName, which later become the target of every insert, update, delete
        /// and range check in this file.
        /// </summary>
        private void FillPictureInfo(string ID, string NAME)
        {
            try
            {
                //심방대상자에 사진 불러오기

                picFace.Image = ExtUtil.FillPicture(ID, "개인");
                txtName.Text = NAME;
                txtID.Text = ID;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Copies one visit row into the panel, then sets the New, Modify and Delete buttons. Every
        /// branch gives all three the same visibility. Admins and V_PERMCODE_VAU users always get
        /// them. VRU users get them only when VisitRange accepts txtID, and VPU users only when
        /// VisitMy accepts the row's U. Everyone else has them hidden.
        /// </summary>
        private void FillVisitPanelInfo(int RowIndex)
        {
            try
            {
                // Null database values come through as DBNull, whose ToString is empty, so they
                // show as blank fields.
                this.txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                this.txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                this.txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                this.txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                this.timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                this.memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                this.memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

                if (Constants.Login.IS_ADMIN)
                {
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                }
                else
                {
                    //심방관리자인 경우 수정함
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        this.btnNew.Visible = true;
                        this.btnModify.Visible = true;
                        this.btnDelete.Visible = true;
                    }
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {
                        // The range check uses txtID, the selected member, not the visit row. It
                        // relies on FillPictureInfo having run before FillVisitInfo.
                        if (Constants.VisitRange(this.txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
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
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        if (Constants.VisitMy(DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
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
        /// Resets the entry fields for a new visit but keeps the chosen member, so New still has a
        /// target.
        /// </summary>
        private void ClearVisitPanelInfo()
        {
            try
            {
                this.txtP1.Text = string.Empty;
                this.txtP1ID.Text = string.Empty;
                this.txtP2.Text = string.Empty;
                this.txtP2ID.Text = string.Empty;
                // The quoted dashes are literal, so the date is always year-month-day joined by
                // "-", whatever the culture's date separator.
                this.timeDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                this.memoCont.Text = string.Empty;
                this.memoFollow.Text = string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Removes the member target. After this, btnNew stops at its empty-name check.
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

        #region Events

        /// <summary>
        /// The order matters. The panel is cleared first, FillPictureInfo sets txtID before
        /// FillVisitInfo may select a visit and run the txtID-based range check, and attendance is
        /// refreshed last. Any exception in these steps is reported through DisplayError, not
        /// thrown on.
        /// </summary>
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {

                if (this.DvAttend.CurrentRow == null) return;

                this.ClearVisitPanelInfo();

                this.FillPictureInfo(this.DvAttend.CurrentRow.Cells["ID"].Value.ToString(), this.DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                this.FillVisitInfo(this.DvAttend.CurrentRow.Cells["ID"].Value.ToString());

                FillPersonAtt(this.DvAttend.CurrentRow.Cells["ID"].Value.ToString());


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Also runs from FillVisitInfo's own CurrentCell assignment after each reload, which keeps
        /// the panel in step with the grid.
        /// </summary>
        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.DvVisit.CurrentRow == null) return;

                this.FillVisitPanelInfo(this.DvVisit.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the panel is cleared; the grid selection and the member target stay.
                this.ClearVisitPanelInfo();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts a new church-school visit for the member in txtID and txtName. It needs a name
        /// and a first visitor. The household ID is looked up again, the row is inserted, and the
        /// list is reloaded.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet resultDataSet = null;

                if (txtName.Text.Length == 0)
                {
                    this.InformationMessage("심방대상자 입력이 비어 있습니다.");
                    this.txtName.Focus();
                    return;
                }


                if (this.txtP1.Text.Equals(""))
                {
                    this.InformationMessage("심방자1의 이름을 입력하세요.");
                    this.txtP1.Focus();
                    return;
                }

                string tmpHID = string.Empty;

                // tmpHID stays empty when txtID is blank or the lookup does not return exactly one
                // row. The value then goes through GetZero before conversion.
                if (!this.txtID.Text.Trim().Equals(""))
                {
                    DataTable dtPinfo = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

                    if (dtPinfo.Rows.Count == 1)
                    {
                        tmpHID = dtPinfo.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList fieldsArray = new ArrayList();

                fieldsArray.Add(new DictionaryEntry("VGUBUN", "교회학교"));
                // An empty or non-numeric txtID makes Convert.ToDecimal throw, and the catch below
                // reports the error.
                fieldsArray.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                fieldsArray.Add(new DictionaryEntry("NAME", this.txtName.Text));
                fieldsArray.Add(new DictionaryEntry("DAY", this.timeDAY.timeDateValue));
                fieldsArray.Add(new DictionaryEntry("HID", Convert.ToDecimal(tmpHID.GetZero())));
                fieldsArray.Add(new DictionaryEntry("P1", this.txtP1.Text));

                // A blank visitor ID is stored as an empty string, and any other text is converted
                // to decimal. Non-numeric text therefore throws before the insert.
                if (this.txtP1ID.Text.Equals(""))
                    fieldsArray.Add(new DictionaryEntry("P1ID", this.txtP1ID.Text));
                else
                    fieldsArray.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));

                fieldsArray.Add(new DictionaryEntry("P2", this.txtP2.Text));

                if (this.txtP2ID.Text.Equals(""))
                    fieldsArray.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
                else
                    fieldsArray.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));

                // CONTENC is given an SQL expression, not plain text, so the content is encrypted
                // on the server with EVNKEY. Single quotes are removed from both memos before
                // embedding, so "it's" is saved as "its".
                fieldsArray.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCont.Text.Replace("'", "") + "')"));
                fieldsArray.Add(new DictionaryEntry("FOLLOW", this.memoFollow.Text.Replace("'", "")));

                string tmpSQL = SQLStringBuilder.GetInsertClause(TblNm.V, fieldsArray);

                // Besides the SQL, Execute gets the control name, the button caption and the
                // member's ID and name. A result of 0 is treated as a failure and reported through
                // the catch.
                int RESULT = DataAccess.Execute(tmpSQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if (RESULT == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillVisitInfo(txtID.Text.Trim());

                // Selects the last row. Under the DAY DESC order this is the earliest-dated visit,
                // not necessarily the one just added.
                if (DvVisit.Rows.Count > 0)
                    DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected visit, matched by its U value, with the panel's contents after the
        /// user confirms. VGUBUN is not in the field list, so the update does not write it. The
        /// same household lookup, ID conversions and quote removal as in btnNew apply.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                DialogResult userAnswer = ConfirmMessage("정말 수정하시겠습니까?");

                if (userAnswer != DialogResult.OK) return;

                string HID = string.Empty;

                if (!this.txtID.Text.Trim().Equals(""))
                {
                    DataTable dtPinfo = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

                    if (dtPinfo.Rows.Count == 1)
                    {
                        HID = dtPinfo.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList fieldsArray = new ArrayList();

                fieldsArray.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                fieldsArray.Add(new DictionaryEntry("NAME", this.txtName.Text));
                fieldsArray.Add(new DictionaryEntry("DAY", this.timeDAY.timeDateValue));
                fieldsArray.Add(new DictionaryEntry("HID", Convert.ToDecimal(HID.GetZero())));
                fieldsArray.Add(new DictionaryEntry("P1", this.txtP1.Text));

                if (this.txtP1ID.Text.Equals(""))
                    fieldsArray.Add(new DictionaryEntry("P1ID", this.txtP1ID.Text));
                else
                    fieldsArray.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));

                fieldsArray.Add(new DictionaryEntry("P2", this.txtP2.Text));

                if (this.txtP2ID.Text.Equals(""))
                    fieldsArray.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
                else
                    fieldsArray.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));

                fieldsArray.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCont.Text.Replace("'", "") + "')"));
                fieldsArray.Add(new DictionaryEntry("FOLLOW", this.memoFollow.Text.Replace("'", "")));


                ArrayList whereJoinStringArray = new ArrayList(); //조건문

                whereJoinStringArray.Add(new DictionaryEntry("U", this.DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string tmpSQL = SQLStringBuilder.GetUpdateClause(TblNm.V, fieldsArray, whereJoinStringArray);

                int RESULT = DataAccess.Execute(tmpSQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if (RESULT == 0)
                    throw new Exception("수정하기가 실패하였습니다.");


                // U is read before FillVisitInfo rebinds the grid, because the current row changes
                // once it is rebound. After the reload, the row with the same U is found again
                // with ColumnContainsIndex.
                var tmpStr = DvVisit.CurrentRow.Cells["U"].Value.ToString();

                FillVisitInfo(txtID.Text.Trim());

                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", tmpStr)].Cells["CONT"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected visit by its U value after confirmation, reloads, and selects the
        /// row above the deleted one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                DialogResult userAnswer = ConfirmMessage("정말 삭제하시겠습니까?");

                if (userAnswer != DialogResult.OK) return;


                ArrayList whereJoinStringArray = new ArrayList(); //조건문

                whereJoinStringArray.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string tmpSQL = SQLStringBuilder.GetDeleteClause(TblNm.V, whereJoinStringArray);

                int RESULT = DataAccess.Execute(tmpSQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if (RESULT == 0)
                    throw new Exception("삭제하기가 실패하였습니다.");

                // The index is saved before the reload resets the selection. Deleting row 3 then
                // selects row 2. Deleting row 0 bumps rowNo to 1, so row 0 is selected.
                int rowNo = this.DvVisit.CurrentRow.Index;

                FillVisitInfo(txtID.Text.Trim());

                if (rowNo == 0)
                    rowNo++;

                if (this.DvVisit.Rows.Count != 0)
                    DvVisit.CurrentCell = DvVisit.Rows[rowNo - 1].Cells["CONT"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes one edited attendance cell of the current member to ATT for the session year. It
        /// has no catch, so errors surface in DvAttend_CellClick's handler. C1 holds this week's
        /// mark, R1 this week's reason, and M1 to M5 earlier weeks.
        /// </summary>
        private void CallAttend(Int32 ColumnIndex, Object sender)
        {
            try
            {

                if (DvAttend.CurrentRow == null) return;

                string tmpStr = DvAttend.Columns[ColumnIndex].Name;

                // Without chkMinus5DayATTEdit checked, only C1 and R1 proceed. With it checked, M1
                // to M5 are also allowed, and any other column returns without writing.
                if (ColumnIndex != this.DvAttend.Columns["C1"].Index && ColumnIndex != this.DvAttend.Columns["R1"].Index && !this.chkMinus5DayATTEdit.Checked) return;

                if (this.chkMinus5DayATTEdit.Checked && ColumnIndex != this.DvAttend.Columns["R1"].Index && ColumnIndex != this.DvAttend.Columns["C1"].Index
                    && ColumnIndex != this.DvAttend.Columns["M1"].Index && ColumnIndex != this.DvAttend.Columns["M2"].Index && ColumnIndex != this.DvAttend.Columns["M3"].Index
                    && ColumnIndex != this.DvAttend.Columns["M4"].Index && ColumnIndex != this.DvAttend.Columns["M5"].Index)
                    return;

                string Temp_Year = this.monthWeekPicker.SelectionStart.Year.ToString();

                if (Temp_Year.Equals(""))
                {
                    Temp_Year = "9999";
                }

                string id = this.DvAttend.CurrentRow.Cells["ID"].Value.ToString();

                // An empty ID is replaced by a fixed value, so the WHERE clause still has a
                // number.
                if (id.Equals(""))
                {
                    id = "-998877";
                }

                // The YEAR used in the WHERE clause is the session year that GetDateBySesstionYear
                // derives from the picker's start date, replacing the calendar year taken above.
                string tmpYearValue = _dimodeAtt.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());

                Temp_Year = tmpYearValue;

                string name = this.DvAttend.CurrentRow.Cells["NAME"].Value.ToString();

                if (tmpStr.Equals("C1"))
                {
                    ArrayList fieldsArray = new ArrayList();

                    // The stored mark is GetAttValueType1 applied to the cell's current text. The
                    // same conversion is later written back into the grid cell, so the database
                    // and the grid receive the same value.
                    string optchar = Code.GetAttValueType1(this.DvAttend.CurrentRow.Cells["C1"].Value.ToString());

                    fieldsArray.Add(new DictionaryEntry(CurWeekFieldName, optchar));

                    // Next to the week mark, the church-week field gets "1" when the mark is "O"
                    // and "`" otherwise.
                    if (optchar.Equals("O"))
                    {
                        fieldsArray.Add(new DictionaryEntry(CurChurchWeekFieldName, "1"));
                    }
                    else
                    {
                        fieldsArray.Add(new DictionaryEntry(CurChurchWeekFieldName, "`"));
                    }

                    ArrayList whereFieldsArray = new ArrayList();

                    whereFieldsArray.Add(new DictionaryEntry("YEAR", Temp_Year));
                    whereFieldsArray.Add(new DictionaryEntry("ID", id));

                    string tmpSQL = SQLStringBuilder.GetUpdateClause(TblNm.ATT, fieldsArray, whereFieldsArray);

                    int RESULT = DataAccess.Execute(tmpSQL, this.Name, "저장", id, name);
                }
                else if (tmpStr.Equals("R1"))
                {
                    ArrayList fieldsArray = new ArrayList();

                    // R1 is saved as typed, with no conversion.
                    fieldsArray.Add(new DictionaryEntry(CurReasonFieldName, this.DvAttend.CurrentRow.Cells["R1"].Value.ToString()));

                    ArrayList whereFieldsArray = new ArrayList();

                    whereFieldsArray.Add(new DictionaryEntry("YEAR", Temp_Year));
                    whereFieldsArray.Add(new DictionaryEntry("ID", id));

                    string tmpSQL = SQLStringBuilder.GetUpdateClause(TblNm.ATT, fieldsArray, whereFieldsArray);

                    int RESULT = DataAccess.Execute(tmpSQL, this.Name, "저장", id, name);
                }
                else
                {
                    string optchar = Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());

                    // The number after the column's first letter is how many weeks back the column
                    // is. For example, CurWeekFieldName "W12" and column "M3" give optretweek 9.
                    // That writes W09 and X09, with single-digit weeks padded to two digits.
                    int currentVal = Convert.ToInt32(this.DvAttend.Columns[ColumnIndex].Name.Substring(1));

                    int optretweek = Convert.ToInt32(this.CurWeekFieldName.Substring(1)) - currentVal;

                    ArrayList fieldsArray = new ArrayList();

                    // When the offset is below 1, nothing is written and the grid cell and
                    // attendance summary are not refreshed.
                    if (optretweek < 1) { return; }

                    // 전주의 경우 조회후 수정한 경우
                    string tmpFieldNameW = "W" + (optretweek.ToString().Length == 2 ? optretweek.ToString() : optretweek.ToString().Insert(0, "0"));
                    string tmpFieldNameX = "X" + (optretweek.ToString().Length == 2 ? optretweek.ToString() : optretweek.ToString().Insert(0, "0"));

                    fieldsArray.Add(new DictionaryEntry(tmpFieldNameW, optchar));

                    if (optchar.Equals("O"))
                    {
                        fieldsArray.Add(new DictionaryEntry(tmpFieldNameX, "1"));
                    }
                    else
                    {
                        fieldsArray.Add(new DictionaryEntry(tmpFieldNameX, "`"));
                    }

                    ArrayList whereFieldsArray = new ArrayList();

                    whereFieldsArray.Add(new DictionaryEntry("YEAR", Temp_Year));
                    whereFieldsArray.Add(new DictionaryEntry("ID", id));

                    string tmpSQL = SQLStringBuilder.GetUpdateClause(TblNm.ATT, fieldsArray, whereFieldsArray);

                    int RESULT = DataAccess.Execute(tmpSQL, this.Name, "저장", id, name);
                }

                // The edited cell is replaced by its converted value to match what was saved. R1
                // is left as typed.
                if (tmpStr.Equals("C1"))
                {
                    this.DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(this.DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                }
                else if (ColumnIndex != this.DvAttend.Columns["R1"].Index)
                {
                    this.DvAttend.CurrentRow.Cells[ColumnIndex].Value = Code.GetAttValueType1(this.DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());
                }

                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
            }
            finally
            {
            }

        }

        /// <summary>
        /// Clicks in columns 0 and 1 reload the main data on any row, including the header. Other
        /// columns act only on data rows: they save the attendance cell and then recount the
        /// statistics.
        /// </summary>
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Int32 tmpColumnIndex = e.ColumnIndex;

                if (tmpColumnIndex == 0 || tmpColumnIndex == 1)
                {
                    FillMainData();
                }
                else if (e.RowIndex >= 0)
                {
                    CallAttend(e.ColumnIndex, sender);

                    FillStatistic();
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

        #endregion
    }
}
