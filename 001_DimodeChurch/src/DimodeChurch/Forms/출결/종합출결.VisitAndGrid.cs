/*
 * Handles the visit-record and attendance part of the form. Picking a week snaps the date to that
 * week's Sunday and rebuilds the attendance grid. Selecting an attendance row loads the person's
 * photo, visit records and attendance. Selecting a visit row copies it into the edit panel and
 * shows or hides the edit buttons by login permission. The new, modify and delete buttons build
 * SQL from the panel through SQLStringBuilder, then reload the list with FillVisitInfo and
 * reselect a row. Clicking a C1 or R1 cell inserts or updates that person's row for the current
 * week.
 */
#region 선언부

using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Drawing.Drawing2D;
using System.Collections;

using DimodeChurch.Forms.출결;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 종합출결 에 대한 요약 설명입니다.
    /// </summary>
    public partial class 종합출결 : DimodeBaseSDI
	{
		#region 출석부 이벤트
		//참조 : 1차지표조사
		//설명 : 요일을 변경했을 때 발생하는 이벤트

        private void monthWeekPicker_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {

                // ChangeDate runs first so the picker and week fields hold the week's start before
                // the grid is rebuilt from them.
                ChangeDate();
                //출석부채우기
                if (treeArea.SelectedNode != null)
                {
                    // The grid is rebuilt only when an area node is selected; otherwise only the
                    // date fields change.
                    MakeAtt();
                    FillAttendInfo();
                    
                }
            }

                catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
        }

		//참조 : 종합출석|종합헌금|종합출결|디지털출석
		//설명 : 주차변경시 공통 이벤트
        private void ChangeDate()
        {
            try
            {
                // Subtracting DayOfWeek moves the selection back to that week's Sunday. A
                // Wednesday has DayOfWeek 3, so three days are taken off; a Sunday subtracts zero
                // and stays put.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(int)monthWeekPicker.SelectionStart.DayOfWeek));
                // The dashes are quoted literals, so the value always uses '-' whatever the
                // culture's date separator is.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                txtWeek.Text = Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);

            }
            finally{}
        }

		//참조 : 출석부 패널
		//설명 : 최근 심방내역을 채운다
		private void FillVisitInfo(String ID)
		{
            // Declared outside the try so the finally block can dispose it even when the query or
            // binding throws.
            DataSet dsPerson = null;
            String sID = String.Empty;

            try
            {

                StringBuilder strSql = new StringBuilder();
                StringBuilder vSql = new StringBuilder();

			    // The first query only finds the person's own ID and HID; the visit list is then
			    // filtered by whichever of the two is chosen below.
			    vSql.AppendLine(" SELECT ID, HID FROM "+TblNm.PTABLE);
			    vSql.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID) );
			    
			    DataSet	ds = DataAccess.GetDataSet(vSql.ToString());

                // An unknown ID returns here, leaving the visit grid bound to whatever it showed
                // before.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // A blank or NULL HID falls back to the person's own ID. For example, ID 120 with
                // HID 45 queries visits under 45, while ID 120 with an empty HID queries under
                // 120.
                if (ds.Tables[0].Rows[0]["HID"] == System.DBNull.Value || ds.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                    sID = ds.Tables[0].Rows[0]["ID"].ToString();
                else
                    sID = ds.Tables[0].Rows[0]["HID"].ToString();

                ArrayList p1 = new ArrayList();
                p1.Add("P1");
                p1.Add("P1ID");
                p1.Add("P2");
                p1.Add("P2ID");
                p1.Add("DAY");
                // CONT is not a stored column: it is CONTENC decrypted in the database with EVNKEY
                // and aliased, which is why the grid and panel read the "CONT" cell.
                p1.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                p1.Add("FOLLOW");
                p1.Add("U");


                ArrayList p2 = new ArrayList();
                // Only rows with DELETE_FLAG "S" under the chosen HID are listed.
                p2.Add(new DictionaryEntry("HID", Convert.ToDecimal(sID)));
                p2.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                
                // Admins and V_PERMCODE_VAR users get no extra condition. Every other permission
                // narrows the list further below.
                if (Constants.Login.IS_ADMIN) {
                } else {
                    if (Constants.Login.V_PERMCODE_VAR) {
                    }
                    else if (Constants.Login.V_PERMCODE_VRR) {
                        //지역리더
	                    
                        strSql = new StringBuilder();
                        // Each range level adds one more pair of RANGE/SRANGE conditions, and
                        // every pair also matches the SRANGE column. Level 2 requires both the
                        // level-1 and level-1 sub-range lists to match. Any other level leaves
                        // strSql empty.
                        if (Constants.Login.m_RangeLevel.Equals(1))
                        {
                            strSql.Append("  [ID] IN  ");
                            strSql.Append("               (");
                            strSql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                            strSql.Append("               )  ");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(2))
                        {
                            strSql.Append("  [ID] IN  ");
                            strSql.Append("               (");
                            strSql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                            strSql.Append("               )  ");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(3))
                        {
                            strSql.Append("  [ID] IN  ");
                            strSql.Append("               (");
                            strSql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                            strSql.Append("               )  ");
                        }
                        // The range subquery is added with an empty key and its whole text as the
                        // value.
                        p2.Add(new DictionaryEntry("", strSql.ToString()));

                    }
                    else if (Constants.Login.V_PERMCODE_VPR)
                    {
                        strSql = new StringBuilder();
                        strSql.Append(" (");
                        // V_PERMCODE_VPR users see only visits where their own USERPID is in P1id,
                        // P2id or P5id.
                        strSql.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID );
                        strSql.Append(" )");
                        p2.Add(new DictionaryEntry("", strSql.ToString()));

                    }
                    else
                    {
                        //설정에서 문제가 있음
                        p2.Add(new DictionaryEntry("ID", -9999999));
                    }
                }
                
                ArrayList p3 =new ArrayList();
                p3.Add(new DictionaryEntry("DAY","DESC"));
                
			    String SQL = SQLStringBuilder.GetSelectClause(p1,TblNm.V,p2,p3);
                dsPerson = DataAccess.GetDataSet(SQL);


                // The handler is detached while DataSource is replaced, so binding the new table
                // does not run FillVisitPanelInfo on a grid that is still being filled.
                DvVisit.CurrentCellChanged -= new EventHandler(DvVisit_CurrentCellChanged);

                DvVisit.DataSource = dsPerson.Tables[0];


                // It is reattached before the explicit CurrentCell assignment, so that assignment
                // fires it and fills the panel from the newest visit.
                DvVisit.CurrentCellChanged += new EventHandler(DvVisit_CurrentCellChanged);
			
			    //일단 그리고
                if(dsPerson.Tables[0].Rows.Count!=0){
				    // With no rows nothing is selected, and the panel keeps whatever was last
				    // written to it, such as the cleared values from DvAttend_CurrentCellChanged.
				    DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"]; 
                }
			    //그리드 스타일 적용
                ApplyStyleVisit();
            }
            finally
            {
                if (dsPerson != null) dsPerson.Dispose();
            }		
		}

		/// <summary>
		/// txtID and txtName set here are the values the visit buttons and the VisitRange
		/// permission check read afterwards.
		/// </summary>
		private void FillPictureInfo(String ID, String NAME)
		{
			try {

                picFace.Image = ExtUtil.FillPicture(ID, "개인");

			    txtName.Text = NAME;
                txtID.Text = ID;
			} 
			finally	{} 			
		}


		private void FillVisitPanelInfo(int RowIndex)
		{
			try {


                // A DBNull cell gives an empty string, but a null Value throws; the exception
                // reaches the caller's catch and DisplayError.
                txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
				txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
				txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
				txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                

				timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();

				memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
				memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();
                // Admins and V_PERMCODE_VAU users get all three buttons. Other users' visibility
                // is recomputed for every selected row.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if ((Constants.Login.V_PERMCODE_VAU == true))
                    {
                        btnNew.Visible = true;
                        btnModify.Visible = true;
                        btnDelete.Visible = true;
                    }
                    else if ((Constants.Login.V_PERMCODE_VRU == true))
                    {
                        // Region users get the buttons only when VisitRange accepts the person in
                        // txtID at their range level, so txtID must already hold the selected
                        // person.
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
                    else if ((Constants.Login.V_PERMCODE_VPU == true))
                    {
                        // Personal-permission users get the buttons only when VisitMy accepts this
                        // visit row's U value.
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
                    else
                    {
                        // Users with none of the checked permissions have all three buttons
                        // hidden.
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }



			} 
            finally	{}
		}

		/// <summary>
		/// Button visibility is not reset here; it keeps the state from the last visit row shown.
		/// </summary>
		private void ClearVisitPanelInfo()
		{
			
			try {



                txtP1.Text = String.Empty;
				txtP1ID.Text = String.Empty;
				txtP2.Text = String.Empty;
				txtP2ID.Text = String.Empty;

				// The date resets to today in the same dash format as timeWeek.
				timeDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd"); 
				memoCont.Text = String.Empty;
				memoFollow.Text = String.Empty;
			} 
            finally	{} 
		}

		private void ClearPictureInfo()
		{
			try {
				picFace.Image = null;
                txtName.Text = "";
                txtID.Text = "";
			} 
			finally	{} 
		}

		//참조 : 1차지표조사
		//설명 : 검색서 리스트 변경시 정보 표시

        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                //아무것도 안했을때는 빠꾸
                if (DvAttend.CurrentRow == null) return;

                // The panel is cleared first because FillVisitInfo returns early for an unknown ID
                // and leaves an empty list unselected. Without this, the panel would keep the
                // previous person's visit.
                ClearVisitPanelInfo();

                // The picture info must come before FillVisitInfo, since it sets txtID, which
                // FillVisitPanelInfo's range check reads when the visit list selects its first
                // row.
                FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
        }

        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                //아무것도 안했을때는 빠꾸
                if (DvVisit.CurrentRow == null) return;
                // Passing the row index lets FillVisitPanelInfo read that row's cells, including U
                // for the ownership check.
                FillVisitPanelInfo(DvVisit.CurrentRow.Index);
            }
                catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
        }

		#endregion

		#region 우측 클리어/신규/삭제/수정 버튼 이벤트

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Only the edit panel is cleared; the selected person and the visit grid stay as they
			// are.
			ClearVisitPanelInfo();
		}
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
			    // The person and the first visitor's name are required; the second visitor is
			    // optional.
			    if (txtName.Text.Length == 0) {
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

                String sID = String.Empty;

                if (!txtID.Text.Trim().Equals(""))
                {
                    // HID is taken only when exactly one person row matches; otherwise sID stays
                    // empty and goes through Code.GetZero before conversion.
                    DataTable dsPerson = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());
                    
                    if (dsPerson.Rows.Count == 1)
                    {
                        sID = dsPerson.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList p1 = new ArrayList();
                // An empty or non-numeric txtID throws a FormatException here, which the catch
                // shows through DisplayError.
                p1.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                p1.Add(new DictionaryEntry("NAME", txtName.Text));
                p1.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                p1.Add(new DictionaryEntry("HID", Convert.ToDecimal(DimodeUtils.Code.GetZero(sID))));

                p1.Add(new DictionaryEntry("P1", txtP1.Text));

                // A blank P1ID is stored as an empty string rather than a number, because
                // converting "" to decimal would throw.
                if(txtP1ID.Text.Equals(""))
			    	p1.Add(new DictionaryEntry("P1ID",txtP1ID.Text));
			    else
                    p1.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                p1.Add(new DictionaryEntry("P2", txtP2.Text));
			    if (txtP2ID.Text.Equals(""))
                    p1.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
			    else
                    p1.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                // The content is sent as a call to the database encryption function, so only the
                // encrypted form is written to CONTENC. Single quotes are removed from the text
                // first, so they never reach the quoted literal.
                p1.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                p1.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));


			    String SQL = SQLStringBuilder.GetInsertClause(TblNm.V,p1);
                // The form name, the button's caption, the person's ID and name are passed with
                // the statement; sender must be a DimodeFlatButton or the cast throws.
                int affectedRow = (int)DataAccess.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);
			
                if (affectedRow == 0)
				    throw new Exception("DB처리시 문제가 발생하였습니다.");
			    
			    //심방정보 갱신하기
			    FillVisitInfo(txtID.Text.Trim());

                // The reloaded list is sorted by DAY descending, so the last row is the oldest
                // visit for this person.
                if (DvVisit.Rows.Count > 0)
                    DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count-1].Cells["CONT"]; 
                    
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
			}
            finally {}

		}
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
            {
			    if (DvVisit.CurrentRow == null) {
				    InformationMessage("수정할 심방을 선택해주세요.");
				    return;
			    }

			    // Any answer other than OK cancels the update before any SQL is built.
			    System.Windows.Forms.DialogResult cResult = ConfirmMessage("정말 수정하시겠습니까?");
			    if (cResult != System.Windows.Forms.DialogResult.OK) return;

                String sID = String.Empty;

                if (!txtID.Text.Trim().Equals(""))
                {
                    DataTable dsPerson = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());

                    if (dsPerson.Rows.Count == 1)
                    {
                        sID = dsPerson.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList p1 = new ArrayList();
                p1.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                p1.Add(new DictionaryEntry("NAME", txtName.Text));
                p1.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                // This path converts HID, P1ID and P2ID with Convert.ToInt32 instead of decimal,
                // so values outside the Int32 range throw an OverflowException that DisplayError
                // reports.
                p1.Add(new DictionaryEntry("HID", Convert.ToInt32(Code.GetZero(sID))));

                p1.Add(new DictionaryEntry("P1", txtP1.Text));
			    if(txtP1ID.Text.Equals(""))
			    	p1.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    p1.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));

                p1.Add(new DictionaryEntry("P2", txtP2.Text));
			    if (txtP2ID.Text.Equals(""))
			    	p1.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
			    else
                    p1.Add(new DictionaryEntry("P2ID", Convert.ToInt32(txtP2ID.Text)));

                p1.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "" )+ "')"));
                p1.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "") ));

			    ArrayList p3 = new ArrayList();
                
			    // The update is matched only by the selected visit's U value; ID and NAME are
			    // written as ordinary columns, not used as conditions.
			    p3.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

			    String SQL = SQLStringBuilder.GetUpdateClause(TblNm.V, p1, p3);

                int affectedRow = (int)DataAccess.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);
                
			    if (affectedRow == 0)
				    throw new Exception("수정하기가 실패하였습니다.");

                // U is read before the reload, because FillVisitInfo replaces every row and
                // sorting by DAY may move the edited visit.
                String U = DvVisit.CurrentRow.Cells["U"].Value.ToString();

			    //심방정보 갱신하기
			    FillVisitInfo(txtID.Text.Trim());
			    // The edited visit is located again by its U value and selected, which refills the
			    // panel from the reloaded data.
			    DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", U)].Cells["CONT"]; 

			}
			catch(Exception ex)
			{
			    DisplayError(this.Name, ex.Message, ex);
			}
			finally {}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
            try
            {
			    if (DvVisit.CurrentRow == null) {
				    InformationMessage("삭제할 심방을 선택해주세요");
				    return;
			    }

			    System.Windows.Forms.DialogResult cResult = ConfirmMessage("정말 삭제하시겠습니까?");
			    if (cResult != System.Windows.Forms.DialogResult.OK) return;

			    ArrayList p1 = new ArrayList();

                // Deletion is matched by the U value alone.
                p1.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

			    String SQL = SQLStringBuilder.GetDeleteClause(TblNm.V, p1);
			
                int affectedRow = (int)DataAccess.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if (affectedRow == 0) throw new Exception("삭제하기가 실패하였습니다.");

                // The index is saved before the reload so the selection can go to the neighbouring
                // row afterwards.
                int nIndex = DvVisit.CurrentRow.Index;
                //심방정보 갱신하기
                FillVisitInfo(txtID.Text.Trim());
                // This selects the row just above the deleted one. Deleting row 3 selects row 2,
                // and deleting row 0 is bumped so row 0 is selected again. If the list is now
                // empty, nothing is selected.
                if (nIndex == 0) nIndex++;
                if( DvVisit.Rows.Count != 0)
                    DvVisit.CurrentCell = DvVisit.Rows[nIndex-1].Cells["CONT"];
                
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
			}
			finally {}
		}

		#endregion

		#region 심방-검색

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally {}
		}


		#endregion

		#region 출석부 이벤트

		//참조 : 종합출석|종합헌금|종합출결
		//설명 : 출석부 주요 이벤트
		private void CallAttend(int ColumnIndex, object sender)
		{
			// There is no catch here; exceptions propagate to DvAttend_CellClick, which reports
			// them.
			try
            {                
                //출석칸 보여줄때는 체크하지 않고 빠꾸
                if (DvAttend.CurrentRow == null) return;
                // Only the current week's C1 and R1 columns write to the database; clicks on other
                // cells return immediately.
                if (ColumnIndex != DvAttend.Columns["C1"].Index && ColumnIndex != DvAttend.Columns["R1"].Index) return;

                ArrayList aArrayList = new ArrayList();
                bool bFirst = false;
                ArrayList pk = new ArrayList();
                String strSql;

                // An empty U means the person has no attendance row for this year yet, so an
                // insert is built instead of an update.
                if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
                {
                    ArrayList p1 = new ArrayList();

                    p1.Add(new DictionaryEntry("YEAR", monthWeekPicker.SelectionStart.Year.ToString()));

                    p1.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    p1.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    // On a first insert, a C1 click stores "O" in the current week's field, while
                    // an R1 click stores the reason text shown in the cell.
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                        p1.Add(new DictionaryEntry(CurWeekFieldName, "O"));
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        p1.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));

                    pk.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    strSql = SQLStringBuilder.GetInsertClause(TableName, p1);

                    aArrayList.Add(strSql);
                    bFirst = true;
                }
                else
                {
                    ArrayList p1 = new ArrayList();
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        // An existing row is updated through Code.GetAttValueType1 applied to the
                        // cell's current C1 value, matched by U.
                        p1.Add(new DictionaryEntry(CurWeekFieldName, Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString())));
                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        p1.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));

                    pk.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    ArrayList p2 = new ArrayList();
                    p2.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));
                    strSql = SQLStringBuilder.GetUpdateClause(TableName, p1, p2);

                    aArrayList.Add(strSql);
                }

                // The statement goes through ExecuteMultiple as a one-item list; zero affected
                // rows throws.
                int affectedRow = (int)DataAccess.ExecuteMultiple(aArrayList, this.Name, "출석표");

			    if (affectedRow == 0)
				    throw new Exception("DB처리시 문제가 발생하였습니다.");

                //첫 입력일때 처리
                if (ColumnIndex == DvAttend.Columns["C1"].Index)
                {
                    // The cell shows the same GetAttValueType1 result that was written, so the
                    // grid matches the stored value without a reload.
                    DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                }

                // After the first insert, U is read back by YEAR and ID and stored in the row, so
                // the next click on this person takes the update path. If nothing comes back, a
                // message is shown and the personal attendance refresh is skipped.
                if (bFirst)
                {
                    ArrayList cols = new ArrayList();
                    cols.Add("U");

                    ArrayList param = new ArrayList();
                    param.Add(new DictionaryEntry("YEAR", monthWeekPicker.SelectionStart.Year.ToString()));
                    param.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

                    strSql = SQLStringBuilder.GetSelectClause(cols, TableName, param);
                    DataSet ds = DataAccess.GetDataSet(strSql);
                    if (ds.Tables.Count == 0)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }
                    DvAttend.CurrentRow.Cells["U"].Value = ds.Tables[0].Rows[0][0];
                }

                // The selected person's attendance is refreshed after each successful write.
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

 			}
			finally {}
		}

        private void DvAttend_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                int ColumnIndex = e.ColumnIndex;
                int RowIndex = e.RowIndex;

                // Clicks in the first two columns run FillMainData instead of an attendance write.
                if (ColumnIndex == 0 || ColumnIndex == 1)
                {
                    FillMainData();
                }
                else
                {
                    //말머리줄이 아닐때
                    if (RowIndex > -1)
                    {
                        // FillStatistic runs after every data-cell click outside the first two
                        // columns, including clicks CallAttend ignored.
                        CallAttend(e.ColumnIndex, sender);
                        //출석통계 채우기
                        FillStatistic();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
		#endregion


	}
}
