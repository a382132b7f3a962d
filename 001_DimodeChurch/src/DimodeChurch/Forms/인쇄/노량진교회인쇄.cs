/*
 * Builds the data for the printed membership reports, or fills an Excel summary workbook, from the
 * person table and related tables. PrintReport serves both buttons: it first rewrites the RVORD
 * column of the person table. It then uses the parent form's source option (blank, current person,
 * searched or selected) to collect person and household ids. Next it fills shared in-memory
 * tables, whose column layouts InitDataPFast clones from sample queries, and hands them to a new
 * report window with a report file name. The SetData methods only append to those tables and
 * advance the shared _seqNo counter, so InitDataPFast must run first on every print. The 연합구
 * option skips all of this: viewExcel opens a downloaded workbook, and filltab writes grouped
 * counts into whichever sheet the worksheet field holds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Reflection;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.DataAccess;
using IxveNix.Win.Controls;

using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;


using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.인쇄
{
	/// <summary>
	/// Hosted inside a 교적부인쇄 parent form, whose radio buttons choose where the people come from,
	/// while radioList1 to radioList5 here choose the output; PrintReport combines both choices.
	/// </summary>
	public class 노량진교회인쇄 : DimodeBaseSDI
	{
		/// <summary>
		/// Excel objects created by viewExcel; worksheet is reassigned before each filltab call and
		/// is the sheet filltab writes into.
		/// </summary>
		private Excel.Application app;
		private Excel._Workbook workbook;
		private Excel._Worksheet worksheet;
		#region 선언부
        /// <summary>
        /// Has to be assigned by whoever creates this form before printing: PrintReport looks up
        /// docking forms in its _htDockingFormsNew table and SetDataPFast reads its cboYear text.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Household member rows for the radioList5 report; created empty by InitDataPFast and
        /// filled by SetDataFamFast, which never adds the same ID twice.
        /// </summary>
        private System.Data.DataTable _familyTable = null;
        /// <summary>
        /// Main report table; InitDataPFast replaces it with an empty clone on each print, so rows
        /// never carry over between prints.
        /// </summary>
        private System.Data.DataTable _printTable = null;

		/// <summary>
		/// Filled by SetDataPICLIST, household by household, with filler rows after each
		/// household's members.
		/// </summary>
		private System.Data.DataTable _picListTable = null;	//특별사진
		/// <summary>
		/// Visit rows for the radioList5 report, appended by SetDataV.
		/// </summary>
		private System.Data.DataTable _vTable = null;
		/// <summary>
		/// Rows appended by SetDataCellSpecial, with its layout taken from SAMPLE_SIMBANG.
		/// </summary>
		private System.Data.DataTable _etcTable = null;
        /// <summary>
        /// Output options: radioList1, 2, 3 and 5 select report files 1, 2, 3 and 5, and radioList4
        /// selects the Excel summary; radioList1 starts checked.
        /// </summary>
        private DimodeRadioButton radioList2;
        private DimodeRadioButton radioList1;
        private DimodeRadioButton radioList4;
        private DimodeRadioButton radioList3;
		/// <summary>
		/// Read only when previewing, where it sets the report window's _screenKeep; it starts
		/// checked.
		/// </summary>
		private DimodeCheckBox chkPreview;
        private DimodeRadioButton radioList5;

        /// <summary>
        /// SEQNO counter written into rows. It is reset to 1 only for the search and selection
        /// sources, so with the current-person source it continues from the previous print.
        /// SetDataPFastSimbang and SetDataFamFast each advance it once per call.
        /// </summary>
        private int _seqNo = 1;
        /// <summary>
        /// Initialized from Constants.Login.USERPID when the form is created and passed as the last
        /// argument of PTable.GetVisitQuery in InitDataPFast.
        /// </summary>
        public string a = Constants.Login.USERPID;
        #endregion
        public 노량진교회인쇄()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

        /// <summary>
        /// Preview and print share PrintReport; the flag only changes _screenKeep and _printMode on
        /// the report window.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        /// <summary>
        /// Printing always sets _screenKeep to false, whatever chkPreview shows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport(true);
        }

        /// <summary>
        /// Runs in a fixed order: RVORD refresh, existence check, filling the tables for the chosen
        /// source, then choosing the report file (and, for radioList5, filling the extra tables
        /// from the collected ids) and showing the window. An exception at any step is shown
        /// through DisplayError, and the remaining steps are skipped.
        /// </summary>
        private void PrintReport(bool printMode)
        {
            try
            {
				// The Excel summary needs neither the RVORD refresh nor the parent form's source
				// options, so it returns before both.
				if (radioList4.Checked)
				{
					viewExcel();
					return;
				}

				string tbl = Constants.TblNm.PTABLE;
				string sql = string.Empty;
				int cnt = 0;
                //현재상태 정상화
				sql = " UPDATE " + tbl + " SET " + tbl + ".RVORD = 999999 ";
				cnt = IxveNix.Win.DataAccess.Execute(sql, Name, "인쇄");

				// Rows with a non-empty RVNAME take the ord of the RVD row whose NAME matches,
				// e.g. an RVNAME found in RVD with ord 3 gets RVORD 3.
				sql = " update " + tbl + " SET " + tbl + ".RVORD = [RVD].[ord] from " + tbl + " INNER JOIN RVD ON RVD.NAME = " + tbl + ".RVNAME WHERE " + tbl + ".RVNAME <> ''";
				cnt = IxveNix.Win.DataAccess.Execute(sql, Name, "인쇄");

				// Other members of a household that has a 구역장 or 권찰 row take that row's RVORD,
				// e.g. a 권찰 with RVORD 5 gives 5 to the rest of the household; ID <> a.ID leaves
				// the role holder's own value alone.
				sql = "update " + tbl + " SET " + tbl + ".RVORD=A.RVORD from " + tbl + " INNER JOIN ";
				sql += " (SELECT ID,HID,RVORD  from " + tbl + " WHERE (RVNAME = '구역장' OR  RVNAME = '권찰')) AS A";
				sql += " ON P.HID =A.HID Where " + tbl + ".ID <> a.ID";
				cnt = IxveNix.Win.DataAccess.Execute(sql, Name, "인쇄");

                  //데이터가 없으면

                bool exsit = false;



                // For every source except blank, the search result window has to report data,
                // including when the current person is printed.
                if (!((교적부인쇄)this.ParentForm).radioEmpty.Checked)
                {
                    exsit = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!exsit)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다."); return;
                    }
                }
              

				// Filled per source below; the household list is only filled when radioList5 is
				// checked, and both lists then feed the extra radioList5 tables.
				ArrayList _searchedPIDs = new ArrayList();
				ArrayList _searchedHIDs = new ArrayList();

                // Blank output adds one row with null ID and AGE to the freshly cloned table, so
                // the report gets exactly one empty record.
                if (((교적부인쇄)this.ParentForm).radioEmpty.Checked)	//공백데이타
                {	//공백데이타
                    InitDataPFast();
                    DataRow newDataRow = _printTable.NewRow();
                    newDataRow["ID"] = DBNull.Value;
                    newDataRow["AGE"] = DBNull.Value;
                    _printTable.Rows.Add(newDataRow);
                }
                else if (((교적부인쇄)this.ParentForm).radioCURRENT.Checked)	//현재자료로만
                {	//개인신상
                    string id = string.Empty;
                    // The MDIFORM/PERSMFRM registry value names which personal-info form supplies
                    // the id; empty means 개인신상2, and any name other than the two below leaves id
                    // empty.
                    string tForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (tForm.Equals(""))
                    {
                        tForm = "개인신상2";
                    }
                    if (tForm.Equals("개인신상2"))
                    {
                        개인신상2 sub = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        id = sub.Getid();
                    }
                    else if (tForm.Equals("개인신상3"))
                    {
                        개인신상3 sub = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        id = sub.Getid();
                    }

					// For the family report, the current person's id goes into the person list and
					// that person's household id into the household list that the family, picture
					// and visit steps read.
					if (radioList5.Checked)
					{
						// The person id is kept for SetDataCellSpecial, and the HID query adds one
						// household id per returned row.
						_searchedPIDs.Add(id);
						ArrayList hidWhere = new ArrayList();
						hidWhere.Add(new DictionaryEntry("ID", id));
						DataSet hidSet = DataAccess.GetDataSet("SELECT HID FROM " + Constants.TblNm.PTABLE + " " + SQLStringBuilder.GetWhere(hidWhere, SQLStringBuilder.AndOr.And));
						foreach (DataRow hidRow in hidSet.Tables[0].Rows) _searchedHIDs.Add(hidRow["HID"].ToString());
					}

                    // InitDataPFast has to run before SetDataPFast because it creates the empty
                    // _printTable that SetDataPFast adds to.
                    InitDataPFast();
                    SetDataPFast(id);
                }
                else if (((교적부인쇄)this.ParentForm).radioSEARCH.Checked)	//검색된자료로우
                {	//검색자료출력
                    _seqNo = 1;

                    // The search result window is shown first, then its person ids are read; each
                    // id adds rows through SetDataPFast in list order.
                    _mdiForm.ShowResForm("검색결과");
                    _searchedPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
					if (radioList5.Checked) _searchedHIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    //인쇄할 자료 만들기
					InitDataPFast();
                    foreach (string targetPID in _searchedPIDs)
                    {
                        SetDataPFast(targetPID);
                    }
                }
                else if (((교적부인쇄)this.ParentForm).radioSELECT.Checked)	//검색된자료로오로지
                {	//선택된자료
                    _seqNo = 1;
                    // Requires at least one selected row in the search result window; the selected
                    // person and household ids then go through the same filling as the search
                    // source.
                    exsit = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!exsit)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다."); return;
                    }
                    _mdiForm.ShowResForm("검색결과");
                    _searchedPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
					if (radioList5.Checked) _searchedHIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    //인쇄할 자료 만들기
					InitDataPFast();
                    foreach (string targetPID in _searchedPIDs)
                    {
                        SetDataPFast(targetPID);
                    }
                }

                DimodeChurch.Forms.공통.새레포트출력 FormSend;

                // A new report window is created for every print; CallBackGetCode is subscribed so
                // the window can ask for the parent print form to close.
                FormSend = new DimodeChurch.Forms.공통.새레포트출력();
                FormSend.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                // The .frx name selects the report layout that the window renders from the tables
                // handed to it below.
                if (radioList1.Checked)	//Full리포트
                {
                    FormSend._reportName = "ixsavan_mem_report1.frx";
                }
                else if (radioList2.Checked)	//tiny리포트
                {
                    FormSend._reportName = "ixsavan_mem_report2.frx";
                }
                else if (radioList3.Checked)	//가족리포트
                {
                    FormSend._reportName = "ixsavan_mem_report3.frx";
                }
				else if (radioList5.Checked)
				{
					// Runs after the person rows, so family SEQNO values continue from where
					// SetDataPFastSimbang left _seqNo, advancing once per household. The picture
					// and visit tables use the household list, and SetDataCellSpecial uses the
					// person list.
					foreach (string s in _searchedHIDs) SetDataFamFast("HID", s);
					SetDataPICLIST(_searchedHIDs);
					SetDataV(_searchedHIDs);
					SetDataCellSpecial(_searchedPIDs);
					FormSend._reportName = "ixsavan_mem_report5.frx";
				}

                // Print mode ignores chkPreview; for preview, _screenKeep follows the checkbox.
                if (printMode)
                {
                    FormSend._screenKeep = false;
                }
                else
                {
					if (chkPreview.Checked)
					{
						FormSend._screenKeep = true;
					}
					else
					{
						FormSend._screenKeep = false;
					}
                }

                // The four extra tables are only passed for radioList5, the only option for which
                // InitDataPFast creates them.
                FormSend._dataTable = _printTable;

				if (radioList5.Checked)
				{
					FormSend._dataTableFam = _familyTable;
					FormSend._detailDataTable = _picListTable;
					FormSend._dataTableVisit = _vTable;
					FormSend._dataTableDayPlan = _etcTable;
				}
                FormSend._printMode = printMode;
                FormSend.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called by the report window; code and cont are not used, and a true close flag closes
        /// the whole parent print form rather than just this one.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
         

            try
            {
                if (close)
                {
                    this.ParentForm.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gets each table's column layout by running a sample query and cloning the result;
        /// DataTable.Clone copies columns and constraints but no rows. radioList1 and 2 use the
        /// GetSampleNrjch layout, while radioList3 and 5 use GetPQueryNew called with id -1.
        /// </summary>
        private void InitDataPFast()
        {
            try
            {
                DataSet myDataSet = new DataSet();
                DataTable myDataTable = new DataTable();

                if (radioList1.Checked || radioList2.Checked)
                {
                    myDataSet = DataAccess.GetDataSet(PTable.GetSampleNrjch());
                }
                else if (radioList3.Checked || radioList5.Checked)
                {
                    myDataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                }
                myDataTable = myDataSet.Tables[0];
                // Replacing _printTable here discards any rows left from an earlier print.
                _printTable = myDataTable.Clone();

				if (radioList5.Checked)
				{
					_familyTable = DataAccess.GetDataSet(PTable.GetPersonQueryType5("-1", false)).Tables[0].Clone();
					// The picture table takes the person layout from the query above, before
					// myDataTable is reused for the visit query.
					_picListTable = myDataTable.Clone();

					// Visit layout from GetVisitQuery filtered on HID with id -1; a supplies the
					// user id argument.
					myDataSet = DataAccess.GetDataSet(PTable.GetVisitQuery("HID", "-1", false, Constants.EVNKEY, "", a));
					myDataTable = myDataSet.Tables[0];
					_vTable = myDataTable.Clone();


					// SAMPLE_SIMBANG provides the layout whose V_ID, V_DAY and V_CONT columns
					// SetDataCellSpecial later fills.
					myDataSet = DataAccess.GetDataSet("SELECT * FROM SAMPLE_SIMBANG");
					myDataTable = myDataSet.Tables[0];
					_etcTable = myDataTable.Clone();
				}
				
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// For radioList1 and 2, reads one person and adds one row pairing that person with the
        /// partner. When the person's SEX is 여, the main columns come from the partner record and
        /// the P_ columns from the person; otherwise it is the reverse. radioList3 and 5 are handed
        /// to SetDataPFastSimbang.
        /// </summary>
        private void SetDataPFast(string targetPID)
        {
            try
            {
                if (radioList3.Checked || radioList5.Checked)
                {
                    SetDataPFastSimbang(targetPID);
                    return;
                }

                DataSet myDataSet = null;
                DataSet myDataSetDetail = null;

				ArrayList calledFields = new ArrayList();
				calledFields.Add("ID");	
				calledFields.Add("NAME");
				calledFields.Add("NAMEDISTINCT");
                calledFields.Add("GRADE");
                calledFields.Add("CVNAME");
                calledFields.Add("CVNAME1");
                calledFields.Add("RELATIVE");
                calledFields.Add("OFFNAME");
                calledFields.Add("OFFICE");
                calledFields.Add("OFFGRADE");

                calledFields.Add("SIDO");
                calledFields.Add("GUGUN");
                calledFields.Add("DONG");
                // With the encryption option empty or ALL, TEL, HANDPHONE and BUNJI are decrypted
                // in SQL with EVNKEY and aliased to the plain names; with PART the plain columns
                // are read directly.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    calledFields.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    calledFields.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    calledFields.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    calledFields.Add("TEL");
                    calledFields.Add("HANDPHONE");
                    calledFields.Add("BUNJI");
                }

                calledFields.Add("HID");
                calledFields.Add("RANGE");
                calledFields.Add("RANGE1");
                calledFields.Add("RANGE2");

                calledFields.Add("RANGECODE");
                calledFields.Add("RANGE2CODE");
                calledFields.Add("SEX");
                calledFields.Add("SOLAR");
                calledFields.Add("BIRTH");
                calledFields.Add("AGE");
                calledFields.Add("SEX");
                calledFields.Add("RVNAME");
                calledFields.Add("RVORD");
                calledFields.Add("STATE");
                calledFields.Add("PARTNERID");

                // The year text from the MDI form is placed inside SQL quotes, so each single
                // quote in it is doubled first.
                string year = _mdiForm.cboYear.Text.Replace("'", "''");
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // RANGE2BOSS and RANGE2BOSS1 are computed in SQL from the three range levels,
                    // a configured title and the year; only the ALL/empty variant passes EVNKEY.
                    calledFields.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME + "','" + year + "') AS RANGE2BOSS");
                    calledFields.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME1 + "','" + year + "') AS RANGE2BOSS1");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    calledFields.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME + "','" + year + "') AS RANGE2BOSS");
                    calledFields.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME1 + "','" + year + "') AS RANGE2BOSS1");
                }

                calledFields.Add("CVNAME1");
                calledFields.Add("STATE");
                calledFields.Add("STATE1");
                calledFields.Add("CVORD");
                calledFields.Add("CORE");
                calledFields.Add("RELAORD");
                calledFields.Add("G");
                calledFields.Add("G1");

                ArrayList wherelist = new ArrayList();
                wherelist.Add(new DictionaryEntry("ID", targetPID));
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(SQLStringBuilder.GetSelect(calledFields));
                sb.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                sb.AppendLine(SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.And));
                // People whose STATE is 별세 or 소천 are excluded, so such an id adds no row at all.
                sb.AppendLine(" AND STATE NOT IN ('별세','소천')");
                myDataSet = DataAccess.GetDataSet(sb.ToString());
                foreach (DataRow thisRow in myDataSet.Tables[0].Rows)
                {
                    DataRow newDataRow = _printTable.NewRow();
                    newDataRow["ID"] = thisRow["ID"];
                    // SEQNO takes the current counter value; this path does not advance it, so
                    // rows added here share one value.
                    newDataRow["SEQNO"] = _seqNo;

					string partnerid = thisRow["PARTNERID"].ToString();
					// An empty PARTNERID is replaced with a fixed id before the lookup; partner
					// columns are only filled when that lookup returns a row, so they stay empty
					// for a person without a partner.
					if (partnerid.Equals("")) partnerid = "-99887766";

					// SEX is trimmed before the comparison, so a value padded with spaces still
					// counts as 여.
					if (thisRow["SEX"].ToString().Trim().Equals("여"))	//배우자를 기준으로 한다.
					{
						myDataSetDetail = DataAccess.GetDataSet(PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, partnerid, true));
						if (myDataSetDetail.Tables[0].Rows.Count > 0)
						{
                            newDataRow["NAME"] = myDataSetDetail.Tables[0].Rows[0]["NAME"].ToString() + myDataSetDetail.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
							if (!myDataSetDetail.Tables[0].Rows[0]["BIRTH"].ToString().Equals(""))
							{
                                // BIRTH is shown with SOLAR in brackets, e.g. SOLAR 양 and BIRTH
                                // 1970-01-01 give (양)1970-01-01; an empty BIRTH leaves the column
                                // unset.
                                newDataRow["BIRTH"] = "(" + myDataSetDetail.Tables[0].Rows[0]["SOLAR"].ToString() + ")" + myDataSetDetail.Tables[0].Rows[0]["BIRTH"].ToString();
							}
                            newDataRow["OFFNAME"] = myDataSetDetail.Tables[0].Rows[0]["OFFNAME"].ToString();
                            newDataRow["AGE"] = myDataSetDetail.Tables[0].Rows[0]["AGE"].ToString();
                            newDataRow["OFFGRADE"] = myDataSetDetail.Tables[0].Rows[0]["OFFGRADE"].ToString();
                            newDataRow["GRADE"] = myDataSetDetail.Tables[0].Rows[0]["GRADE"].ToString();
                            newDataRow["HANDPHONE"] = myDataSetDetail.Tables[0].Rows[0]["HANDPHONE"].ToString();
                            newDataRow["CVNAME"] = myDataSetDetail.Tables[0].Rows[0]["CVNAME"].ToString();
                            newDataRow["CVNAME1"] = myDataSetDetail.Tables[0].Rows[0]["CVNAME1"].ToString();
                            newDataRow["G"] = myDataSetDetail.Tables[0].Rows[0]["G"].ToString();
                            newDataRow["G1"] = myDataSetDetail.Tables[0].Rows[0]["G1"].ToString();
							
						}

                        newDataRow["P_NAME"] = thisRow["NAME"].ToString() + thisRow["NAMEDISTINCT"];
						if (!thisRow["BIRTH"].ToString().Trim().Equals(""))
						{
                            newDataRow["P_BIRTH"] = "(" + thisRow["SOLAR"] + ")" + thisRow["BIRTH"];
						}
						newDataRow["P_OFFNAME"] = thisRow["OFFNAME"];
						newDataRow["P_AGE"] = thisRow["AGE"];
						newDataRow["P_OFFGRADE"] = thisRow["OFFGRADE"];
						newDataRow["P_GRADE"] = thisRow["GRADE"];
						newDataRow["P_HANDPHONE"] = thisRow["HANDPHONE"];
						newDataRow["P_CVNAME"] = thisRow["CVNAME"];
						newDataRow["P_CVNAME1"] = thisRow["CVNAME1"];
                        newDataRow["P_G"] = thisRow["G"];
                        newDataRow["P_G1"] = thisRow["G1"];



					}
					else
					{	//남자는 그대로 넣는다.
						// Any SEX other than 여, including an empty one, takes this branch.
						newDataRow["NAME"] = thisRow["NAME"].ToString() + thisRow["NAMEDISTINCT"];
						if (!thisRow["BIRTH"].ToString().Trim().Equals(""))
						{
							newDataRow["BIRTH"] = "(" + thisRow["SOLAR"] + ")" + thisRow["BIRTH"];
						}
						newDataRow["OFFNAME"] = thisRow["OFFNAME"];
						newDataRow["AGE"] = thisRow["AGE"];
						newDataRow["OFFGRADE"] = thisRow["OFFGRADE"];
						newDataRow["GRADE"] = thisRow["GRADE"];
						newDataRow["HANDPHONE"] = thisRow["HANDPHONE"];
						newDataRow["CVNAME"] = thisRow["CVNAME"];
                        newDataRow["CVNAME1"] = thisRow["CVNAME1"];
                        newDataRow["G"] = thisRow["G"];
                        newDataRow["G1"] = thisRow["G1"];
						//배우자 정보를 조회한다.
						myDataSetDetail = DataAccess.GetDataSet(PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, partnerid, true));
						if (myDataSetDetail.Tables[0].Rows.Count > 0)
						{
                            newDataRow["P_NAME"] = myDataSetDetail.Tables[0].Rows[0]["NAME"].ToString() + myDataSetDetail.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
							if (!myDataSetDetail.Tables[0].Rows[0]["BIRTH"].ToString().Equals(""))
							{
                                newDataRow["P_BIRTH"] = "(" + myDataSetDetail.Tables[0].Rows[0]["SOLAR"].ToString() + ")" + myDataSetDetail.Tables[0].Rows[0]["BIRTH"].ToString();
							}
                            newDataRow["P_OFFNAME"] = myDataSetDetail.Tables[0].Rows[0]["OFFNAME"].ToString();
                            newDataRow["P_AGE"] = myDataSetDetail.Tables[0].Rows[0]["AGE"].ToString();
                            newDataRow["P_OFFGRADE"] = myDataSetDetail.Tables[0].Rows[0]["OFFGRADE"].ToString();
                            newDataRow["P_GRADE"] = myDataSetDetail.Tables[0].Rows[0]["GRADE"].ToString();
                            newDataRow["P_HANDPHONE"] = myDataSetDetail.Tables[0].Rows[0]["HANDPHONE"].ToString();
                            newDataRow["P_CVNAME"] = myDataSetDetail.Tables[0].Rows[0]["CVNAME"].ToString();
                            newDataRow["P_CVNAME1"] = myDataSetDetail.Tables[0].Rows[0]["CVNAME1"].ToString();
                            newDataRow["P_G"] = myDataSetDetail.Tables[0].Rows[0]["G"].ToString();
                            newDataRow["P_G1"] = myDataSetDetail.Tables[0].Rows[0]["G1"].ToString();
						}
					}

                    // These columns always come from the person's own row, whichever side of the
                    // couple the person was placed on.
                    newDataRow["TEL"] = thisRow["TEL"];
                    newDataRow["RANGE"] = thisRow["RANGE"];
                    newDataRow["RANGE1"] = thisRow["RANGE1"];
                    newDataRow["RANGE2"] = thisRow["RANGE2"];
                    // Code.GetZero's result is converted to decimal before it is stored in
                    // RANGE2CODE.
                    newDataRow["RANGE2CODE"] = Convert.ToDecimal(Code.GetZero(thisRow["RANGE2CODE"]));
                    newDataRow["RANGE2BOSS"] = thisRow["RANGE2BOSS"];
                    newDataRow["RANGE2BOSS1"] = thisRow["RANGE2BOSS1"];
                    newDataRow["SIDO"] = thisRow["SIDO"];
                    newDataRow["GUGUN"] = thisRow["GUGUN"];
                    newDataRow["DONG"] = thisRow["DONG"];
                    newDataRow["BUNJI"] = thisRow["BUNJI"];
                    // ADDR joins SIDO, GUGUN, DONG and BUNJI with single spaces, so parts A, B, C,
                    // D give "A B C D" and an empty part still leaves its spaces.
                    newDataRow["ADDR"] = thisRow["SIDO"] + " " + thisRow["GUGUN"] + " " + thisRow["DONG"] + " " + thisRow["BUNJI"];
                    // FAM holds the text PTable.GetFamilyNrjch returns for the person id.
                    newDataRow["FAM"] = PTable.GetFamilyNrjch(thisRow["ID"].ToString());
					newDataRow["RVORD"] = thisRow["RVORD"];
                    _printTable.Rows.Add(newDataRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Appends one household's members to _familyTable, skipping any ID already present so a
        /// household reached twice is listed once; gubun names the column the query filters on, and
        /// PrintReport passes HID.
        /// </summary>
        private void SetDataFamFast(string gubun, string targetHID)
        {
            try
            {
                DataSet myDataSet = null;
				myDataSet = DataAccess.GetDataSet(PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, false));

                DataTable tbl = myDataSet.Tables[0];
                foreach (DataRow thisRow in myDataSet.Tables[0].Rows)
                {
                    // The ID is quoted in the Select filter, so it is matched as text.
                    DataRow[] selectedRows = _familyTable.Select( string.Format("[ID] = '{0}'", thisRow["ID"].ToString())); 
                    if (selectedRows.Length > 0)
                    {
                        continue;
                    }
                    thisRow["ADDR"] = thisRow["SIDO"] + " " + thisRow["GUGUN"] + " " + thisRow["DONG"] + " " + thisRow["BUNJI"];
                    // RANGETOTAL keeps a trailing space, e.g. levels 1, 2 and 3 give "1 2 3 ".
                    thisRow["RANGETOTAL"] = thisRow["RANGE"] + " " + thisRow["RANGE1"] + " " + thisRow["RANGE2"] + " ";
                    thisRow["NAMETOTAL"] = thisRow["NAME"].ToString() + thisRow["NAMEDISTINCT"];
                    // Every member of one household shares a SEQNO, and the counter moves on after
                    // the loop even when no row was added.
                    thisRow["SEQNO"] = _seqNo;
                    _familyTable.ImportRow(thisRow);
                }

                _seqNo++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Used for radioList3 and 5: adds the full query row for the given id to _printTable with
        /// derived ADDR, RANGETOTAL, NAMETOTAL, SEQNO and PREADDR values.
        /// </summary>
        private void SetDataPFastSimbang(string targetPID)
        {

            try
            {
                DataSet myDataSet = null;

                myDataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false));


                foreach (DataRow thisRow in myDataSet.Tables[0].Rows)
                {
                    thisRow["ADDR"] = thisRow["SIDO"] + " " + thisRow["GUGUN"] + " " + thisRow["DONG"] + " " + thisRow["BUNJI"];
                    thisRow["RANGETOTAL"] = thisRow["RANGE"] + " " + thisRow["RANGE1"] + " " + thisRow["RANGE2"] + " ";
                    thisRow["NAMETOTAL"] = thisRow["NAME"].ToString() + thisRow["NAMEDISTINCT"];
                    thisRow["SEQNO"] = _seqNo;
					// PREADDR comes from the decrypting helper with EVNKEY for the ALL or empty
					// option and from the plain helper for PART; with any other option it stays as
					// the query returned it.
					if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
					{
						thisRow["PREADDR"] = DefineLists.GetPreAddrDec(Constants.EVNKEY, targetPID);
					}
					else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
					{
						thisRow["PREADDR"] = DefineLists.GetPreAddrPart(targetPID);
					}

                    // ImportRow copies the edited row into _printTable, whose layout InitDataPFast
                    // cloned from the same GetPQueryNew query.
                    _printTable.ImportRow(thisRow);
                }
                // Advances once per person id, so after a reset to 1 the ids in a search list get
                // 1, 2, 3 and so on.
                _seqNo++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches every member of the given households with their picture, then writes them to
        /// _picListTable one household at a time, each followed by filler rows.
        /// </summary>
        private void SetDataPICLIST(ArrayList targetHIDList)
        {

            try
            {
                string sql = "SELECT A.HID, A.ID, A.NAME, A.CVNAME, A.CVNAME1, A.[RELATIVE], A.RELAORD, B.PIMAGE\r\n";
                sql += " FROM P A \r\n";
                sql += "  LEFT JOIN PIMAGE B ON A.ID = B.ID \r\n";
				

                ArrayList wherelist = new ArrayList();
				// Household ids are joined with OR into one WHERE clause, so a single query covers
				// all households.
				foreach (string str in targetHIDList) wherelist.Add(new DictionaryEntry("A.HID", str));
				sql += SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.Or);
				
				DataSet ds = DataAccess.GetDataSet(sql);
				// The result is imported into an empty copy of the picture layout so that it can
				// be filtered by HID with Select.
				DataTable mySortedTable = _picListTable.Clone();
				foreach (DataRow rows in ds.Tables[0].Rows)
				{
					mySortedTable.ImportRow(rows);
				}

                ArrayList addedItem = new ArrayList();
                bool Added = false;
                foreach (DataRow thisRow in mySortedTable.Rows)
                {
                    // addedItem records households already written, so each HID is handled only at
                    // its first row.
                    Added = addedItem.Contains(thisRow["hid"].ToString());
                    if (!Added)
                    {
                        addedItem.Add(thisRow["hid"].ToString());
                        // The HID is placed in the filter without quotes, so it is compared as a
                        // number.
                        DataRow[] rows = mySortedTable.Select("HID = " + thisRow["hid"].ToString());

                        foreach (DataRow thisSRow in rows)
                        {
                            _picListTable.ImportRow(thisSRow);
                        }
                        int max = 6;
                        // Filler rows run from the member count up to 6 inclusive: 3 members get 4
                        // filler rows (i = 3 to 6), giving 7 rows, while 7 or more members get
                        // none.
                        for (int i = rows.Length; i <= max; ++i)	//최대 6명
                        {
                            DataRow newDataRow = _picListTable.NewRow();
                            // Filler rows carry ID -1, the household's HID and RELAORD 9999999.
                            newDataRow["ID"] = "-1";
                            newDataRow["HID"] = thisRow["HID"].ToString();
                            newDataRow["RELAORD"] = 9999999;
                            _picListTable.Rows.Add(newDataRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs one PTable.GetPersonQueryType7 query per household id with EVNKEY and copies every
        /// returned row into _vTable; an empty list adds nothing.
        /// </summary>
        private void SetDataV(ArrayList targetHIDList)
        {
            try
            {
                foreach (string targetID in targetHIDList)
                {
                    DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType7(targetID, false, Constants.EVNKEY));
                    DataTable mySortedTable = ds.Tables[0];
                    foreach (DataRow thisRow in ds.Tables[0].Rows)
                    {
                        _vTable.ImportRow(thisRow);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Reads cell-special rows for the given person ids with one OR-ed query and adds one
        /// _etcTable row per result, keeping ID, MEETINGDAY and SPECIAL as text in V_ID, V_DAY and
        /// V_CONT.
        /// </summary>
        private void SetDataCellSpecial(ArrayList targetPIDList)
        {
            try
            {
                string sql = "SELECT U, ID, NAME, MEETINGDAY, SPECIAL FROM " + Constants.TblNm.CELLSPECIAL;
                ArrayList wherelist = new ArrayList();
                foreach (string str in targetPIDList) wherelist.Add(new DictionaryEntry("ID", str));
                sql += SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.Or);

                DataSet ds = DataAccess.GetDataSet(sql);
                DataTable mySortedTable = ds.Tables[0];
                foreach (DataRow thisRow in mySortedTable.Rows)
                {
                    DataRow newDataRow = _etcTable.NewRow();
                    newDataRow["V_ID"] = thisRow["ID"].ToString();
                    newDataRow["V_DAY"] = thisRow["MEETINGDAY"].ToString();
                    newDataRow["V_CONT"] = thisRow["SPECIAL"].ToString();
                    _etcTable.Rows.Add(newDataRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		/// <summary>
		/// Only the exact text "0" becomes empty, so zero counts leave blank cells while texts such
		/// as "00" pass through unchanged.
		/// </summary>
		private string nullstring(string data)
		{
			if (data == "0")
			{
				return "";
			}
			else
			{
				return data;
			}
		}

		/// <summary>
		/// Fetches the 연합구현황표.xlsx template into the current directory, opens it in a new Excel
		/// instance, fills sheets 1 to 7 and then shows Excel with the workbook still unsaved.
		/// </summary>
		private void viewExcel()
		{
			try
			{
				// The download has to finish before Open, which reads the file from the same
				// directory.
				ExtUtil.GetDataFromServer("연합구현황표.xlsx", Environment.CurrentDirectory + @"\", "교적");
				app = new Excel.ApplicationClass();
				workbook = app.Workbooks.Open(Environment.CurrentDirectory + @"\연합구현황표.xlsx", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
					Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

				// Sheet positions are tied to range names: sheets 1 to 6 get 1연합구 to 6연합구 and
				// sheet 7 gets 청장년부; worksheet must be set before each filltab call because
				// filltab writes to it.
				worksheet = (Excel._Worksheet)workbook.Sheets[1];
				filltab("1연합구");

				worksheet = (Excel._Worksheet)workbook.Sheets[2];
				filltab("2연합구");

				worksheet = (Excel._Worksheet)workbook.Sheets[3];
				filltab("3연합구");

				worksheet = (Excel._Worksheet)workbook.Sheets[4];
				filltab("4연합구");

				worksheet = (Excel._Worksheet)workbook.Sheets[5];
				filltab("5연합구");

				worksheet = (Excel._Worksheet)workbook.Sheets[6];
				filltab("6연합구");

				worksheet = (Excel._Worksheet)workbook.Sheets[7];
				filltab("청장년부");

				// filltab catches its own errors, so a failing sheet is reported and the later
				// sheets are still filled before Excel is shown.
				app.Visible = true;
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Writes one range's figures into the current worksheet: member counts per 구역 (RANGE1)
		/// into a column pair per 구역, then period counts into rows 50 and 51.
		/// </summary>
		private void filltab(string range)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(" select  range,range1,");
				// Each count is a SUM over a CASE; ISNULL turns the NULL left by a CASE without
				// ELSE into 0 when nobody matches.
				sb.AppendLine(" isnull(sum(case when relative='본인' then 1 end),0) as 총가정수,");
				sb.AppendLine(" isnull(sum(case when grade in ('세례','입교') then 1 else 0 end),0) as 세례,");
				sb.AppendLine(" isnull(sum(case when (grade not in ('세례', '입교') or grade is null) then 1 else 0 end),0) as 원입,");
				sb.AppendLine(" isnull(sum(case when (cvname = '원로목사') then 1 end),0) as 원로목사,");
				sb.AppendLine(" isnull(sum(case when (cvname = '담임목사') then 1 end),0) as 담임목사,");
				sb.AppendLine(" isnull(sum(case when (cvname = '부목사') then 1 end),0) as 부목사,");
				sb.AppendLine(" isnull(sum(case when (cvname = '교육목사') then 1 end),0) as 교육목사,");
				sb.AppendLine(" isnull(sum(case when (cvname = '음악목사') then 1 end),0) as 음악목사,");
				sb.AppendLine(" isnull(sum(case when (cvname = '전도사') then 1 end),0) as 전도사,");
				sb.AppendLine(" isnull(sum(case when (cvname = '준전임전도사') then 1 end),0) as 준전전도,");
				sb.AppendLine(" isnull(sum(case when (cvname = '교육전도사') then 1 end),0) as 교육전도,");
				sb.AppendLine(" isnull(sum(case when (cvname = '원로장로') then 1 end),0) as 원로장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '공로장로') then 1 end),0) as 공로장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '은퇴장로') then 1 end),0) as 은퇴장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '공로협동장로') then 1 end),0) as 공로협동장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '은퇴전입장로') then 1 end),0) as 은퇴전입장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '장로') then 1 end),0) as 시무장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '휴무장로') then 1 end),0) as 휴무장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '장로 피택자') then 1 end),0) as 피택자장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '(협)장로') then 1 end),0) as 협동장,");
				sb.AppendLine(" isnull(sum(case when (cvname = '공로안수집사') then 1 end),0) as 공로안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '해외)공로안수집사') then 1 end),0) as 해외공로안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '공로협동안수집사') then 1 end),0) as 공로협동안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '은퇴전입안수집사') then 1 end),0) as 은퇴전입안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '안수집사') then 1 end),0) as 시무안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '휴무안수집사') then 1 end),0) as 휴무안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '안수집사 피택자') then 1 end),0) as 피택자안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '(협)안수집사') then 1 end),0) as 협동안,");
				sb.AppendLine(" isnull(sum(case when (cvname = '공로권사') then 1 end),0) as 공로권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '은퇴권사') then 1 end),0) as 은퇴권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '은퇴무임권사') then 1 end),0) as 은퇴무임권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '공로협동권사') then 1 end),0) as 공로협동권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '은퇴전입권사') then 1 end),0) as 은퇴전입권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '명예권사') then 1 end),0) as 명예권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '권사') then 1 end),0) as 시무권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '휴무권사') then 1 end),0) as 휴무권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '권사 피택자') then 1 end),0) as 피택자권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '(협)권사') then 1 end),0) as 협동권,");
				sb.AppendLine(" isnull(sum(case when (cvname = '집사' and sex='남') then 1 end),0) as 서리집사남,");
				sb.AppendLine(" isnull(sum(case when (cvname = '집사' and sex='여') then 1 end),0) as 서리집사여");
				// Only members with STATE 교인 in the given range are counted, with one result row
				// per RANGE1 value.
				sb.AppendLine(" from p where state = '교인' and range='" + range + "' group by range,range1");
				DataSet ds = DataAccess.GetDataSet(sb.ToString());

				DataTable tbl = ds.Tables[0];
				foreach (DataRow thisRow in tbl.Rows)
				{
					string range1 = thisRow["RANGE1"].ToString();
					// A row with an empty RANGE1 has no column to go to and is skipped.
					if (range1.Equals("")) { continue; }
					switch (range1)
					{
						// The 남 and 여 groups are mapped to 2 and 3, so they use the same columns
						// as 구역 values starting with 2 and 3.
						case "남":
							range1 = "2";
							break;
						case "여":
							range1 = "3";
							break;
					}
					int outNumber;
					// Only the first character decides the column; a RANGE1 that does not start
					// with a digit is skipped.
					bool result = int.TryParse(range1.Substring(0, 1), out outNumber);

					if (!result) { continue; }

					Int16 rangeNum = Convert.ToInt16(range1.Substring(0, 1));

					// Column pairs by first digit: 1 gives column 4, 2 gives 6, 3 gives 8. Rows 3
					// to 5 take households, baptized and others, and rows 7 to 41 take the office
					// counts in query order. Row 42 takes the 서리집사 total, with the men beside it
					// in the next column and the women below them in row 43. RANGE1 values sharing
					// a first digit write the same cells, and the last one processed remains.
					int colnum = 2 + (rangeNum * 2);

					//총가정수
					(worksheet.Cells[3, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["총가정수"].ToString());
					(worksheet.Cells[4, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["세례"].ToString());
					(worksheet.Cells[5, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["원입"].ToString());
					(worksheet.Cells[7, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["원로목사"].ToString());
					(worksheet.Cells[8, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["담임목사"].ToString());
					(worksheet.Cells[9, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["부목사"].ToString());
					(worksheet.Cells[10, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["교육목사"].ToString());
					(worksheet.Cells[11, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["음악목사"].ToString());
					(worksheet.Cells[12, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["전도사"].ToString());
					(worksheet.Cells[13, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["준전전도"].ToString());
					(worksheet.Cells[14, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["교육전도"].ToString());
					(worksheet.Cells[15, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["원로장"].ToString());
					(worksheet.Cells[16, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["공로장"].ToString());
					(worksheet.Cells[17, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["은퇴장"].ToString());
					(worksheet.Cells[18, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["공로협동장"].ToString());
					(worksheet.Cells[19, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["은퇴전입장"].ToString());
					(worksheet.Cells[20, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["시무장"].ToString());
					(worksheet.Cells[21, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["휴무장"].ToString());
					(worksheet.Cells[22, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["피택자장"].ToString());
					(worksheet.Cells[23, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["협동장"].ToString());
					(worksheet.Cells[24, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["공로안"].ToString());
					(worksheet.Cells[25, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["해외공로안"].ToString());
					(worksheet.Cells[26, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["공로협동안"].ToString());
					(worksheet.Cells[27, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["은퇴전입안"].ToString());
					(worksheet.Cells[28, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["시무안"].ToString());
					(worksheet.Cells[29, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["휴무안"].ToString());
					(worksheet.Cells[30, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["피택자안"].ToString());
					(worksheet.Cells[31, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["협동안"].ToString());
					(worksheet.Cells[32, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["공로권"].ToString());
					(worksheet.Cells[33, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["은퇴권"].ToString());
					(worksheet.Cells[34, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["은퇴무임권"].ToString());
					(worksheet.Cells[35, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["공로협동권"].ToString());
					(worksheet.Cells[36, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["은퇴전입권"].ToString());
					(worksheet.Cells[37, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["명예권"].ToString());
					(worksheet.Cells[38, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["시무권"].ToString());
					(worksheet.Cells[39, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["휴무권"].ToString());
					(worksheet.Cells[40, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["피택자권"].ToString());
					(worksheet.Cells[41, colnum] as Excel.Range).Rows.Value2 = nullstring(thisRow["협동권"].ToString());
					(worksheet.Cells[42, colnum] as Excel.Range).Rows.Value2 = nullstring(Convert.ToString(Convert.ToInt16(thisRow["서리집사남"].ToString()) + Convert.ToInt16(thisRow["서리집사여"].ToString())));
					(worksheet.Cells[42, colnum + 1] as Excel.Range).Rows.Value2 = nullstring(thisRow["서리집사남"].ToString());
					(worksheet.Cells[43, colnum + 1] as Excel.Range).Rows.Value2 = nullstring(thisRow["서리집사여"].ToString());

				}

				// Each period query aggregates without GROUP BY and so returns exactly one row;
				// row 50 gets households (RELATIVE 본인) and row 51 members.
				StringBuilder sb2 = new StringBuilder();
				sb2.AppendLine("SELECT");
				sb2.AppendLine("    COUNT(G.ID) 교인수, isnull(sum(case when (RELATIVE = '본인') then 1 end),0) 가정수");
				sb2.AppendLine("FROM G JOIN P ON G.ID = P.ID");
				// Moves into this range: G rows whose CGNAME1 is the range and whose MOVEDDAY lies
				// between the picker values go to column 3.
				sb2.AppendLine("WHERE CGNAME1 = '" + range + "'  AND G.MOVEDDAY BETWEEN '" + timeIODateStart.Value + "' AND '" + timeIODateEnd.Value + "'");
				DataSet ds2 = DataAccess.GetDataSet(sb2.ToString());

				DataTable tbl2 = ds2.Tables[0];
				foreach (DataRow thisRow in tbl2.Rows)
				{
					(worksheet.Cells[50, 3] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
					(worksheet.Cells[51, 3] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
				}

				StringBuilder sb3 = new StringBuilder();
				sb3.AppendLine("SELECT");
				sb3.AppendLine("    COUNT(G.ID) 교인수, isnull(sum(case when (RELATIVE = '본인') then 1 end),0) 가정수");
				sb3.AppendLine("FROM G JOIN P ON G.ID = P.ID");
				// Moves out: OLD_RANGE is this range and differs from CGNAME1, written to column
				// 7.
				sb3.AppendLine("WHERE OLD_RANGE = '" + range + "'  AND G.MOVEDDAY BETWEEN '" + timeIODateStart.Value + "' AND '" + timeIODateEnd.Value + "' AND OLD_RANGE != CGNAME1");
				DataSet ds3 = DataAccess.GetDataSet(sb3.ToString());

				DataTable tbl3 = ds3.Tables[0];
				foreach (DataRow thisRow in tbl3.Rows)
				{
					(worksheet.Cells[50, 7] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
					(worksheet.Cells[51, 7] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
				}

				//생일자
				StringBuilder sb4 = new StringBuilder();
				sb4.AppendLine("SELECT");
				sb4.AppendLine("    COUNT(ID) 교인수, isnull(sum(case when (RELATIVE = '본인') then 1 end),0) 가정수");
				sb4.AppendLine("FROM P");
				// People in this range whose BIRTH lies between the two picker values, written to
				// column 5.
				sb4.AppendLine("WHERE RANGE = '" + range + "'  AND BIRTH BETWEEN '" + timeIODateStart.Value + "' AND '" + timeIODateEnd.Value + "'");
				DataSet ds4 = DataAccess.GetDataSet(sb4.ToString());

				DataTable tbl4 = ds4.Tables[0];
				foreach (DataRow thisRow in tbl4.Rows)
				{
					(worksheet.Cells[50, 5] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
					(worksheet.Cells[51, 5] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
				}

				//교적변경
				StringBuilder sb5 = new StringBuilder();
				// The inner query groups saved 세대주변경New history by person and RELATIVE, so a
				// person with three such entries counts once; the outer query counts those groups
				// into column 6.
				sb5.AppendLine("SELECT COUNT(교인수) 교인수, isnull(sum(case when (RELATIVE = '본인') then 1 end),0) 가정수 FROM (");
				sb5.AppendLine("    SELECT");
				sb5.AppendLine("        COUNT(TargetPID) 교인수, RELATIVE");
				sb5.AppendLine("    FROM WRITEHISTORY JOIN P ON TargetPID = P.ID");
				sb5.AppendLine("    WHERE P.RANGE = '" + range + "'  AND WRITEHISTORY.SDATE BETWEEN '" + timeIODateStart.Value + "' AND '" + timeIODateEnd.Value + "' AND GUBUN = '세대주변경New' AND GUBUN1 = '저장'");
				sb5.AppendLine("    GROUP BY TargetPID, RELATIVE");
				sb5.AppendLine(") A");

				DataSet ds5 = DataAccess.GetDataSet(sb5.ToString());

				DataTable tbl5 = ds5.Tables[0];
				foreach (DataRow thisRow in tbl5.Rows)
				{
					(worksheet.Cells[50, 6] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
					(worksheet.Cells[51, 6] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
				}

				// Base query for status changes in the period; each loop pass appends one STATE
				// condition to it and writes to its own column.
				StringBuilder sb6 = new StringBuilder();
				sb6.AppendLine("SELECT");
				sb6.AppendLine("    COUNT(STATEH.ID) 교인수, isnull(sum(case when (RELATIVE = '본인') then 1 end),0) 가정수");
				sb6.AppendLine("FROM STATEH JOIN P ON STATEH.ID = P.ID");
				sb6.AppendLine("WHERE RANGE = '" + range + "'  AND STATEH.STATEDAY BETWEEN '" + timeIODateStart.Value + "' AND '" + timeIODateEnd.Value + "'");
				

				//신입교인
				for (int i = 1; i <= 4; i++)
				{
					string sql = string.Empty;
					DataSet ds6;

					DataTable tbl6;

					switch (i)
					{
						case 1:
							sql = "    AND STATEH.STATE = '교인' AND STATEH.OLD_STATE = '예비교인'";
							ds6 = DataAccess.GetDataSet(sb6.ToString() + sql);

							tbl6 = ds6.Tables[0];
							foreach (DataRow thisRow in tbl6.Rows)
							{
								(worksheet.Cells[50, 4] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
								(worksheet.Cells[51, 4] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
							}
							continue;
						case 2:
							sql = "    AND STATEH.STATE = '별세'";
							ds6 = DataAccess.GetDataSet(sb6.ToString() + sql);

							tbl6 = ds6.Tables[0];
							foreach (DataRow thisRow in tbl6.Rows)
							{
								(worksheet.Cells[50, 8] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
								(worksheet.Cells[51, 8] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
							}
							continue;
						case 3:
							sql = "    AND STATEH.STATE = '타교회'";
							ds6 = DataAccess.GetDataSet(sb6.ToString() + sql);

							tbl6 = ds6.Tables[0];
							foreach (DataRow thisRow in tbl6.Rows)
							{
								(worksheet.Cells[50, 9] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
								(worksheet.Cells[51, 9] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
							}
							continue;
						case 4:
							sql = "    AND STATEH.STATE = '제적'";
							ds6 = DataAccess.GetDataSet(sb6.ToString() + sql);

							tbl6 = ds6.Tables[0];
							foreach (DataRow thisRow in tbl6.Rows)
							{
								(worksheet.Cells[50, 10] as Excel.Range).Rows.Value2 = nullstring(thisRow["가정수"].ToString());
								(worksheet.Cells[51, 10] as Excel.Range).Rows.Value2 = nullstring(thisRow["교인수"].ToString());
							}
							continue;
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// The date pickers and the ~ label start hidden and are shown only while the Excel summary
		/// is selected, since only filltab reads them.
		/// </summary>
		private void radioList4_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (radioList4.Checked)
				{
					timeIODateStart.Visible = true;
					timeIODateEnd.Visible = true;
					dimodeLabel17.Visible = true;
				}
				else
				{
					timeIODateStart.Visible = false;
					timeIODateEnd.Visible = false;
					dimodeLabel17.Visible = false;
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Sets the period to the current month, from its first to its last day, replacing the
		/// fixed designer dates before the user can change them.
		/// </summary>
		private void 노량진교회인쇄_Load(object sender, EventArgs e)
		{
			try
			{
				string toDate = DimodeDate.GetTodayType1();
				timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(toDate);
				timeIODateEnd.Value = DimodeDate.GetMonthLastDay(toDate);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Preview and print buttons, whose Click handlers both call PrintReport.
        /// </summary>
        private DimodeFlatButton btn_Preview;
        private DimodeFlatButton btnPrint;
        private DimodeLabel dimodeLabel17;
        /// <summary>
        /// Period bounds whose Value is placed into filltab's SQL as the BETWEEN limits.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
        {
            this.radioList2 = new DimodeRadioButton();
            this.radioList1 = new DimodeRadioButton();
            this.radioList3 = new DimodeRadioButton();
			this.radioList4 = new DimodeRadioButton();
			this.chkPreview = new DimodeCheckBox();
            this.radioList5 = new DimodeRadioButton();
            this.btn_Preview = new DimodeFlatButton();
            this.btnPrint = new DimodeFlatButton();
            this.dimodeLabel17 = new DimodeLabel();
            this.timeIODateEnd = new DimodeDateTimePicker();
            this.timeIODateStart = new DimodeDateTimePicker();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList5);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
			this.dimodeGroupBoxFill1.Controls.Add(this.radioList4);
			this.dimodeGroupBoxFill1.Controls.Add(this.radioList3);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList2);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList1);
            this.dimodeGroupBoxFill1.Dock = System.Windows.Forms.DockStyle.None;
            this.dimodeGroupBoxFill1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(491, 105);
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
			this.radioList2.Location = new System.Drawing.Point(12, 44);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(135, 16);
            this.radioList2.TabIndex = 6;
            this.radioList2.Text = "교적카드상세2(가족)";
            this.radioList2.UseVisualStyleBackColor = true;
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(12, 22);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(129, 16);
            this.radioList1.TabIndex = 5;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "교적카드상세(가족)";
            this.radioList1.UseVisualStyleBackColor = true;
			// 
			// radioList3
			// 
			this.radioList3.AutoSize = true;
			this.radioList3.BackColor = System.Drawing.Color.Transparent;
			this.radioList3.Location = new System.Drawing.Point(179, 22);
			this.radioList3.Name = "radioList3";
			this.radioList3.Size = new System.Drawing.Size(105, 16);
			this.radioList3.TabIndex = 7;
			this.radioList3.Text = "교적카드(심방)";
			this.radioList3.UseVisualStyleBackColor = true;
			//
			// radioList4
			// 
			this.radioList4.AutoSize = true;
			this.radioList4.BackColor = System.Drawing.Color.Transparent;
			this.radioList4.Location = new System.Drawing.Point(179, 47);
			this.radioList4.Name = "radioList4";
			this.radioList4.Size = new System.Drawing.Size(99, 16);
			this.radioList4.TabIndex = 8;
			this.radioList4.Text = "연합구 현황표";
			this.radioList4.UseVisualStyleBackColor = true;
			this.radioList4.CheckedChanged += new System.EventHandler(this.radioList4_CheckedChanged);
			//
			// chkPreview
			// 
			this.chkPreview.AutoSize = true;
			this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
			this.chkPreview.CheckedByStar = "*";
			this.chkPreview.CheckedByYN = "Y";
			this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreview.Location = new System.Drawing.Point(297, 14);
			this.chkPreview.Name = "chkPreview";
			this.chkPreview.Size = new System.Drawing.Size(60, 16);
			this.chkPreview.TabIndex = 317;
			this.chkPreview.Text = "창유지";
			this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // radioList5
            // 
            this.radioList5.AutoSize = true;
            this.radioList5.BackColor = System.Drawing.Color.Transparent;
            this.radioList5.Location = new System.Drawing.Point(12, 66);
            this.radioList5.Name = "radioList5";
            this.radioList5.Size = new System.Drawing.Size(135, 16);
            this.radioList5.TabIndex = 318;
            this.radioList5.Text = "교적카드상세3(가족)";
            this.radioList5.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(363, 9);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Cancel;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 334;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(363, 54);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Cancel;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 333;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(255, 70);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 335;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            this.dimodeLabel17.Visible = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(269, 66);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 336;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(162, 66);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 337;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.Visible = false;
            // 
            // 노량진교회인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 105);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "노량진교회인쇄";
            this.Text = "노량진교회인쇄";
            this.Load += new System.EventHandler(this.노량진교회인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
