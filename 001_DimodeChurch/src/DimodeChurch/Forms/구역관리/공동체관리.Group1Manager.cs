/*
 * Handles the community tab pages of the form. It draws a monthly attendance chart from GROUP1,
 * TBLDATENEW and ATTSTATDATA into preview2 through FastReport. It fills the attribute combo boxes
 * from DefMannaCategoryItem, and it inserts, updates, deletes and lists community attribute rows
 * in the table named by TableName, showing them in grdMEET. grdData supplies the department names
 * and code that the save and modify buttons need. Tab switches and search buttons reload the
 * relevant view. The optionRange fields carry a snapshot of the section filter between grid
 * reloads.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;

using System.Data;
using System.Text;
using IxveNix.Win;

namespace DimodeChurch.Forms.구역관리
{
	/// <summary>
	/// 공동체 관리 폼입니다. 담당한 공동체 관리, 공동체 일일출석, 공동체 출석현황, 공동체 보고서
	/// 등의 기능을 제공합니다.
	/// </summary>
	public partial class 공동체관리  : DimodeBaseSDI {

		/// <summary>
		/// Shows the month selector for this report. If no month is selected yet, it only sets
		/// SelectedIndex to the current month number plus one (for example 4 in March) and builds
		/// no report on this call. Which entry that index picks depends on the combo's item list.
		/// </summary>
		private void rdoReport12_CheckedChanged(object sender, EventArgs e)
		{
			lblMonth_CountChart.Visible = true;
			cboMonth_CountChart.Visible = true;

			if (cboMonth_CountChart.SelectedIndex == -1)
			{
				cboMonth_CountChart.SelectedIndex = DateTime.Now.Month + 1;
			}
			else
			{
				try
				{
					// The year and month are parsed as integers and written back out, so
					// non-numeric text throws and ends in the catch below, and only digits reach
					// the SQL. For example, a month text of "3월" becomes "3", then 3, then "03".
					string year1 = Convert.ToInt32(cboYear_CountChart.Text.Trim()).ToString();
					string month1 = string.Format("{0:D2}", Convert.ToInt32(cboMonth_CountChart.Text.Replace("월", "").Trim()));

					var sql = new StringBuilder();
					// One output row per leaf group and date. RANGETOTAL joins the three section
					// names with three spaces, and G is the week code WETC with its 'W' removed.
					sql.AppendLine("SELECT A.ID,[SECTION1] + '   ' + [SECTION2] + '   ' + [SECTION3] AS RANGETOTAL , REPLACE(WETC,'W','')  AS 'G' ,");
					// Each outer row gets CV, the summed attendance for that group on that date.
					// When no attendance rows exist, CV falls back to 0, as does the inner ValueData
					// below.
					sql.AppendLine("ISNULL((SELECT SUM(ATTCOUNT) FROM ATTSTATDATA C WHERE C.ATTDATE = B.DATE1 AND C.CGNAME1 = A.SECTION1 AND C.CGNAME2 = A.SECTION2 AND C.CGNAME3 = A.SECTION3),0) CV");
					// The comma join pairs every qualifying GROUP1 row with every TBLDATENEW row
					// of the year. The WETC filter at the end then cuts this down to the weeks of
					// the chosen month.
					sql.AppendLine("FROM GROUP1 A, TBLDATENEW B ");
					sql.AppendLine("WHERE A.YEAR = " + year1 + " AND A.HASCHILD = 0 AND A.DEPTH = 3 AND B.YEAR = " + year1);
					// Keeps only groups whose attendance summed over the whole year is non-zero.
					// The RANGETOTAL text built here has to match the inner one exactly, three
					// spaces included. The inner set has no DEPTH condition; the outer query adds
					// DEPTH = 3.
					sql.AppendLine("AND ( a.[SECTION1] + '   ' + A.[SECTION2] + '   ' + A.[SECTION3] ) IN (");
					sql.AppendLine("	SELECT RANGETOTAL--, SUM(ValueData) SUMValueData");
					sql.AppendLine("	from  (");
					sql.AppendLine("	SELECT A.ID,[SECTION1] + '   ' + [SECTION2] + '   ' + [SECTION3] AS RANGETOTAL , WETC ,");
					sql.AppendLine("	ISNULL((SELECT SUM(ATTCOUNT) FROM ATTSTATDATA C WHERE C.ATTDATE = B.DATE1 AND C.CGNAME1 = A.SECTION1 AND C.CGNAME2 = A.SECTION2 AND C.CGNAME3 = A.SECTION3),0) ValueData");
					sql.AppendLine("	FROM GROUP1 A, TBLDATENEW B ");
					sql.AppendLine("		WHERE A.YEAR = " + year1 + " AND A.HASCHILD = 0 AND B.YEAR = " + year1 );
					// An empty range combo adds no condition, so every value of that section level
					// is included. Single quotes are doubled so that a name containing one stays
					// inside the string literal.
					if (cboATT_Range.Text.Trim().Length != 0)
					{
						sql.AppendLine(String.Format("		AND A.SECTION1= '{0}'", cboATT_Range.Text.Replace("'", "''")));
					}
					if (cboATT_Range1.Text.Trim().Length != 0)
					{
						sql.AppendLine(String.Format("		AND A.SECTION2= '{0}'", cboATT_Range1.Text.Replace("'", "''")));
					}
					sql.AppendLine("		) a  ");
					sql.AppendLine("	group by rangetotal");
					sql.AppendLine("	having sum(valueData) <> 0 ");
					sql.AppendLine(")");
					// Limits the rows to week codes whose date, with dashes removed, starts with
					// the year and two-digit month. For example, a DATE1 of year Y, month 03 and
					// day 10 becomes Y0310, and its first six characters equal year1 + "03".
					sql.AppendLine("AND WETC IN (SELECT WETC FROM TBLDATENEW WHERE YEAR = " + year1 + " AND LEFT(REPLACE(DATE1,'-',''), 6) = '" + year1 + month1 + "')");
					// Rows come out grouped by group ID and then by week code G, which is the
					// order the chart reads them in.
					sql.AppendLine("ORDER BY ID, G");


					string selectQuery = sql.ToString();

					// Any failure in the query throws and is handled by the catch at the end; the
					// preview is not changed.
					DataSet rangeDS = DataAccess.GetDataSet(selectQuery);
					DataTable selectedTable = rangeDS.Tables[0];

					// dataset을 하나 생성
					DataSet sampleDataSet = DataAccess.GetDataSet("SELECT * FROM SAMPLE_ATT");
					// SAMPLE_ATT is read only for its columns: Clone copies the schema and none of
					// the rows. ImportRow then copies the query rows into it, matching columns by
					// name.
					DataTable reportingSourceTable = sampleDataSet.Tables[0];
					DataTable ratableTable = reportingSourceTable.Clone();

					FastReport.Report rp = new FastReport.Report();

					int index = 0;

					// The report renders into preview2. _reportName is assigned before
					// MakeReportToLocal runs and is the same file name then loaded from
					// LISTREPORTSTORAGE, so keep these three steps in this order.
					rp.Preview = this.preview2;
					_reportName = "MANNA_ATT_CHART1.frx";

					MakeReportToLocal();
					rp.Load(Constants.LISTREPORTSTORAGE + _reportName);

					foreach (DataRow dr in selectedTable.Rows)
					{
						// 조회한 행을 복사합니다.
						ratableTable.ImportRow(dr);
					}

					// Column captions are passed to the report as parameters rather than taken
					// from the data.
					rp.SetParameterValue("COLNAME1", "부서");
					rp.SetParameterValue("COLNAME2", "모임횟수");

					// 출력 레포팅 파일 의 흐름을 DATASOURCE 로 넘겨준다.
					rp.RegisterData(ratableTable, "CHART1");
					rp.GetDataSource("CHART1").Enabled = true;
					rp.Prepare();
					rp.ShowPrepared();
				}
					// 데이터 처리 중 에러 발생 시 실행
				catch (Exception ex)
				{
					// Parse errors, query errors and report loading errors all end here, and the
					// preview keeps its previous content.
					DisplayError(this.Name, ex.Message, ex);
				}
			}
		}

		#region btnDefineSetup_Click(object sender, EventArgs e)
		/// <summary>
		/// 항목설정 버튼 클릭시 항목설정화면으로 가도록 하는 함수입니다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDefineSetup_Click(object sender, EventArgs e)
		{
			// 항목설정 폼을 모달로 엽니다.
			new 공동체관리명칭설정().ShowDialog();

			// 콤보박스 list를 로드합니다.
			this.LoadComboControls();

			//그룹1매니저 정보 입력시 Group1매니져테이블의 GID가 Group1의 ID와 안맞는 경우가 있어 나중에 맞춰줌
			this.ChangeGroup1Manager();
		}
		#endregion

		#region LoadComboControls()
		/// <summary>
		/// Combo List를 불러오는 함수입니다.
		/// </summary>
		private void LoadComboControls() {			
			// Combo Data를 가져옵니다.
			string tableName = "DefMannaCategoryItem";

			// Reads the whole category table once, then splits it in memory by CategoryName with
			// DataTable.Select, one filter per combo.
			DataSet categoryDS;
			DataTable listTable;
			try {
				string sql = "Select * from " + tableName;
				categoryDS = DataAccess.GetDataSet(sql);
				listTable = categoryDS.Tables[0];
			}
				// SELECT 실패시 실패 사유 Display
			catch (Exception ex) {
				// On failure the method returns before touching any combo, so every combo keeps
				// its previous items.
				this.DisplayError(this.Name, "*** LoadComboControls() 에러 ***  " + Environment.NewLine + ex.Message, ex);
				return;
			}

			// DataRows를 가져올 Filter 변수를 선언합니다.
			string filterStringPattern;
			string filterString;

			// 교적부 Combo
			filterStringPattern = "CategoryName = '{0}'";
			filterString = string.Format(filterStringPattern, "WEEKMEET");
			// Each SetComboItem call clears the combo first, so reloading replaces items rather
			// than appending them.
			this.SetComboItem(cboWEEKMEET, listTable.Select(filterString));

			filterString = string.Format(filterStringPattern, "WEEKMEET");
			this.SetComboItem(cboWEEKMEET, listTable.Select(filterString));

			filterString = string.Format(filterStringPattern, "TIMEMEET");
			this.SetComboItem(cboTimeMeet, listTable.Select(filterString));

			filterString = string.Format(filterStringPattern, "AGEMEET");
			this.SetComboItem(cboAgeMeet, listTable.Select(filterString));

			filterString = string.Format(filterStringPattern, "FMEET");
			this.SetComboItem(cboFMEET, listTable.Select(filterString));

			filterString = string.Format(filterStringPattern, "ONMEET");
			this.SetComboItem(cboONMEET, listTable.Select(filterString));

			filterString = string.Format(filterStringPattern, "MANAGERMEET");
			this.SetComboItem(cboMANAGERMEET, listTable.Select(filterString));

			// The meeting-status choices are fixed in code rather than read from the category
			// table. The empty first entry lets the field be left blank.
			this.cboETCMEET.Items.Add("");
			this.cboETCMEET.Items.Add("모임");
			this.cboETCMEET.Items.Add("비모임");
		}

		/// <summary>
		/// Set Combo Item
		/// </summary>
		/// <param name="Combo">ComboBox</param>
		/// <param name="DataRows">DataRow[]</param>
		private void SetComboItem(IxveNix.Win.Controls.DimodeComboBox Combo, DataRow[] DataRows) {
			// Overload that reads the CategoryItem column of each row.
			this.SetComboItem(Combo, DataRows, "CategoryItem");
		}

		/// <summary>
		/// Set Combo Item
		/// </summary>
		/// <param name="Combo">ComboBox</param>
		/// <param name="DataRows">DataRow[]</param>
		/// <param name="SetFiledName">콤보 값을 설정할 필드명</param>
		private void SetComboItem(IxveNix.Win.Controls.DimodeComboBox Combo, DataRow[] DataRows, string SetFiledName) {
			// Combo를 Clear합니다.
			Combo.Items.Clear();

			// DataRow를 루핑하면서 Combo에 추가합니다.
			foreach (DataRow dr in DataRows) {
				// Items keep the row order returned by Select. A DBNull value becomes an empty
				// string, and an empty row array leaves the combo empty.
				Combo.Items.Add(dr[SetFiledName].ToString());
			}

			// SelectedIndex를 초기화 합니다.
			Combo.SelectedIndex = -1;
		}
		#endregion

		#region btnGroup1ManagerSave_Click(object sender, EventArgs e)
		/// <summary>
		/// 공동체 특성을 저장하는 이벤트함수입니다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnGroup1ManagerSave_Click(object sender, EventArgs e) {
			try
			{
                // The department code comes from a double-click in grdData; without it nothing is
                // inserted.
                if (txtRANGE2CODE.Text.Trim() == string.Empty)
                {
                    InformationMessage("부서를 선택해주시기바랍니다");
                    return;
                }

				// Column-value pairs in the order that SQLStringBuilder.GetInsertClause receives
				// them. The section names come from the range combos, and the GID comes from the
				// code text box.
				ArrayList insertItems = new ArrayList();
                insertItems.Add(new DictionaryEntry("YEAR", cboYear.Text));
                insertItems.Add(new DictionaryEntry("GID", txtRANGE2CODE.Text));
                insertItems.Add(new DictionaryEntry("SECTION1", cboRange.Text));
				insertItems.Add(new DictionaryEntry("SECTION2", cboRange1.Text));
				insertItems.Add(new DictionaryEntry("SECTION3", cboRange2.Text));
				insertItems.Add(new DictionaryEntry("SECTION4", cboRange3.Text));
				insertItems.Add(new DictionaryEntry("INSERTDATE", "getdate()"));
				insertItems.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
				insertItems.Add(new DictionaryEntry("WEEKMEET", cboWEEKMEET.Text));
				insertItems.Add(new DictionaryEntry("TIMEMEET", cboTimeMeet.Text));
				insertItems.Add(new DictionaryEntry("AGEMEET", cboAgeMeet.Text));
				insertItems.Add(new DictionaryEntry("FMEET", cboFMEET.Text));
				insertItems.Add(new DictionaryEntry("ONMEET", cboONMEET.Text));
				insertItems.Add(new DictionaryEntry("MANAGERMEET", cboMANAGERMEET.Text));
				insertItems.Add(new DictionaryEntry("ETCMEET", cboETCMEET.Text));
				
				// SQL 문을 생성합니다.
				string sql = SQLStringBuilder.GetInsertClause(this.TableName, insertItems);

				// Execut SQL문을 실행합니다.
				DataAccess.Execute(sql, base.Name, "특성입력");

				// Reloads with IsInput true, so the grid keeps the section filter that was saved
				// before the user changed the combos for input. It then resets the input controls.
				this.LoadGroup1Manager(false, true);
				this.btnGroup1ManagerClear_Click(sender, e);
			}
				// SQL 실행 실패시 오류정보값을 Display합니다.
			catch (Exception ex)
			{
				this.DisplayError(base.Name, ex.Message, ex);
			}
		}
		#endregion

		#region LoadGroup1Manager(bool IsConditional, bool IsInput)
		/// <summary>
		/// 공동체 특성을 DataGrid에 로드하는 함수입니다.
		/// </summary>
		private void LoadGroup1Manager(bool IsConditional, bool IsInput) {
			// Builds a SELECT through SQLStringBuilder and binds the result to grdMEET.
			// IsConditional adds the attribute filters. IsInput decides whether the current
			// section combos replace the saved filter snapshot.
			try
			{
				ArrayList fieldNameArray = new ArrayList();
				fieldNameArray.Add("U");
				fieldNameArray.Add("GID");
				fieldNameArray.Add("YEAR");
				fieldNameArray.Add("SECTION1");
				fieldNameArray.Add("SECTION2");
				fieldNameArray.Add("SECTION3");
				fieldNameArray.Add("SECTION4");
				fieldNameArray.Add("SECTION5");
				fieldNameArray.Add("INSERTDATE");
				fieldNameArray.Add("UPDATEDATE");
				fieldNameArray.Add("WEEKMEET");
				fieldNameArray.Add("TIMEMEET");
				fieldNameArray.Add("AGEMEET");
				fieldNameArray.Add("FMEET");
				fieldNameArray.Add("ONMEET");
				fieldNameArray.Add("MANAGERMEET");
				fieldNameArray.Add("ETCMEET");
				// PCNT is a computed column: the number of P rows whose three range fields match
				// this row's three sections and whose two state fields equal the given values.
				fieldNameArray.Add("ISNULL((SELECT COUNT(*) FROM P WHERE [RANGE] = SECTION1 AND [RANGE1] = SECTION2 AND [RANGE2] = SECTION3 AND [STATE] = '출석자' AND [STATE1] = '장년부'),'') AS PCNT");

				

				// Search buttons and tab switches pass IsInput false and refresh the snapshot from
				// the combos. Save, modify and delete pass true and keep the older snapshot. For
				// example, if the snapshot holds SECTION1 "A" and the user picks "B" to save a
				// row, a checked chkSearchOption reloads the grid filtered on "A".
				if (!IsInput)
				{
					optionRange = cboRange.Text;
					optionRange1 = cboRange1.Text;
					optionRange2 = cboRange2.Text;
					optionRange3 = cboRange3.Text;
				}


				ArrayList conditionItems = new ArrayList();

                // The year is always a condition. Each section condition is added only when its
                // text is not blank.
                conditionItems.Add(new DictionaryEntry("YEAR", cboYear.Text));
				if (chkSearchOption.Checked)
				{
					
					if (optionRange.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION1", optionRange));
					if (optionRange1.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION2", optionRange1));
					if (optionRange2.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION3", optionRange2));
					if (optionRange3.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION4", optionRange3));
				}
				else
				{
					if (cboRange.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION1", cboRange.Text));
					if (cboRange1.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION2", cboRange1.Text));
					if (cboRange2.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION3", cboRange2.Text));
					if (cboRange3.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("SECTION4", cboRange3.Text));
				}
				

				// 조건 값이 있을 경우 값을 셋업 합니다.
				if (IsConditional) {
					if (cboWEEKMEET.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("WEEKMEET", cboWEEKMEET.Text));
					if (cboTimeMeet.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("TIMEMEET", cboTimeMeet.Text));
					if (cboAgeMeet.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("AGEMEET", cboAgeMeet.Text));
					if (cboFMEET.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("FMEET", cboFMEET.Text));
					if (cboONMEET.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("ONMEET", cboONMEET.Text));
					if (cboMANAGERMEET.Text.Trim() != string.Empty) conditionItems.Add(new DictionaryEntry("MANAGERMEET", cboMANAGERMEET.Text));
				}

				// Order 조건을 추가합니다.
				ArrayList orderByArray = new ArrayList();
				orderByArray.Add("GID");

				// Select SQL 생성
				string sql = SQLStringBuilder.GetSelectClause(fieldNameArray, this.TableName, conditionItems, orderByArray);

				// 조회한 결과를 DataSet에 넣어줍니다.
				DataSet ds = DataAccess.GetDataSet(sql);
				DataTable dt = ds.Tables[0];

				// Binding comes before column styling because the columns exist only after the
				// DataSource is set. index sets the display order, starting with YEAR at 0.
				this.grdMEET.DataSource = dt;

				int index = 0;

				// 컬럼 설정 정보를 입력합니다.
				this.grdMEET.Columns["U"].Visible = false;
				this.grdMEET.Columns["UPDATEDATE"].Visible = false;
				this.grdMEET.Columns["SECTION4"].Visible = false;
				this.grdMEET.Columns["SECTION5"].Visible = false;
				this.grdMEET.SetColumnStyle("YEAR", "연도", 45, index++, true);
				this.grdMEET.SetColumnStyle("GID", "CODE", 45, index++, false);
				this.grdMEET.SetColumnStyle("SECTION1", "동산", 100, index++);
                this.grdMEET.SetColumnStyle("SECTION2", "구역", 80, index++);
                this.grdMEET.SetColumnStyle("SECTION3", "나무", 100, index++);
				this.grdMEET.SetColumnStyle("PCNT", "재적인원", 60, index++);
				this.grdMEET.Columns["PCNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.grdMEET.SetColumnStyle("ETCMEET", "모임여부", 60, index++);
				this.grdMEET.Columns["ETCMEET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.grdMEET.SetColumnStyle("FMEET", "특성", 60, index++);
				this.grdMEET.Columns["FMEET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.grdMEET.SetColumnStyle("WEEKMEET", "모임요일", 60, index++);
				this.grdMEET.Columns["WEEKMEET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.grdMEET.SetColumnStyle("TIMEMEET", "모임시간", 120, index++);
				this.grdMEET.SetColumnStyle("AGEMEET", "주연령", 100, index++);
				this.grdMEET.SetColumnStyle("MANAGERMEET", "장소", 120, index++);
				this.grdMEET.SetColumnStyle("ONMEET", "모임횟수", 60, index++);
				this.grdMEET.Columns["ONMEET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.grdMEET.SetColumnStyle("INSERTDATE", "입력일", 120, index++);
				this.grdMEET.SetColumnStyle("UPDATEDATE", "수정일", 120, index++);
			}
				// SELECT 실패시 실패 사유 Display
			catch (Exception ex)
			{
				this.DisplayError(base.Name, ex.Message, ex);
			}
		}
		#endregion
		#region grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		/// <summary>
		/// DoubleClick Event입니다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			try
			{
				// A header cell gives -1 for its row or column and is ignored.
				int index = e.ColumnIndex;
				int row = e.RowIndex;

				if (index == -1 || row == -1) return;

				// Selections are cleared before the texts are set, so a value that is not in a
				// combo's list still replaces the old selection.
				cboRange.SelectedIndex = -1;
				cboRange1.SelectedIndex = -1;
				cboRange2.SelectedIndex = -1;
				cboRange3.SelectedIndex = -1;

				// codeManagerDS(get해당값) : 해당 값을 가지고 Parent를 찾을 수 있는 DataSet을 만듭니다.
				cboRange.Text = Code.GetFd(grdData.Rows[row].Cells["SECTION1"].Value);
				cboRange1.Text = Code.GetFd(grdData.Rows[row].Cells["SECTION2"].Value);
				cboRange2.Text = Code.GetFd(grdData.Rows[row].Cells["SECTION3"].Value);
				cboRange3.Text = Code.GetFd(grdData.Rows[row].Cells["SECTION4"].Value);
				//대상자 코드 셋
                string sec1 = Code.GetZero(grdData.Rows[row].Cells["SEC1"].Value).ToString();
				string sec2 = Code.GetZero(grdData.Rows[row].Cells["SEC2"].Value).ToString();
				string sec3 = Code.GetZero(grdData.Rows[row].Cells["SEC3"].Value).ToString();
				string sec4 = Code.GetZero(grdData.Rows[row].Cells["SEC4"].Value).ToString();

                // The last non-zero code wins. For example, SEC1 5, SEC2 12, SEC3 0 and SEC4 0
                // give "12". A later non-zero code overrides an earlier one even when a middle
                // level is 0.
                txtRANGE2CODE.Text=sec1.ToString();
                    if (sec2 != "0") txtRANGE2CODE.Text = sec2;
                    if (sec3 != "0") txtRANGE2CODE.Text = sec3;
                    if (sec4 != "0") txtRANGE2CODE.Text = sec4;

                // Hides the picker grid once a department has been chosen.
                this.grdData.Visible = false;
			}
				// 데이터 입력 중 에러 발생 시 실행됩니다. 
			catch (Exception ex)
			{
				this.DisplayError(base.Name, ex.Message, ex);
			}
		}
		#endregion
		#region btnMeetingSearch_Pannel_Click(object sender, EventArgs e) 하단부 검색 버튼
		/// <summary>
		/// Uses the section filter and the attribute combos as conditions, and refreshes the
		/// snapshot.
		/// </summary>
		private void btnMeetingSearch_Pannel_Click(object sender, EventArgs e)
		{
			LoadGroup1Manager(true, false);			
		}
		#endregion
		#region btnMeetingSearch_All_Click(object sender, EventArgs e) 전체검색 버튼
		/// <summary>
		/// Uses only the year and the section filter, and refreshes the snapshot.
		/// </summary>
		private void btnMeetingSearch_All_Click(object sender, EventArgs e)
		{
			LoadGroup1Manager(false, false);		
		}
		#endregion
		#region timeREGDAY_Load(object sender, EventArgs e)
		private void timeREGDAY_Load(object sender, EventArgs e)
		{

		}
		#endregion

		#region btnGroup1ManagerModify_Click(object sender, EventArgs e)
		/// <summary>
		/// 공동체 특성을 수정하는 이벤트함수입니다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnGroup1ManagerModify_Click(object sender, EventArgs e) {
			try
			{
                // Same validation as save. Modify also needs a current grid row, because that
                // row's U value selects the record to update.
                if (txtRANGE2CODE.Text.Trim() == string.Empty)
                {
                    InformationMessage("부서를 선택해주시기바랍니다");
                    return;
                }

				if (grdMEET.CurrentCell == null) return;
				if (grdMEET.CurrentRow == null) return;

				// Same pairs as insert except INSERTDATE, so the stored insert date is left
				// unchanged.
				ArrayList insertItems = new ArrayList();
                insertItems.Add(new DictionaryEntry("YEAR", cboYear.Text));
                insertItems.Add(new DictionaryEntry("GID", txtRANGE2CODE.Text));
                insertItems.Add(new DictionaryEntry("SECTION1", cboRange.Text));
				insertItems.Add(new DictionaryEntry("SECTION2", cboRange1.Text));
				insertItems.Add(new DictionaryEntry("SECTION3", cboRange2.Text));
				insertItems.Add(new DictionaryEntry("SECTION4", cboRange3.Text));
				insertItems.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
				insertItems.Add(new DictionaryEntry("WEEKMEET", cboWEEKMEET.Text));
				insertItems.Add(new DictionaryEntry("TIMEMEET", cboTimeMeet.Text));
				insertItems.Add(new DictionaryEntry("AGEMEET", cboAgeMeet.Text));
				insertItems.Add(new DictionaryEntry("FMEET", cboFMEET.Text));
				insertItems.Add(new DictionaryEntry("ONMEET", cboONMEET.Text));
				insertItems.Add(new DictionaryEntry("MANAGERMEET", cboMANAGERMEET.Text));
				insertItems.Add(new DictionaryEntry("ETCMEET", cboETCMEET.Text));
				
				
				// 현재 행의 고유 ID를 가져옵니다.
				string uniqueValue = grdMEET.CurrentRow.Cells["U"].Value.ToString();

				ArrayList conditionItems = new ArrayList();
				conditionItems.Add(new DictionaryEntry("U", uniqueValue));

				// SQL 문을 생성합니다.
				string sql = SQLStringBuilder.GetUpdateClause(this.TableName, insertItems, conditionItems);

				// Execut SQL문을 실행합니다.
				DataAccess.Execute(sql, base.Name, "특성수정");

				// The reload replaces the grid's rows, so the edited row is found again by its U
				// value and made current.
				this.LoadGroup1Manager(false, true);

				// 현재 수정한 행으로 이동합니다.

				foreach (DataGridViewRow row in grdMEET.Rows) {
					if (row.Cells["U"].Value.ToString().Equals(uniqueValue)) {
						grdMEET.CurrentCell = row.Cells["SECTION1"];
						break;
					}
				}

				// The input controls are reset only after the row has been found again.
				this.btnGroup1ManagerClear_Click(sender, e);
			}
				// SQL 실행 실패시 오류정보값을 Display합니다.
			catch (Exception ex)
			{
				this.DisplayError(base.Name, ex.Message, ex);
			}
		}
		#endregion

		#region btnGroup1ManagerDelete_Click(object sender, EventArgs e)
		/// <summary>
		/// 공동체 특성을 삭제할수 있는 이벤트 함수입니다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnGroup1ManagerDelete_Click(object sender, EventArgs e) {
			// Without a current row there is nothing to delete. The cell values read below are
			// used only for the confirmation text, and the delete itself matches on U alone.
			try {
				if (grdMEET.CurrentRow == null) return;
				if (grdMEET.CurrentCell == null) return;

				// 삭제될 고유번호를 가져옵니다.
				string uniqueValue = grdMEET.CurrentRow.Cells["U"].Value.ToString();

				// 등록년도
				string YEARValue = grdMEET.CurrentRow.Cells["YEAR"].Value.ToString();

				// 분류1
				string SECTION1Value = grdMEET.CurrentRow.Cells["SECTION1"].Value.ToString();

				// 분류2
				string SECTION2Value = grdMEET.CurrentRow.Cells["SECTION2"].Value.ToString();

				// 분류3
				string SECTION3Value = grdMEET.CurrentRow.Cells["SECTION3"].Value.ToString();

				// 분류4
				string SECTION4Value = grdMEET.CurrentRow.Cells["SECTION4"].Value.ToString();

				// 모임요일
				string WEEKMEETValue = grdMEET.CurrentRow.Cells["WEEKMEET"].Value.ToString();

				// 모임시간
				string TIMEMEETValue = grdMEET.CurrentRow.Cells["TIMEMEET"].Value.ToString();

				// 주연령
				string AGEMEETValue = grdMEET.CurrentRow.Cells["AGEMEET"].Value.ToString();

				// 특성
				string FMEETValue = grdMEET.CurrentRow.Cells["FMEET"].Value.ToString();

				// 모임횟수
				string ONMEETValue = grdMEET.CurrentRow.Cells["ONMEET"].Value.ToString();

				// 관리
				string MANAGERMEETValue = grdMEET.CurrentRow.Cells["MANAGERMEET"].Value.ToString();


				// Confirm 메시지 박스 출력
				string confirmMessage = string.Format("해당 데이터를 삭제합니다. 진행하시겠습니까? " + Environment.NewLine + "---------------------------" + Environment.NewLine
					+ "{0}년도 부서 : {1} " + Environment.NewLine + "모임요일 : {2} " + Environment.NewLine + "모임시간 : {3} " + Environment.NewLine + "주연령 : {4} " + Environment.NewLine
					+ "특성 : {5} " + Environment.NewLine + "모임횟수 : {6} " + Environment.NewLine + "관리 : {7} " + Environment.NewLine +  "---------------------------"
					, YEARValue, SECTION1Value + "  " + SECTION2Value + "  " + SECTION3Value + "  " + SECTION4Value , WEEKMEETValue, TIMEMEETValue, AGEMEETValue, FMEETValue, ONMEETValue
					, MANAGERMEETValue);

				// Any answer other than OK cancels, and nothing is executed.
				if (ConfirmMessage(confirmMessage) != DialogResult.OK) {
					return;
				}

				// Delete 조건 Array
				ArrayList conditionItems = new ArrayList();
				conditionItems.Add(new DictionaryEntry("U", uniqueValue));

				// SQL 문을 생성합니다.
				string sql = SQLStringBuilder.GetDeleteClause(this.TableName, conditionItems);

				// Execut SQL문을 실행합니다.
				DataAccess.Execute(sql, base.Name, "특성삭제");

				// Grid 정보를 다시 로드합니다.
				this.LoadGroup1Manager(false, true);
			}
				// SQL 실행 실패시 오류정보값을 Display합니다.
			catch (Exception ex) {
				this.DisplayError(base.Name, ex.Message, ex);
			}
		}
		#endregion
		#region grdMEET_CellContentClick(object sender, DataGridViewCellEventArgs e)
		private void grdMEET_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		#endregion

		#region tcMain_SelectedIndexChanged(object sender, EventArgs e)
		/// <summary>
		/// Each tab index triggers its own load: 0 attendance data, 1 the report 11 view, 2 the
		/// attribute grid, 3 the report chosen by the radio buttons.
		/// </summary>
		private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tcMain.SelectedIndex == 0)
			{
				LoadATTData();
			}
			else if (tcMain.SelectedIndex == 1) 
			{
				// The handlers are called with null sender and event arguments, so they must not
				// use either.
				this.rdoReport11_CheckedChanged(null, null);

			} 			
			else if (tcMain.SelectedIndex == 2) 
			{
				LoadGroup1Manager(false, false);
			}
			else if (tcMain.SelectedIndex == 3)
			{
				// Every radio button that is checked re-runs its report handler, in this fixed
				// order.
				if (rdoReport1.Checked) rdoReport1_CheckedChanged(null, null);
				if (rdoReport2.Checked) rdoReport2_CheckedChanged(null, null);
				if (rdoReport3.Checked) rdoReport3_CheckedChanged(null, null);
				if (rdoReport4.Checked) rdoReport4_CheckedChanged(null, null);
				if (rdoReport5.Checked) rdoReport5_CheckedChanged(null, null);
				if (rdoReport6.Checked) rdoReport6_CheckedChanged(null, null);
				if (rdoReport7.Checked) rdoReport7_CheckedChanged(null, null);
			}
		}
		#endregion

		#region ChangeGroup1Manager()
		/// <summary>
		/// 그룹1매니저 정보 입력시 Group1매니져테이블의 GID가 Group1의 ID와 안맞는 경우가 있어 나중에 맞춰줌
		/// </summary>
		private void ChangeGroup1Manager()
		{
			// Sets GID to the matching GROUP1 ID for manager rows that have the same three section
			// names and year. Only rows of the current calendar year whose GID differs are
			// changed, and rows without a match keep their GID. Exceptions are not caught here and
			// pass to the caller.
			try
			{
				StringBuilder sb = new StringBuilder();
				int effectedRows = 0;

				sb = new StringBuilder();							
				sb.AppendLine("UPDATE GROUP1_manager SET GID = B.ID");                
                sb.AppendLine("FROM GROUP1_manager as A JOIN GROUP1 as B ");
                sb.AppendLine("ON A.SECTION1 = B.SECTION1 AND A.SECTION2 = B.SECTION2 AND A.SECTION3 = B.SECTION3 ");
                sb.AppendLine("    AND A.YEAR = B.YEAR");
				// Example: a manager row of the current year with sections A, B, C and GID 7,
				// where the GROUP1 row A, B, C of that year has ID 9, gets GID 9.
				sb.AppendLine("WHERE A.YEAR = " + DateTime.Now.Year.ToString() +" AND A.GID != B.ID ");

				effectedRows = DataAccess.Execute(sb.ToString(), base.Name, "특성입력코드수정");
				
			}
			finally
			{
				
			}
		}
		#endregion

		/// <summary>
		/// ChangeDate runs before LoadATTData, so the reload happens after the date has been
		/// handled.
		/// </summary>
		private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
		{
			ChangeDate();
			LoadATTData();

		}

		
	}
}
