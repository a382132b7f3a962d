/*
 * Shows relief records from the RELIEF table over a date range in two grids, one for a single
 * person and one for that person's household, each with a summed total. On Load the year and month
 * combos are filled, and selecting the month item sets the two date pickers. The person's name, ID
 * and household number are then copied from the MDI form's current row, and the ID lookup rebuilds
 * the household member list with every member checked. SearchData then runs both queries. The text
 * boxes txtId, txtHid and txtName and the field _tid are the state shared between the handlers.
 * _mdiForm must be assigned before the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using IxveNix.Win;


namespace DimodeChurch.Forms.개인신상
{
    public partial class 구제장학내역검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Column names for the SELECT list of both queries, added once by InitData in the same
        /// order as the grid labels.
        /// </summary>
        ArrayList _selectAttribute = new ArrayList();
        ArrayList _gibugumSelectAttribute = new ArrayList();
        string _calculateCashThisYear = string.Empty;
        string _gibugumQueryString = string.Empty;

        string _tableName = IxveNix.Win.Constants.TblNm.GIBUGUM;
        /// <summary>
        /// Set by InitPrintData to an empty copy of a sample query's column structure; no code here
        /// adds rows to it.
        /// </summary>
        DataTable _printData = null;

        /// <summary>
        /// Comma-separated IDs of the checked household members. FillFamilyCollect rewrites it on
        /// each run, and btnRangeSearch_Click reads it for a title.
        /// </summary>
        String _tid = "";
        /// <summary>
        /// Source of the current person's NAME, ID and HID cells in the Load handler, so it must be
        /// set before the form is shown.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// InitializeComponent must run first because InitData configures the grids it creates.
        /// </summary>
        public 구제장학내역검색()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Binds an empty six-column string table to both grids so headers, widths and the money
        /// format exist before any search. A failure is reported through DisplayError and does not
        /// stop the constructor.
        /// </summary>
        private void InitData()
        {
            try{

                // Column names and their type names pair up by position, so both arrays must stay
                // the same length and order.
                string[] s = { "MEETINGDAY", "NAME", "PRAYPART", "MONEY", "PrayingTitle", "ID" };
                string[] ss = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                _selectAttribute.AddRange(s);

                DataTable table = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(s, ss);

                personDataGridView.DataSource = table;
                personDataGridView.ColumnsLabelText(new string[] { "날짜"  , "이름","구분"  ,"금액"  , "내용",  "교번" });
                personDataGridView.ColumnsSize(new int[]           { 75          , 80,   70          ,80       , 60    ,   60 });

                personDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                personDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Both grids share this one template table until each search rebinds its grid to
                // its own result table.
                familyDataGridView.DataSource = table;
                familyDataGridView.ColumnsLabelText(new string[] { "날짜", "이름", "구분", "금액", "내용", "교번" });
                familyDataGridView.ColumnsSize(new int[]  { 75,   80,         70,          80,        60,    60 });

                familyDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                familyDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



                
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
        /// Any exception here, including one from an unset _mdiForm, is caught and shown instead of
        /// aborting the load.
        /// </summary>
        private void 가족단위검색_Load(object sender, EventArgs e)
        {
            try
            {


                // Selecting the month item inside FillComboBox fires
                // comboMonth_SelectedIndexChanged, which sets the date pickers before the queries
                // below read them.
                FillComboBox();

                // The name is set before the ID. Setting txtId to an empty value would fire
                // txtId_TextChanged and clear all three boxes.
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtId.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                txtHid.Text = _mdiForm.CurrentCellsNew["HID"].Value.ToString();

                // Reuses the ID box's Leave logic to look the person up, refill the household
                // member list and run a first search.
                txtId_Leave(sender, e);

                SearchData();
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
        /// Does nothing when the ID is empty or "0", so neither grid changes. There is no catch
        /// here, so exceptions go to the caller's handler. The person grid is filled before the
        /// family grid.
        /// </summary>
        private void SearchData()
        {
            try
            {

                if (!txtId.Text.Equals("") && !txtId.Text.Equals("0"))
                {
                 

                    FillPersonCollect();
                    FillFamilyCollect();

                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds a title from the radio buttons and then reruns SearchData with the current dates,
        /// ID and checked members.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strTime = DimodeDate.GetCurrentDateTimeType5();

                string StrTitle = "";
                if (radioFamily.Checked)
                {
                    // _tid still holds the list from the previous FillFamilyCollect run, because
                    // SearchData runs after this line.
                    StrTitle = "가족단위선택(" + _tid + ")";
                }
                if (radioPerson.Checked)
                {
                    StrTitle = "개인단위선택";
                }

                System.Collections.ArrayList arrPrint = new ArrayList();
                arrPrint.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                SearchData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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
        /// Recomputes the date range when focus leaves the year combo, using the same logic as
        /// comboMonth_SelectedIndexChanged.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
            if (comboMonth.Text.Equals("전체"))
            {
                timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
                // For example, year 2023 gives 2024. The start date of 2024 is then passed to
                // GetYesterDayType1 to get the range end. A non-numeric year throws and is
                // reported.
                int nextYear = Convert.ToInt32(comboYear.Text) + 1;
                string nextDate = DimodeDate.GetYearStartDateType1(Convert.ToString(nextYear));
                timeIODateEnd.Value = DimodeDate.GetYesterDayType1(nextDate);

            }
            else
            {
                // Passes the selected month item's 1-based position; the first item gives 1.
                // DimodeDate sets both pickers through the ref arguments.
                DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월",   "PRE", ref timeIODateStart, ref timeIODateEnd);
            }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The "전체" item spans from the selected year's start to the value derived from the next
        /// year's start. Any other item delegates to MakeDayFromTo8 with its position.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboMonth.Text.Equals("전체"))
                {
                    timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
                    int nextYear = Convert.ToInt32(comboYear.Text) + 1;
                    string nextDate = DimodeDate.GetYearStartDateType1(Convert.ToString(nextYear));
                    timeIODateEnd.Value = DimodeDate.GetYesterDayType1(nextDate);

                }
                else
                {
                    DimodeDate.MakeDayFromTo8(comboYear.Text, comboMonth.SelectedIndex + 1, "12월", "PRE", ref timeIODateStart, ref timeIODateEnd);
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

        /// <summary>
        /// Derives _calculateCashThisYear from the start date through DimodeDate.GetCashYear with
        /// the same "12월" and "PRE" arguments used for the ranges.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _calculateCashThisYear = DimodeDate.GetCashYear(timeIODateStart.Value, "12월", "PRE");
                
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
        /// Looks the person up by ID. Zero matches stop here without a search. Exactly one match
        /// fills the household number and name and rebuilds the member list. More than one match
        /// leaves the boxes as they are but still searches.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {

                if (txtId.Text.Trim().Equals("")) return;

                // The query result is decided by PTable.GetPinfoByid using the encryption option
                // and key constants.
                System.Data.DataTable pData = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtId.Text);
                if (pData.Rows.Count == 0) return;
                // SearchFamList parses txtHid, so the household number must be written before it
                // is called.
                if (pData.Rows.Count == 1)
                {
                    txtHid.Text = pData.Rows[0]["HID"].ToString();
                    txtName.Text = pData.Rows[0]["NAME"].ToString();

                    SearchFamList();


                }

                // The search runs even when the ID returned several rows, using whatever household
                // number the box already holds.
                SearchData();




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
        /// Resolves a typed name to a person through the same-name selection helper, then follows
        /// the same path as txtId_Leave. It also writes the found ID into txtId.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals("")) return;

                DimodeChurch.Forms.공통.동명이인선택 select = new DimodeChurch.Forms.공통.동명이인선택();

                // An entry with a null key or value ends the handler and leaves the grids
                // unchanged.
                System.Collections.DictionaryEntry entry = select.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                if (entry.Key == null || entry.Value == null) return;

                System.Data.DataTable pData = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, entry.Key.ToString());
                if (pData.Rows.Count == 0) return;

                if (pData.Rows.Count == 1)
                {
                    // Filling txtId here makes the later SearchData pass its non-empty check.
                    txtId.Text = pData.Rows[0]["ID"].ToString();
                    txtHid.Text = pData.Rows[0]["HID"].ToString();
                    txtName.Text = pData.Rows[0]["NAME"].ToString();

                    SearchFamList();

                   
                }

                SearchData();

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
        /// Lets through only digits and Backspace; every other character is marked handled so it is
        /// not entered.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                    return;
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

        /// <summary>
        /// Emptying the ID clears the name and household number as well, so a stale household is
        /// not searched with no person.
        /// </summary>
        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtId.Text.Equals(""))
                {
                    ClearControlData();
                }
                else
                {
                    Regex exp = new Regex(@"[0-9]");
                    bool bCheckedOk = exp.IsMatch(txtId.Text);

                    if (!bCheckedOk) return;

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

        /// <summary>
        /// Emptying the name clears the other two boxes as well. ClearControlData sets the name to
        /// empty again, which fires this handler a second time, and that second pass changes
        /// nothing so the calls stop.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                {
                    ClearControlData();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }        }


        #region[Private Methods]
        /// <summary>
        /// The DefineLists helpers fill the items, and then the server year and the "전체" item are
        /// selected. No catch here, so errors reach the Load handler.
        /// </summary>
        private void FillComboBox()
        {
            try
            {               
                DefineLists.FillYears(ref comboYear);
                comboYear.SelectedItem = DimodeDate.GetServerYear();
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = "전체";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blanks the three person boxes. Clearing txtId and txtName fires their TextChanged
        /// handlers, which call this method again; those calls change nothing further.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                txtId.Text = "";
                txtHid.Text = "";
                txtName.Text = "";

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
        /// Queries RELIEF for the date range. It filters by numeric ID when one is typed, otherwise
        /// by name. It binds the result to the person grid and shows the MONEY sum.
        /// </summary>
        private void FillPersonCollect()
        {
            try
            {

                StringBuilder strQuery = new StringBuilder();
                ArrayList values = new ArrayList();
                ArrayList alOrderBy = new ArrayList();
                string SqlStringSelect = string.Empty;
                string SqlStringWhere = string.Empty;
                DataSet dsLastCash = null;

                SqlStringSelect = SQLStringBuilder.GetSelect(_selectAttribute);
                // The date range goes in as one entry holding a start and end pair; how it becomes
                // SQL is decided by SQLStringBuilder.GetWhere.
                values.Add(new System.Collections.DictionaryEntry("MEETINGDAY", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));

                if (txtId.Text.Length > 0) values.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtId.Text)));
                // The name filter applies only when the ID box is empty, and apostrophes are
                // removed from the name before it is sent.
                if (txtId.Text.Equals("") && txtName.Text.Length > 0) values.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text.Replace("'", "")));

                SqlStringWhere = SQLStringBuilder.GetWhere(values,SQLStringBuilder.AndOr.AND);

                strQuery = new StringBuilder();
                strQuery.AppendLine(SqlStringSelect);
                strQuery.AppendLine(" FROM RELIEF ");
                strQuery.AppendLine(SqlStringWhere );
                strQuery.AppendLine(" ORDER BY MEETINGDAY ");


                // The query is sent as one assembled string; Tables[0] holds its rows.
                dsLastCash = DataAccess.GetDataSet(strQuery.ToString() );

                personDataGridView.DataSource = dsLastCash.Tables[0];

                if (dsLastCash.Tables[0].Rows.Count > 0)
                {

                    // Compute sums MONEY across all rows. For example, rows of 1,000,000 and
                    // 234,567 give 1,234,567, shown as "1,234,567". With no rows the box is
                    // blanked instead.
                    object sumObject = dsLastCash.Tables[0].Compute("Sum(MONEY)", "");
                    txtPersonTotal.Text = string.Format("{0:#,##0}", sumObject 	) ;
                }
                else
                    txtPersonTotal.Text = "";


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
        /// This is the same query as FillPersonCollect, but a household number other than empty or
        /// "0" limits the IDs to the checked family members. Without one, the filters are the
        /// date range and the ID, or the name when the ID box is empty.
        /// </summary>
        private void FillFamilyCollect()
        {
            try
            {

                StringBuilder strQuery = new StringBuilder();
                ArrayList values = new ArrayList();
                ArrayList values2 = new ArrayList();
                ArrayList alOrderBy = new ArrayList();
                string SqlStringSelect = string.Empty;
                string SqlStringWhere = string.Empty;
                DataSet dsLastCash = null;

                SqlStringSelect = SQLStringBuilder.GetSelect(_selectAttribute);
                values.Add(new System.Collections.DictionaryEntry("MEETINGDAY", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));

                if (txtId.Text.Equals("") && txtName.Text.Length > 0) values.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text.Replace("'", "")));
                if ((txtHid.Text.Equals("") || txtHid.Text.Equals("0")) && txtId.Text.Length > 0) values.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtId.Text)));

                SqlStringWhere = SQLStringBuilder.GetWhere(values, SQLStringBuilder.AndOr.AND);
                if(!txtHid.Text.Equals("") && !txtHid.Text.Equals("0"))
                {
                    StringBuilder strWhere = new StringBuilder();
                    StringBuilder strTmp = new StringBuilder();

                    // Rebuilt from scratch on each run, so members unchecked since the last search
                    // drop out.
                    _tid = string.Empty;
                    // Collects the Key of each checked item. For example, keys 101 and 205 checked
                    // give "101,205", and the clause becomes " AND ID IN ( 101,205 )".
                    for (int i = 0; i < cboState3.Items.Count; i++)
                    {
                        bool IsCheck = cboState3.GetItemChecked(i);
                        if (IsCheck)
                        {

                            if (_tid.Equals(""))
                            {
                                _tid += ((IxveNix.Win.Structs.DictionaryEntryPair)cboState3.Items[i]).Key;

                            }
                            else
                            {
                                _tid += "," + ((IxveNix.Win.Structs.DictionaryEntryPair)cboState3.Items[i]).Key;
                            }
                            Application.DoEvents();
                        }


                    }
                    // With no member checked a fixed literal is used, so the IN list is never
                    // empty and the statement keeps valid SQL syntax.
                    if (_tid.Equals(""))
                    {
                        _tid = "-99999988";
                    }

                    // Starts with AND because GetWhere's output always includes the MEETINGDAY
                    // condition for this clause to follow.
                    strWhere.AppendLine(" AND ID IN ");
                    strWhere.AppendLine("    ( ");
                    strWhere.AppendLine(_tid);
                    strWhere.AppendLine("    ) ");

                    
                    SqlStringWhere += strWhere.ToString();


                }


                strQuery = new StringBuilder();
                strQuery.AppendLine(SqlStringSelect);
                strQuery.AppendLine(" FROM RELIEF");
                strQuery.AppendLine(SqlStringWhere);
                strQuery.AppendLine(" ORDER BY MEETINGDAY ");

                dsLastCash = DataAccess.GetDataSet(strQuery.ToString());

                familyDataGridView.DataSource = dsLastCash.Tables[0];

                if (dsLastCash.Tables[0].Rows.Count > 0)
                {

                    object sumObject = dsLastCash.Tables[0].Compute("Sum(MONEY)", "");
                    txtFamilyTotal.Text = string.Format("{0:#,##0}", sumObject);
                }
                else
                    txtFamilyTotal.Text = "";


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

        /// <summary>
        /// Clears only the person boxes; the grids and totals keep their last results.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlData();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. Moving focus to txtId fires txtName_Leave, which runs the
                // name lookup and search.
                if (e.KeyValue == 13)
                {
                    txtId.Focus(); 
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

        /// <summary>
        /// Handler wired to the start picker's ValueChanged event; its body is empty, so changing
        /// the start date triggers no recalculation.
        /// </summary>
        private void timeIODateStart_ValueChanged_1(object sender, EventArgs e)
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

        private void InitPrintData()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet( IxveNix.Win.DimodeUtils.PTable.GetSampleCashIodetail1d() );
                DataTable dt =  ds.Tables[0];
              
                // Clone copies only the columns and constraints of the sample table, so _printData
                // starts empty.
                _printData = dt.Clone();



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
        /// Loads every member of the current household from P and PDELETE, excluding household 0.
        /// It orders them by RELAORD then BIRTH, puts them in the checked combo and checks them
        /// all.
        /// </summary>
        private void SearchFamList()
        {
            try
            {
                // An empty or non-numeric household number throws here, is reported, and leaves
                // the member list unchanged.
                decimal hid = Convert.ToDecimal(txtHid.Text);

                StringBuilder strQuery = new StringBuilder();
                strQuery.AppendLine(" SELECT * FROM ");
                strQuery.AppendLine(" (");
                // The parsed decimal is concatenated into the statement. UNION ALL keeps rows from
                // both tables, so an ID present in both can appear twice.
                strQuery.AppendLine(" SELECT ID, NAME, RELATIVE, RELAORD, BIRTH  FROM P WHERE HID <> 0 AND HID = " + hid);
                strQuery.AppendLine("       UNION ALL ");
                strQuery.AppendLine(" SELECT ID, NAME, RELATIVE, RELAORD, BIRTH  FROM PDELETE WHERE HID <> 0 AND HID = " + hid);
                strQuery.AppendLine(" ) AA ");
                strQuery.AppendLine(" ORDER BY RELAORD, BIRTH ");

                DataSet ds = DataAccess.GetDataSet(strQuery.ToString() );

                // Items are cleared first, so switching to another person never mixes two
                // households.
                cboState3.Items.Clear();
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    cboState3.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair(r["ID"].ToString(), r["NAME"].ToString() + "(" + r["RELATIVE"].ToString() + ")"));
                }
                // All members start checked, so a default family search covers the whole
                // household.
                for (int i = 0; i < cboState3.Items.Count; i++)
                {
                    cboState3.SetItemChecked(i, true);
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

        /// <summary>
        /// Writes the Value and then the Key of each checked member to the console.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cboState3.Items.Count; i++)
            {
                bool IsCheck = cboState3.GetItemChecked(i);
                if (IsCheck)
                {
                    Console.WriteLine(((IxveNix.Win.Structs.DictionaryEntryPair)cboState3.Items[i]).Value);
                    Console.WriteLine(((IxveNix.Win.Structs.DictionaryEntryPair)cboState3.Items[i]).Key);
                    
                }
            }
        }

        /// <summary>
        /// Closing the member list reruns both queries, so check changes take effect at once.
        /// </summary>
        private void cboState3_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                SearchData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }        
        }

       
    }
}
