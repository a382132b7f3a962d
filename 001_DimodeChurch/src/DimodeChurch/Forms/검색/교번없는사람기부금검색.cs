/*
 * Lets a user look up offering records by name for givers who have no personal ID (rows where
 * IOPERSID is null or 0), and manage the donation receipts issued to such names. InitData gives
 * both grids empty string columns and headers. Load fills the year and month combos, shows or
 * hides controls by environment, and calls SearchData, which queries only when a name is entered.
 * A search fills personDataGridView and the total box, then FillGibugum lists GIBUGUM receipts for
 * that name that have no GIBID. The print and receipt buttons copy the visible person rows into a
 * table cloned from a sample query and pass it to a report or receipt form. The discard, undo and
 * memo buttons rewrite the ETC column of the selected receipt, found by its U key, and then reload
 * the list.
 */
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using FastReport;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.검색 
{
	public partial class 교번없는사람기부금검색 : DimodeBaseSDI
	{
		#region *** variable definition ***

        /// <summary>
        /// Column list for the person grid. GetSelect turns it into the SELECT clause in both
        /// person queries. Its order fixes grid column positions, so InitData's index 3 is MONEY.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// SELECT expressions for the receipt query. They match gibugumColumnAttribute entry for
        /// entry, except ADDR, which is computed by a database decryption function and aliased so
        /// the result column still reads ADDR.
        /// </summary>
        private ArrayList _gibugumSelectAttribute = new ArrayList();

        /// <summary>
        /// Set from the start date by timeIODateStart_ValueChanged through GetCashYear, using "12월"
        /// and "PRE".
        /// </summary>
        private String _calculateCashThisYear = String.Empty;
        /// <summary>
        /// Holds the SQL text of the most recent receipt query, stored by FillGibugum before it
        /// runs.
        /// </summary>
        private String _gibugumQueryString = String.Empty;

        /// <summary>
        /// Table that the discard, undo-discard and memo buttons update by U. It is the same table
        /// FillGibugum reads.
        /// </summary>
        private String _tableName = IxveNix.Win.Constants.TblNm.GIBUGUM;
        /// <summary>
        /// Report data for btnPrint. InitPrintData recreates it as an empty schema on every click
        /// and SetPrintDataFast fills it, so rows never carry over from an earlier print.
        /// </summary>
        private System.Data.DataTable _printData = null;
        /// <summary>
        /// Row table for the receipt dialog. SetSubData rebuilds it on each receipt click and
        /// btnContribution_Click passes it to the dialog.
        /// </summary>
        private System.Data.DataTable _subDataTable = null;
        private string _tid = "";

        public MDIForm _mdiForm = null;
		#endregion

		#region *** constructor and destructor declaration ***
		/// <summary>
		/// InitializeComponent must run first, because InitData configures the grid controls it
		/// creates.
		/// </summary>
		public 교번없는사람기부금검색()
		{
			InitializeComponent();
            InitData();			
		}

        /// <summary>
        /// Binds each grid to an empty table whose columns are all strings, so headers, widths and
        /// hidden columns exist before any search runs. Labels and sizes are applied by position,
        /// so each list must follow its attribute array's order.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Ten columns. Only the first seven get labels, and the last five are hidden, so
                // the user sees date, name, category, amount and note.
                String[] selectAttribute = { "IODATE1", "IOPERS", "IOSECTION", "MONEY", "ETC", "IOPERSID", "CODE", "IOSECTIONS", "IOPERSHID", "PARTNER" };
                String[] selectAttributeType = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                _selectAttribute.AddRange(selectAttribute);
                // ExtUtil.GetTable builds the template from parallel name and type arrays, so both
                // arrays must stay the same length.
                DataTable tableStructure = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(selectAttribute, selectAttributeType);
                personDataGridView.DataSource = tableStructure;
                personDataGridView.ColumnsLabelText(new string[] { "날짜", "이름", "분류항목", "금액", "비고", "개인아이디", "CODE" });
                personDataGridView.ColumnsSize(new int[] { 80, 70, 200, 100, 160, 60, 60 });
                personDataGridView.ColumnsInvisible(new string[] { "IOPERSID", "CODE", "IOSECTIONS", "IOPERSHID", "PARTNER" });
                // Index 3 is MONEY, given the order of selectAttribute. It gets a
                // thousands-separator format and right alignment.
                personDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                personDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

              // Display column names for the receipt grid. Each one matches an alias in the SELECT
              // list below, so the template and the query result have the same columns.
              String[] gibugumColumnAttribute = { "USENAME", "RECEIT", "GIBNAME", "GIBDAY", "MONEY", "RANGE1", "RANGE2", "ETC", "ADDR","U", "gold", "goldpum", "goldnum", "golddan" };
              // The ADDR entry calls dbo.ftnGetDecryptNData with EVNKEY on ADDRENC inside the
              // query, so the address reaches the grid already decrypted.
              String[] gibugumSelectAttribute = { "USENAME", "RECEIT", "GIBNAME", "GIBDAY", "MONEY", "RANGE1", "RANGE2", "ETC", "dbo.ftnGetDecryptNData('" + DimodeChurch.Constants.EVNKEY + "', ADDRENC) ADDR","U", "gold", "goldpum", "goldnum", "golddan" };

              String[] gibugumSelectAttributeType = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String","System.String", "System.String", "System.String", "System.String", "System.String" };
                _gibugumSelectAttribute.AddRange(gibugumSelectAttribute);
                DataTable tableStructureGibugum = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(gibugumColumnAttribute, gibugumSelectAttributeType);
                gibigumDataGridView.DataSource = tableStructureGibugum;
                // Fourteen labels. The two RANGE headers use Environment.NewLine to break onto two
                // lines. Only ten widths are given, so the last four columns keep their default
                // width.
                gibigumDataGridView.ColumnsLabelText(new string[] { "발급자명", "증제번호", "신청자명", "발급일", "발급금액", "회기년도" + Environment.NewLine + "(부터)", "회기년도" + Environment.NewLine + "(까지)", "메모", "주소", "일련번호", "금전구분", "품명","수량","단가" });
                gibigumDataGridView.ColumnsSize(new int[] { 70, 95, 80, 80, 80, 80, 80, 100, 300, 60 });
                // U is hidden but still read. The three update buttons take the selected row's key
                // from it.
                gibigumDataGridView.ColumnsInvisible(new string[] {"U"});
                gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Indexes 5 and 6 are RANGE1 and RANGE2, the from and to years, centered.
                gibigumDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gibigumDataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // A 40-pixel header leaves room for the two-line RANGE labels.
                gibigumDataGridView.ColumnHeadersHeight = 40;
            }
            catch (System.Exception ex)
            {
                // A failure is shown to the user and not rethrown, so construction completes even
                // with grids left unconfigured.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
		#endregion

		#region *** event declaration ***

       

        /// <summary>
        /// Runs FillComboBox first so the year and date range are set before anything queries. Then
        /// it switches controls by environment and calls SearchData. txtName has no text in the
        /// designer, so that first SearchData normally returns without querying.
        /// </summary>
        private void 가족단위검색_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                // C_ENV is trimmed and lowercased before comparison. In the "landerel" environment
                // the building-offering search and its checkbox appear and both fund radios are
                // hidden. radioAllCash is checked in the designer, so hidden radios leave searches
                // on the 20-table union.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    btnConSearch.Visible = true;
                    chkCon.Visible = true;
                    radioAllCash.Visible = radioPartCash.Visible = false;
                }
                else
                { 
                    btnConSearch.Visible = false;
                    chkCon.Visible = false;
                }
                SearchData();
                // In the same environment, a login with GIB set also makes the receipt history
                // button visible.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (DimodeChurch.Constants.Login.GIB)
                    {
                        btnHistory.Visible = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Queries only when the trimmed name is non-empty. It loads offerings into the upper grid,
        /// then that name's receipts into the lower grid. There is no catch here, but both Fill
        /// methods handle their own errors.
        /// </summary>
        private void SearchData()
        {
            try
            {
                if (!txtName.Text.Trim().Equals(""))
                {
                    FillPersonCollect();
                    FillGibugum();
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same as SearchData, except the upper grid shows only building offerings, loaded by
        /// FillPersonConCollect.
        /// </summary>
        private void SearchConData()
        {
            try
            {
                if (!txtName.Text.Trim().Equals(""))
                {
                    FillPersonConCollect();
                    FillGibugum();
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes an audit entry before searching. Its label is "모든재정" or "기본재정" by the fund radio,
        /// plus "개인단위선택" when radioPerson is checked. radioPerson is checked by default in the
        /// designer.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the server's date and the current date-time to WriteHistory as its last
                // two arguments.
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string now = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                string searchType = "";
                if (radioPerson.Checked)
                {
                    searchType = "개인단위선택";
                }
                // WriteHistory is given a key list holding one placeholder entry, "-1" / "없음".
                ArrayList keky = new ArrayList();
                keky.Add(new DictionaryEntry("-1", "없음"));
                if (radioAllCash.Checked)
                {
                    DataAccess.WriteHistory("모든재정 " + searchType,"가족단위검색", "진입", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keky, today, now);
                }
                else
                {
                    DataAccess.WriteHistory("기본재정 " + searchType, "가족단위검색", "진입", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keky, today, now);
                }
                SearchData();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Does nothing unless USEFASTREPORT is on. InitPrintData must come before
        /// SetPrintDataFast, because the second adds rows to the table the first creates.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    InitPrintData();
                    SetPrintDataFast();
                    새레포트출력 Sub = new 새레포트출력();
                    // The viewer calls back through CallBackGetCode, which closes this form when
                    // the viewer reports close.
                    Sub.FormSendEvent += new 공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
                    Sub._screenKeep = true;

                    string searchType = ""; 
                    if (radioPerson.Checked)
                    {
                         searchType = "개인단위선택";
                    }
                    // Dates are compared as strings. Equal start and end give one formatted date,
                    // otherwise "start ~ end", each part formatted by GetTimeType2.
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                        Sub._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    else
                        Sub._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString()); ;
                    // Shows the fam.frx template modelessly over _printData, with _printMode off.
                    Sub._reportName = "fam.frx";
                    Sub._dataTable = _printData;
                    Sub._printMode = false;
                    Sub.Show();
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Logs a "인쇄" audit entry and rebuilds _subDataTable from the grid before checking the
        /// name. So an empty name still logs and builds the table, but opens no dialog.
        /// </summary>
        private void btnContribution_Click(object sender, EventArgs e)
        {
            try
            {
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string now = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                string searchType = "";
                if (radioPerson.Checked)
                {
                    searchType = "개인단위선택";
                }
                ArrayList keky = new ArrayList();
                keky.Add(new DictionaryEntry("-1", "없음"));
                if (radioAllCash.Checked)
                {
                    DataAccess.WriteHistory("모든재정 " + searchType, "가족단위검색", "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keky, today, now);
                }
                else
                {
                    DataAccess.WriteHistory("기본재정 " + searchType, "가족단위검색", "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keky, today, now);
                }

                SetSubData();
                if (!txtName.Text.Trim().Equals(""))
                {
                    인쇄.교번없는사람기부금인쇄 Sub = new 인쇄.교번없는사람기부금인쇄();
                    // Passes the year text, the date range and the entered name. When radioPerson
                    // is checked, the dialog also gets the total box text as its amount.
                    Sub._year = comboYear.Text;
                    Sub._startDay = timeIODateStart.Value;
                    Sub._endDay = timeIODateEnd.Value;
                    Sub._name = txtName.Text;
                    if (radioPerson.Checked)
                    {
                        Sub._blFamily = false;
                        Sub.txtMoney.Text = txtPersonTotal.Text;

                    }
                    // _part mirrors the fund radio: "all" for every finance table, "part"
                    // otherwise.
                    Sub._isPartner = false;
                    if (radioAllCash.Checked)
                    {
                        Sub._part = "all";
                    }
                    else
                    {
                        Sub._part = "part";
                    }
                    Sub._subDataTable = _subDataTable;
                    Sub.ShowDialog();                   
                    // ShowDialog blocks until the receipt form closes. The receipt list reloads
                    // afterward, so a receipt issued there shows up.
                    FillGibugum();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens a visible Excel workbook through Interop and writes a header in row 1, then one
        /// row per grid row from row 2, then a SUM formula under the last data row. For three grid
        /// rows, data fills rows 2 to 4, j ends at 5, and D5 gets "=SUM(D2:D4)".
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            { 
                int j = 1;
                Excel.Application excelApp = new Excel.ApplicationClass();
                Excel.Workbook wb = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                Excel.Worksheet ws = (Excel.Worksheet)wb.Sheets[1];
                excelApp.Visible = true;
                ws.Name = "개인내역";
                ws.Cells[j, 1] = "날짜";
                ws.Cells[j, 2] = "이름";
                ws.Cells[j, 3] = "분류항목";
                ws.Cells[j, 4] = "금액";
                ws.Cells[j, 5] = "비고";
                j++;
                foreach (DataGridViewRow rw1 in personDataGridView.Rows)
                {
                    ws.Cells[j, 1] = rw1.Cells["IODATE1"].Value.ToString();
                    ws.Cells[j, 2] = rw1.Cells["IOPERS"].Value.ToString();
                    ws.Cells[j, 3] = rw1.Cells["IOSECTION"].Value.ToString();
                    double money = Convert.ToDouble( Code.GetZero ( rw1.Cells["MONEY"].Value.ToString () )); 
                    System.String money1 = String.Format("{0:#,##0}", money);
                   ws.Cells[j, 4] =money1; 
                    ws.Cells[j, 5] = rw1.Cells["ETC"].Value.ToString();
                   
                    j++;
                }

                ws.get_Range("D" + j.ToString(), Type.Missing).Formula = "=SUM(D2:D" + (j - 1).ToString() + ")";
                ws.get_Range("D" + j.ToString(), Type.Missing).Calculate();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Sits in finally, so the Excel history entry is written whether or not the export
                // succeeded.
                IxveNix.Win.DimodeUtils.DimodeExcel excelUtils = new IxveNix.Win.DimodeUtils.DimodeExcel();
                excelUtils.WriteHistory("교적-가족단위검색 인쇄", this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Marks the selected receipt as discarded by setting its ETC to "폐기", keyed by U. The row
        /// stays in the table. It needs at least one row, a current row and an OK answer to the
        /// prompt. btnDeleteCancel undoes it by blanking ETC.
        /// </summary>
        private void btnEtc_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.RowCount < 1) return;
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기할 내용을 선택해주세요");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 폐기하시겠습니까?");
                if (result != DialogResult.OK) return;

                String queryString = String.Empty;
                ArrayList htKeyColumn = new ArrayList();
                ArrayList htPreserveColumn = new ArrayList();

                htPreserveColumn.Add(new DictionaryEntry("ETC", "폐기"));
                // The key comes from the hidden U cell. GetUpdateClause builds the UPDATE from the
                // SET list and this key list joined with AND, so only rows with that U change.
                htKeyColumn.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                queryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(
                    _tableName
                    , htPreserveColumn
                    , htKeyColumn
                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND
                    );
                // Shows the affected-row count returned by Execute, then reloads the list to show
                // the new ETC.
                int affeted = DataAccess.Execute(queryString, this.Name, "폐기");
                InformationMessage(affeted.ToString() + "건을 처리하였습니다.");
                FillGibugum();

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes txtEtc into ETC of the selected receipt without a confirmation prompt. ETC also
        /// holds the "폐기" marker, so saving a memo over a discarded row replaces that marker with
        /// the memo text.
        /// </summary>
        private void btnEtcUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.RowCount < 1) return;
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }
                string queryString = string.Empty;
                ArrayList htKeyColumn = new ArrayList();
                ArrayList htPreserveColumn = new ArrayList();

                htPreserveColumn.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                htKeyColumn.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                queryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(
                    _tableName
                    , htPreserveColumn
                    , htKeyColumn
                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND
                    );
                int affeted = DataAccess.Execute(queryString, this.Name, "수정");

                InformationMessage(affeted.ToString() + "건을 처리하였습니다.");
                FillGibugum();

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		#endregion

        #region *** private method declaration ***
        /// <summary>
        /// With "전체" selected, the start is the start date GetYearStartDateType1 gives for the
        /// chosen year. The end is GetYesterDayType1 of the next year's start date: for 2023, n is
        /// 2024 and the end is the day before 2024's start. Otherwise MakeDayFromTo8 sets both
        /// pickers by ref from the year and the 1-based month index. There is no try here, so
        /// non-numeric year text lets Convert.ToInt32 throw out of the handler.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            if (comboMonth.Text.Equals("전체"))
            {
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(comboYear.Text);
                int n = Convert.ToInt32(comboYear.Text) + 1;
                string nDate = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(Convert.ToString(n));
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType1(nDate);
            }
            else
            {
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월", "PRE", ref timeIODateStart, ref timeIODateEnd);
            }      
        }

        /// <summary>
        /// Same range rule as comboYear_Leave, but errors are caught and shown. FillComboBox's
        /// selection of "전체" also fires this handler, so the year must already be set by then.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboMonth.Text.Equals("전체"))
                {
                    timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(comboYear.Text);
                    int n = Convert.ToInt32(comboYear.Text) + 1;
                    string nDate = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(Convert.ToString(n));
                    timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType1(nDate);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월", "PRE", ref timeIODateStart, ref timeIODateEnd);
                }      
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes _calculateCashThisYear from the start date each time it changes.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _calculateCashThisYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(timeIODateStart.Value, "12월", "PRE");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

	    /// <summary>
	    /// Skips a blank name. Otherwise it runs the same two-grid search as the search button, but
	    /// without an audit entry.
	    /// </summary>
	    private void txtName_Leave(object sender, EventArgs e)
		{
			try
			{
                if (txtName.Text.Trim().Equals("")) return;
                SearchData();
			}
			catch (System.Exception ex)
			{
				DisplayError(this.Name, ex.Message ,ex);
			}
			finally
			{
			}
		}

        /// <summary>
        /// Sets Handled on every key except a digit or backspace, so only those reach the text box.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != ((char)Keys.Back))
                {
                    e.Handled = true;
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears the inputs once the name is emptied. ClearControlData sets txtName back to "",
        /// which does not change the text, so this handler does not run again.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                    ClearControlData();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
		/// <summary>
		/// The year combo is restored from the registry key SUBSCRIPTIONSEARCH/YEAR, which is saved
		/// when the form closes. If nothing is stored, the current year is selected. The month is
		/// set only after the year, because selecting "전체" fires the handler that reads comboYear.
		/// There is no catch, so errors reach Load's handler.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				DefineLists.FillYears(ref comboYear);
				comboYear.Text = DimodeRegistry.GetRigistryProfile("SUBSCRIPTIONSEARCH", "YEAR");
				
				if (comboYear.Text.Equals(""))
				{
					comboYear.SelectedItem = System.DateTime.Now.Year;
				}

				DefineLists.FillBungi(ref comboMonth);
				comboMonth.SelectedItem = "전체";
			}
			finally
			{
			}
		}

        /// <summary>
        /// Clears only the name and memo boxes. The grids and the total keep their last results.
        /// </summary>
        private void ClearControlData() 
        {
            try
            {
                txtName.Text = "";
                txtEtc.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs a search restricted to rows with no personal ID. Filters: IODATE1 between the two
        /// pickers as yyyymmdd integers (so "2024-03-01" becomes 20240301), IO = 1, and IOPERS
        /// equal to the name with single quotes stripped.
        /// </summary>
        private void FillPersonCollect()
        {
            try
            {
                StringBuilder queryString = new StringBuilder();
                ArrayList htConditionOr = new ArrayList();
                ArrayList htCondition = new ArrayList();
                String selectClause = String.Empty;
                String whereClause = String.Empty;
                DataSet ds = null;
                selectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(_selectAttribute);
                htCondition.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                htCondition.Add(new DictionaryEntry("IO", 1));               
                htCondition.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'","")));
                // An empty key passes a raw SQL predicate through GetWhere. This one keeps only
                // rows whose IOPERSID is null or 0.
                htCondition.Add(new DictionaryEntry("", "ISNULL(IOPERSID, 0) = 0"));
                whereClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(htCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                // All finance: the 20 IODETAIL tables are stacked with UNION ALL into derived
                // table a, and the WHERE is applied to the combined rows. Otherwise only
                // IODETAIL1D is queried.
                if (radioAllCash.Checked)
                {
                    queryString.AppendLine(selectClause);
                    queryString.AppendLine(" FROM ");
                    queryString.AppendLine(" (    ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM "+IxveNix.Win.Constants.TblNm.IODETAIL1D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL2D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL3D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL4D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL5D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL6D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL7D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL8D);
                    queryString.AppendLine("    UNION  ALL   ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL9D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL10D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL11D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL12D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL13D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL14D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL15D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL16D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL17D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL18D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL19D);
                    queryString.AppendLine("    UNION  ALL  ");
                    queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL20D);
                    queryString.AppendLine(" ) a  ");
                    queryString.AppendLine(whereClause);
                }
                else
                {
                    queryString = new StringBuilder();
                    queryString.AppendLine(selectClause);
                    queryString.AppendLine(" FROM IODETAIL1D ");
                    queryString.AppendLine(whereClause);
                }
                // Both branches share the ordering by CODE, then date.
                queryString.AppendLine(" ORDER BY CODE, IODATE1 ");
                ds = DataAccess.GetDataSet(queryString.ToString());
                // Binding the result replaces InitData's template table.
                personDataGridView.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // DataTable.Compute totals MONEY over all returned rows, formatted "#,##0", so
                    // a sum of 1500000 shows as "1,500,000". An empty result blanks the total.
                    Object sumobject = ds.Tables[0].Compute("Sum(MONEY)", "");
                    txtPersonTotal.Text = String.Format("{0:#,##0}", sumobject);
                }
                else txtPersonTotal.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Building-offering search over all 20 tables, whatever the fund radio says. With chkCon
        /// checked (its designer default) no date filter is added, so every date matches. IOSECTION
        /// is matched against "%건축%", and the other filters match FillPersonCollect.
        /// </summary>
        private void FillPersonConCollect()
        {
            try
            {
                StringBuilder queryString = new StringBuilder();
                ArrayList htConditionOr = new ArrayList();
                ArrayList htCondition = new ArrayList();
                String selectClause = String.Empty;
                String whereClause = String.Empty;
                DataSet ds = null;
                selectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(_selectAttribute);
                if (chkCon.Checked)
                {
                }
                else
                {
                    htCondition.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                }
                htCondition.Add(new DictionaryEntry("IO", 1));              
                htCondition.Add(new DictionaryEntry("IOSECTION", "%건축%"));                
                htCondition.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                htCondition.Add(new DictionaryEntry("", "ISNULL(IOPERSID, 0) = 0"));
                whereClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(htCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                queryString.AppendLine(selectClause);
                queryString.AppendLine(" FROM ");
                queryString.AppendLine(" (    ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL1D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL2D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL3D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL4D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL5D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL6D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL7D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL8D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL9D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL10D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL11D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL12D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL13D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL14D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL15D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL16D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL17D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL18D);
                queryString.AppendLine("    UNION  ALL  ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL19D);
                queryString.AppendLine("    UNION   ALL ");
                queryString.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL20D);
                queryString.AppendLine(" ) a  ");
                queryString.AppendLine(whereClause);
                queryString.AppendLine(" ORDER BY CODE, IODATE1 ");
                ds = DataAccess.GetDataSet(queryString.ToString());
                personDataGridView.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Object sumobject = ds.Tables[0].Compute("Sum(MONEY)", "");
                    txtPersonTotal.Text = String.Format("{0:#,##0}", sumobject);
                }
                else txtPersonTotal.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Skips the query when the name is empty, which leaves the grid's earlier contents in
        /// place. GIBNAME is compared to the trimmed name with single quotes doubled, and only rows
        /// with null or 0 GIBID are kept, newest GIBDAY first, then highest U.
        /// </summary>
        private void FillGibugum()
        {
            try
            {
                if (!txtName.Text.Equals(""))
                {
                    StringBuilder queryString = new StringBuilder();
                    string selectClause = string.Empty;
                    string whereClause = string.Empty;

                    selectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(_gibugumSelectAttribute);

                    queryString.AppendLine(selectClause + " ");
                    queryString.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GIBUGUM);
                    queryString.AppendLine(" WHERE ISNULL(GIBID, 0) = 0 AND GIBNAME = '" + txtName.Text.Trim().Replace("'", "''") + "' ");
                    queryString.AppendLine(" ORDER BY GIBDAY DESC, U DESC ");

                    _gibugumQueryString = queryString.ToString();

                    DataSet ds = DataAccess.GetDataSet(queryString.ToString());
                    // Rewrites gold for display: DBNull, null and "0" become "금전", "1" becomes
                    // "헌물", and any other value stays. DBNull is replaced first, so the string
                    // comparisons that follow see a value.
                    foreach (DataRow rw in ds.Tables[0].Rows)
                    {
                        if (rw["gold"] == DBNull.Value)
                        {
                            rw["gold"] = "금전";
                        }
                        if (rw["gold"] == null)
                        {
                            rw["gold"] = "금전";
                        }
                        if (rw["gold"].ToString().Equals("0"))
                        {
                            rw["gold"] = "금전";
                        }
                        if (rw["gold"].ToString().Equals("1"))
                        {
                            rw["gold"] = "헌물";
                        }
                    }

                    // Binding the result replaces the receipt grid's template or its previous
                    // result.
                    gibigumDataGridView.DataSource = ds.Tables[0];
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Clears the name and memo boxes.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlData();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)Keys.Enter)
                {
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the sample query from PTable.GetSampleCashIodetail1d only for its schema. Clone
        /// copies columns without rows, so _printData starts empty on each print.
        /// </summary>
        private void InitPrintData()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleCashIodetail1d());
                DataTable tableStructure = ds.Tables[0];

                _printData = tableStructure.Clone();  
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies each person-grid row into _printData. U and ORD get a running 1-based number
        /// (three rows give 1, 2, 3), IO is fixed at 1, and numeric cells go through Code.GetZero.
        /// With radioPerson unchecked nothing is added, so the report gets an empty table.
        /// </summary>
        private void SetPrintDataFast()
        {
            int order = 1;
            
            try
            {      
                if (radioPerson.Checked)
                {
                    foreach (DataGridViewRow rw in personDataGridView.Rows)
                    {
                        DataRow row = _printData.NewRow();
                        row["U"] = order;
                        row["CODE"] = Code.GetZero(rw.Cells["CODE"].Value.ToString());
                        row["IOSECTION"] = rw.Cells["IOSECTION"].Value.ToString();
                        row["IOSECTIONS"] = rw.Cells["IOSECTIONS"].Value.ToString();
                        row["IO"] = 1;
                        row["IODATE1"] = rw.Cells["IODATE1"].Value.ToString();
                        row["IOPERS"] = rw.Cells["IOPERS"].Value.ToString();
                        row["PARTNER"] = rw.Cells["PARTNER"].Value.ToString();
                        row["MONEY"] = Code.GetZero(rw.Cells["MONEY"].Value.ToString());
                        row["ETC"] = rw.Cells["ETC"].Value.ToString();
                        row["IOPERSID"] = Code.GetZero(rw.Cells["IOPERSID"].Value.ToString());
                        row["IOPERSHID"] = Code.GetZero(rw.Cells["IOPERSHID"].Value.ToString());
                        row["ORD"] = order;
                    
                        this._printData.Rows.Add(row);
                        order++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the chosen year under the registry key FillComboBox reads, so the next opening
        /// starts on that year.
        /// </summary>
        private void 가족단위검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("SUBSCRIPTIONSEARCH", "YEAR", comboYear.Text);
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a new 기부금증명서이력 form modelessly on every click.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            DimodeChurch.Forms.검색.기부금증명서이력 Sub = new DimodeChurch.Forms.검색.기부금증명서이력();          
            Sub.Show();
        }
        /// <summary>
        /// Report-viewer callback. code and cont are ignored, and this form closes only when close
        /// is true.
        /// </summary>
        private void CallBackGetCode(String code, String cont, Boolean close)
        {
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reruns SearchData, with its non-blank name rule, when that drop-down closes.
        /// </summary>
        private void cboState3_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                SearchData();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds a fresh schema clone and fills it the same way SetSubData's print counterpart
        /// does: running U and ORD, IO = 1, GetZero on numeric cells. It leaves PARTNER unset. Rows
        /// are copied only when radioPerson is checked.
        /// </summary>
        private void SetSubData()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleCashIodetail1d());
                DataTable tableStructure = ds.Tables[0];

                _subDataTable = tableStructure.Clone();

                int order = 1;
                if (radioPerson.Checked)
                {
                    foreach (DataGridViewRow rw in personDataGridView.Rows)
                    {
                        DataRow row = _subDataTable.NewRow();
                        row["U"] = order;
                        row["CODE"] = Code.GetZero(rw.Cells["CODE"].Value.ToString());
                        row["IOSECTION"] = rw.Cells["IOSECTION"].Value.ToString();
                        row["IOSECTIONS"] = rw.Cells["IOSECTIONS"].Value.ToString();
                        row["IO"] = 1;
                        row["IODATE1"] = rw.Cells["IODATE1"].Value.ToString();
                        row["IOPERS"] = rw.Cells["IOPERS"].Value.ToString();
                        row["MONEY"] = Code.GetZero(rw.Cells["MONEY"].Value.ToString());
                        row["ETC"] = rw.Cells["ETC"].Value.ToString();
                        row["IOPERSID"] = Code.GetZero(rw.Cells["IOPERSID"].Value.ToString());
                        row["IOPERSHID"] = Code.GetZero(rw.Cells["IOPERSHID"].Value.ToString());
                        row["ORD"] = order;
                        this._subDataTable.Rows.Add(row);
                        order++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Undoes a discard by setting ETC to "" for the selected U, after the same checks and
        /// confirmation as btnEtc. A memo saved in ETC is erased as well. Execute receives "폐기" as
        /// its action label.
        /// </summary>
        private void btnDeleteCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.RowCount < 1) return;
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기 취소할 내용을 선택해주세요");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 폐기 취소하시겠습니까?");
                if (result != DialogResult.OK) return;

                String queryString = String.Empty;
                ArrayList htKeyColumn = new ArrayList();
                ArrayList htPreserveColumn = new ArrayList();

                htPreserveColumn.Add(new DictionaryEntry("ETC", ""));
                htKeyColumn.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                queryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(
                    _tableName
                    , htPreserveColumn
                    , htKeyColumn
                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND
                    );
                int affeted = DataAccess.Execute(queryString, this.Name, "폐기");
                InformationMessage(affeted.ToString() + "건을 처리하였습니다.");
                FillGibugum();

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the building-offering search directly. Unlike btnRangeSearch_Click, it writes no
        /// audit entry.
        /// </summary>
        private void btnConSearch_Click(object sender, EventArgs e)
        {
            SearchConData(); 
        }
	}
}
