/*
 * Runs the visit-and-attendance screen. Loading it fills the combo boxes, moves the calendar back
 * to the start of the week, builds a four-level group tree for the selected year and fills the
 * attendance grid. Picking a person in DvAttend loads that person's photo, visit records and
 * attendance, in that order. Picking a visit row fills the edit panel and decides which of btnNew,
 * btnModify and btnDelete are shown. The new button inserts a visit record with its content
 * encrypted in SQL and then reloads the list. The methods share _mdiForm, _whereCond, the panel
 * text boxes and the Constants.Login permission flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Text;
using System.Collections;
using IxveNix;
using IxveNix.Win;
using IxveNix.Win.Structs;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
namespace DimodeChurch.Forms.출결
{
	/// <summary>
	/// 심방출결에 대한 요약 설명입니다.
	/// </summary>
	public partial class 심방출결 : DimodeBaseSDI
	{
		/// <summary>
		/// 출석관리 nodoe 카테고리 쿼리
		/// </summary>
		private void FillRangeTreeInfo()
		{
			try
			{
				// The year comes from the form that 출결_Load stores in _mdiForm, so this method
				// must run only after that field is set.
				string SelectYear = _mdiForm.cboYear.Text;

				// Level 1 is limited by the range codes StDf.TRANGECODEFROM to StDf.TRANGECODETO.
				// Each deeper level is queried with the display Values of its ancestors, not their
				// Keys. This means one query for every node at levels 1 to 3.
				ArrayList level1Groups = DefineLists.FillGroup1Type4(SelectYear,
																   StDf.TRANGECODEFROM,
																   StDf.TRANGECODETO,
																   "", "", "", "", 1);
				foreach (DictionaryEntryPair _pair in level1Groups)
				{
					TreeNode tn = new TreeNode();
					tn.Text = _pair.Value.ToString();
					// The node Name holds the group key and the node Text shows its value. Nodes
					// are appended to treeArea without clearing it first, so each call adds a full
					// new set.
					tn.Name = _pair.Key;
					treeArea.Nodes.Add(tn);

					ArrayList level2Groups = DefineLists.FillGroup1Type4(SelectYear,
																	   "",
																	   "",
																	   _pair.Value.ToString(),
																	   "",
																	   "", "", 2);
					foreach (DictionaryEntryPair _pair2 in level2Groups)
					{
						TreeNode tn2 = new TreeNode();
						tn2.Text = _pair2.Value.ToString();
						tn2.Name = _pair2.Key;
						tn.Nodes.Add(tn2);

						ArrayList level3Groups = DefineLists.FillGroup1Type4(SelectYear,
																		   "",
																		   "",
																		   _pair.Value.ToString(),
																		   _pair2.Value.ToString(),
																		   "", "", 3);
						foreach (DictionaryEntryPair _pair3 in level3Groups)
						{
							TreeNode tn3 = new TreeNode();
							tn3.Text = _pair3.Value.ToString();
							tn3.Name = _pair3.Key;
							tn2.Nodes.Add(tn3);

							ArrayList level4Groups = DefineLists.FillGroup1Type4(SelectYear,
																			   "",
																			   "",
																			   _pair.Value.ToString(),
																			   _pair2.Value.ToString(),
																			   _pair3.Value.ToString(),
																			   "", 4);
							foreach (DictionaryEntryPair _pair4 in level4Groups)
							{
								TreeNode tn4 = new TreeNode();
								tn4.Text = _pair4.Value.ToString();
								tn4.Name = _pair4.Key;
								tn3.Nodes.Add(tn4);
							}
						}
					}
				}

			}
			catch (Exception ee)
			{
				// Any failure while building the tree is only displayed. Nodes added before the
				// error stay in treeArea.
				base.DisplayError(base.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		/// <summary>
		/// 출석관리화면이 로딩될때 제일 처음,
		/// 가장 중요하게 실행될 메인쿼리
		/// 또한 filter Default 주입 후 차후 트리 클릭시에 filter 를 변경하여
		/// 쿼리 처리하는 부분
		/// </summary>
		private void 출결_Load(object sender, System.EventArgs e)
		{
			try
			{
				//확인 버튼에 대한 설정
				bntAttName.Text = StDf.ATTNAME;
				//심방직책에 대한 설정
				radioRvname.Text = StDf.TRANGE2NAME + "직책";


				// The owner must be an MDIForm or the cast throws, which the catch below reports.
				_mdiForm = (MDIForm)base.Owner;

				// Replaces the owner with the form held in the owner's own _mdiForm field. Later
				// reads of cboYear and _selectedRange use this second form.
				_mdiForm = _mdiForm._mdiForm; 

				// The combo lists are filled before ChangeDate and the grid setup, so cboSec
				// already has its items when a visit row is shown.
				DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
				DefineLists.FillState1New(ref cboState1, TblNm.STATE);
				DefineLists.FillSecList(ref cboSec);

				//오늘 날짜 기준으로 설정
				ChangeDate();

				DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				DvAttend.DefaultCellStyle.Font = new Font("굴림", 9);
				DvAttend.ReadOnly = false;
				DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

				DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;//메모 기록에 대한 줄바꿈 처리
				DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;//메모 기록에 대한 줄바꿈 처리


				// Must come after _mdiForm is assigned on the lines above, because the tree query
				// reads _mdiForm.cboYear.Text.
				FillRangeTreeInfo();

				ToolTip ctrToolTip = new ToolTip();
				ctrToolTip.SetToolTip(dimodeGroupBoxVisit, "심방 내역");

				//출결 관리자에 대한 정보
				//출석정보입력 버튼에 대한 정보는 디폴트가 관리자
				txtP1.Text = Constants.Login.USERNAME;
				// The logged-in user is the default first visitor until a visit row or
				// ClearVisitPanelInfo overwrites these boxes.
				txtP1ID.Text = Constants.Login.USERPID;

				//출석 count Info
				GetReistryInformation();


				// Records the grid's starting position and width in _gridPosition and _gridWidth.
				_gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
				_gridWidth = DvAttend.Width;
				
				//명단 리스트
				dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;

				//출결 조 정보 초기화
				if (!_mdiForm._selectedRange.Equals(""))
				{
				}

				//출석관리 처리 Function1
				MakeAttByResForm();
				//명단 정보
				FillAttendInfoByResForm();

				//관리자 처리 Function
				if (Constants.Login.IS_ADMIN)
				{
					// Admins get all three edit buttons. Visit managers get them through
					// SetVisitVisible, and everyone else has them hidden.
					btnNew.Visible = true;
					btnModify.Visible = true;
					btnDelete.Visible = true;
				}
				else//심방관리자 처리
				{
					if (Constants.Login.IS_VISIT)
					{
						//심방관리의 권한처리에 대한 Visible
						SetVisitVisible();
					}
					else
					{
						btnNew.Visible = false;
						btnModify.Visible = false;
						btnDelete.Visible = false;
					}

				}

			}
			catch (Exception ee)
			{
				base.DisplayError(base.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		/// <summary>
		/// Filter 쿼리에 대한 Util 같은 메서드
		/// </summary>
		/// <param name="FieldName"></param>
		/// <param name="Value"></param>
		/// <param name="isNot"></param>
		private void FillNormalCondNew(string FieldName, string Value, bool isNot)
		{
			try
			{
				// Null or empty input adds nothing to _whereCond. There is no catch here, so
				// exceptions reach the caller.
				if (Value == null) return;
				if (Value.ToString().Length == 0) return;

				// A comma-separated value becomes an IN or NOT IN fragment. For example, Value
				// "A,B" gives two (FieldName, item) pairs. "WHERE" is stripped from the built
				// clause, and it is stored with an empty key as a raw SQL fragment.
				if (Value.ToString().Contains(","))
				{
					ArrayList splitValues = new ArrayList(Value.Split(new char[] { ',' }));

					ArrayList inConds = new ArrayList();
					for (int i = 0; i < splitValues.Count; i++)
					{
						inConds.Add(new System.Collections.DictionaryEntry(FieldName, splitValues[i]));
					}
					if (isNot)
					{
						_whereCond.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName.ToString(), inConds).Replace("WHERE", "")));
					}
					else
					{
						_whereCond.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName.ToString(), inConds).Replace("WHERE", "")));
					}
				}
				else
				{
					// A single value is stored as a (field, value) pair; isNot has no effect in
					// this case.
					_whereCond.Add(new System.Collections.DictionaryEntry(FieldName, Value.ToString()));
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// 심방DB MonthCalendar 날짜 select에 따른 처리
		/// </summary>
		private void monthWeekPicker_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			try
			{
				// The date is moved back to the week start and the session is reset before the
				// attendance list is refilled for the new week.
				ChangeDate();
				FillAttendInfoByResForm();
			}
			catch (Exception ee)
			{
				base.DisplayError(base.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		private void ChangeDate()
		{
			try
			{
				// Moves the selection back to Sunday. The DayOfWeek enum's hash code is its number
				// (Sunday 0 to Saturday 6), so a Wednesday (3) minus 3 days gives that week's
				// Sunday.
				monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
				// The quoted '-' keeps a literal hyphen whatever the culture's date separator is,
				// for example 2020-03-01.
				timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
				DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
				txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
				lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
			}
			finally
			{
			}
		}
		/// <summary>
		/// 심방정보 Fill
		/// </summary>
		/// <param name="ID">ID</param>
		private void FillVisitInfo(string ID)
		{
			//심방내역 쿼리
			DataSet dsVisit = null;

			string vSId = string.Empty;
			try
			{
				StringBuilder sbQuery = new StringBuilder();
				//HID 만을 가져오는 쿼리문을 작성한다.
				sbQuery.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
				// A non-numeric ID makes Convert.ToDecimal throw. With no catch in this method,
				// the exception goes to the calling handler.
				sbQuery.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));
				DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
				//포템스 로딩 오류나느 부분을 처리하기 위해서 수정
				if (ds.Tables[0].Rows.Count == 0) { return; }

				// Visits are filed under the person's HID when it is set, and otherwise under
				// their own ID. For example, ID 120 with an empty HID queries HID 120, while ID
				// 120 with HID 87 queries HID 87.
				if (ds.Tables[0].Rows[0]["HID"] == DBNull.Value || ds.Tables[0].Rows[0]["HID"].ToString().Equals(""))
					vSId = ds.Tables[0].Rows[0]["ID"].ToString();
				else
					vSId = ds.Tables[0].Rows[0]["HID"].ToString();

				ArrayList arrayColumns = new ArrayList();
				arrayColumns.Add("P1");
				arrayColumns.Add("P1ID");
				arrayColumns.Add("P2");
				arrayColumns.Add("P2ID");
				arrayColumns.Add("DAY");
				// CONT is decrypted in SQL from CONTENC with Constants.EVNKEY. FillVisitPanelInfo
				// and the grid's current cell rely on this alias.
				arrayColumns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
				arrayColumns.Add("FOLLOW");
				arrayColumns.Add("SEC");
				arrayColumns.Add("SEC1");
				arrayColumns.Add("U");

				//기본적으로 운영자 혹은 최고관리자 권한의 경우 모든 명부를 살펴 볼 수 있다
				//하지만 그렇지 못한 경우 비밀, 비공개로 표시된 사람의 경우
				//그사람의 심방자와 상세 내역은 공개하지 않아도 된다.
				ArrayList arrayWhere = new ArrayList();
				arrayWhere.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(vSId)));
				// Only rows whose DELETE_FLAG is "S" are read.
				arrayWhere.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));

				//총회장/ 목사 고정처럼 처리
				if (Constants.Login.IS_PRIMEPASTOR)
				{
				}
				else//나머지 심방관리자
				{
					if (Constants.Login.IS_ADMIN)
					{
						//관리자 비밀 비공개 심방기록 보기
					}
					else
					{
						// Applies only to users who are neither prime pastor nor admin. A row
						// whose ilevel is '비밀' or '비공개' is kept only when the user is its p1id,
						// p2id or p5id; every other row is kept.
						arrayWhere.Add(new System.Collections.DictionaryEntry("",
							"(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then" +
							" case when (p1id = "
							+ Convert.ToDecimal(Constants.Login.USERPID)
							+ " or p2id = "
							+ Convert.ToDecimal(Constants.Login.USERPID)
							+ " or p5id =  "
							+ Convert.ToDecimal(Constants.Login.USERPID)
							+ ") then '1' else '0' end "
							+ "else '1' end) = '1'"));
					}
				}
				//운영자 관리자가 아닌 경우
				if (Constants.Login.IS_ADMIN)
				{
					//운영자는 처리 필요 없음
				}
				else
				{
					//총회장, 목사 이면 다 볼수 있도록
					if (Constants.Login.IS_PRIMEPASTOR)
					{
						//운영자는 처리 필요 없음
					}
					//강사, 전도사, 관장, 사모
					else
					{
						// These checks apply only when the user is neither admin nor prime pastor.
						// V_PERMCODE_VAR adds no filter, VRR limits by group range, VPR limits to
						// the user's own visits, and anyone else gets a fixed ID condition.
						if (Constants.Login.V_PERMCODE_VAR)
						{
							//관리자 강사 관장 전도사 사모는 Filter 필요 없음
						}
						else if (Constants.Login.V_PERMCODE_VRR)
						{
							StringBuilder filterQuery = new StringBuilder();

							// Each deeper level ANDs one more range test onto the one before.
							// Level 2, for example, needs RANGE or SRANGE in the level 1 list and
							// also RANGE1 or SRANGE1 in the level 2 list. A RangeLevel other than
							// 1 to 3 leaves filterQuery empty.
							if (Constants.Login.m_RangeLevel.Equals(1))
							{
								//1조까지
								filterQuery.Append(@"  [ID] IN  ");
								filterQuery.Append(@"               (");
								filterQuery.Append(@"                   SELECT [ID] from " + TblNm.PTABLE +
								@" WHERE ( RANGE IN ( "
								+ Constants.Login.m_RangeStrLevel1
								+ @")  OR SRANGE IN ( "
								+ Constants.Login.m_RangeStrLevel1
								+ @")   ) ");
								filterQuery.Append(@"               )  ");
							}
							if (Constants.Login.m_RangeLevel.Equals(2))
							{
								//2조까지
								filterQuery.Append(@"  [ID] IN  ");
								filterQuery.Append(@"               (");
								filterQuery.Append(@"                   SELECT [ID] from " + TblNm.PTABLE +
								@" WHERE ( RANGE IN ( "
								+ Constants.Login.m_RangeStrLevel1
								+ @")  OR SRANGE IN ( "
								+ Constants.Login.m_RangeStrLevel1
								+ @")   ) AND ( RANGE1 IN ( "
								+ Constants.Login.m_RangeStrLevel2
								+ @")  OR SRANGE1 IN ( "
								+ Constants.Login.m_RangeStrLevel2
								+ @")   )");
								filterQuery.Append(@"               )  ");
							}
							if (Constants.Login.m_RangeLevel.Equals(3))
							{
								//3조까지
								filterQuery.Append(@"  [ID] IN  ");
								filterQuery.Append(@"               (");
								filterQuery.Append(@"                   SELECT [ID] from " + TblNm.PTABLE +
								@" WHERE ( RANGE IN ( "
								+ Constants.Login.m_RangeStrLevel1
								+ @")  OR SRANGE IN ( "
								+ Constants.Login.m_RangeStrLevel1
								+ @")   ) AND ( RANGE1 IN ( "
								+ Constants.Login.m_RangeStrLevel2
								+ @")  OR SRANGE1 IN ( "
								+ Constants.Login.m_RangeStrLevel2
								+ @")   ) AND ( RANGE2 IN ( "
								+ Constants.Login.m_RangeStrLevel3
								+ @")  OR SRANGE2 IN ( "
								+ Constants.Login.m_RangeStrLevel3
								+ @")   )");
								filterQuery.Append(@"               )  ");
							}

							arrayWhere.Add(new System.Collections.DictionaryEntry("", filterQuery.ToString()));
						}
						else if (Constants.Login.V_PERMCODE_VPR)
						{
							//본인만
							StringBuilder filterQuery = new StringBuilder();

							filterQuery.Append(@" (");
							// The user counts as their own visitor if they are P1, P2 or P5 of the
							// record.
							filterQuery.Append(@" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
							filterQuery.Append(@" )");
							arrayWhere.Add(new System.Collections.DictionaryEntry("", filterQuery.ToString()));
						}
						else//권한 설정이 없는 이들을 위한 설정
						{
							// Adds an equality on ID with -9999999, so the result is limited to
							// rows with that ID.
							arrayWhere.Add(new System.Collections.DictionaryEntry("ID", -9999999));
						}
					}
				}


				ArrayList arrayOrderBy = new ArrayList();
				// Newest visit first, so row 0 is the latest record.
				arrayOrderBy.Add(new System.Collections.DictionaryEntry("DAY", "DESC"));

				string strSQL = SQLStringBuilder.GetSelectClause(arrayColumns, TblNm.V, arrayWhere, arrayOrderBy);
				dsVisit = DataAccess.GetDataSet(strSQL);


				// The handler is detached while DataSource is swapped so rebinding does not fill
				// the panel with partial state. It is reattached before the current cell is set,
				// so the assignment below does fill the panel.
				DvVisit.CurrentCellChanged -= new System.EventHandler(DvVisit_CurrentCellChanged);
				DvVisit.DataSource = dsVisit.Tables[0];
				DvVisit.CurrentCellChanged += new System.EventHandler(DvVisit_CurrentCellChanged);


				if (dsVisit.Tables[0].Rows.Count != 0)
				{
					// Selecting the CONT cell of row 0 raises DvVisit_CurrentCellChanged, which
					// loads the newest visit into the panel and sets the buttons.
					DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"];
				}
				ApplyStyleVisit();
			}
			finally
			{
				if (dsVisit != null) dsVisit.Dispose();
			}
		}
		/// <summary>
		/// 사진 정보 필
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="NAME"></param>
		private void FillPictureInfo(string ID, string NAME)
		{
			try
			{
				// txtID set here is read later by FillVisitPanelInfo's range check and by
				// btnNew_Click, so this method must run before FillVisitInfo.
				picFace.Image = ExtUtil.FillPicture(ID, "개인");
				txtName.Text = NAME;
				txtID.Text = ID;
			}
			finally
			{
			}
		}
		/// <summary>
		/// 심방정보 Fill
		/// </summary>
		/// <param name="RowIndex">행번호</param>
		private void FillVisitPanelInfo(int RowIndex)
		{
			try
			{
				// Each cell is read by column name from the query in FillVisitInfo. The P1id and
				// follow lookups match the P1ID and FOLLOW columns by name.
				txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
				txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
				txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
				txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
				timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
				memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
				memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();
				cboSec.Text = DvVisit.Rows[RowIndex].Cells["SEC"].Value.ToString();
				cboSec1.Text = DvVisit.Rows[RowIndex].Cells["SEC1"].Value.ToString();


				if (Constants.Login.IS_ADMIN)
				{
					btnNew.Visible = true;
					btnModify.Visible = true;
					btnDelete.Visible = true;
				}
				else
				{
					// Outside admin, VAU shows every button. VRU shows them only when the selected
					// person (txtID) is within the user's group ranges. VPU shows them only when
					// Constants.VisitMy accepts the row's U value.
					if (Constants.Login.V_PERMCODE_VAU)
					{
						btnNew.Visible = true;
						btnModify.Visible = true;
						btnDelete.Visible = true;
					}
					else if (Constants.Login.V_PERMCODE_VRU)
					{
						//관리자 이면서 Update/Delete할 수 있는 권한 사용자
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
						//본인만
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
		/// 심방정보 패널정보 클리어.
		/// </summary>
		private void ClearVisitPanelInfo()
		{
			try
			{
				txtP1.Text = string.Empty;
				txtP1ID.Text = string.Empty;
				txtP2.Text = string.Empty;
				txtP2ID.Text = string.Empty;
				// The visit date resets to today rather than to blank, written as yyyy-MM-dd.
				timeDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
				memoCont.Text = string.Empty;
				memoFollow.Text = string.Empty;
				// SelectedIndex and Text are both cleared, so neither a selected item nor typed
				// text remains in the combos.
				cboSec.SelectedIndex = -1;
				cboSec1.SelectedIndex = -1;
				cboSec.Text = string.Empty;
				cboSec1.Text = string.Empty;
			}
			finally
			{
			}
		}

		/// <summary>
		/// 사진가 변경되었을때 Clear처리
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
		/// <summary>
		/// 출석정보가 바꼈을때
		/// </summary>
		private void DvAttend_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				// CurrentRow can be null while the grid is rebound or emptied, so nothing is
				// loaded then.
				if (DvAttend.CurrentRow == null) return;
				// The order matters. The panel is cleared first, then FillPictureInfo sets txtID
				// for the range check, then the visits are loaded and the current-cell event fills
				// the panel, and finally the attendance history is loaded.
				ClearVisitPanelInfo();

				FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
				FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

				//출석내역
				FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
			}
			catch (Exception ee)
			{
				base.DisplayError(base.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		/// <summary>
		/// 심방내역 그리드 변경시 처리프로세스
		/// </summary>
		private void DvVisit_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The combos are cleared before the null check, so they end up empty even when no
				// visit row is current.
				cboSec.SelectedIndex = -1;
				cboSec1.SelectedIndex = -1;

				if (DvVisit.CurrentRow == null) return;
				FillVisitPanelInfo(DvVisit.CurrentRow.Index);
			}
			catch (Exception ee)
			{
				base.DisplayError(base.Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 입력 사항 초기화
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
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
		/// 심방기록 - 신규버튼
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				//필수 입력사항 필드
				if (txtName.Text.Length == 0)
				{
					// The person's name and the first visitor's name are required. Each failed
					// check shows a message, focuses the box and stops without touching the
					// database.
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

				//정보 입력
				string sHolyID = string.Empty;
				// The HID is taken only when exactly one person row matches. Otherwise sHolyID
				// stays empty and is passed through Code.GetZero before being converted.
				if (!txtID.Text.Trim().Equals(""))
				{
					DataTable dtPinfo = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());
					if (dtPinfo.Rows.Count == 1)
					{
						sHolyID = dtPinfo.Rows[0]["HID"].ToString();
					}
				}

				ArrayList arrayUpdate = new ArrayList();

				// An empty or non-numeric txtID makes Convert.ToDecimal throw, and the catch below
				// reports it.
				arrayUpdate.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("DAY", timeDAY.timeDateValue));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(Code.GetZero(sHolyID))));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("P1", txtP1.Text));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("SEC", cboSec.Text));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("SEC1", cboSec1.Text));

				// An empty P1ID or P2ID is stored as an empty string. A non-empty one is converted
				// to decimal and throws if it is not numeric.
				if (txtP1ID.Text.Equals(""))
					arrayUpdate.Add(new System.Collections.DictionaryEntry("P1ID", txtP1ID.Text));
				else
					arrayUpdate.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
				arrayUpdate.Add(new System.Collections.DictionaryEntry("P2", txtP2.Text));
				if (txtP2ID.Text.Equals(""))
					arrayUpdate.Add(new System.Collections.DictionaryEntry("P2ID", txtP2ID.Text));
				else
					arrayUpdate.Add(new System.Collections.DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
				// The value is SQL text calling the encrypt function with Constants.EVNKEY. Single
				// quotes are removed from the memo so they cannot end the embedded string literal.
				arrayUpdate.Add(new System.Collections.DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));

				arrayUpdate.Add(new System.Collections.DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

				string sQuery = SQLStringBuilder.GetInsertClause(TblNm.V, arrayUpdate);

				// The sender is cast to DimodeFlatButton for its caption, so this handler works
				// only when raised by that button type. The button caption, ID and name are passed
				// to DataAccess.Execute with the query.
				int iRetVal = DataAccess.Execute(sQuery, base.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);
				// A return value of 0 is treated as a failed insert, and the thrown exception is
				// displayed by the catch.
				if (iRetVal == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

				FillVisitInfo(txtID.Text.Trim());
				// After reloading, the last grid row is selected. Under the DAY DESC order that is
				// the oldest-dated visit.
				if (DvVisit.Rows.Count > 0) DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];
			}
			catch (Exception ee)
			{
				DisplayError(base.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
	}
}
