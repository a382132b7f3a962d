/*
 * Shows the giving records of one member and their family, and the donation receipts issued to
 * them, with tools to print, export and annotate those receipts. The constructor builds empty
 * typed tables for the person, family and receipt grids. On load, the form copies NAME, ID and HID
 * from the current row of `_mdiForm` and runs the search, which reloads all three grids. Button
 * handlers write a history entry, then search, print, open the receipt dialog or update the
 * receipt table. The year and month combos drive the two date pickers, and a change to the start
 * picker recomputes `_calculateCashThisYear`.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.개인신상
{
	public partial class 가족단위검색 : DimodeChurch.Forms.DimodeBaseSDI
	{
		#region " *** Field *** "
			private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
			private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
			private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
			private IxveNix.Win.Controls.DimodeComboBox comboMonth;
			private IxveNix.Win.Controls.DimodeComboBox comboYear;
			private IxveNix.Win.Controls.DimodeDataGridView personDataGridView;
			private IxveNix.Win.Controls.DimodeTextBox txtPersonTotal;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
			private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
			private IxveNix.Win.Controls.DimodeTextBox txtAddr;
			private IxveNix.Win.Controls.DimodeTextBox txtId;
			private IxveNix.Win.Controls.DimodeTextBox txtName;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
			private IxveNix.Win.Controls.DimodeTextBox txtTel;
			private IxveNix.Win.Controls.DimodeTextBox txtHandphone;
			private IxveNix.Win.Controls.DimodeTextBox txtPartner;
			private IxveNix.Win.Controls.DimodeDataGridView gibigumDataGridView;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
			private IxveNix.Win.Controls.DimodeDataGridView familyDataGridView;
			private IxveNix.Win.Controls.DimodeTextBox txtFamilyTotal;
			private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
			private IxveNix.Win.Controls.DimodeTextBox txtEtc;
			private IxveNix.Win.Controls.DimodeRadioButton radioFamily;
			private IxveNix.Win.Controls.DimodeRadioButton radioPerson;
			private IxveNix.Win.Controls.DimodeTextBox txtHid;
			private IxveNix.Win.Controls.DimodeTextBox txtOffname;
			private IxveNix.Win.Controls.DimodeButton btnModify;
			private IxveNix.Win.Controls.DimodeCheckBox chkPartner;
			private IxveNix.Win.Controls.DimodeCheckBox chkCon;
			private IxveNix.Win.Controls.DimodeRadioButton radioAllCash;
			private IxveNix.Win.Controls.DimodeRadioButton radioPartCash;
			private IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
			private IxveNix.Win.Controls.DimodeButton dimodeButton1;
			private IxveNix.Win.Controls.DimodeLabel lblBirth;
			private IxveNix.Win.Controls.DimodeTextBox txtPersnalid;
			private IxveNix.Win.Controls.DimodeCheckBox chkBirth;
			private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;
			private IxveNix.Win.Controls.DimodeFlatButton btnClear;
			private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
			private IxveNix.Win.Controls.DimodeFlatButton btnClose;
			private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
			private IxveNix.Win.Controls.DimodeFlatButton btnConSearch;
			private IxveNix.Win.Controls.DimodeFlatButton btnContribution;
			private IxveNix.Win.Controls.DimodeFlatButton btnModifyP;
			private IxveNix.Win.Controls.DimodeFlatButton dimodeButton2;
			private IxveNix.Win.Controls.DimodeFlatButton btnHistory;
			private IxveNix.Win.Controls.DimodeFlatButton btnRePrint;
			private IxveNix.Win.Controls.DimodeFlatButton btnEtc;
			private IxveNix.Win.Controls.DimodeFlatButton btnDeleteCancel;
			private IxveNix.Win.Controls.DimodeFlatButton btnEtcUpdate;
			private IxveNix.Win.Controls.DimodeFlatButton btnConSearch1;
			
			/// <summary>
			/// Column names of the person and family grids, in display order. InitData fills it
			/// once; the fill methods defined elsewhere read it.
			/// </summary>
			private ArrayList _selectAttribute = new ArrayList();
			/// <summary>
			/// Select expressions for the receipt query, parallel to the receipt grid columns. Two
			/// entries are SQL expressions aliased ADDR and GOLD rather than plain column names.
			/// </summary>
			private ArrayList _gibugumSelectAttribute = new ArrayList();
			
			/// <summary>
			/// Set from the start date picker each time its value changes; holds the result of
			/// `DimodeDate.GetCashYear` for that date.
			/// </summary>
			private string _calculateCashThisYear = string.Empty;
			private string _gibugumQueryString = string.Empty;
			/// <summary>
			/// Table that the ETC updates in btnEtc_Click and btnEtcUpdate_Click write to.
			/// </summary>
			private string _tableName = TblNm.GIBUGUM;

			/// <summary>
			/// Filled by InitPrintData and SetPrintDataFast before the report form receives it in
			/// btnPrint_Click.
			/// </summary>
			private DataTable _printData = null;
			/// <summary>
			/// Filled by SetSubData in btnContribution_Click and passed on to the receipt print
			/// dialog.
			/// </summary>
			private DataTable _subDataTable = null;

			/// <summary>
			/// Appears in the history text when the family radio is checked, and goes to the
			/// receipt dialog as its `_idList`. This form never assigns it directly.
			/// </summary>
			private string _tid = "";

			/// <summary>
			/// Public so the opener can assign it. It must be set before the form loads, because
			/// the Load handler reads `CurrentCellsNew` from it; if it is null, the handler's catch
			/// shows the error and no search runs.
			/// </summary>
			public MDIForm _mdiForm = null;

			private System.ComponentModel.IContainer components = null;
			#endregion
			
			#region " *** Constructor *** "
			public 가족단위검색()
			{
				// Controls must exist before InitData binds tables and sets column styles on the
				// grids.
				InitializeComponent();
				InitData();
			}		

			/// <summary>
			/// Binds empty typed DataTables to the three grids and sets their labels, widths,
			/// hidden columns and money formats. A failure here is shown through DisplayError, and
			/// the form still opens.
			/// </summary>
			private void InitData()
			{
				try
				{
					
					/*****************************/
					//개인내역
					/*****************************/
					string[] personColumsArray = {"IODATE1", "IOPERS", "IOSECTION", "MONEY", "ETC", "IOPERSID", "CODE", "IOSECTIONS", "IOPERSHID", "PARTNER"};
					string[] personTypeArray = {"System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
																	"System.String", "System.String", "System.String", "System.String", "System.String"};

					// Only the display names are recorded here; the person query columns match
					// these names as they stand.
					_selectAttribute.AddRange(personColumsArray);	

					// Creates one column per name with the type at the same index.
					DataTable personDataTable = ExtUtil.GetTable(personColumsArray, personTypeArray);
					personDataGridView.DataSource = personDataTable;
					
					// Labels and widths cover only the first seven columns; the last five are
					// hidden just below.
					personDataGridView.ColumnsLabelText(new string[] {"날짜", "이름", "분류항목", "금액", "비고", "개인아이디", "CODE"});
					personDataGridView.ColumnsSize(new int[] {60, 70, 180, 80, 60, 60, 60});
					personDataGridView.ColumnsInvisible(new string[] {"IOPERSID", "CODE", "IOSECTIONS", "IOPERSHID", "PARTNER"});
					personDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
					personDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					personDataGridView.EnableHeadersVisualStyles = false;



					/*****************************/
					//가족내역
					/*****************************/		
					familyDataGridView.DataSource = personDataTable;
					
					familyDataGridView.ColumnsLabelText(new string[] {"날짜", "이름", "분류항목", "금액", "비고", "개인아이디", "CODE"});
					familyDataGridView.ColumnsSize(new int[] {60, 70, 180, 80, 60, 60, 60});
					familyDataGridView.ColumnsInvisible(new string[] {"IOPERSID", "CODE", "IOSECTIONS", "IOPERSHID", "PARTNER"});
					familyDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
					familyDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					familyDataGridView.EnableHeadersVisualStyles = false;


					/*****************************/
					//기부금내역
					/*****************************/
					string[] gibugumColumsArray = {"USENAME", "RECEIT", "GIBNAME", "GIBDAY", "GUBUN", "MONEY", "RANGE1", "RANGE2", "ETC", "IS_COMPANY", "ADDR", "gold", "goldpum", "goldnum", "golddan", "GIBID", "YEAR", "U"};
					// The query array keeps the display array's positions, so index 10 yields ADDR
					// and index 11 yields GOLD, and results map onto the grid columns by name.
					string[] gibugumQueryArray = {"USENAME", "RECEIT", "GIBNAME", "GIBDAY", "GUBUN", "MONEY", "RANGE1", "RANGE2", "ETC", "IS_COMPANY", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS 'GOLD'", "goldpum", "goldnum", "golddan", "GIBID", "YEAR", "U"};
					string[] gibugumTypeArray = {"System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
																			"System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"};
					
					// Query expressions, not display names, are stored for the receipt select.
					_gibugumSelectAttribute.AddRange(gibugumQueryArray);	

					DataTable gibugumDataTable = ExtUtil.GetTable(gibugumColumsArray, gibugumTypeArray);
					gibigumDataGridView.DataSource = gibugumDataTable;
					
					// Sorting is turned off on the receipt grid only; the person and family grids
					// keep their default sorting.
					gibigumDataGridView.SortDisable();
					gibigumDataGridView.ColumnsLabelText(new string[] {"발급자명", "증제번호", "신청자명", "발급일", "발급" + Environment.NewLine + "프로그램", "발급금액", "회기년도(부터)", "회기년도(까지)", "메모", "개인/회사", "출력주소", "금전구분", "품목", "수량", "단가",});
					gibigumDataGridView.ColumnsSize(new int[] {70, 80, 70, 70, 80, 100, 100, 100, 270, 60, 400, 60, 60, 60});
					// GIBID, YEAR and U stay in the table but are hidden. U is the key that the
					// ETC updates match on.
					gibigumDataGridView.ColumnsInvisible(new string[] {"GIBID", "YEAR", "U"});
					gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
					gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					gibigumDataGridView.Columns["RANGE1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					gibigumDataGridView.Columns["RANGE2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					// Raised header height gives room for the two-line label built with
					// Environment.NewLine.
					gibigumDataGridView.ColumnHeadersHeight = 30;
					gibigumDataGridView.EnableHeadersVisualStyles = false;
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
					
				}
			}

			#endregion
			
			#region " *** Events *** "
			/// <summary>
			/// Order matters here: combos are filled first, then the member fields are copied from
			/// the parent, then txtId_Leave runs, and only then does SearchData run, so the search
			/// sees the ID and HID taken from the parent row.
			/// </summary>
			private void 가족단위검색_Load(object sender, System.EventArgs e)
			{
				try
				{
					//콤보박스 채우기
					FillComboBox();

					//콘 버튼 
					if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{   
						btnConSearch.Visible = true;
						btnConSearch1.Visible = true;
						chkCon.Visible = true;
						radioAllCash.Visible = false;
						radioPartCash.Visible = false;
					}
					else
					{
						btnConSearch.Visible = false;
						btnConSearch1.Visible = false;
						chkCon.Visible = false;
					}


					//출생일 인쇄를 위해 버튼을 추가해 준다.
					if (StDf.C_ENV.Equals("welravo"))
					{
						lblBirth.Visible = true;
						txtPersnalid.Visible = true;
						dimodeButton2.Visible = true;
						// Under "welravo" the person radio is preselected, so the first search
						// runs in person mode.
						radioPerson.Checked = true;
						chkBirth.Visible = true;
					}

					//넘어온 셀 값을 채워준다
					txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
					txtId.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
					txtHid.Text = _mdiForm.CurrentCellsNew["HID"].Value.ToString();

					txtId_Leave(sender, e);
			
					//데이터를 처리한다.
					SearchData();

					//권한에 따른 폼 표시
					if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{
						if (Constants.Login.GIB)
						{
							btnHistory.Visible = true;
						}
					}

					// This radio change happens after SearchData, so the first results shown under
					// "velrabex" follow whatever radio was checked before.
					if (StDf.C_ENV.Trim().ToLower().Equals("velrabex")) radioPerson.Checked = true;
					// GetPerson runs only when the birth checkbox was checked, for example by its
					// designer default or the "welravo" setup above.
					if (chkBirth.Checked == true) GetPerson();
        
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
					
				}
			}

			#endregion
			
			#region " *** Method *** "
			
			/// <summary>
			/// Has no catch, so exceptions from the fill methods reach the caller's handler. An
			/// empty ID or "0" skips all three reloads and leaves the grids as they were.
			/// </summary>
			private void SearchData()
			{
				try
				{
					if(!txtId.Text.Equals("") && !txtId.Text.Equals("0"))
					{
						FillPersonCollect();
						FillFamilyCollect();
						FillGibugum();
					}
				}
				finally
				{

				}
			}


			/// <summary>
			/// Same guard and structure as SearchData, but it uses the Con variants of the person
			/// and family fills, with `tGubun` passed through; the receipt grid reloads the same
			/// way.
			/// </summary>
			private void SearchConData(string tGubun)
			{
				try
				{
					if(!txtId.Text.Equals("") && !txtId.Text.Equals("0"))
					{
						FillPersonConCollect(tGubun);
						FillFamilyConCollect(tGubun);
						FillGibugum();
					}
				}
				finally
				{

				}
			}			

			#endregion
			
			#region " *** Button Event *** "
      
			/// <summary>
			/// Writes an entry history, then recomputes the household link from the current ID and
			/// HID, then reloads the grids.
			/// </summary>
			private void btnRangeSearch_Click(object sender, System.EventArgs e)
			{
				try
				{
					//모니터링 로그기록
					string tUpWorkDate = DimodeDate.GetServerYearMonthDay10();
					string tUpWorkTime = DimodeDate.GetCurrentDateTimeType5();

					if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{
						StringBuilder tStrUpdate = new StringBuilder();

						// Under "landerel", every IODETAIL1D row whose CODE differs from its ID,
						// with nulls treated as 0, gets CODE set to ID before the search. The
						// affected count is not used.
						tStrUpdate.AppendLine("UPDATE IODETAIL1D SET CODE = ID WHERE ISNULL(CODE, 0) <> ISNULL(ID, 0) ");

						int tResult = DataAccess.Execute(tStrUpdate.ToString(), "-1", "없음");
					}

					string tScreenInfo = "";
					// If neither radio is checked, the screen text stays empty; if both could be
					// true, the person text wins because it is assigned last.
					if (radioFamily.Checked == true) {tScreenInfo = "가족단위선택(" + _tid + ")";}
					if (radioPerson.Checked == true) {tScreenInfo = "개인단위선택";}

					ArrayList tAddCondi = new ArrayList();
					tAddCondi.Add(new DictionaryEntry("-1", "없음"));
					if (radioAllCash.Checked == true)
					{
						IxveNix.Win.DataAccess.WriteHistory("모든재정 " + tScreenInfo, "가족단위검색", "진입", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, tAddCondi, tUpWorkDate, tUpWorkTime);
					}
					else
					{
						IxveNix.Win.DataAccess.WriteHistory("기본재정 " + tScreenInfo, "가족단위검색", "진입", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, tAddCondi, tUpWorkDate, tUpWorkTime);
					}

					// Must run before SearchData so the fills use the updated household data.
					SetChangeHid(txtId.Text, txtHid.Text);
					SearchData();
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
				}
			}

			private void btnPrint_Click(object sender, System.EventArgs e)
			{
				try
				{

                    // When USEFASTREPORT is false, the button does nothing.
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        // InitPrintData must run before SetPrintDataFast, which fills
                        // `_printData`, the table handed to the report.
                        InitPrintData();
                        SetPrintDataFast();

                        공통.새레포트출력 fr = new 공통.새레포트출력();
                        // The report form calls back into CallBackGetCode through this event.
                        fr.FormSendEvent += new 공통.새레포트출력.FormSendDataHandler(this.CallBackGetCode);
                        fr._screenKeep = true;
                        if (radioFamily.Checked == true) {fr._title = "가족 단위 헌금 기록";}
                        else {fr._title = "개인 단위 헌금 기록";}
                        // Start and end are compared as full DateTime strings, so the same day
                        // with different times counts as a range. If 2023-01-01 equals itself, one
                        // date is shown; otherwise the text is "start ~ end".
                        if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString())) fr._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                        else fr._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());    
                        fr._reportName = "fam.frx";
                        fr._dataTable = _printData;
                        fr._printMode = false;
                        fr.Show();
                    
                    }
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
				}
			}
			
			/// <summary>
			/// Logs a print entry, builds `_subDataTable`, then opens the receipt dialog modally
			/// and reloads the receipt grid after it closes, so newly issued receipts appear.
			/// </summary>
			private void btnContribution_Click(object sender, System.EventArgs e)
			{
				try
				{
					//모니터링 로그기록
					string tUpWorkDate = DimodeDate.GetServerYearMonthDay10();
					string tUpWorkTime = DimodeDate.GetCurrentDateTimeType5();

					string tScreenInfo = "";
					if (radioFamily.Checked == true) {tScreenInfo = "가족단위선택(" + _tid + ")";}
					if (radioPerson.Checked == true) {tScreenInfo = "개인단위선택";}

					ArrayList tAddCondi = new ArrayList();
					tAddCondi.Add(new DictionaryEntry("-1", "없음"));
					if (radioAllCash.Checked == true)
					{
						IxveNix.Win.DataAccess.WriteHistory("모든재정 " + tScreenInfo, "가족단위검색", "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, tAddCondi, tUpWorkDate, tUpWorkTime);
					}
					else
					{
						IxveNix.Win.DataAccess.WriteHistory("기본재정 " + tScreenInfo, "가족단위검색", "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, tAddCondi, tUpWorkDate, tUpWorkTime);
					}
					// SetSubData runs even when the ID guard below fails.
					SetSubData();
					if(!txtId.Text.Equals("") && !txtId.Text.Equals("0"))
					{
						인쇄.기부금인쇄 print = new 인쇄.기부금인쇄();
						print._year = comboYear.Text;
						print._startDay = timeIODateStart.Value;
						print._endDay = timeIODateEnd.Value;
						// Convert.ToInt32 throws on an empty or non-numeric ID or HID, and the
						// catch shows the error before the dialog opens.
						print._id = Convert.ToInt32(txtId.Text); 
						print._hid = Convert.ToInt32(txtHid.Text);
						print._idList = _tid;
						print._addr = txtAddr.Text;
						print._persnalId = txtPersnalid.Text;
						print._offname = txtOffname.Text;
						print._name = txtName.Text;
						if(this.radioFamily.Checked == true)
						{
							print._blFamily = true;
							// The amount shown in the dialog is copied from the family or person
							// total box, matching the selected radio.
							print.txtMoney.Text = txtFamilyTotal.Text;
						}
						if(this.radioPerson.Checked == true)
						{
							print._blFamily = false;
							print.txtMoney.Text = txtPersonTotal.Text;
						}
						if(this.chkPartner.Checked == true)
						{
							print._isPartner = true;
						}
						else
						{
							print._isPartner = false;
						}
						if(this.radioAllCash.Checked == true)
						{
							print._part = "all";
						}
						else
						{
							print._part = "part";
						}

						print._subDataTable = _subDataTable;
						print.ShowDialog();
						// ShowDialog blocks, so this reload happens only after the dialog is
						// closed.
						FillGibugum();       //기부금을 뿌린다.
					}
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{

				}
			}
			
		/// <summary>
		/// Exports the person grid and the family grid to two sheets of a new, visible Excel
		/// workbook, with headers in row 1, data from row 2 and a SUM formula below the last row.
		/// </summary>
		private void btnExcel_Click(object sender, System.EventArgs e)
		{
			try
			{
				int i = 1;
				// 1. 엑셀 open
				Excel.Application excel = new Excel.ApplicationClass();

				// 2. Workbook 추가
				Excel._Workbook book = excel.Workbooks.Add(System.Reflection.Missing.Value);

				// 3. Worksheet 구하기
				Excel._Worksheet sheet = (Excel._Worksheet)book.Sheets[1];
				// The workbook is shown before any cells are written, so the user sees the sheets
				// fill in.
				excel.Visible = true;

				/*Person Sheet*/
				sheet.Name = "개인내역";
				sheet.Cells[i, 1] = "날짜";
				sheet.Cells[i, 2] = "이름";
				sheet.Cells[i, 3] = "분류항목";
				sheet.Cells[i, 4] = "금액";
				sheet.Cells[i, 5] = "비고";

				i++;

		
				// 4. 그리드 데이타 엑셀로 보내기
				foreach(DataGridViewRow dr in personDataGridView.Rows)
				{

					sheet.Cells[i, 1] = dr.Cells["IODATE1"].Value.ToString();
					sheet.Cells[i, 2] = dr.Cells["IOPERS"].Value.ToString();
					sheet.Cells[i, 3] = dr.Cells["IOSECTION"].Value.ToString();
					// Amounts are written as text formatted with thousand separators. For example,
					// 12000 becomes "12,000".
					double tMoney = Convert.ToDouble(Code.GetZero(dr.Cells["MONEY"].Value.ToString()));
					string tFomatMoney = string.Format("{0:#,##0}",tMoney);
					
					sheet.Cells[i,4] = tFomatMoney;
					sheet.Cells[i, 5] = dr.Cells["ETC"].Value.ToString();

					i++;
				}
			
				// `i` ends one past the last data row. For example, with 3 rows, data fills rows 2
				// to 4, `i` is 5, and D5 gets =SUM(D2:D4). With no rows, D2 gets =SUM(D2:D1).
				sheet.get_Range("D"+i.ToString(),Type.Missing).Formula = "=SUM(D2:D" + (i-1).ToString() + ")" ;
				sheet.get_Range("D"+i.ToString(),Type.Missing).Calculate();


				
				/*Family Sheet*/
				Excel._Worksheet sheet2 = (Excel._Worksheet)book.Worksheets.Add(sheet,Type.Missing, Type.Missing, Type.Missing);
				i = 1;
				sheet2.Name = "가족내역";
				sheet2.Cells[i, 1] = "날짜";
				sheet2.Cells[i, 2] = "이름";
				sheet2.Cells[i, 3] = "분류항목";
				sheet2.Cells[i, 4] = "금액";
				sheet2.Cells[i, 5] = "비고";

				i++;
				
				// 4. 그리드 데이타 엑셀로 보내기
				foreach(DataGridViewRow dr in familyDataGridView.Rows)
				{
								  
					sheet2.Cells[i, 1] = dr.Cells["IODATE1"].Value.ToString();
					sheet2.Cells[i, 2] = dr.Cells["IOPERS"].Value.ToString();
					sheet2.Cells[i, 3] = dr.Cells["IOSECTION"].Value.ToString();
					double tMoney = Convert.ToDouble(Code.GetZero(dr.Cells["MONEY"].Value.ToString()));
					string tFomatMoney = string.Format("{0:#,##0}",tMoney);
					
					sheet2.Cells[i,4] = tFomatMoney;
					sheet2.Cells[i, 5] = dr.Cells["ETC"].Value.ToString();

					i++;
				}
			
				sheet2.get_Range("D"+i.ToString(),Type.Missing).Formula = "=SUM(D2:D" + (i-1).ToString() + ")" ;
				sheet2.get_Range("D"+i.ToString(),Type.Missing).Calculate();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			  // In finally, so the export history is written even when Excel fails partway.
			  new DimodeExcel().WriteHistory("교적-가족단위검색 인쇄", this.Name, "엑셀", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, null);
			}
		}
	
      
			private void btnClose_Click(object sender, System.EventArgs e)
			{
				try
				{
					Close();
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
				}
			}
			
			/// <summary>
			/// Marks the selected receipt row by setting its ETC to the void text, after a
			/// confirmation; the row is matched by its hidden U value.
			/// </summary>
			private void btnEtc_Click(object sender, System.EventArgs e)
			{
				try
				{
					// Stops early on an empty grid or no selection, so the U lookup below always
					// has a row.
					if(gibigumDataGridView.RowCount < 1) 
					{
						InformationMessage("검색한 내용이 없습니다.");
						return;
					}
					if(gibigumDataGridView.CurrentRow == null)
					{
						InformationMessage("폐기할 내용을 선택해주세요");
						return;
					}
					DialogResult tDR = ConfirmMessage("정말 폐기하시겠습니까?");
					if(tDR == DialogResult.OK)
					{
						string sQuery = string.Empty;
						ArrayList whereValue = new ArrayList();
						ArrayList changeValue = new ArrayList();
						changeValue.Add(new DictionaryEntry("ETC", "폐기"));
						whereValue.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));
						sQuery = SQLStringBuilder.GetUpdateClause(_tableName, changeValue, whereValue);

						// The count returned by Execute is shown to the user, and the grid is
						// reloaded to show the new memo.
						int iCnt = DataAccess.Execute(sQuery, this.Name, "폐기");
						InformationMessage(iCnt.ToString() + "건을 처리하였습니다.");
						FillGibugum();
					}
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
				}
			}
			
			/// <summary>
			/// Writes the memo box text into ETC of the selected receipt row, matched by U. Unlike
			/// btnEtc_Click, there is no confirmation step.
			/// </summary>
			private void btnEtcUpdate_Click(object sender, System.EventArgs e)
			{
				try
				{
					if(gibigumDataGridView.RowCount < 1) 
					{
						InformationMessage("검색한 내용이 없습니다.");
						return;
					}
					if(gibigumDataGridView.CurrentRow == null)
					{
						InformationMessage("삭제할 내용을 선택해주세요");
						return;
					}
					string sQuery = string.Empty;
					ArrayList whereValue = new ArrayList();
					ArrayList changeValue = new ArrayList();
					changeValue.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
					whereValue.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));
					sQuery = SQLStringBuilder.GetUpdateClause(_tableName, changeValue, whereValue);

					int iCnt = DataAccess.Execute(sQuery, this.Name, "수정");
					InformationMessage(iCnt.ToString() + "건을 처리하였습니다.");
					FillGibugum();
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
				}
			}

			#endregion
			
			#region " *** Leave *** "
			/// <summary>
			/// Runs the month handler so a year typed into the combo also resets the dates when
			/// focus leaves.
			/// </summary>
			private void comboYear_Leave(object sender, System.EventArgs e)
			{
				comboMonth_SelectedIndexChanged(sender, e);
			}
			/// <summary>
			/// Sets both date pickers from the year and month combos. "전체" selects the whole
			/// calendar year; any other item passes its index plus one as the month number.
			/// </summary>
			private void comboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				try
				{
					if(comboMonth.Text.Equals("전체"))
					{
						timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
						// The end date is the day before next year's start date: year 2023 gives
						// 2023-01-01 to 2023-12-31. Convert.ToInt32 throws on a non-numeric year,
						// and the catch below shows it as an error.
						int nextYear = (Convert.ToInt32(comboYear.Text) + 1);
						string nytsd = DimodeDate.GetYearStartDateType1(Convert.ToString(nextYear));
						timeIODateEnd.Value = DimodeDate.GetYesterDayType1(nytsd);
					}
					else
					{
						// The pickers are passed by ref, so MakeDayFromTo8 updates both of them.
						// The same "12월" and "PRE" arguments are given to GetCashYear below.
						IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월", "PRE", ref timeIODateStart, ref timeIODateEnd);
					}
				}
				catch(Exception ex)
				{
					DisplayError(this.Name, ex.Message, ex);
				}
				finally
				{
				}
			}
			/// <summary>
			/// Each change to the start date, including those made by
			/// comboMonth_SelectedIndexChanged, recomputes `_calculateCashThisYear`, so it follows
			/// the chosen period.
			/// </summary>
			private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
			{
				try
				{
					_calculateCashThisYear = DimodeDate.GetCashYear(timeIODateStart.Value, "12월", "PRE");
				}
				catch(Exception ex)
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
