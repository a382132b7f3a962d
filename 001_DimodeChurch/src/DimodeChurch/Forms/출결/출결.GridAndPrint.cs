/*
 * Handles the attendance grid DvAttend for the selected week, prepares print tables and opens the
 * print dialog. It also searches people by this week's attendance and logs that search. Grid
 * clicks, Space and finished edits on the reason column all go through CallAttend, which writes
 * one field to the attendance table TableName. CallAttend inserts a row for a person with no key
 * in column "U" and updates the row with that key otherwise. It then fetches the new key back into
 * the grid, so later edits take the update path. The print handler fills _printTable1,
 * _printTable2 and _printTable4 from _dataSetAttend, and each Init step must run before its Set
 * step because Set adds rows to the table Init cloned.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;
using DimodeChurch;
using DimodeChurch.Forms;
using CodeVendor.Controls;
using IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms.출결
{
	public partial class 출결 : DimodeBaseSDI
	{
		/// <summary>
		/// Saves the clicked cell of the current row to TableName and then calls FillPersonAtt for
		/// that person. It has no catch, so any exception reaches the calling handler, which shows
		/// it with DisplayError. Only C1 (this week) and R1 (reason) are accepted unless
		/// chkMinus5DayATTEdit is checked, which also allows the week columns M1 to M5.
		/// </summary>
		private void CallAttend(int ColumnIndex, object sender)
		{
			try
			{
				if (DvAttend.CurrentRow == null)
					return;

				if (ColumnIndex != DvAttend.Columns["R1"].Index &&
					ColumnIndex != DvAttend.Columns["C1"].Index &&
					!chkMinus5DayATTEdit.Checked)
					return;

				
				if (chkMinus5DayATTEdit.Checked)
				{
					if (ColumnIndex != DvAttend.Columns["R1"].Index && 
						ColumnIndex != DvAttend.Columns["C1"].Index && 
						ColumnIndex != DvAttend.Columns["M1"].Index && 
						ColumnIndex != DvAttend.Columns["M2"].Index && 
						ColumnIndex != DvAttend.Columns["M3"].Index && 
						ColumnIndex != DvAttend.Columns["M4"].Index && 
						ColumnIndex != DvAttend.Columns["M5"].Index)
						return;
				}


				ArrayList htWhere = new ArrayList();

                DimodeAtt d = DimodeAtt.Instance;

                string YearSortDate = d.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                string YearSortDateYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(YearSortDate);

                DimodeAtt dd = DimodeAtt.Instance;
                // The YEAR value that identifies the person's attendance row comes from the
                // selected date. The same value is used for the insert and for the key lookup
                // below, so the two must stay in step.
                string YearSortDateYearD = dd.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                

                bool setInsertData = false;
				ArrayList arIDName = new ArrayList();

				// An empty or null "U" cell means the person has no attendance row for this year
				// yet, so a new row is inserted.
				if ((DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals("")))
				{
					ArrayList htColumns = new ArrayList();
					htColumns.Add(new DictionaryEntry("YEAR", YearSortDateYearD));
					htColumns.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
					htColumns.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

					// On insert, C1 and the M columns always write "O" together with "1" in the
					// matching X field, whatever the cell showed.
					if (ColumnIndex == DvAttend.Columns["C1"].Index)
					{
						htColumns.Add(new DictionaryEntry(CurWeekFieldName, "O"));
						htColumns.Add(new DictionaryEntry(XCurWeekFieldName, "1"));
					}
					else if (ColumnIndex == DvAttend.Columns["R1"].Index)
						htColumns.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
					else
					{
						// The digit after the column's first letter counts weeks back from the
						// current week. For example, with CurWeekFieldName "W12" and column "M3",
						// the result is 12 - 3 = 9, giving fields "W09" and "X09".
						int iCurIndex = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
						int iCurWeekIndex = Convert.ToInt32(CurWeekFieldName.Substring(1)) - iCurIndex;

						// Returns before anything is written when the target week would come
						// before week 1, such as M5 in week 3.
						if (iCurWeekIndex < 1)
						{
							return;
						}

						// A one-digit week number gets a leading zero, so 9 becomes "09", while a
						// two-digit number is kept as it is.
						string strFieldName = "W" + (iCurWeekIndex.ToString().Length == 2 ? iCurWeekIndex.ToString() : iCurWeekIndex.ToString().Insert(0, "0"));
						string strXFieldName = "X" + (iCurWeekIndex.ToString().Length == 2 ? iCurWeekIndex.ToString() : iCurWeekIndex.ToString().Insert(0, "0"));
						htColumns.Add(new DictionaryEntry(strFieldName, "O"));
						htColumns.Add(new DictionaryEntry(strXFieldName, "1"));
					}

					arIDName.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

					string insertSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, htColumns); // 출석표에 데이타 입력

					int numRecord = DataAccess.Execute(insertSql, this.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());


					setInsertData = true;
				}

				else
				{
					ArrayList htColumns = new ArrayList();

					// 출석표 UPDATE
					if (ColumnIndex == DvAttend.Columns["C1"].Index)
					{
						// On update, the cell's text is passed through Code.GetAttValueType1. An
						// "O" result sets the X field to "1", and any other result sets it to "`".
						string chul = IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
						
						htColumns.Add(new DictionaryEntry(CurWeekFieldName, chul));

						if(chul.Equals("O"))
							htColumns.Add(new DictionaryEntry(XCurWeekFieldName, "1"));
						else
							htColumns.Add(new DictionaryEntry(XCurWeekFieldName, "`"));
					}
					else if (ColumnIndex == DvAttend.Columns["R1"].Index)
						htColumns.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
					else
					{
						string chul = IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());

						int iCurIndex = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
						int iCurWeekIndex = Convert.ToInt32(CurWeekFieldName.Substring(1)) - iCurIndex;

						if (iCurWeekIndex < 1)
						{
							return;
						}


						string strFieldName = "W" + (iCurWeekIndex.ToString().Length == 2 ? iCurWeekIndex.ToString() : iCurWeekIndex.ToString().Insert(0, "0"));
						string strXFieldName = "X" + (iCurWeekIndex.ToString().Length == 2 ? iCurWeekIndex.ToString() : iCurWeekIndex.ToString().Insert(0, "0"));
						htColumns.Add(new DictionaryEntry(strFieldName, chul));

						if (chul.Equals("O"))
							htColumns.Add(new DictionaryEntry(strXFieldName, "1"));
						else
							htColumns.Add(new DictionaryEntry(strXFieldName, "`"));
					

					}

					arIDName.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

					//다시 UID를 찾는다
					ArrayList htWheres = new ArrayList();

					// The update targets only the row whose key matches the grid's "U" cell.
					htWheres.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));

					string updateSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, htColumns, htWheres);


					int numRecord = DataAccess.Execute(updateSql, this.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

				}


				// The grid cell is then replaced by Code.GetAttValueType1 of its own text, the
				// same mapping used for the update value. R1 keeps the text the user typed.
				if (ColumnIndex == DvAttend.Columns["C1"].Index)
				{
					DvAttend.CurrentRow.Cells["C1"].Value = IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
				}
				else if (ColumnIndex == DvAttend.Columns["R1"].Index)
				{}
				else
				{
					DvAttend.CurrentRow.Cells[ColumnIndex].Value = IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());

				}


				// After an insert, the new row's key is read back by YEAR and ID, and the first
				// column of the first row is stored in "U". Without this step, the next edit would
				// insert again instead of updating.
				if (setInsertData)
				{
					ArrayList selectedColumns = new ArrayList();
					selectedColumns.Add("U");

					ArrayList htWheresNew = new ArrayList();
					htWheresNew.Add(new DictionaryEntry("YEAR", YearSortDateYearD));
					htWheresNew.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

					string selectedSQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(selectedColumns, this.TableName, htWheresNew);

					DataSet dsUID = DataAccess.GetDataSet(selectedSQL);

					// If no key comes back, a message is shown and the method returns before
					// FillPersonAtt runs.
					if (dsUID.Tables.Count == 0)
					{
						InformationMessage("출결데이타가 없습니다.");
						return;
					}
					if (dsUID.Tables[0].Rows.Count == 0)
					{
						InformationMessage("출결데이타가 없습니다.");
						return;
					}

					DvAttend.CurrentRow.Cells["U"].Value = dsUID.Tables[0].Rows[0][0];


				}

				FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

			}
			finally
			{ }
		}

		
		#region Event Handling
		/// <summary>
		/// Columns 0 and 1 reload the main data for any row index, including the header. Other
		/// columns save the cell only for data rows and then refresh the statistics.
		/// </summary>
		private void DvAttend_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				int iCol = e.ColumnIndex;
				int iRow = e.RowIndex;

				if (iCol == 0 || iCol == 1)
				{
					FillMainData();
				}
				else
				{
					if (iRow > -1)
					{
						CallAttend(e.ColumnIndex, sender);
						FillStatistic();
					}
				}
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		/// <summary>
		/// When Space arrives as an input key, it is passed to DvAttend_KeyDown, which records
		/// attendance. Otherwise, Enter moves to the previous row's R1 cell, except on the first
		/// row, and Space moves to the current row's C1 cell.
		/// </summary>
		private void DvAttend_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			try
			{
				if (e.IsInputKey)
				{
					if (e.KeyCode == Keys.Space) // 스페이스바에 이동의 의미를 부여
					{
						DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
					}
				}
				else
				{
					if (e.KeyCode == Keys.Enter)
					{
						if (DvAttend.CurrentRow.Index > 0)
						{
							DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
						}
					}
					else if (e.KeyCode == Keys.Space)
					{
						DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
					}
				}
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		/// <summary>
		/// Space always saves the C1 column of the current row, whichever cell is selected, and
		/// then refreshes the statistics.
		/// </summary>
		private void DvAttend_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Space)
				{
					CallAttend(DvAttend.Columns["C1"].Index, sender);
					FillStatistic();

				}
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}
		
		/// <summary>
		/// Stops with a message when no attendance data is loaded. Otherwise it rebuilds print
		/// tables 1, 2 and 4 and hands all four to the modal print form. _printTable3 is passed as
		/// it stands, because this handler does not rebuild it.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_dataSetAttend == null)
				{
					InformationMessage(
					  "출력할 데이터가 없습니다. ");
					return;
				}

				InitDataType1();
				SetDataType1();
				InitDataType2();
				SetDataType2();
				InitDataType4();
				SetDataType4();


				출결인쇄 frmPrint = new 출결인쇄();

				frmPrint.Owner = this;
				frmPrint.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
				frmPrint._mdiForm = _mdiForm;
				frmPrint._printTable1 = _printTable1;
				frmPrint._printTable2 = _printTable2;
				frmPrint._printTable3 = _printTable3;
				frmPrint._printTable4 = _printTable4;
				frmPrint.ShowDialog();
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		

		private void 출결_FormClosed(object sender, FormClosedEventArgs e)
		{
			SetReistryInformation();  // 사용자의 콤보박스 선택 등을 Registry에 입력함 - BaseForm
		}
		
		#region 검색
		/// <summary>
		/// Collects IDs from the grid rows according to the selected radio button. radioAll takes
		/// every row, radioChul takes rows whose C1 is "O", and radioNoChul takes every other row.
		/// The IDs are shown in the "검색결과" docking form, and the search is written to the history
		/// log.
		/// </summary>
		private void btnSearchNotAttend_Click(object sender, System.EventArgs e)
		{

			try
			{
				if (DvAttend.Rows.Count == 0)
					return;

				ArrayList htWhere = new ArrayList();
				// A null C1 or ID cell would make ToString throw here, and DisplayError would
				// report it.
				foreach (DataGridViewRow xRow in DvAttend.Rows)
				{
					if (radioAll.Checked)
					{
						htWhere.Add(new DictionaryEntry("ID", xRow.Cells["ID"].Value.ToString()));
					}
					if (radioChul.Checked)
					{
						if(xRow.Cells["C1"].Value.ToString().Equals("O"))
							htWhere.Add(new DictionaryEntry("ID", xRow.Cells["ID"].Value.ToString()));
					}
					if (radioNoChul.Checked)
					{
						if (!xRow.Cells["C1"].Value.ToString().Equals("O"))
							htWhere.Add(new DictionaryEntry("ID", xRow.Cells["ID"].Value.ToString()));

					}

				}

				if (htWhere.Count == 0)
				{
					InformationMessage("조건에 해당하는 분이 없습니다.");
					return;
				}


				ArrayList arColumns = new ArrayList();
				arColumns.Add("NAME");
				// This setting selects between two ways of filling the result form: a state count
				// query, or a plain person list.
				if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
				{

					ArrayList htWhereMainEx = new ArrayList();
					// The ID list becomes an IN condition with its "WHERE" word removed, so it can
					// sit inside the larger condition list. The following "3=3" to "6=6" entries
					// are always true and do not narrow the result.
					htWhereMainEx.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", htWhere).Replace("WHERE", "")));
					htWhereMainEx.Add(new DictionaryEntry("", "3=3"));
					htWhereMainEx.Add(new DictionaryEntry("", "4=4"));
					htWhereMainEx.Add(new DictionaryEntry("", "5=5"));
					htWhereMainEx.Add(new DictionaryEntry("", "6=6"));


					StringBuilder sql = new StringBuilder();

					// Counts people in PTABLE for each STATE, limited to the collected IDs.
					sql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					sql.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
					sql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(htWhereMainEx, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
					sql.AppendLine(" GROUP BY STATE ");

					// _lastQry is cleared before FillPerson runs. The value it holds after that
					// call is what goes to FillMainStateCountNewNew.
					_mdiForm._lastQry = "";
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htWhereMainEx, arColumns, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sql.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

				}
				else
				{
					// Here each ID is a separate equality condition, joined with OR.
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htWhere, arColumns, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
				}


				string ssQryDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
				string ssQryTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();


				ArrayList htRangeInfo = new ArrayList();  // 테이블 정보(검색에 사용된 조건 모음)
				htRangeInfo.Add(new DictionaryEntry("-1", "없음"));    // -1은 없음

				// The log text joins the collected IDs with AND and removes the word "WHERE".
				string ssLog = "다음 조건으로 검색합니다. " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(htWhere, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "");
				// htRangeInfo carries a single "-1" entry, which the comment marks as meaning
				// none.
				IxveNix.Win.DataAccess.WriteHistory(ssLog, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htRangeInfo, ssQryDate, ssQryTime);			// 이력저장
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}
		#endregion


		/// <summary>
		/// Saves the reason text once editing of an R1 cell ends on a data row. The statistics are
		/// not refreshed here.
		/// </summary>
		private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1"))
				{
					if (DvAttend.CurrentCell.RowIndex != -1)
					{
						CallAttend(DvAttend.Columns["R1"].Index, sender);

					}
				}
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		#region 버튼클릭
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}
		#endregion


		private void treeArea_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{ }
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		#endregion

		#region Private Method
		/// <summary>
		/// Clones only the schema, with no rows, of the sample attendance query into _printTable1.
		/// If the query fails, the error is shown and _printTable1 keeps its earlier value.
		/// </summary>
		private void InitDataType1() //출석통계 용
		{
			try
			{
				DataSet dSetTemp = DataAccess.GetDataSet(PTable.GetSampleAttQuery());	// 프린트용 DataTable 설정
				DataTable dtTemp = dSetTemp.Tables[0];
				_printTable1 = dtTemp.Clone();
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		/// <summary>
		/// Copies every row of the first table in _dataSetAttend into _printTable1 and renumbers
		/// "U" from 1 in grid order. RANGETOTAL joins RANGE to RANGE3 with spaces, so "A", "B",
		/// "C", "D" becomes "A B C D".
		/// </summary>
		private void SetDataType1() //출석통계 용
		{
			try
			{
				int i = 1;
				DataTable dt = _dataSetAttend.Tables[0];
				foreach (DataRow dr in dt.Rows)
				{
					DataRow m_dr;
					m_dr = _printTable1.NewRow();
					m_dr["U"] = i;
					m_dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];

					m_dr["HANDPHONE"] = dr["HANDPHONE"];
					m_dr["TEL"] = dr["TEL"];
					m_dr["ID"] = dr["ID"];
					m_dr["HID"] = dr["HID"];
					m_dr["NAME"] = dr["NAME"];
					m_dr["CVNAME"] = dr["CVNAME"];
					m_dr["CVNAME1"] = dr["CVNAME1"];
					m_dr["REGDAY"] = dr["REGDAY"];
					m_dr["STATE"] = dr["STATE"];
					m_dr["STATE1"] = dr["STATE1"];
					m_dr["STATE3"] = dr["STATE3"];
					m_dr["M1"] = dr["M1"];
					m_dr["M2"] = dr["M2"];
					m_dr["M3"] = dr["M3"];
					m_dr["M4"] = dr["M4"];
					m_dr["M5"] = dr["M5"];
					m_dr["C1"] = dr["C1"];
					m_dr["R1"] = dr["R1"];
					

					m_dr["RANGE2BOSS"] = dr["RANGE2BOSS"];
					m_dr["RANGE2BOSS1"] = dr["RANGE2BOSS1"];
					m_dr["RANGE2CODE"] = dr["RANGE2CODE"];
					m_dr["RANGE3CODE"] = dr["RANGE3CODE"];
					m_dr["RANGE"] = dr["RANGE"];
					m_dr["RANGE1"] = dr["RANGE1"];
					m_dr["RANGE2"] = dr["RANGE2"];
					m_dr["RANGE3"] = dr["RANGE3"];
					
					// When SRANGE is an empty string, all SRANGE fields take the RANGE values. A
					// DBNull SRANGE does not equal "", so it takes the else branch and copies the
					// SRANGE columns as they are.
					if(dr["SRANGE"].Equals(""))
					{
						m_dr["SRANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
						m_dr["SRANGE2BOSS"] = dr["RANGE2BOSS"];
						m_dr["SRANGE2BOSS1"] = dr["RANGE2BOSS1"];
						m_dr["SRANGE2CODE"] = dr["RANGE2CODE"];
						m_dr["SRANGE3CODE"] = dr["RANGE3CODE"];
						m_dr["SRANGE"] = dr["RANGE"];
						m_dr["SRANGE1"] = dr["RANGE1"];
						m_dr["SRANGE2"] = dr["RANGE2"];
						m_dr["SRANGE3"] = dr["RANGE3"];

					}
					else
					{
						m_dr["SRANGETOTAL"] = dr["SRANGE"] + " " + dr["SRANGE1"] + " " + dr["SRANGE2"] + " " + dr["SRANGE3"];
						m_dr["SRANGE2BOSS"] = dr["SRANGE2BOSS"];
						m_dr["SRANGE2BOSS1"] = dr["SRANGE2BOSS1"];
						m_dr["SRANGE2CODE"] = dr["SRANGE2CODE"];
						m_dr["SRANGE3CODE"] = dr["SRANGE3CODE"];
						m_dr["SRANGE"] = dr["SRANGE"];
						m_dr["SRANGE1"] = dr["SRANGE1"];
						m_dr["SRANGE2"] = dr["SRANGE2"];
						m_dr["SRANGE3"] = dr["SRANGE3"];
					}


					

					i = i + 1;
					_printTable1.Rows.Add(m_dr);
				}

			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		private void InitDataType2() //출석통계 용
		{
			try
			{
				DataSet dSetTemp2 = DataAccess.GetDataSet(PTable.GetSampleAttQuery());    // 프린트용 DataTable 설정
				DataTable dtTemp2 = dSetTemp2.Tables[0];
				_printTable2 = dtTemp2.Clone();
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		/// <summary>
		/// Adds to _printTable2 only the rows whose C1 is empty. A DBNull C1 also becomes ""
		/// through ToString, so it is included. Only the included rows are counted, so "U" runs 1,
		/// 2, 3 without gaps, and columns not assigned here keep their defaults.
		/// </summary>
		private void SetDataType2() //출석통계 용
		{
			try
			{
				DataTable dt = _dataSetAttend.Tables[0];
				int i = 1;
				foreach (DataRow dr in dt.Rows)
				{
					if (dr["C1"].ToString().Equals(""))
					{
						DataRow m_dr;
						m_dr = _printTable2.NewRow();
						m_dr["U"] = i;
						m_dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];

						m_dr["RANGE"] = dr["RANGE"];
						m_dr["RANGE1"] = dr["RANGE1"];
						m_dr["RANGE2"] = dr["RANGE2"];
						m_dr["HANDPHONE"] = dr["HANDPHONE"];
						m_dr["TEL"] = dr["TEL"];
						m_dr["ID"] = dr["ID"];
						m_dr["HID"] = dr["HID"];
						m_dr["NAME"] = dr["NAME"];
						m_dr["CVNAME"] = dr["CVNAME"];
						m_dr["CVNAME1"] = dr["CVNAME1"];
						m_dr["REGDAY"] = dr["REGDAY"];
						m_dr["STATE"] = dr["STATE"];
						m_dr["STATE1"] = dr["STATE1"];
						m_dr["M1"] = dr["M1"];
						m_dr["M2"] = dr["M2"];
						m_dr["M3"] = dr["M3"];
						m_dr["M4"] = dr["M4"];
						m_dr["M5"] = dr["M5"];
						m_dr["C1"] = dr["C1"];
						m_dr["R1"] = dr["R1"];

						m_dr["RANGE2BOSS"] = dr["RANGE2BOSS"];
						m_dr["RANGE2BOSS1"] = dr["RANGE2BOSS1"];
						m_dr["RANGE2CODE"] = dr["RANGE2CODE"];
						m_dr["RANGE3CODE"] = dr["RANGE3CODE"];

						i = i + 1;
						_printTable2.Rows.Add(m_dr);
					}
				}

			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		/// <summary>
		/// Clones only the schema of the statistic sample query into _printTable3. This method is
		/// public, and btnPrint_Click does not call it.
		/// </summary>
		public void InitDataType3() //통계용 - 진정한 출결표
		{
			try
			{
				DataSet dSetTemp = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());	// 프린트용 DataTable 설정
				DataTable dtTemp = dSetTemp.Tables[0];
				_printTable3 = dtTemp.Clone();
			}
			catch (System.Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}
		#endregion
    }
}
