/*
 * Counts and exports one week's attendance for the members in the current selection, and restores
 * or saves this form's list options. GetAttCount derives the session year from the picker date and
 * a two-digit week suffix from txtWeek. It runs one query per attendance table, shows each result
 * in its own text box and shows their sum in txtTotal. btnExcel_Click sets the same year and week
 * fields again, then writes a header row and one row per grid row into a new Excel workbook.
 * Optional service columns are added only where their USE flag is "*". GetReistryInformation and
 * SetReistryInformation map the ORDERTYPE, PICNOUSE and SAU values under "ATT" to and from the
 * radio buttons and check boxes, and SetMaxAtt records the largest and smallest order number
 * across the fifteen attendance kinds.
 */
namespace DimodeChurch.Forms.출결 {
	using System;
	using System.Collections;
	using System.Management;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Text;

	using static IxveNix.Win.Constants;
	using IxveNix.Win.DimodeUtils;

	using IxveNix;
using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// 전체출결 summary description입니다.
	/// </summary>
	public partial class 전체출결 : DimodeChurch.Forms.DimodeBaseSDI {

		/// <summary>
		/// 출결 카운드
		/// </summary>
		private void GetAttCount() {
			// Any exception, including a FormatException from int.Parse when txtWeek is blank or
			// not numeric, is passed to DisplayError. Text boxes already filled before the failure
			// keep their new values.
			try {
				// The session year is stored in the shared field _year and is the YEAR filter of
				// every query below; btnExcel_Click assigns this field again the same way.
				string stSaHong = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
				_year = stSaHong;

				// GetInCondition builds an ID condition from _pidArrayList. Replace turns every
				// "WHERE" in it into "AND", so the condition can be appended after each query's
				// own WHERE [YEAR] clause.
				string stWhereQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", _pidArrayList);
				stWhereQuery = stWhereQuery.Replace("WHERE", "AND");

				// The four week fields share one two-digit suffix; for example txtWeek "7" gives
				// "07", "W07", "X07" and "REASON07". Only _wFdName is used by the queries here.
				_FdName = string.Format("{0:D2}", int.Parse(txtWeek.Text));
				_wFdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
				_xFdName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
				_rFdName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

				// Each block from here on counts the rows in one table for _year whose week column
				// holds 'O' and whose ID is in the selection. It adds the count to dbTotal and
				// shows it with thousands separators, for example 1234 as "1,234".
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				// dbTotal sums fifteen values: the fourteen COUNT results and the dawn sum below.
				double dbTotal = 0;
				double dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTNAME.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT_S);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTSNAME.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT_WEN);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
				dbTotal += dbCount;
				txtATTWENNAME.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT_F);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTFNAME.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT1);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTNAME1.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT2);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());


				dbTotal += dbCount;
				txtATTNAME2.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT3);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTNAME3.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT4);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);


				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
				dbTotal += dbCount;
				txtATTNAME4.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT5);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
				dbTotal += dbCount;
				txtATTNAME5.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT6);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
				dbTotal += dbCount;
				txtATTNAME6.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT7);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
				dbTotal += dbCount;
				txtATTNAME7.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT8);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTNAME8.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT9);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTNAME9.Text = string.Format("{0:#,##0}", dbCount);

				sb = new StringBuilder();
				sb.AppendLine(" SELECT COUNT(*) ");
				sb.AppendLine(" FROM " + TblNm.ATT10);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(" AND " + _wFdName + "  = 'O'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());


				dbTotal += dbCount;
				txtATTNAME10.Text = string.Format("{0:#,##0}", dbCount);


				// Unlike the other tables, the dawn table is not counted. Its week column is
				// converted to int and summed, so each matching row adds its stored number and not
				// just one.
				sb = new StringBuilder();
				sb.AppendLine(" select sum(convert(int, " + _wFdName + ")) ");
				sb.AppendLine(" FROM " + TblNm.ATT_DAWN);
				sb.AppendLine(" WHERE [YEAR] = '" + _year + "'");
				sb.AppendLine(stWhereQuery);

				dbCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());

				dbTotal += dbCount;
				txtATTDAWNNAME.Text = string.Format("{0:#,##0}", dbCount);

				// The total is shown only after all fifteen queries succeed; an exception before
				// this line leaves txtTotal unchanged.
				txtTotal.Text = string.Format("{0:#,##0}", dbTotal);

			} catch (Exception ex) {
				DisplayError(Name, ex.Message, ex);
			} finally {
			}
		}



		/// <summary>
		/// 자료 엑셀로 저장하기
		/// </summary>
		private void btnExcel_Click(object sender, System.EventArgs e) {
			// The year and week fields are set before the empty-grid check, so they are updated
			// even when no workbook is created.
			try {
				string stSaHong = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
				_year = stSaHong;
				_FdName = string.Format("{0:D2}", int.Parse(txtWeek.Text));
				_wFdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
				_xFdName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
				_rFdName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

				// With no grid rows, the method returns before Excel is started.
				if (dataGridView1.Rows.Count == 0) {
					return;
				}
				int iRow = 1;
				int iCol = 1;
				// A new Excel instance is started through interop. Missing.Value adds a workbook
				// from the default template, and every write below goes to its active sheet using
				// 1-based row and column indexes.
				Excel.Application excelApp = new Excel.ApplicationClass();
				Excel._Workbook excelWorkBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
				Excel._Worksheet excelWorkSheet = (Excel._Worksheet)(excelWorkBook.ActiveSheet);


				// The header row has eight fixed member columns, then six fixed attendance columns
				// (ATTNAME, its reason, ATTSNAME, its reason, ATTWENNAME, ATTFNAME), then the
				// optional columns. The data loop writes in this same order.
				excelWorkSheet.Cells[iRow, iCol] = "교번";
				iCol++;
				excelWorkSheet.Cells[iRow, iCol] = "이름";
				iCol++;

				// The third header is left blank; its data column is NAMEDISTINCT.
				excelWorkSheet.Cells[iRow, iCol] = " ";
				iCol++;

				excelWorkSheet.Cells[iRow, iCol] = "휴대폰";
				iCol++;

				excelWorkSheet.Cells[iRow, iCol] = StDf.TRANGENAME;
				iCol++;

				excelWorkSheet.Cells[iRow, iCol] = StDf.TRANGE1NAME;
				iCol++;

				excelWorkSheet.Cells[iRow, iCol] = StDf.TRANGE2NAME;
				iCol++;

				excelWorkSheet.Cells[iRow, iCol] = "현재상태";
				iCol++;


				excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME;
				iCol++;
				excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME + System.Environment.NewLine + " 결석사유";
				iCol++;
				excelWorkSheet.Cells[iRow, iCol] = StDf.ATTSNAME;
				iCol++;
				excelWorkSheet.Cells[iRow, iCol] = StDf.ATTSNAME + System.Environment.NewLine + " 결석사유";
				iCol++;
				excelWorkSheet.Cells[iRow, iCol] = StDf.ATTWENNAME;
				iCol++;
				excelWorkSheet.Cells[iRow, iCol] = StDf.ATTFNAME;
				iCol++;

				// Each optional header is written, and iCol advanced, only when its USE flag
				// equals "*". For example, if only ATT1USE and ATT3USE are "*", their headers land
				// in columns 15 and 16.
				if (StDf.ATTDAWNUSE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTDAWNNAME;
					iCol++;
				}
				if (StDf.ATT1USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME1;
					iCol++;
				}
				if (StDf.ATT2USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME2;
					iCol++;
				}
				if (StDf.ATT3USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME3;
					iCol++;
				}
				if (StDf.ATT4USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME4;
					iCol++;
				}
				if (StDf.ATT5USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME5;
					iCol++;
				}
				if (StDf.ATT6USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME6;
					iCol++;
				}
				if (StDf.ATT7USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME7;
					iCol++;
				}
				if (StDf.ATT8USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME8;
					iCol++;
				}
				if (StDf.ATT9USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME9;
					iCol++;
				}
				if (StDf.ATT10USE.Equals("*")) {
					excelWorkSheet.Cells[iRow, iCol] = StDf.ATTNAME10;
					iCol++;
				}

				// Data rows start at row 2, and iCol is reset to 1 for each grid row.
				iRow++;
				foreach (DataGridViewRow dr in dataGridView1.Rows) {
					iCol = 1;
					// Value.ToString() is called on each listed cell; a cell whose Value is null
					// raises NullReferenceException, which the catch below reports.
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["ID"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["NAME"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["NAMEDISTINCT"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["HANDPHONE"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["RANGE"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["RANGE1"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["RANGE2"].Value.ToString();
					iCol++;
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["STATE3"].Value.ToString();
					iCol++;


					// A check box cell whose value prints as "True" is written as "O". Any other
					// value writes an empty cell, and the column advances in both cases.
					if (dr.Cells["CheckBoxAtt"].Value.ToString().Equals("True")) {
						excelWorkSheet.Cells[iRow, iCol] = "O";
						iCol++;
					} else {
						excelWorkSheet.Cells[iRow, iCol] = "";
						iCol++;
					}

					// The reason column name depends on the week: for week 7 it is "AREASON07"
					// here and "BREASON07" for the second service.
					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["A" + _rFdName].Value.ToString();
					iCol++;

					if (dr.Cells["CheckBoxAttS"].Value.ToString().Equals("True")) {
						excelWorkSheet.Cells[iRow, iCol] = "O";
						iCol++;
					} else {
						excelWorkSheet.Cells[iRow, iCol] = "";
						iCol++;
					}

					excelWorkSheet.Cells[iRow, iCol] = dr.Cells["B" + _rFdName].Value.ToString();
					iCol++;

					if (dr.Cells["CheckBoxAttWen"].Value.ToString().Equals("True")) {
						excelWorkSheet.Cells[iRow, iCol] = "O";
						iCol++;
					} else {
						excelWorkSheet.Cells[iRow, iCol] = "";
						iCol++;
					}

					if (dr.Cells["CheckBoxAttF"].Value.ToString().Equals("True")) {
						excelWorkSheet.Cells[iRow, iCol] = "O";
						iCol++;
					} else {
						excelWorkSheet.Cells[iRow, iCol] = "";
						iCol++;
					}

					// The dawn value comes from column "Z" plus _wFdName, such as "ZW07". When
					// dawn is disabled, an empty string is written but iCol does not advance, so
					// the next value overwrites that cell and columns stay aligned with the
					// headers, which skip dawn.
					if (StDf.ATTDAWNUSE.Equals("*")) {
						excelWorkSheet.Cells[iRow, iCol] = dr.Cells["Z" + _wFdName].Value.ToString();
						iCol++;
					} else {
						excelWorkSheet.Cells[iRow, iCol] = "";
					}

					// Services 1 to 10, like their headers, advance iCol only when that service is
					// enabled.
					if (StDf.ATT1USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt1"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT2USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt2"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT3USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt3"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT4USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt4"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT5USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt5"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT6USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt6"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT7USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt7"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT8USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt8"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT9USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt9"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					if (StDf.ATT10USE.Equals("*")) {
						if (dr.Cells["CheckBoxAtt10"].Value.ToString().Equals("True")) {
							excelWorkSheet.Cells[iRow, iCol] = "O";
						} else {
							excelWorkSheet.Cells[iRow, iCol] = "";
						}
						iCol++;
					}
					// The next grid row goes on the next sheet row.
					iRow++;
				}

				// Excel is made visible only after every row is written. The workbook is not saved
				// here and stays open for the user.
				excelApp.Visible = true;
				InformationMessage("자료 처리를 완료하였습니다.");
			} catch (Exception ex) {
				DisplayError(Name, ex.Message, ex);
			} finally {

			}

		}
		/// <summary>
		/// 모든 설정을 레지스트리에서 전부 읽는다.
		/// </summary>
		private void GetReistryInformation() {
			// ORDERTYPE chooses the list order. "name", "core", "rvname" and "range2code" are
			// matched case-insensitively, but "SEARCHLIST" only in upper case, which is how
			// SetReistryInformation writes it. Any other value selects radioName.
			try {
				string stValue = DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
				if (stValue.ToLower().Equals("name")) {
					radioName.Checked = true;
				}		// 출결 명단을 읽을 때 순서를 정한다.
				else if (stValue.ToLower().Equals("core")) {
					radioHid.Checked = true;
				} else if (stValue.ToLower().Equals("rvname")) {
					radioRvname.Checked = true;
				} else if (stValue.ToLower().Equals("range2code")) {
					radioRange2code.Checked = true;
				} else if (stValue.Equals("SEARCHLIST")) {
					radioSearchList.Checked = true;
				} else {
					radioName.Checked = true;
				}

				// Only the exact value "1" checks chkNopic; any other value, including an empty
				// one, unchecks it.
				stValue = DimodeRegistry.GetRigistryProfile("ATT", "PICNOUSE");
				if (stValue.ToLower().Equals("1")) {
					chkNopic.Checked = true;
				} else {
					chkNopic.Checked = false;
				}

				// SAU is inverted: "0" checks chkAll and anything else unchecks it, matching
				// SetReistryInformation, which writes "0" for checked.
				stValue = DimodeRegistry.GetRigistryProfile("ATT", "SAU");
				if (stValue.ToLower().Equals("0")) {
					chkAll.Checked = true;
				} else {
					chkAll.Checked = false;
				}

			} catch (Exception ex) {
				DisplayError(Name, ex.Message, ex);
			} finally {

			}
		}
		/// <summary>
		/// 모든 설정을 레지스트리에 저장한다.
		/// </summary>
		private void SetReistryInformation() {

			// The radio buttons are tested in a fixed order, and the first checked one sets
			// ORDERTYPE. If none is checked, ORDERTYPE is not written and keeps its stored value.
			try {
				if (radioName.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
				} else if (radioHid.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
				} else if (radioRvname.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RVNAME");
				} else if (radioRange2code.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RANGE2CODE");
				} else if (radioSearchList.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "SEARCHLIST");
				}

				// PICNOUSE is always written, as "1" or "0", so a later read sees exactly the
				// current check box state.
				if (chkNopic.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "PICNOUSE", "1");
				} else {
					DimodeRegistry.SetRegistryProfile("ATT", "PICNOUSE", "0");
				}

				// chkAll checked is stored as "0" and unchecked as "1".
				if (chkAll.Checked) {
					DimodeRegistry.SetRegistryProfile("ATT", "SAU", "0");
				} else {
					DimodeRegistry.SetRegistryProfile("ATT", "SAU", "1");
				}
			} catch (Exception ex) {
				DisplayError(Name, ex.Message, ex);
			} finally {

			}
		}

		/// <summary>
		/// 출결 항목 정의 폼
		/// </summary>
		private void btnCodeNew_Click(object sender, System.EventArgs e) {
			// The 출결명칭정의 form is shown modally; ShowDialog blocks this handler until the user
			// closes it.
			DimodeChurch.Forms.설정.출결명칭정의 form = new DimodeChurch.Forms.설정.출결명칭정의();

			form.BringToFront();
			form.ShowDialog();
		}

		void SetMaxAtt() {
			// SetMaxAtt gathers the order values of all fifteen attendance kinds in the same
			// sequence as the count queries: main, S, WEN, F, DAWN, then 1 to 10.
			ArrayList alList = new ArrayList();
			alList.Add(StDf.ATTORD);
			alList.Add(StDf.ATTSORD);
			alList.Add(StDf.ATTWENORD);
			alList.Add(StDf.ATTFORD);
			alList.Add(StDf.ATTDAWNORD);

			alList.Add(StDf.ATT1ORD);
			alList.Add(StDf.ATT2ORD);
			alList.Add(StDf.ATT3ORD);
			alList.Add(StDf.ATT4ORD);
			alList.Add(StDf.ATT5ORD);
			alList.Add(StDf.ATT6ORD);
			alList.Add(StDf.ATT7ORD);
			alList.Add(StDf.ATT8ORD);
			alList.Add(StDf.ATT9ORD);
			alList.Add(StDf.ATT10ORD);


			// Starting at int.MinValue and int.MaxValue lets the first value set both bounds. For
			// orders 3, 1 and 5, the loop ends with _attMaxOrd 5 and _attMixOrd 1, and duplicates
			// change nothing. Each value is unboxed as int by foreach.
			_attMaxOrd = int.MinValue;
			_attMixOrd = int.MaxValue;
			foreach (int temp in alList) {
				if (_attMaxOrd < temp) {
					_attMaxOrd = temp;
				}

				if (_attMixOrd > temp) {
					_attMixOrd = temp;
				}
			}

			// Both bounds are only written to the console; the shared fields keep them for other
			// code in the class.
			Console.WriteLine(_attMaxOrd);
			Console.WriteLine(_attMixOrd);
		}

		/// <summary>
		/// 사용된 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Designer components are released only when disposing is true. base.Dispose runs in
			// both cases so the base form cleans up its own resources.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
